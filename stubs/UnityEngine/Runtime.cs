// Stand-in for Unity's runtime services: Time, Screen, Input, Debug, PlayerPrefs, Resources, Application,
// and the coroutine yield instructions. PlayerPrefs is a dictionary saved to the file the host names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime = 0.02f;
        public static float time { get; internal set; }
        public static float timeScale = 1f;
        internal static float levelLoadTime;
        public static float timeSinceLevelLoad { get { return time - levelLoadTime; } }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen is fixed at 960 by 540 unless Host.SetScreen changes it; Unity reports the
        /// real display.
        /// </summary>
        public static int width { get; internal set; } = 960;
        public static int height { get; internal set; } = 540;
    }

    public enum KeyCode { Escape, R }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static readonly List<Touch> touches = new List<Touch>();
        public static Vector3 acceleration { get; set; }
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetKeyDown(KeyCode k) { return keysDown.Contains(k); }
        /// <summary>
        /// Always false in this stub, and GetAxis below always returns 0; Unity reads the real
        /// mouse and axes.
        /// </summary>
        public static bool GetMouseButton(int b) { return false; }
        public static float GetAxis(string axis) { return 0f; }
    }

    public static class Debug
    {
        public static bool quiet;
        public static void Log(object message) { if (!quiet) Console.Error.WriteLine(message); }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal static string file;

        internal static void Load()
        {
            values.Clear();
            if (file == null || !File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string v = p[2].Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
                if (p[1] == "i") values[p[0]] = int.Parse(v, CultureInfo.InvariantCulture);
                else if (p[1] == "f") values[p[0]] = float.Parse(v, CultureInfo.InvariantCulture);
                else values[p[0]] = v;
            }
        }

        public static void Save()
        {
            if (file == null) return;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in values)
            {
                string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string v = Convert.ToString(kv.Value, CultureInfo.InvariantCulture).Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t");
                sb.Append(kv.Key).Append('\t').Append(type).Append('\t').Append(v).Append('\n');
            }
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int def) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : def; }
        public static float GetFloat(string key, float def) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : def; }
        public static string GetString(string key, string def) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : def; }
        public static void SetInt(string key, int v) { values[key] = v; }
        public static void SetFloat(string key, float v) { values[key] = v; }
        public static void SetString(string key, string v) { values[key] = v; }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            Object o;
            if (cache.TryGetValue(path, out o)) return o;
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".xml");
            o = File.Exists(file) ? Prefab.Load(file) : null;
            if (o == null) Debug.Log("Resources.Load: no resource at " + path);
            cache[path] = o;
            return o;
        }
        /// <summary>
        /// Returns an operation that is already done and unloads nothing; in Unity the unload
        /// finishes later.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true, progress = 1f }; }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        public static void LoadLevel(string name) { Engine.pendingScene = name; }
        public static AsyncOperation LoadLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation { sceneName = name };
            Engine.pendingAsync = op;
            return op;
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }
}

// The game only imports this namespace (StoreInfoModel.cs); nothing in it is used.
namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser { }
}
