/*
 * Exercises the setting screen and the saved switches behind it: taps toggle control way, music
 * and sound, and values in PlayerPrefs must hold across Game.Restart and reach the menu scenes and
 * the race's sound sources. Phone sets the acceleration reading and clears the sensor check, so
 * the setting screen decides again whether gravity control is available.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class SettingTests
{
    // The phone the game runs on: its gravity sensor is checked anew, as in a fresh process.
    static void Phone(Vector3 acceleration)
    {
        Input.acceleration = acceleration;
        GameSettings.GravitySensorEnable = false;
        // settingViewChecked is a private static field of Constant reached by reflection, so
        // renaming it breaks this line at run time rather than at compile time.
        typeof(Constant).GetField("settingViewChecked", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
    }

    static bool MusicPlaying()
    {
        return GameObject.FindGameObjectWithTag("SoundBackground").audio.isPlaying;
    }

    [Fact]
    public void SwitchesApplyAndAreKeptAfterARestart()
    {
        Game.Start();
        // A (0, -1, 0) reading keeps gravity control on offer, while the zero reading in the last
        // case turns it back to keys.
        Phone(new Vector3(0f, -1f, 0f));
        Assert.True(MusicPlaying());
        Game.Tap("BtnSetting");
        Assert.Equal("操作：按键", Game.Label("BtnControl/Label"));
        Assert.Equal("音乐：开启", Game.Label("BtnMusic/Label"));
        Assert.Equal("音效：开启", Game.Label("BtnSound/Label"));

        Game.Tap("BtnControl");
        Game.Tap("BtnMusic");
        Game.Tap("BtnSound");
        Assert.False(MusicPlaying());
        // Sound off also sets NGUI's global soundVolume to 0.
        Assert.Equal(0f, NGUITools.soundVolume);
        Assert.Equal("音乐：关闭", Game.Label("BtnMusic/Label"));
        Game.Tap("TitleBar/BtnBack");
        Assert.Null(GameObject.Find("BtnMusic"));

        Game.Restart();
        Assert.False(MusicPlaying());
        Game.Tap("BtnSetting");
        Assert.Equal("操作：重力", Game.Label("BtnControl/Label"));
        Assert.Equal("音乐：关闭", Game.Label("BtnMusic/Label"));
        Assert.Equal("音效：关闭", Game.Label("BtnSound/Label"));

        Game.Tap("BtnMusic");
        Assert.True(MusicPlaying());
        Assert.Equal(1, GameSettings.MusicSwitch);
    }

    [Fact]
    public void SavedSwitchesOffSilenceTheNextStartItsScenesAndItsRace()
    {
        Game.Start();
        // Both switches are written straight to the prefs before the restart, as a saved session
        // would leave them.
        PlayerPrefs.SetInt("music_switch", 0);
        PlayerPrefs.SetInt("sound_switch", 0);
        Game.Restart();
        Assert.False(MusicPlaying());
        Assert.Equal(0f, NGUITools.soundVolume);
        Game.Tap("BtnLevel");
        Game.Tap("ViewLevelModel(Clone)/BtnLevel1");
        Assert.False(MusicPlaying());
        Game.Tap("Levels/ItemLevel(Clone)");
        Game.Tap("ViewLevelDetail(Clone)/BtnChoose");
        Assert.False(RaceManager.instance.sound.backgroundMusic.isPlaying);
        Assert.False(RaceManager.instance.sound.skidSound.isPlaying);
        Collider nitro = GameObject.Find("Props/Nitro").GetComponent<Collider>();
        RaceManager.instance.racer.SendMessage("OnTriggerEnter", nitro);
        Assert.False(RaceManager.instance.sound.toolSound.isPlaying);
        // Turning SoundSwitch on mid-race makes the very next pickup play its sound.
        GameSettings.SoundSwitch = (int)GameSettings.SwitchEnum.ON;
        RaceManager.instance.racer.SendMessage("OnTriggerEnter", nitro);
        Assert.True(RaceManager.instance.sound.toolSound.isPlaying);
    }

    [Fact]
    public void WithoutGravitySensorTheControlIsKeys()
    {
        Game.Start();
        PlayerPrefs.SetInt("control_way", (int)GameSettings.ControlWayEnum.GRAVITY);
        Game.Restart();
        // ControlWay still reads GRAVITY until the setting screen opens; with a zero reading it
        // then saves KEY.
        Phone(Vector3.zero);
        Assert.Equal((int)GameSettings.ControlWayEnum.GRAVITY, GameSettings.ControlWay);

        Game.Tap("BtnSetting");
        Assert.Equal("操作：按键", Game.Label("BtnControl/Label"));
        Assert.Equal((int)GameSettings.ControlWayEnum.KEY, GameSettings.ControlWay);
    }
}
