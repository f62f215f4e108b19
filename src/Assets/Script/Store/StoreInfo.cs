/*
 * Describes one shop row: its type, text ids, sprite names, up to three gift contents with counts,
 * and two buy ids. Nullable constructor arguments are stored as -1, so later code tests for -1
 * rather than null. ItemShopTabWidget, for example, fills the gift section only when both
 * Gift1Count and Gift2Count differ from -1. The BuyInfo that carries price and item data is looked
 * up once, in the constructor, from buyIdAndroid.
 */
using UnityEngine;
using System;

public class StoreInfo {
	private int id;
	private string type;
	private int nameId;			// 礼包或者商品名称ID
	
	private int titleId;		// 礼包名称或者商品的当前显示TitleID
	private int diamondId;		// 购物TitleID，当类型为钻石购买时
	private int coinId;			// 购物TitleID, 当类型为金币购买时
	private int descId;			// 描述ID
	
	private string imgItem;		// 商品图片
	private string imgMotor;	// 摩托图片
	private string imgLabel;	// 标签图片
	private string img03;
	private string img04;
	
	private string gift1;
	private string gift2;
	private string gift3;
	private int gift1Count;
	private int gift2Count;
	private int gift3Count;
	

    // 若为道具，此id为BuyInfo中的ID
    private int buyIdAndroid;
    private int buyIdIOS;
    /// <summary>
    /// Assigned only in the constructor and exposed read-only; StoreInfoModel and ItemShopTabWidget
    /// read currency, price and item data from it.
    /// </summary>
    private BuyInfo buyInfo;

    public BuyInfo BuyInfo {
        get {
            return buyInfo;
        }
    }

    /// <summary>
    /// StoreInfoData.datas is a static readonly table of these objects, so BuyInfoModel.GetInfo
    /// runs for every row as soon as that table is first touched.
    /// </summary>
    public StoreInfo(int id, string type, 
						int? nameId, 
						int? titleId, int? diamondId, int? coinId, int descId, 
						string imgItem, string imgMotor, string imgLabel, 
						string img03, string img04, 
						string gift1, int? gift1Count, string gift2, int? gift2Count, string gift3, int? gift3Count, 
                        int buyIdAndroid, int buyIdIOS) {
        this.id = id;
        this.type = type;
        // A missing nameId, titleId, diamondId or coinId becomes -1; descId is a plain int and has
        // no such default.
        this.nameId = nameId ?? -1;
        this.titleId = titleId ?? -1;
        this.diamondId = diamondId ?? -1;
        this.coinId = coinId ?? -1;
        this.descId = descId;
        this.imgItem = imgItem;
        this.imgMotor = imgMotor;
        this.imgLabel = imgLabel;
        this.img03 = img03;
        this.img04 = img04;
        this.gift1 = gift1;
        // Gift names stay null when absent while their counts become -1; every gift row in
        // StoreInfoData passes a null gift3 with count -1.
        this.gift1Count = gift1Count ?? -1;
        this.gift2 = gift2;
        this.gift2Count = gift2Count ?? -1;
        this.gift3 = gift3;
        this.gift3Count = gift3Count ?? -1;
        this.buyIdAndroid = buyIdAndroid;
        this.buyIdIOS = buyIdIOS;
        buyInfo = BuyInfoModel.GetInfo(buyIdAndroid);
    }

    public int Id {
        get {
            return id;
        }
        set {
            id = value;
        }
    }

    public string Type {
        get {
            return type;
        }
        set {
            type = value;
        }
    }

    public int NameId {
        get {
            return nameId;
        }
        set {
            nameId = value;
        }
    }

    public int TitleId {
        get {
            return titleId;
        }
        set {
            titleId = value;
        }
    }

    public int DiamondId {
        get {
            return diamondId;
        }
        set {
            diamondId = value;
        }
    }

    public int CoinId {
        get {
            return coinId;
        }
        set {
            coinId = value;
        }
    }

    public int DescId {
        get {
            return descId;
        }
        set {
            descId = value;
        }
    }
    
    public string ImgItem
    {
        get
        {
            return imgItem;
        }
        set
        {
            imgItem = value;
        }
    }

    public string ImgMotor {
        get {
            return imgMotor;
        }
        set {
            imgMotor = value;
        }
    }
	
    public string ImgLabel {
        get {
            return imgLabel;
        }
        set {
            imgLabel = value;
        }
    }
	
    public string Img03 {
        get {
            return img03;
        }
        set {
            img03 = value;
        }
    }

    public string Img04 {
        get {
            return img04;
        }
        set {
            img04 = value;
        }
    }
	
    public string Gift1 {
        get {
            return gift1;
        }
        set {
            gift1 = value;
        }
    }

    public string Gift2 {
        get {
            return gift2;
        }
        set {
            gift2 = value;
        }
    }
	
    public string Gift3 {
        get {
            return gift3;
        }
        set {
            gift3 = value;
        }
    }
	
    public int Gift1Count {
        get {
            return gift1Count;
        }
        set {
            gift1Count = value;
        }
    }

    public int Gift2Count {
        get {
            return gift2Count;
        }
        set {
            gift2Count = value;
        }
    }
	
    public int Gift3Count {
        get {
            return gift3Count;
        }
        set {
            gift3Count = value;
        }
    }
	
    /// <summary>
    /// ToString of these values ("coin", "diamond", "gift", "VIP") is the exact, case-sensitive
    /// string StoreInfoData rows carry in Type and StoreInfoModel groups by.
    /// </summary>
    public enum TypeEnum {
        coin,
        diamond,
        gift,
		VIP
    }

}
