/*
 * One level button on a chapter page, showing the level's label, earned medals and lock. A tap
 * records the page, selects the level, hides the LevelView main panel and opens the level's detail
 * through LevelDetailController.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemLevelWidget : AbstractWidget
{
	private const int COUNT_COLUMN = 6;
	private const int WIDTH_ITEM = 140;
	private const int HEIGHT_ITEM = 160;
	//After a win, open the detail of the next level
	public static bool showAfterWin = false;
	private LevelView levelView;
	private LevelInfo info;
	private int indexPage;
	private int indexItem;
	private UIEventListener.VoidDelegate delShowCarSelect;
	public UILabel labelName;
	public GameObject imgLocked;
	public List<GameObject> medalList;

	public override void Start()
	{
		base.Start();
		// Start runs after Create's Init. The first item whose level Id is one past the selected
		// level clears the flag and, if unlocked, opens itself. A selected level must exist while
		// the flag is set.
		if (showAfterWin && LevelInfoModel.GetSelected().Id + 1 == info.Id)
		{
			showAfterWin = false;
			if (!info.LockedLevel)
			{
				SelectLevel(null);
			}
		}
	}

	public void Init(LevelView levelView, LevelInfo info, int indexPage, int indexItem, UIEventListener.VoidDelegate delShowCarSelect)
	{
		this.levelView = levelView;
		this.info = info;
		this.indexPage = indexPage;
		this.indexItem = indexItem;
		this.delShowCarSelect = delShowCarSelect;
		// Page 0, item 2 is labeled "1-3".
		labelName.text = (indexPage + 1) + "-" + (indexItem + 1);
		for (int i = 0; i < medalList.Count; i++)
		{
			// Shows the first CountMedal medal objects; 2 medals shows entries 0 and 1.
			medalList[i].SetActive(i < info.CountMedal);
		}
		SetDelegate(SelectLevel);
		UpdateLocked();
	}

	public void UpdateLocked()
	{
		imgLocked.SetActive(info.LockedLevel);
		if (info.LockedLevel)
		{
			Disabled();
		}
		else
		{
			Enabled(true);
		}
	}

	private void SelectLevel(GameObject button)
	{
		GameSettings.IndexLevelPage = indexPage;
		LevelInfoModel.SetSelected(info);
		levelView.HidePanMain();
		LevelDetailController.Create(info, delShowCarSelect);
	}

	public static ItemLevelWidget Create(LevelView levelView, GameObject parent, LevelInfo info, int indexPage, int indexItem, UIEventListener.VoidDelegate delShowCarSelect)
	{
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ItemLevel"));
		obj.transform.parent = parent.transform;
		// Items form six columns 140 wide, and rows drop by 160 from y 80, so item 7 is in column
		// 1 at y -80.
		obj.transform.localPosition = new Vector3(Utils.GetPositionOfList(indexItem % COUNT_COLUMN, COUNT_COLUMN, WIDTH_ITEM), HEIGHT_ITEM / 2 - indexItem / COUNT_COLUMN * HEIGHT_ITEM, 0);
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localEulerAngles = parent.transform.localEulerAngles;
		obj.GetComponent<ItemLevelWidget>().Init(levelView, info, indexPage, indexItem, delShowCarSelect);
		return obj.GetComponent<ItemLevelWidget>();
	}
}
