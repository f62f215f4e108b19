/*
 * Shows a short text message from the ViewToast prefab, parented under a given object or under the
 * UIRoot-tagged object, and destroys it after two seconds.
 */
using UnityEngine;

public class ToastWidget : AbstractWidget {

    // 提示显示的时间
    private const float DURATION = 2f;

    public UILabel labelContent;

    public static void Toast(string text) {
        Toast(null, text);
    }

    // 没有父节点时显示在UIRoot上
    public static void Toast(GameObject parent, string text) {
        if (null == parent) {
            parent = GameObject.FindGameObjectWithTag("UIRoot");
        }
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewToast"));
        obj.transform.parent = parent.transform;
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.GetComponent<ToastWidget>().labelContent.text = text;
        // The delayed Destroy ends the toast on its own, so callers keep no reference to it.
        Destroy(obj, DURATION);
    }
}
