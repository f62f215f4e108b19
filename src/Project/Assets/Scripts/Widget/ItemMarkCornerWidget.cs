/*
 * Shows an integer as decimal text on the corner label, which must be assigned.
 */
using UnityEngine;

public class ItemMarkCornerWidget : AbstractWidget
{
	public UILabel labelValue;

	public void SetValue(int value)
	{
		labelValue.text = value.ToString();
	}
}
