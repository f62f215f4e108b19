using System;
using System.Collections;
using System.Linq;
using System.Globalization;
using UnityEngine;

// The host: plays the Unity player for the game. It loads the main scene, steps frames, prints the screen
// and reads commands from standard input: click <path>, wait <seconds>, touch <x> <y> <seconds>, screen, quit.
public static class Program
{
    public static void Main(string[] args)
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        Scenes.Start("PlayerPrefs.txt");
        Host.Run(0.5f);
        Console.Write(Host.Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0) continue;
            string[] parts = line.Split(new[] { ' ' }, 2);
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            try
            {
                switch (parts[0])
                {
                    case "click":
                        if (!Click(arg)) { Console.WriteLine("Nothing to tap at \"" + arg + "\""); break; }
                        RunShowingPassingScenes(0.5f);
                        Console.Write(Host.Screen());
                        break;
                    case "wait":
                        float seconds;
                        if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) { Console.WriteLine("wait takes a number of seconds"); break; }
                        Host.Run(seconds);
                        break;
                    case "touch":
                        string[] t = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        float x, y, held;
                        if (t.Length != 3 || !float.TryParse(t[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                            || !float.TryParse(t[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y)
                            || !float.TryParse(t[2], NumberStyles.Float, CultureInfo.InvariantCulture, out held)) { Console.WriteLine("touch takes x, y and seconds"); break; }
                        Host.SetTouches(new Vector2(x, y));
                        Host.Run(held);
                        Host.SetTouches();
                        break;
                    case "screen":
                        Console.Write(Host.Screen());
                        break;
                    case "quit":
                        PlayerPrefs.Save();
                        return;
                    default:
                        Console.WriteLine("Commands: click <path>, wait <seconds>, touch <x> <y> <seconds>, screen, quit");
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
            }
        }
        PlayerPrefs.Save();
    }

    // Lets the time pass a frame at a time; a scene that comes and goes meanwhile, such as the loading screen,
    // is printed as it last showed
    static void RunShowingPassingScenes(float seconds)
    {
        string first = Application.loadedLevelName, scene = first, shown = null;
        for (float t = 0; t < seconds - 1e-5f; t += 1f / 30f)
        {
            Host.Step(1f / 30f);
            if (Application.loadedLevelName != scene && scene != first) Console.Write(shown);
            scene = Application.loadedLevelName;
            if (scene != first) shown = Host.Screen();
        }
    }

    // "name#n" in a path taps under the n-th (from 1) of the children so named, e.g. Equip/ItemEquipment(Clone)#3/BtnBuy
    static bool Click(string path)
    {
        int mark = path.IndexOf('#');
        if (mark < 0) return Host.Click(path);
        int end = path.IndexOf('/', mark);
        int start = path.LastIndexOf('/', mark);
        string name = path.Substring(start + 1, mark - start - 1);
        int n = int.Parse(path.Substring(mark + 1, (end < 0 ? path.Length : end) - mark - 1));
        // with no path before it, the n-th so-named object anywhere on the screen
        IEnumerable children = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Select(g => ((GameObject)g).transform);
        if (start >= 0)
        {
            GameObject parent = GameObject.Find(path.Substring(0, start));
            if (parent == null) return false;
            children = parent.transform;
        }
        foreach (Transform child in children)
        {
            if (child.name != name || --n > 0) continue;
            Transform target = end < 0 ? child : child.Find(path.Substring(end + 1));
            if (target == null) return false;
            target.gameObject.SendMessage("OnClick");
            return true;
        }
        return false;
    }
}
