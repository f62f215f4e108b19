/*
 * Adds nothing to AbstractWidget; it serves as a distinct button type.
 */
using UnityEngine;

public class ImageButtonWidget : AbstractWidget {
}
