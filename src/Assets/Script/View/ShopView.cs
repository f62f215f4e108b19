/*
 * Holds the shop screen's widgets. Awake stops mouse rotation of the car display while the shop is
 * open, and Start wires the back button to delBack, which ShopControl.Awake sets. ShopControl
 * drives the tab and page methods by index.
 */
using UnityEngine;

public class ShopView : AbstractView {

    public ItemTabWidget[] tabArray;
    public GameObject panGoods;
	
    public GameObject[] panStorePage;
    public GameObject viewScroll;
    public UITexture BackGround;
    public UICenterOnChild storeGrid;
    public ImageButtonWidget btnBack;

    public UIEventListener.VoidDelegate delBack;

    [HideInInspector]
    public GameObject carshow;
    //Awake()
    void Awake() {
        carshow = GameObject.Find("Mtr_A/CarShow");
        if (carshow != null) {
            if (gameObject != null) {
                carshow.gameObject.GetComponent<RotateWithMouse>().enabled = false;
            }
        } else {
            return;
        }
    }
    void Start() {
        btnBack.SetDelegate(delBack);
    }

    public void SetSelected(int index) {
        tabArray[index].Selected();
    }

    public void SetDelegate(int index, UIEventListener.VoidDelegate del) {
        tabArray[index].SetDelChange(del);
    }

    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        GameObject uiRootOfShop = GameObject.FindGameObjectWithTag("UIRoot");
        // When the object tagged UIRoot has a ResultView, both the shop panel and its scroll panel
        // get depth 1.
        if (null != uiRootOfShop && null != uiRootOfShop.GetComponent<ResultView>())
        {
            GetComponent<UIPanel>().depth = 1;
            viewScroll.GetComponent<UIPanel>().depth = 1;
        }
    }

    public void SwitchStorePage(int index) {
        // Sets the UICenterOnChild target to the page at index and recenters the grid on it.
        storeGrid.closestObj = panStorePage[index].transform;
        storeGrid.Recenter();
    }

}
