using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the example does, on a prefs file of its own, with the statics of a fresh process.
public static class Game
{
    public static string PrefsFile;

    public static void Start()
    {
        // Drops the previous test's prefs file, so each Start begins from empty saved data.
        if (PrefsFile != null) File.Delete(PrefsFile);
        PrefsFile = Path.Combine(Path.GetTempPath(), "motor-test-prefs-" + System.Guid.NewGuid().ToString("N") + ".txt");
        Launch();
    }

    // Quit (saving the player's data) and start again on the same file.
    public static void Restart()
    {
        PlayerPrefs.Save();
        Launch();
    }

    static void Launch()
    {
        Host.Reset();
        Debug.quiet = true;
        // These flags are reset so that settings and metadata are read again from this launch's
        // prefs file instead of staying cached from an earlier test.
        typeof(GameSettings).GetField("isLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        typeof(MetaData).GetField("bInitialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        GameSettings.subcountcoin = GameSettings.subcountdiamond = 0;
        Scenes.Start(PrefsFile);
        // Task flags are reloaded from the saved data, since the task tables are static and would
        // keep the last test's values.
        foreach (TaskInfo[] tasks in TaskInfoData.datas)
            foreach (TaskInfo task in tasks) { task.IsCompleted = GameSettings.GetTaskCompleted(task); task.IsGot = GameSettings.GetTaskGot(task); }
        Host.Run(0.5f);
    }

    public static void Tap(string path)
    {
        Assert.True(Host.Click(path), "nothing to tap at " + path);
        Host.Run(0.5f);
    }

    public static string Label(string path)
    {
        GameObject go = GameObject.Find(path);
        Assert.True(go != null, "nothing at " + path);
        return go.GetComponent<UILabel>().text;
    }
}
