// Stand-in for the Unity player loop: lifecycle messages, Invoke, coroutines, Destroy and scene loading.
// Host is the few hooks the host program (example/ and tests) uses to drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal class InvokeItem
    {
        public MonoBehaviour owner; public string method; public float at;
    }

    internal static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly HashSet<Component> awake = new HashSet<Component>();
        internal static readonly HashSet<Component> started = new HashSet<Component>();
        internal static readonly List<InvokeItem> invokes = new List<InvokeItem>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static string pendingScene;
        internal static AsyncOperation pendingAsync;
        internal static float fixedAccumulator;
        private static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();

        internal static IEnumerable<GameObject> AllObjects()
        {
            foreach (GameObject r in roots.ToArray())
                foreach (Transform t in r.transform.AllInTree()) yield return t.gameObject;
        }

        internal static Component Create(Type t)
        {
            return (Component)Activator.CreateInstance(t, true);
        }

        internal static bool IsAwake(Component c) { return awake.Contains(c); }

        internal static MethodInfo FindMethod(Type t, string name, bool withArg)
        {
            string key = t.FullName + ":" + name + ":" + withArg;
            MethodInfo m;
            if (methodCache.TryGetValue(key, out m)) return m;
            for (Type k = t; k != null && m == null; k = k.BaseType)
            {
                foreach (MethodInfo mi in k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name != name) continue;
                    int n = mi.GetParameters().Length;
                    if (n == 0 || (withArg && n == 1)) { if (m == null || n == (withArg ? 1 : 0)) m = mi; }
                }
            }
            methodCache[key] = m;
            return m;
        }

        internal static object Call(Component c, string name, object value)
        {
            MethodInfo m = FindMethod(c.GetType(), name, value != null);
            if (m == null) return null;
            try
            {
                return m.Invoke(c, m.GetParameters().Length == 1 ? new object[] { value } : null);
            }
            catch (TargetInvocationException e)
            {
                // A message method that throws ends the whole frame, because its exception is
                // rethrown to the host; Unity instead logs the exception and goes on calling the
                // other objects.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                return null;
            }
        }

        internal static void Awaken(Component c)
        {
            if (c.destroyed || awake.Contains(c)) return;
            awake.Add(c);
            Call(c, "Awake", null);
            Behaviour b = c as Behaviour;
            if (!c.destroyed && (b == null || b.enabledFlag) && c.gameObject.activeInHierarchy) Call(c, "OnEnable", null);
        }

        internal static void Activate(GameObject g)
        {
            foreach (Transform t in g.transform.AllInTree().ToArray())
            {
                if (!t.gameObject.activeInHierarchy) continue;
                foreach (Component c in t.gameObject.components.ToArray())
                {
                    if (!awake.Contains(c)) Awaken(c);
                    else if (!(c is Behaviour) || ((Behaviour)c).enabledFlag) Call(c, "OnEnable", null);
                }
            }
        }

        internal static void Deactivate(GameObject g)
        {
            foreach (Transform t in g.transform.AllInTree().ToArray())
                foreach (Component c in t.gameObject.components.ToArray())
                    if (awake.Contains(c) && (!(c is Behaviour) || ((Behaviour)c).enabledFlag)) Call(c, "OnDisable", null);
            coroutines.RemoveAll(co => co.owner.gameObject == null || !co.owner.gameObject.activeInHierarchy);
        }

        internal static void DestroyLater(Object o, float t)
        {
            if (!o) return;
            destroys.Add(new KeyValuePair<Object, float>(o, Time.time + t));
        }

        internal static void DestroyNow(Object o)
        {
            if (!o) return;
            GameObject g = o as GameObject;
            if (g != null)
            {
                foreach (Transform t in g.transform.AllInTree().ToArray())
                {
                    foreach (Component c in t.gameObject.components.ToArray()) DestroyComponent(c, t.gameObject.activeInHierarchy);
                }
                foreach (Transform t in g.transform.AllInTree().ToArray()) t.gameObject.destroyed = true;
                if (g.transform.parentT != null) g.transform.parentT.children.Remove(g.transform);
                else roots.Remove(g);
                return;
            }
            Component comp = o as Component;
            if (comp != null)
            {
                if (comp is Transform) { DestroyNow(comp.gameObject); return; }
                DestroyComponent(comp, comp.gameObject.activeInHierarchy);
                comp.gameObject.components.Remove(comp);
                return;
            }
            o.destroyed = true;
        }

        private static void DestroyComponent(Component c, bool active)
        {
            if (c.destroyed) return;
            if (awake.Contains(c))
            {
                if (active && (!(c is Behaviour) || ((Behaviour)c).enabledFlag)) Call(c, "OnDisable", null);
                Call(c, "OnDestroy", null);
            }
            c.destroyed = true;
            awake.Remove(c);
            started.Remove(c);
            invokes.RemoveAll(i => i.owner == c);
            coroutines.RemoveAll(co => co.owner == c);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time)
        {
            invokes.Add(new InvokeItem { owner = owner, method = method, at = Time.time + time });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { routine = routine, owner = owner };
            Advance(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> match)
        {
            foreach (Coroutine co in coroutines.Where(c => c.owner == owner && match(c)).ToArray()) { co.done = true; coroutines.Remove(co); }
        }

        private static void Advance(Coroutine co)
        {
            if (co.routine == null || !co.routine.MoveNext()) { co.done = true; return; }
            object y = co.routine.Current;
            if (y is IEnumerator) co.waitingOn = StartCoroutine(co.owner, (IEnumerator)y);
            else if (y is Coroutine) co.waitingOn = (Coroutine)y;
            else if (y is WaitForSeconds) co.wait = Time.time + ((WaitForSeconds)y).seconds;
            else co.wait = y;
        }

        private static void StepCoroutines(bool fixedStep)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || !coroutines.Contains(co)) continue;
                if (!co.owner || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
                bool ready;
                if (co.waitingOn != null) ready = co.waitingOn.done;
                else if (co.wait is WaitForFixedUpdate) ready = fixedStep;
                else if (fixedStep) ready = false;
                else if (co.wait is float) ready = Time.time >= (float)co.wait;
                else if (co.wait is AsyncOperation) ready = ((AsyncOperation)co.wait).isDone;
                else ready = true;
                if (!ready) continue;
                co.waitingOn = null; co.wait = null;
                Advance(co);
                if (co.done) coroutines.Remove(co);
            }
        }

        private static List<MonoBehaviour> Live()
        {
            return AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>()
                .Where(b => b.enabledFlag && !b.destroyed).ToList();
        }

        internal static void Frame(float dt)
        {
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            fixedAccumulator += Time.deltaTime;
            // A long dt runs as many fixed steps as fit, with no cap like Unity's maximum allowed
            // timestep. For example, dt 0.1 with fixedDeltaTime 0.02 gives about five FixedUpdate
            // rounds in one frame.
            while (Time.timeScale > 0 && fixedAccumulator >= Time.fixedDeltaTime)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                foreach (MonoBehaviour b in Live()) if (b.enabledFlag && b.gameObject.activeInHierarchy && started.Contains(b)) Call(b, "FixedUpdate", null);
                StepCoroutines(true);
            }
            Time.deltaTime = dt * Time.timeScale;
            foreach (MonoBehaviour b in Live())
            {
                if (started.Contains(b) || b.destroyed || !b.enabledFlag || !b.gameObject.activeInHierarchy) continue;
                started.Add(b);
                Call(b, "Start", null);
            }
            foreach (MonoBehaviour b in Live()) if (!b.destroyed && b.enabledFlag && b.gameObject.activeInHierarchy && started.Contains(b)) Call(b, "Update", null);
            foreach (InvokeItem i in invokes.Where(i => i.at <= Time.time).OrderBy(i => i.at).ToArray())
            {
                if (!invokes.Contains(i)) continue;
                invokes.Remove(i);
                if (i.owner && i.owner.gameObject.activeInHierarchy) Call(i.owner, i.method, null);
            }
            StepCoroutines(false);
            foreach (MonoBehaviour b in Live()) if (!b.destroyed && started.Contains(b)) Call(b, "LateUpdate", null);
            foreach (KeyValuePair<Object, float> d in destroys.Where(d => d.Value <= Time.time).ToArray())
            {
                destroys.Remove(d);
                DestroyNow(d.Key);
            }
            if (pendingAsync != null)
            {
                // Progress climbs by a fixed 0.3 each frame, whatever is being loaded: 0.3, then
                // 0.6, then 0.9, so the scene loads at the end of the third frame after
                // LoadLevelAsync. In Unity the pace follows the real load.
                pendingAsync.progress = Math.Min(0.9f, pendingAsync.progress + 0.3f);
                if (pendingAsync.progress >= 0.9f) { AsyncOperation op = pendingAsync; pendingAsync = null; LoadScene(op.sceneName); op.progress = 1f; op.isDone = true; }
            }
            if (pendingScene != null) { string s = pendingScene; pendingScene = null; LoadScene(s); }
        }

        internal static void LoadScene(string name)
        {
            // Every root is destroyed here, because this stub has no exemption for objects that
            // Unity would keep through DontDestroyOnLoad.
            foreach (GameObject g in roots.ToArray()) DestroyNow(g);
            destroys.RemoveAll(d => !d.Key);
            Application.loadedLevelName = name;
            Time.levelLoadTime = Time.time;
            Action loader;
            // An unregistered name leaves an empty scene, because the old roots are already
            // destroyed; Unity checks the scene name before it unloads anything.
            if (scenes.TryGetValue(name, out loader)) loader();
            else Debug.Log("No scene registered for \"" + name + "\"");
        }
    }

    public static class Host
    {
        public static string PrefsFile
        {
            set { PlayerPrefs.file = value; PlayerPrefs.Load(); }
        }

        public static void SetScreen(int width, int height) { UnityEngine.Screen.width = width; UnityEngine.Screen.height = height; }
        public static void RegisterScene(string name, Action loader) { Engine.scenes[name] = loader; }
        public static void LoadScene(string name) { Engine.LoadScene(name); }

        public static void Step(float dt) { Engine.Frame(dt); }
        // The fingers on the screen, in pixels from the bottom left; none lifts them all.
        public static void SetTouches(params Vector2[] positions)
        {
            Input.touches.Clear();
            foreach (Vector2 p in positions) Input.touches.Add(new Touch { position = p });
        }
        public static void Run(float seconds, float dt = 1f / 30f)
        {
            for (float t = 0; t < seconds - 1e-5f; t += dt) Engine.Frame(dt);
        }

        public static void Reset()
        {
            foreach (GameObject g in Engine.roots.ToArray()) Engine.DestroyNow(g);
            Engine.roots.Clear(); Engine.awake.Clear(); Engine.started.Clear(); Engine.invokes.Clear();
            Engine.coroutines.Clear(); Engine.destroys.Clear(); Engine.pendingScene = null; Engine.pendingAsync = null;
            Engine.fixedAccumulator = 0;
            Time.time = 0; Time.timeScale = 1; Time.levelLoadTime = 0; Time.deltaTime = 0;
            Resources.cache.Clear();
            PlayerPrefs.values.Clear();
            PlayerPrefs.file = null;
            Input.acceleration = Vector3.zero;
            Input.keysDown.Clear();
            Input.touches.Clear();
            Application.loadedLevelName = "";
            NGUITools.soundVolume = 1f;
            SDKManager.Instance.answerPaid = false;
        }

        public static bool Click(string path)
        {
            GameObject g = GameObject.Find(path);
            if (g == null) return false;
            g.SendMessage("OnClick");
            return true;
        }

        // The screen's stand-in: every active object that shows something or can be tapped.
        public static string Screen()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject r in Engine.roots.ToArray()) Dump(r.transform, r.name, sb);
            return sb.ToString();
        }

        private static void Dump(Transform t, string path, StringBuilder sb)
        {
            GameObject g = t.gameObject;
            if (!g.activeInHierarchy) return;
            List<string> parts = new List<string>();
            foreach (Component c in g.components)
            {
                if (c is UILabel && ((UILabel)c).enabled) parts.Add("\"" + ((UILabel)c).text + "\"");
                else if (c is UISprite && ((UISprite)c).enabled) parts.Add("[" + ((UISprite)c).spriteName + "]");
            }
            bool clickable = g.components.Any(c => c is UIEventListener || c is UIToggle || Engine.FindMethod(c.GetType(), "OnClick", false) != null);
            if (clickable) parts.Add("(tap)");
            if (parts.Count > 0) sb.Append(path).Append("  ").Append(string.Join(" ", parts)).Append('\n');
            foreach (Transform c in t.children.ToArray()) Dump(c, path + "/" + c.name, sb);
        }
    }
}
