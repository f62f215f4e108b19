/*
 * Runs the settings panel. The control-mode, music and sound handlers write GameSettings and
 * report each change as a key and an int value to an optional SettingChangedListener. Create opens
 * the panel over an existing controller. Music handling depends on the static isRacing flag.
 */
using UnityEngine;

public class SettingController : AbstractController
{
    private SettingView settingView;
    public SettingChangedListener settingChangeListener;
    private GameObject soundBackground;
    /// <summary>
    /// Static, so it is shared by every instance; it chooses which music MusicSwitchOn and
    /// MusicSwitchOff act on.
    /// </summary>
    public static bool isRacing = false;
    private AbstractController parentController;

    //--------------------------------------------
    // Override
    //--------------------------------------------

    private void Awake()
    {
        settingView = GetComponent<SettingView>();
        soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
        settingView.delBack = new UIEventListener.VoidDelegate(Back);
    }

    private void Start()
    {
        // Pushes itself only when no parentController is set; Update runs the base logic under the
        // same condition.
        if (null == parentController)
        {
            PushView(this);
        }
        Constant.CheckFirstSettingView();

        settingView.InitControlWay(ControlKey, ControlGravity);
        settingView.InitMusicSwitch(MusicSwitchOn, MusicSwitchOff);
        settingView.InitSoundSwitch(SoundSwitchOn, SoundSwitchOff);
    }

    public void ControlKey(GameObject button)
    {
        GameSettings.ControlWay = (int)GameSettings.ControlWayEnum.KEY;
        WriteSettingInt("control_way", GameSettings.ControlWay);
    }

    public void ControlGravity(GameObject button)
    {
        GameSettings.ControlWay = (int)GameSettings.ControlWayEnum.GRAVITY;
        WriteSettingInt("control_way", GameSettings.ControlWay);
    }

    public override void Update()
    {
        if (null == parentController)
        {
            base.Update();
        }
    }

    public override void Back(GameObject button)
    {
        // Takes itself off the view stack, then destroys the object at once.
        Remove();
        DestroyImmediate(gameObject);
    }

    public void MusicSwitchOn(GameObject button)
    {
        
        // Play sound background
        Debug.Log(isRacing);
        // Outside a race, restarts the scene's background object with its volume tween enabled. In
        // a race, stops the shared background music and restarts the race's own. With no
        // background object outside a race, only the setting changes.
        if (null != soundBackground && !isRacing)
        {
            Debug.Log(isRacing+"11");
            soundBackground.GetComponent<TweenVolume>().enabled = true;
            soundBackground.audio.Play();
        }
        else if (isRacing)
        {
            Debug.Log(isRacing+"22");
            AudioUtil.StopBackgroundMusic();
            RaceManager.instance.sound.PlayBackgroundMusic();
        }

        GameSettings.MusicSwitch = (int)GameSettings.SwitchEnum.ON;
        WriteSettingInt("music_switch", GameSettings.MusicSwitch);
    }

    public void MusicSwitchOff(GameObject button)
    {
        
        // During a race nothing is stopped here; only the setting changes.
        Debug.Log(isRacing+"33");
        // Stop sound background
        if (null != soundBackground && !isRacing)
        {
            Debug.Log("ddf");
            soundBackground.audio.Stop();
        }

        GameSettings.MusicSwitch = (int)GameSettings.SwitchEnum.OFF;
        WriteSettingInt("music_switch", GameSettings.MusicSwitch);
    }

    public void SoundSwitchOn(GameObject button)
    {
        // NGUI's global sound volume: 1 for on, 0 for off.
        NGUITools.soundVolume = 1;

        GameSettings.SoundSwitch = (int)GameSettings.SwitchEnum.ON;
        WriteSettingInt("sound_switch", GameSettings.SoundSwitch);
    }

    public void SoundSwitchOff(GameObject button)
    {
        NGUITools.soundVolume = 0;

        GameSettings.SoundSwitch = (int)GameSettings.SwitchEnum.OFF;
        WriteSettingInt("sound_switch", GameSettings.SoundSwitch);
    }

    private void WriteSettingInt(string key, int val)
    {
        // Nothing is stored here beyond GameSettings; without a listener, the change isn't
        // reported.
        if (settingChangeListener != null)
        {
            settingChangeListener.OnSettingChanged(key, val);
        }
    }

    //--------------------------------------------
    // Static function
    //--------------------------------------------

    public static void Create(AbstractController controller)
    {
        GameObject gameObject = (GameObject) Instantiate(Resources.Load("Prefabs/View/SettingScene"));
        GameObject root = GameObject.FindGameObjectWithTag("PanelRoot");
        // Places the panel beside PanelRoot under the same parent, scaled 0.7 by 0.8 and rotated
        // like the root.
        gameObject.transform.parent = root.transform.parent;
        gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
        gameObject.transform.localScale = new Vector3(0.7f, 0.8f, 1f);
        gameObject.transform.localEulerAngles = root.transform.localEulerAngles;
        // The controller becomes the listener only if it implements SettingChangedListener;
        // otherwise the listener is null.
        gameObject.GetComponent<SettingController>().settingChangeListener = controller as SettingChangedListener;
        controller.PushView(gameObject.GetComponent<SettingController>());
    }

    /// Setting changed listener interface.
    public interface SettingChangedListener
    {
        /// <summary>
        /// Receives keys such as control_way, music_switch or sound_switch along with the new int
        /// value.
        /// </summary>
        void OnSettingChanged(string key, int val);
        void OnSettingBack();
    }
}
