/*
 * Shop entry widget shared by two prefabs, a goods item and a gift pack item. Create and
 * CreateScroll instantiate the prefab, place it under a page and call Init. Init takes sprites,
 * counts and title from the StoreInfo and its BuyInfo, and hides the purchase button when
 * OtherOperator.GetGiftIsBuyed is true for the buy id. Clicks go to BuyRequest, which calls
 * BuyInfoModel.Buy with BuySuccess as the success callback. BuySuccess builds the reward text and
 * shows it as a toast.
 */
using UnityEngine;

public class ItemShopTabWidget : AbstractWidget {
    private AbstractController parentController;

    // 持久化数据对象
    private StoreInfo info;
    public StoreInfo Info {
        get {
            return info;
        }
    }

    private static string IMG_DISCOUNT_ICON_DIAMOND = "Motor_Shop_05";
    private static string IMG_DISCOUNT_ICON_EXCHANGE = "Motor_Shop_05";
    private static string IMG_DISCOUNT_ICON_CARPACK = "Motor_Shop_05";

    // 购买信息
    private BuyInfo buyInfo;

    // ItemGiftGoodsScroll
    public UISprite imgGift1;
    public UISprite imgGift2;
    public UISprite imgMotor;
    public UISprite imgLabel;

    // ItemShopTabGoods
    public UISprite imgDiscount;
    public UISprite imgItem;

    public UILabel labelCoin;
    public UILabel labelTitle;
    public UILabel labelDiamond;

    public IconButtonWidget btnPurchase;

    private float t;
	
	// Use this for initialization
	public override void Start() {
        base.Start();
        // Start runs after the synchronous Init call in Create or CreateScroll, so info and
        // buyInfo are already set when a click reaches BuyRequest.
        UIEventListener.Get(gameObject).onClick = BuyRequest;
        btnPurchase.SetDelegate(BuyRequest);
	}

    public void BuyRequest(GameObject button) {
        // Ids 131 to 134 are also the Android buy ids of the four gift rows in StoreInfoData. When
        // the matching GameSettings flag is set, a dialog is shown and no purchase starts.
        if (buyInfo.Id == 131)
        {
            if (GameSettings.ISReciveXSGIFT1)
            {
                ComponentConstant.CreateDialog(SceneConstant.CommonController, "您已经领取过[ffff00]新手大礼包[-]了", null, null);
                return;
            }
        }
        else if (buyInfo.Id == 132)
        {
            if (GameSettings.ISReciveXSGIFT2)
            {
                ComponentConstant.CreateDialog(SceneConstant.CommonController, "您已经领取过[ffff00]富裕大礼包[-]了", null, null);
                return;
            }
        }
        else if (buyInfo.Id == 133)
        {
            if (GameSettings.ISReciveXSGIFT3)
            {
                ComponentConstant.CreateDialog(SceneConstant.CommonController, "您已经领取过[ffff00]幽灵骑士大礼包[-]了", null, null);
                return;
            }
        }
        else if (buyInfo.Id == 134)
        {
            if (GameSettings.ISReciveXSGIFT4)
            {
                ComponentConstant.CreateDialog(SceneConstant.CommonController, "您已经领取过[ffff00]末日战魂大礼包[-]了", null, null);
                return;
            }
        }
        
		BuyInfoModel.Buy(buyInfo, i18n.GetString(info.NameId), null, BuySuccess, null);
    }
	
	private void BuySuccess(GameObject button) {
        // The first part is appended to null, which yields just that part; later parts get a "\n"
        // only once the text is non-empty, so an empty part adds no blank line.
        string showstring = null;
        if (info.Type == "gift")
        {
            if (buyInfo.Id == 131)
            {
                // Setting this flag makes later BuyRequest calls for id 131 stop at the dialog.
                GameSettings.ISReciveXSGIFT1 = true;
            }
            string test1 = BuyInfoModel.GetItem(info.Gift1, info.Gift1Count);
            if (string.IsNullOrEmpty(showstring))
            {
                showstring += test1;
            }
            else
            {
                showstring = showstring + "\n" + test1;
            }
            string test2 = BuyInfoModel.GetItem(info.Gift2, info.Gift2Count);
            if (string.IsNullOrEmpty(showstring))
            {
                showstring += test2;
            }
            else
            {
                showstring = showstring + "\n" + test2;
            }
            string test3 = BuyInfoModel.GetItem(info.Gift3, info.Gift3Count);
            if (string.IsNullOrEmpty(showstring))
            {
                showstring += test3;
            }
            else
            {
                showstring = showstring + "\n" + test3;
            }
        }
        else
        {
            // Non-gift rows show text 125 formatted with the bought item's name and count.
            showstring = string.Format(i18n.GetString(125), buyInfo.ItemName, buyInfo.ItemCount);
        }
        TitleBarInfoWidget.UpdateDataAfterGetReward();
        ToastWidget.Toast(GameObject.FindGameObjectWithTag("ViewShop"), showstring);
	}

