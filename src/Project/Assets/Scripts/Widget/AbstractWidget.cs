/*
 * Base for clickable widgets. Start scales the vertical position to the screen ratio, and the
 * click handler is kept so that it can be cleared and restored.
 */
using UnityEngine;

public class AbstractWidget : MonoBehaviour
{
	private UIEventListener.VoidDelegate del;

	// Use this for initialization
	public virtual void Start()
	{
		// Subclasses that override Start must call base.Start to keep this scaling; a y of 100
		// with ratioChanged 1.2 becomes 120.
		AdaptView();
	}

	//Fit the position to the screen ratio
	public void AdaptView()
	{
		transform.localPosition = Vector3.Scale(transform.localPosition, new Vector3(1, Constant.ratioChanged, 1));
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void SetDelegate(UIEventListener.VoidDelegate del)
	{
		this.del = del;
		UIEventListener.Get(gameObject).onClick = del;
	}

	//Gray out, and stop the click unless told otherwise
	public void Disabled(bool unclickable = true)
	{
		foreach (UIWidget widget in GetComponentsInChildren<UIWidget>())
		{
			widget.color = Color.gray;
		}
		if (unclickable)
		{
			UIEventListener.Get(gameObject).onClick = null;
		}
	}

	public void Enabled(bool clickable)
	{
		foreach (UIWidget widget in GetComponentsInChildren<UIWidget>())
		{
			widget.color = Color.white;
		}
		if (clickable)
		{
			// Restores only the handler last given to SetDelegate; Enabled(false) recolors but
			// leaves onClick as it is.
			UIEventListener.Get(gameObject).onClick = del;
		}
	}
}
