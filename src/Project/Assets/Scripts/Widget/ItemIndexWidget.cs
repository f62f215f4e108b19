/*
 * Page indicator row. Init clones the template sprite count times, spaces the copies with
 * Utils.GetPositionOfList and sizes each to size by size, then hides the template. SetIndex lights
 * one dot.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemIndexWidget : AbstractWidget
{
	private const string IMG_INDEX_ON = "img_index_on";
	private const string IMG_INDEX_OFF = "img_index_off";
	//Template of one index point
	public UISprite imgIndex;
	private List<UISprite> indexList = new List<UISprite>();

	public void Init(int count, int size, int spacing)
	{
		for (int i = 0; i < count; i++)
		{
			UISprite item = NGUITools.AddChild(gameObject, imgIndex.gameObject).GetComponent<UISprite>();
			item.transform.localPosition = new Vector3(Utils.GetPositionOfList(i, count, spacing), 0, 0);
			item.width = size;
			item.height = size;
			indexList.Add(item);
		}
		imgIndex.gameObject.SetActive(false);
	}

	public void SetIndex(int index)
	{
		for (int i = 0; i < indexList.Count; i++)
		{
			// An index outside 0 to count-1 turns every dot off.
			indexList[i].spriteName = i == index ? IMG_INDEX_ON : IMG_INDEX_OFF;
		}
	}
}
