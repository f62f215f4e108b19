/*
 * Pops a widget in by growing it from zero to its authored scale over duration seconds, and Out
 * shrinks it to zero. Update runs a linear tween whose progress is kept in elapsed.
 */
using UnityEngine;

public class SwitchScaleWidget : AbstractWidget {

    public float duration = 0.2f;
    // 暂停时(timeScale < 1)不做缩放动画
    public bool scaleAble = true;

    private Vector3 scaleIn;
    private Vector3 scaleFrom;
    private Vector3 scaleTo;
    /// <summary>
    /// -1 means no tween is running; ScaleTo sets it to 0 to start one.
    /// </summary>
    private float elapsed = -1;

    void Awake() {
        // Captured in Awake, before Start zeroes the scale, so the authored size is kept.
        scaleIn = transform.localScale;
    }

    public override void Start() {
        base.Start();
        if (scaleAble) {
            transform.localScale = Vector3.zero;
            ScaleTo(scaleIn);
        }
    }

    void Update() {
        if (elapsed < 0) {
            return;
        }
        elapsed += Time.deltaTime;
        if (elapsed < duration) {
            transform.localScale = Vector3.Lerp(scaleFrom, scaleTo, elapsed / duration);
        } else {
            transform.localScale = scaleTo;
            elapsed = -1;
        }
    }

    public void Out() {
        if (scaleAble) {
            ScaleTo(Vector3.zero);
        } else {
            transform.localScale = Vector3.zero;
        }
    }

    private void ScaleTo(Vector3 scale) {
        scaleFrom = transform.localScale;
        scaleTo = scale;
        elapsed = 0;
    }
}
