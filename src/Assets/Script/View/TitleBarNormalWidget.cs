/*
 * A title bar with a label and a back button; SetDelBack hands the back callback to the button.
 */
using UnityEngine;

public class TitleBarNormalWidget : AbstractWidget {

    public UILabel labelTitle;
    public ImageButtonWidget btnBack;

    public void SetTitle(string title) {
        labelTitle.text = title;
    }

    public void SetDelBack(UIEventListener.VoidDelegate del) {
        btnBack.SetDelegate(del);
    }
}
