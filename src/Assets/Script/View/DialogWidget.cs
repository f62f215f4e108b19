/*
 * A modal prompt built from the ViewDialog prefab. Create instantiates it under the given
 * controller or under the UIRoot-tagged object, and Init fills the labels and stores the two
 * callbacks. When Start runs later, it wires Ok and Cancel to handlers that destroy the dialog and
 * then call the stored callback, if there is one. The price icon stays hidden unless AppendBuyInfo
 * is called.
 */
using UnityEngine;

public class DialogWidget : AbstractWidget {

    public UILabel labelTitle;
    public UILabel labelContent;
    public IconButtonWidget iconPrice;
    public LabelButtonWidget btnOk;
    public LabelButtonWidget btnCancel;

    /// <summary>
    /// Set by Init, which Create calls before Start wires the buttons; either one may be null.
    /// </summary>
    private UIEventListener.VoidDelegate delOk;
    private UIEventListener.VoidDelegate delCancel;

    public override void Start() {
        base.Start();
        btnOk.SetDelegate(Ok);
        btnCancel.SetDelegate(Cancel);
    }

    void Init(string title, string content, UIEventListener.VoidDelegate delOk, UIEventListener.VoidDelegate delCancel) {
        this.delOk = delOk;
        this.delCancel = delCancel;
        // A null title falls back to a localized default, which is the title
        // ComponentConstant.CreateDialog gets.
        labelTitle.text = null != title ? title : i18n.GetString(152);
        labelContent.text = content;
        btnOk.SetLabel(153);
        btnCancel.SetLabel(154);
        iconPrice.gameObject.SetActive(false);
    }

    // 显示购买商品的价格
    public void AppendBuyInfo(BuyInfo info) {
        iconPrice.gameObject.SetActive(true);
        iconPrice.ShowCurrencyContent(info);
    }

    void Ok(GameObject button) {
        // Destroy only takes effect at the end of the frame, so the callback below still runs
        // while the dialog exists.
        Destroy(gameObject);
        if (null != delOk) {
            delOk(button);
        }
    }

    void Cancel(GameObject button) {
        Destroy(gameObject);
        if (null != delCancel) {
            delCancel(button);
        }
    }

    public static DialogWidget Create(CommonController controller, string title, string content, UIEventListener.VoidDelegate delOk, UIEventListener.VoidDelegate delCancel) {
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewDialog"));
        // The zero local position and unit scale below keep the prefab's layout under whichever
        // parent is chosen.
        GameObject parent = null != controller ? controller.gameObject : GameObject.FindGameObjectWithTag("UIRoot");
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.GetComponent<DialogWidget>().Init(title, content, delOk, delCancel);
        return obj.GetComponent<DialogWidget>();
    }
}
