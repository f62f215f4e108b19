/*
 * Static shop table grouped by type: the first inner array holds the diamond rows with ids 0 to 3,
 * the second the coin rows 4 to 7, the third the gift rows 8 to 11.
 * StoreInfoModel.GetShopInfoArray picks a group by the Type of its first row. Every row in a group
 * must therefore share one type, and no group may be empty. SHOP_ITEM_1 to SHOP_ITEM_12 run from 0
 * to 11.
 */
using UnityEngine;

public class StoreInfoData {

    // 商城数据
    public const int _ID_MAX = 13;

    public const int SHOP_ITEM_1 = 0;
    public const int SHOP_ITEM_2 = 1;
    public const int SHOP_ITEM_3 = 2;
    public const int SHOP_ITEM_4 = 3;
    public const int SHOP_ITEM_5 = 4;
    public const int SHOP_ITEM_6 = 5;
    public const int SHOP_ITEM_7 = 6;
	public const int SHOP_ITEM_8 = 7;
    public const int SHOP_ITEM_9 = 8;
    public const int SHOP_ITEM_10 = 9;
    public const int SHOP_ITEM_11 = 10;

    public const int SHOP_ITEM_12 = 11;

	/// <summary>
	/// Diamond and coin rows pass only name, title and description ids, an item sprite and buy ids,
	/// so their gift counts are stored as -1 and ItemShopTabWidget skips the gift section for them.
	/// Gift rows use one text id for name, title, diamond title and description, and leave coinId
	/// null. They then give sprite names for the item, motor, label and two gift icons, followed by
	/// two gift names with counts.
	/// </summary>
	public static readonly StoreInfo[][] datas = new StoreInfo[][] {
		new StoreInfo[] {
			new StoreInfo(0, StoreInfo.TypeEnum.diamond.ToString(), 229, 241, null, null, 248,
							"Motor_Gift_DIABuy01", null, null, null, null, null, null, null, null, null, null,
							19, 32
						),
			new StoreInfo(1, StoreInfo.TypeEnum.diamond.ToString(), 230, 242, null, null, 249,
							"Motor_Gift_DIABuy02", null, null, null, null, null, null, null, null, null, null,
							20, 33
						),
			new StoreInfo(2, StoreInfo.TypeEnum.diamond.ToString(), 231, 243, null, null, 250,
							"Motor_Gift_DIABuy03", null, null, null, null, null, null, null, null, null, null,
							21, 34
						),						
			new StoreInfo(3, StoreInfo.TypeEnum.diamond.ToString(), 232, 244, null, null, 251,
							"Motor_Gift_DIABuy", null, null, null, null, null, null, null, null, null, null,
							22, 35
						)
		},
		new StoreInfo[] {
			new StoreInfo(4, StoreInfo.TypeEnum.coin.ToString(), 233, 245, null, null, 252,
							"Motor_Gift_CoinBuy01", null, null, null, null, null, null, null, null, null, null,
							23, 36
						),
			new StoreInfo(5, StoreInfo.TypeEnum.coin.ToString(), 234, 246, null, null, 253,
							"Motor_Gift_CoinBuy02", null, null, null, null, null, null, null, null, null, null,
							24, 37
						),			
			new StoreInfo(6, StoreInfo.TypeEnum.coin.ToString(), 235, 247, null, null, 254,
							"Motor_Gift_CoinBuy03", null, null, null, null, null, null, null, null, null, null,
							25, 38
						),

			new StoreInfo(7, StoreInfo.TypeEnum.coin.ToString(), 276, 277, null, null, 278,
							"Motor_Gift_CoinBuy", null, null, null, null, null, null, null, null, null, null,
							109, 110
						)
					 
		},
        new StoreInfo[] {
			new StoreInfo(8, StoreInfo.TypeEnum.gift.ToString(), 462, 462, 462, null, 462,
							"item_diamondPack1", "Motor_Gift_01", "Motor_Gift_SM01", "item_super", "item_bullet", "n2o", 2, "dash", 3, null, -1, 131, 32
						),			
			new StoreInfo(9, StoreInfo.TypeEnum.gift.ToString(), 463, 463, 463, null, 463,
							"item_diamondPack2", "Motor_Gift_03", "Motor_Gift_SM02", "item_super", "item_magnet", "n2o", 5, "magnet", 10, null, -1, 132, 33
						),			
			new StoreInfo(10, StoreInfo.TypeEnum.gift.ToString(), 464, 464, 464, null, 464,
							"item_diamondPack3", "Motor_Gift_04", "Motor_Gift_SM03", "item_super", "item_magnet", "n2o", 10, "magnet", 10, null, -1, 133, 34
						),
			new StoreInfo(11, StoreInfo.TypeEnum.gift.ToString(), 465, 465, 465, null, 465,
							"item_diamondPack4", "Motor_Gift_02", "Motor_Gift_SM04", "item_bullet", "item_super", "dash", 10, "n2o", 10, null, -1, 134, 35
						)

        }
	};
}
