/*
 * Button with a label set from text or from an i18n id, plus a Remove that destroys it.
 */
using UnityEngine;

public class LabelButtonWidget : AbstractWidget
{
	public UILabel label;

	public void SetLabel(string text)
	{
		label.text = text;
	}

	public void SetLabel(int labelId)
	{
		SetLabel(i18n.GetString(labelId));
	}

	public void Remove()
	{
		Destroy(gameObject);
	}
}
