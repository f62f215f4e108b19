/*
 * A toggle button whose label shows a fixed title plus an on or an off suffix. InitLabel and
 * InitDelegate set these. TurnOn and TurnOff change the state without calling any delegate, and a
 * click flips the state and calls the matching delegate.
 */
using UnityEngine;

public class SwitchButtonWidget : AbstractWidget {

    public UILabel label;

    private string title;
    private string labelOn;
    private string labelOff;
    /// <summary>
    /// Starts false until TurnOn is called, so the first click turns the switch on.
    /// </summary>
    private bool isOn;

    private UIEventListener.VoidDelegate delOn;
    private UIEventListener.VoidDelegate delOff;

    public override void Start() {
        base.Start();
        SetDelegate(Switch);
    }

    public void InitLabel(string title, string labelOn, string labelOff) {
        this.title = title;
        this.labelOn = labelOn;
        this.labelOff = labelOff;
        label.text = title;
    }

    public void InitDelegate(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff) {
        this.delOn = delOn;
        this.delOff = delOff;
    }

    public void TurnOn() {
        isOn = true;
        label.text = title + labelOn;
    }

    public void TurnOff() {
        isOn = false;
        label.text = title + labelOff;
    }

    // 点击切换开关
    private void Switch(GameObject button) {
        if (isOn) {
            TurnOff();
            delOff(button);
        } else {
            TurnOn();
            delOn(button);
        }
    }
}
