// Stand-in for NGUI (a Unity UI asset that is on no registry): widgets hold what they show,
// UIEventListener turns an OnClick message into its onClick delegate, UIToggle keeps one toggle of a group on
// and sends its change to the method the prefab names, tweens move their value over their duration.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { Center }
    public Color color = Color.white;
    public Pivot pivot = Pivot.Center;
    public int width = 100;
    public int height = 100;
    public int depth;
    public float alpha { set { color.a = value; } }
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UITexture : UIWidget { }

public class UIPanel : MonoBehaviour
{
    public Vector4 clipRange;
    public int depth;
    public float alpha = 1f;
}

/// <summary>
/// Empty here: nothing can be dragged, whereas NGUI's draggable panel scrolls its contents.
/// </summary>
public class UIDraggablePanel : MonoBehaviour
{
}

/// <summary>
/// Empty here: pressing or hovering scales nothing, unlike NGUI's UIButtonScale.
/// </summary>
public class UIButtonScale : MonoBehaviour
{
}

/// <summary>
/// Empty here: a click plays no sound, unlike NGUI's UIPlaySound.
/// </summary>
public class UIPlaySound : MonoBehaviour
{
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> list = new List<UIToggle>();
    public int group;
    public string functionName = "";
    bool isActive;

    public bool value
    {
        get { return isActive; }
        set { Set(value); }
    }

    void Awake() { list.Add(this); }
    void OnDestroy() { list.Remove(this); }
    void OnClick() { if (enabled) value = group == 0 ? !isActive : true; }

    void Set(bool state)
    {
        if (state && group != 0)
        {
            foreach (UIToggle other in list.ToArray())
                if (other != this && other && other.group == group && other.isActive) other.Set(false);
        }
        if (isActive == state) return;
        isActive = state;
        if (!string.IsNullOrEmpty(functionName)) gameObject.SendMessage(functionName);
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public Transform closestObj;

    // Moves the scrolled panel so that the chosen child (or the one nearest the centre) sits in the middle.
    public void Recenter()
    {
        Transform target = closestObj;
        if (target == null)
        {
            float best = float.MaxValue;
            foreach (Transform child in transform)
            {
                if (!child.gameObject.activeSelf) continue;
                Vector3 p = child.localPosition + transform.localPosition + (transform.parent != null ? transform.parent.localPosition : Vector3.zero);
                if (p.sqrMagnitude < best) { best = p.sqrMagnitude; target = child; }
            }
        }
        if (target == null) return;
        Transform panel = transform.parent;
        if (panel == null) return;
        // The panel jumps straight to the offset, whereas NGUI's UICenterOnChild springs it there
        // over several frames.
        Vector3 offset = transform.localPosition + target.localPosition;
        panel.localPosition = new Vector3(-offset.x, -offset.y, panel.localPosition.z);
        UIPanel p2 = panel.GetComponent<UIPanel>();
        if (p2 != null) p2.clipRange = new Vector4(offset.x, offset.y, p2.clipRange.z, p2.clipRange.w);
    }
}

public class UITweener : MonoBehaviour
{
    public float duration = 1f;
    float factor;

    void OnEnable() { factor = 0f; }

    void Update()
    {
        // Here a tween always runs linearly, plays once and then disables itself. NGUI's tweeners
        // also offer looping, ping-pong, a start delay and easing curves.
        factor += duration > 0 ? Time.deltaTime / duration : 1f;
        if (factor >= 1f) factor = 1f;
        OnUpdate(factor);
        if (factor >= 1f) enabled = false;
    }

    protected virtual void OnUpdate(float f) { }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float f)
    {
        float a = Mathf.Lerp(from, to, f);
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.alpha = a;
        UIPanel p = GetComponent<UIPanel>();
        if (p != null) p.alpha = a;
    }
}

public class TweenVolume : UITweener
{
    public float from;
    public float to = 1f;

    protected override void OnUpdate(float f)
    {
        AudioSource s = GetComponent<AudioSource>();
        if (s != null) s.volume = Mathf.Lerp(from, to, f);
    }
}

public static class NGUITools
{
    public static float soundVolume = 1f;

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        go.name = prefab.name;
        go.transform.parent = parent.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        go.layer = parent.layer;
        return go;
    }
}
