/*
 * Builds and runs the shop screen on top of a ShopView. Create instantiates the shop prefab, and
 * Init fills the coin page with goods items and the gift page with gift items from StoreInfoModel,
 * then wires the three tabs to ShowExchange, ShowGift and ShowVIP. Each tab handler records the
 * page index, leaves only that page active and asks the view to center its grid on it. ShowBack is
 * set as the view's back delegate in Awake. It re-enables rotation on the car display, resumes the
 * race when time was slowed, and destroys the whole shop object.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopControl : AbstractController {
    
    // View上暂存的控件
    private ShopView shopView;
    private ShopView storeView;
    // 控制器
    private CommonController commonController;
    private AbstractController parentController;

    // Control暂存的控件
    private List<ItemShopTabWidget> diamondList;
    private List<ItemShopTabWidget> exchangeList;
    private List<ItemShopTabWidget> GiftList;
    private List<ItemShopTabWidget> VIPList;

    // 存储滑动事件的起始位置 
    private float posMaxY;
    private float posClickXBegin;
    private float posClickXEnd;
    // 购物界面页面索引
    private int index; 
    /// <summary>
    /// DEFAULT and COIN share value 0, so the coin page is the default; the values index
    /// ShopView.panStorePage.
    /// </summary>
    public enum ShopEnum {
        DEFAULT = 0,
        COIN = 0,
        GIFT = 1,
        VIP = 2
    }
    // 开启触摸事件
    private bool touchEnable = true;
    public bool TouchEnable {
        set {
            touchEnable = value;
        }
    }

    /// <summary>
    /// Runs during Instantiate inside Create, so shopView is set before Init uses it; delBack has
    /// to be set here because ShopView.Start reads it to wire the back button.
    /// </summary>
    private void Awake() {
        shopView = GetComponent<ShopView>();
        posMaxY = 0.7592593f * Screen.height;
        shopView.delBack = ShowBack;
    }
    
    private void Start() {

    }

    /// <summary>
    /// Tab 0 handler. The page is activated before the loop, which skips it, so it is never
    /// switched off. ShowGift and ShowVIP repeat this with indexes 1 and 2.
    /// </summary>
    private void ShowExchange(GameObject button) {
        index = 0;
        shopView.panStorePage[index].SetActive(true);
        for (int i = 0; i < shopView.panStorePage.Length; i++) {
            if (i != index) {
                shopView.panStorePage[i].SetActive(false);
            }
        }
        shopView.SwitchStorePage(index);
    }

    private void ShowGift(GameObject button) {
        index = 1;
        shopView.panStorePage[index].SetActive(true);
        for (int i = 0; i < shopView.panStorePage.Length; i++) {
            if (i != index) {
                shopView.panStorePage[i].SetActive(false);
            }
        }
        shopView.SwitchStorePage(index);
    }

    private void ShowVIP(GameObject button) {
        index = 2;
        Debug.Log(index);
        shopView.panStorePage[index].SetActive(true);
        for (int i = 0; i < shopView.panStorePage.Length; i++) {
            if (i != index) {
                shopView.panStorePage[i].SetActive(false);
            }
        }
        shopView.SwitchStorePage(index);
    }

    private void HideAll() {
        if(exchangeList != null) {
            foreach (ItemShopTabWidget item in exchangeList) {
                item.Hide();
            }
        }
        if(diamondList != null) {
            foreach (ItemShopTabWidget item in diamondList) {
                item.Hide();
            }
        }
        if(GiftList != null) {
            foreach (ItemShopTabWidget item in GiftList) {
                item.Hide();
            }
        }
        if(VIPList != null) {
            foreach (ItemShopTabWidget item in VIPList) {
                item.Hide();
            }
        }
    }
    
    public void Init(AbstractController controller, int index, CommonController commonController) {
        // The same time scale test is used in ShowBack before calling RaceManager Continue; in
        // that case scaling is switched off on every SwitchScaleWidget under the shop.
        if (Time.timeScale < 1)
        {
            SwitchScaleWidget[] scaleAlwaysScript = GetComponentsInChildren<SwitchScaleWidget>();
            for (int i = 0; i < scaleAlwaysScript.Length; i++)
            {
                scaleAlwaysScript[i].scaleAble = false;
            }
        }
        this.parentController = controller;
        this.index = index;
        this.commonController = commonController;
        shopView.SetNeededController(controller, commonController);
        // Coin rows go through CreateScroll and gift rows through Create, each onto its own page;
        // no items are built here for page 2.
        StoreInfo[] shopInfoArray = StoreInfoModel.GetShopInfoArray(StoreInfo.TypeEnum.coin.ToString());
        for(int i = 0; i < shopInfoArray.Length; i++) {
            ItemShopTabWidget goods = ItemShopTabWidget.CreateScroll(parentController, shopView.panStorePage[(int)ShopEnum.COIN], shopInfoArray[i], i, shopInfoArray.Length);
        }
        
        shopInfoArray = StoreInfoModel.GetShopInfoArray(StoreInfo.TypeEnum.gift.ToString());
        for(int i = 0; i < shopInfoArray.Length; i++) {
            ItemShopTabWidget goods = ItemShopTabWidget.Create(parentController, shopView.panStorePage[(int)ShopEnum.GIFT], shopInfoArray[i], i, shopInfoArray.Length);
        }


        // Delegates are registered before SetSelected, so if selecting the tab fires
        // ItemTabWidget.OnChange, the page handler for that tab is already in place.
        shopView.SetDelegate(0, ShowExchange);
        shopView.SetDelegate(1, ShowGift);
        shopView.SetDelegate(2, ShowVIP);
        shopView.SetSelected(index);
    }

    // 事件处理
    public virtual void ShowBack(GameObject button) {
        // ShopView.Awake disabled this RotateWithMouse while the shop is open; it is turned back
        // on before the object is destroyed.
        if (shopView.carshow != null) {
            shopView.carshow.gameObject.GetComponent<RotateWithMouse>().enabled = true;
        }
        if (Time.timeScale < 1)
        {
            RaceManager.instance.Continue();
        }
        Destroy(gameObject);
    }
    // 静态方法
    public static ShopControl Create(AbstractController controller, int index, CommonController commonController) {
        // The prefab is placed beside PanelRoot, shifted down 80 units (100 * 0.8 truncated to
        // int), and given unit scale and PanelRoot's rotation. Init runs before PushView.
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewShop"));
        GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
        obj.transform.parent = panelRoot.transform.parent;
        obj.transform.localPosition = new Vector3(0, 0 - (int)(100 * 0.8f), 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localEulerAngles = panelRoot.transform.localEulerAngles;
        obj.GetComponent<ShopControl>().Init(controller, index, commonController);
        controller.PushView(obj.GetComponent<ShopControl>());
        return obj.GetComponent<ShopControl>();
    }
}
