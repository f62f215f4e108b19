/*
 * Answers shop queries over StoreInfoData: rows grouped by type and cached per type string, a
 * discount figure for a row, the first row covering a shortfall, and a row looked up by id.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.SocialPlatforms;

public class StoreInfoModel
{

    private static Dictionary<string, StoreInfo[]> shopInfoDictionary = new Dictionary<string, StoreInfo[]>();


    // type只支持：coin \ diamond \ gift \ vip 四种
    public static StoreInfo[] GetShopInfoArray(string type)
    {
        // Matching is case-sensitive against each group's first row; a type with no group, such as
        // "VIP", caches and returns an empty array. A null type makes ContainsKey throw
        // ArgumentNullException.
        if (shopInfoDictionary.ContainsKey(type))
        {
        }
        else
        {
            StoreInfo[] array = new StoreInfo[0];
            for (int i = 0; i < StoreInfoData.datas.Length; i++)
            {
                if (type.Equals(StoreInfoData.datas[i][0].Type))
                {
                    array = StoreInfoData.datas[i];
                    break;
                }
            }
            shopInfoDictionary.Add(type, array);
        }
        return shopInfoDictionary[type];
    }

    // 获取当前商品的打折情况
    public static int GetDiscount(StoreInfo shopInfo)
    {
        // Compares against the first row of the same type. Example: first row Currency 10 for Item
        // 100, this row 50 for Item 600; price = (int)(50/10*100) = 500, and
        // RoundToInt(500/600*10) = 8. A row with no item type gives 0 and a car row gives 7. A row
        // whose currency or item type differs from the first gives 10.
        StoreInfo theFirst = GetShopInfoArray(shopInfo.Type)[0];
        BuyInfo buyInfo = theFirst.BuyInfo;
        BuyInfo buyInfo2 = shopInfo.BuyInfo;

        if (buyInfo2.TypeItem == null)
        {
            return 0;
        }
        if (buyInfo2.TypeCurrency.Equals(buyInfo.TypeCurrency) && buyInfo2.TypeItem.Equals(buyInfo.TypeItem))
        {
            if (buyInfo2.TypeItem.Equals(GameData.ItemTypeEnum.car.ToString()))
            {
                return 7;
            }
            else
            {
                int price = (int)((float)buyInfo2.Currency / (float)buyInfo.Currency * buyInfo.Item);
                int currItem = (int)buyInfo2.Item;
                return Mathf.RoundToInt(((float)price / (float)currItem) * 10);
            }

        }
        else
        {
            return 10;
        }
    }

    // 智能推荐
    public static StoreInfo GetSuitedShopInfo(string type, int lackCurrency)
    {
        // Returns the first row in table order whose ItemCount reaches lackCurrency, else the last
        // row; an empty group throws IndexOutOfRangeException.
        StoreInfo[] array = GetShopInfoArray(type);
        foreach (StoreInfo info in array)
        {
            if (info.BuyInfo.ItemCount >= lackCurrency)
            {
                return info;
            }
        }
        return array[array.Length - 1];
    }

    // 获取商店数据
    public static StoreInfo GetShopInfo(int shopId)
    {
        // Linear scan over every group; returns null when no row has shopId.
        for (int i = 0; i < StoreInfoData.datas.Length; i++)
        {
            for (int j = 0; j < StoreInfoData.datas[i].Length; j++)
            {
                StoreInfo shopInfo = StoreInfoData.datas[i][j];
                if (shopInfo.Id == shopId)
                {
                    return shopInfo;
                }
            }
        }
        return null;
    }
}