    public void Init(AbstractController parentController, StoreInfo shopInfo) {
        // Destroy removes the prefab's UIPanel after the current frame's update, not at once.
        Destroy(gameObject.GetComponent<UIPanel>());
        this.parentController = parentController;
        this.info = shopInfo;
        string type = shopInfo.Type;
        buyInfo = shopInfo.BuyInfo;
        // Diamond and coin rows carry -1 counts, so only gift rows fill the two gift icons and
        // their count labels.
        if (info.Gift1Count != -1 && info.Gift2Count != -1)
        {
            imgGift1.spriteName = info.Img03;
            imgGift2.spriteName = info.Img04;
            labelCoin.text = info.Gift1Count.ToString();
            labelDiamond.text = info.Gift2Count.ToString();
        }
        if(type.Equals(StoreInfo.TypeEnum.coin.ToString())) {
            imgDiscount.spriteName = IMG_DISCOUNT_ICON_EXCHANGE;
            imgItem.spriteName = shopInfo.ImgItem;
        } else if(type.Equals(StoreInfo.TypeEnum.diamond.ToString())) {
            imgDiscount.spriteName = IMG_DISCOUNT_ICON_DIAMOND;
            imgItem.spriteName = shopInfo.ImgItem;
        }  else if(type.Equals(StoreInfo.TypeEnum.gift.ToString())) {
            imgMotor.spriteName = shopInfo.ImgMotor;
			imgLabel.spriteName = shopInfo.ImgLabel;
        }
        // Coin and diamond rows set imgDiscount above, so their prefab must assign it; in every
        // case the discount icon ends up hidden.
        if(imgDiscount != null) {
            imgDiscount.gameObject.SetActive(false);
        }
        // The title text is a format string that takes the BuyInfo Item value.
        labelTitle.text = string.Format(i18n.GetString(shopInfo.TitleId), buyInfo.Item);
		btnPurchase.ShowCurrencyContent(buyInfo);
        btnPurchase.gameObject.SetActive(!OtherOperator.GetGiftIsBuyed(buyInfo.Id));
    }

	public static ItemShopTabWidget Create(AbstractController parentController, GameObject parent, StoreInfo shopInfo, int index, int count) {
		Transform girdParent = parent.transform.Find("ItemGird");
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ItemGiftGoodsScroll"));
		obj.transform.parent = girdParent.transform;
		// Gift items are spaced 1500 units apart along x under the page's ItemGird child, so index
		// 2 sits at x = 3000.
		obj.transform.localPosition = new Vector3(0 + index * 1500, 100, 0);
		obj.transform.localScale = new Vector3(1.93f, 1.7f, 1);
		obj.transform.localEulerAngles = parent.transform.localEulerAngles;
		obj.GetComponent<ItemShopTabWidget>().Init(parentController, shopInfo);
		return obj.GetComponent<ItemShopTabWidget>();
	}

    public static ItemShopTabWidget CreateScroll(AbstractController parentController, GameObject parent, StoreInfo shopInfo, int index, int count) {
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ItemShopTabGoods"));
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = new Vector3(Utils.GetPositionOfList(index, count, 300), 25, 0);
        obj.transform.localScale = new Vector3(1.17f, 1.17f, 0.79f);
        obj.transform.localEulerAngles = parent.transform.localEulerAngles;
        obj.GetComponent<ItemShopTabWidget>().Init(parentController, shopInfo);
        return obj.GetComponent<ItemShopTabWidget>();
    }
}
