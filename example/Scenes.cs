using UnityEngine;

// The scenes are the host's part: each loader builds the roots that the game's code looks up
// and instantiates the scene's view prefab. Tests reuse these loaders.
public static class Scenes
{
    public const string Car = "CarScene";
    public const string Level = "LevelScene";
    public const string Loading = "LoadingScene";

    public static void Start(string prefsFile)
    {
        Host.SetScreen(960, 540);
        Host.PrefsFile = prefsFile;
        Register();
        Host.LoadScene(Car);
    }

    public static void Register()
    {
        Host.RegisterScene(Car, LoadCar);
        Host.RegisterScene(Level, LoadLevel);
        Host.RegisterScene(Loading, LoadLoading);
        foreach (LevelInfo info in LevelInfoData.datas)
        {
            Host.RegisterScene(RaceConfig.GetLevelConfig(info).mapName, Track.Load);
        }
    }

    static GameObject View(string prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(Resources.Load(prefab));
        go.name = go.name.Replace("(Clone)", "");
        return go;
    }

    static void SoundBackground()
    {
        GameObject sound = new GameObject("SoundBackground");
        sound.tag = "SoundBackground";
        AudioSource source = sound.AddComponent<AudioSource>();
        source.clip = new AudioClip();
        source.loop = true;
        sound.AddComponent<TweenVolume>().enabled = false;
        if (GameSettings.MusicSwitch > 0) source.Play();
    }

    static void LoadCar()
    {
        GameObject show = new GameObject("Mtr_A");
        GameObject car = new GameObject("CarShow");
        car.transform.parent = show.transform;
        car.AddComponent<RotateWithMouse>();
        View("Prefabs/View/ViewCar");
        SoundBackground();
    }

    static void LoadLevel()
    {
        View("Prefabs/View/ViewLevel");
        SoundBackground();
    }

    static void LoadLoading()
    {
        View("Prefabs/View/ViewLoading");
    }
}
