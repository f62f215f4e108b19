/*
 * Tab button over a UIToggle. When switched on, OnChange lowers the tab to y 185 and calls the
 * delegate set by SetDelChange with null; when switched off, it returns to y 191.
 */
using UnityEngine;

public class ItemTabWidget : AbstractWidget {

    private UIToggle toggle;
    private UIEventListener.VoidDelegate delChange;
    public UISprite background;
    public UILabel label;

    private void Awake() {
        AdaptView();
        toggle = GetComponent<UIToggle>();
    }

    /// <summary>
    /// Empty override, so AbstractWidget.Start is not called for tabs.
    /// </summary>
    public override void Start() {

    }

    public void SetLabel(int labelId) {
        label.text = i18n.GetString(labelId);
    }

    public void SetDelChange(UIEventListener.VoidDelegate del) {
        delChange = del;
    }

    public void Selected() {
        toggle.value = true;
    }

    public void OnChange() {
        if(toggle.value) {
            gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, 185, gameObject.transform.localPosition.z);
            if(delChange != null) {
                delChange(null);            
            }
        } else {
            gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, 191, gameObject.transform.localPosition.z);
        }
    }
}
