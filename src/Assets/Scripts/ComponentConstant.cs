/*
 * Shortcuts for DialogWidget.Create. CreateDialog passes a null title, so the dialog shows its
 * default title, and CreateAlert passes the caller's title.
 */
using UnityEngine;

public class ComponentConstant {
	public static DialogWidget CreateDialog(CommonController controller, string content, UIEventListener.VoidDelegate delOk, UIEventListener.VoidDelegate delCancel) {
		return DialogWidget.Create(controller, null, content, delOk, delCancel);
	}

	public static DialogWidget CreateAlert(CommonController controller, string title, string content, UIEventListener.VoidDelegate delOk, UIEventListener.VoidDelegate delCancel) {
		return DialogWidget.Create(controller, title, content, delOk, delCancel);
	}
}
