/*
 * Settings screen view. Awake fills the title and switch labels from text ids, and Start hooks the
 * back delegate and the guide button. The Init methods attach on/off delegates to each switch and
 * set its shown state from GameSettings.
 */
using UnityEngine;

public class SettingView : AbstractView {

    public GameObject Mask;

    public TitleBarNormalWidget titleBar;
    public SwitchButtonWidget btnControl;
    public SwitchButtonWidget btnMusic;
    public SwitchButtonWidget btnSound;
    public LabelButtonWidget btnGuide;

    public UIEventListener.VoidDelegate delBack;

    // Use this for initialization
    void Awake () {

        titleBar.SetTitle(i18n.GetString(38));
        btnControl.InitLabel(i18n.GetString(39), i18n.GetString(44), i18n.GetString(45));
        btnMusic.InitLabel(i18n.GetString(41), i18n.GetString(48), i18n.GetString(49));
        btnSound.InitLabel(i18n.GetString(42), i18n.GetString(48), i18n.GetString(49));
        btnGuide.SetLabel(281);
    }

    // Use this for initialization
    void Start () {
        // delBack is read here, so the owner must assign it after Awake and before Start.
        titleBar.SetDelBack(delBack);
        btnGuide.SetDelegate(ShowGuide);
    }

    void ShowGuide(GameObject button) {
		LevelInfoModel.PlayLevelGuide(true);
	}
	
    public void InitControlWay(UIEventListener.VoidDelegate delKey, UIEventListener.VoidDelegate delGravity) {
        btnControl.InitDelegate(delKey, delGravity);
		// Without a gravity sensor, the stored control way is overwritten with KEY before the
		// switch state is read.
		if (!GameSettings.GravitySensorEnable) {
			GameSettings.ControlWay = (int)GameSettings.ControlWayEnum.KEY;
		}
        int way = GameSettings.ControlWay;
        // A value above 0 shows the switch on, and 0 or below shows it off; music and sound follow
        // the same rule.
        if (way > 0) {
            btnControl.TurnOn();
        } else {
            btnControl.TurnOff();
        }
    }

    public void InitMusicSwitch(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff) {
        btnMusic.InitDelegate(delOn, delOff);
        int music = GameSettings.MusicSwitch;
        if (music > 0) {
            btnMusic.TurnOn();
        } else {
            btnMusic.TurnOff();
        }
    }

    public void InitSoundSwitch(UIEventListener.VoidDelegate delOn, UIEventListener.VoidDelegate delOff) {
        btnSound.InitDelegate(delOn, delOff);
        int sound = GameSettings.SoundSwitch;
        if (sound > 0) {
            btnSound.TurnOn();
        } else {
            btnSound.TurnOff();
        }
    }

}
