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

    // The scene's background music, playing from the start as a scene's audio source does; the game stops it
    // when music is off. It is built before the view: all of a scene's objects exist when their Awake runs.
    static void SoundBackground()
    {
        GameObject sound = new GameObject("SoundBackground");
        sound.tag = "SoundBackground";
        AudioSource source = sound.AddComponent<AudioSource>();
        source.clip = new AudioClip();
        source.loop = true;
        sound.AddComponent<TweenVolume>().enabled = false;
        source.Play();
    }

    static void LoadCar()
    {
        GameObject show = new GameObject("Mtr_A");
        GameObject car = new GameObject("CarShow");
        car.transform.parent = show.transform;
        car.AddComponent<RotateWithMouse>();
        SoundBackground();
        View("Prefabs/View/ViewCar");
    }

    static void LoadLevel()
    {
        SoundBackground();
        View("Prefabs/View/ViewLevel");
    }

    static void LoadLoading()
    {
        View("Prefabs/View/ViewLoading");
    }
}
