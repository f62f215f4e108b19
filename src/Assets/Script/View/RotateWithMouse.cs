/*
 * While the left mouse button is held, spins the object about its vertical axis as the mouse moves
 * sideways.
 */
using UnityEngine;

public class RotateWithMouse : MonoBehaviour {

    public float speed = 5f;

    // 按住鼠标左右拖动旋转展示的车
    void Update() {
        if (Input.GetMouseButton(0)) {
            transform.Rotate(0, -Input.GetAxis("Mouse X") * speed, 0);
        }
    }
}
