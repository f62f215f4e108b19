/*
 * A gift pack popup. MaskGiftView instantiates the ViewGift prefab under a parent and adds one
 * shop tab to panGift for each gift-type store entry. The close button destroys the popup and then
 * raises CloseListener, so a caller can go on once the popup is gone.
 */
using UnityEngine;
using System;

public class GiftViewContrl : MonoBehaviour
{
    public event Action CloseListener;

    // Holds the ItemGird of the gift packs
    public GameObject panGift;
    public ImageButtonWidget btnClose;

    private void Start()
    {
        btnClose.SetDelegate(Close);
    }

    private void Close(GameObject button)
    {
        Destroy(gameObject);
        // CloseListener may have no subscribers, so it is checked for null before it is raised.
        if (null != CloseListener)
        {
            CloseListener();
        }
    }

    // Recommend the gift packs before going on
    public static GiftViewContrl MaskGiftView(Transform parent)
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewGift"));
        obj.transform.parent = parent;
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        GiftViewContrl giftView = obj.GetComponent<GiftViewContrl>();
        StoreInfo[] giftArray = StoreInfoModel.GetShopInfoArray(StoreInfo.TypeEnum.gift.ToString());
        for (int i = 0; i < giftArray.Length; i++)
        {
            ItemShopTabWidget.Create(null, giftView.panGift, giftArray[i], i, giftArray.Length);
        }
        return giftView;
    }
}
