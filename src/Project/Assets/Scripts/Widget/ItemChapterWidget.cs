/*
 * One page of the level screen for a chapter. Init creates a level item for each level in the
 * chapter and shows a lock panel if the chapter is locked. The unlock button starts a purchase
 * through BuyInfoModel. On success the chapter is unlocked in GameSettings, and the LevelView is
 * told to unlock it and refresh hero info. Unlock later hides the panel and refreshes each level
 * item's lock state.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemChapterWidget : AbstractWidget
{
	private LevelView levelView;
	private int index;
	private ChapterInfo chapterInfo;
	private List<ItemLevelWidget> itemLevelList = new List<ItemLevelWidget>();
	public GameObject panLevel;
	public GameObject panLocked;
	public UILabel labelUnlockDesc;
	public LabelButtonWidget btnUnlock;

	public override void Start()
	{
		base.Start();
		// The delegate is set in Start, which Unity calls after Create has already run Init.
		btnUnlock.SetDelegate(UnlockRequest);
	}

	public void Init(LevelView levelView, int index, UIEventListener.VoidDelegate delShowCarSelect)
	{
		this.levelView = levelView;
		this.index = index;
		chapterInfo = ChapterInfoData.datas[index];
		LevelInfo[] levelArray = LevelInfoModel.GetChapterArray(chapterInfo.Id);
		for (int i = 0; i < levelArray.Length; i++)
		{
			itemLevelList.Add(ItemLevelWidget.Create(levelView, panLevel, levelArray[i], index, i, delShowCarSelect));
		}

		//Locked chapter: stars of the chapter before or coins unlock it
		panLocked.SetActive(chapterInfo.Locked);
		if (chapterInfo.Locked)
		{
			// Reads the previous chapter's star count, so a locked chapter must not be at index 0.
			labelUnlockDesc.text = string.Format(i18n.GetString(86), ChapterInfoData.datas[index - 1].XingXingCount);
			btnUnlock.SetLabel(85);
		}
	}

	private void UnlockRequest(GameObject button)
	{
		BuyInfoModel.Buy(chapterInfo.BuyId, LevelInfoModel.GetChapterName(index), null, UnlockSuccess, null);
	}

	private void UnlockSuccess(GameObject button)
	{
		GameSettings.UnlockChapter(chapterInfo);
		levelView.UnlockChapter(chapterInfo.Id);
		levelView.UpdateHeroInfo();
	}

	public void Unlock()
	{
		panLocked.SetActive(false);
		foreach (ItemLevelWidget item in itemLevelList)
		{
			item.UpdateLocked();
		}
	}

	public ChapterInfo ChapterInfo
	{
		get { return chapterInfo; }
	}

	public List<ItemLevelWidget> ItemLevelList
	{
		get { return itemLevelList; }
	}

	public static ItemChapterWidget Create(LevelView levelView, GameObject parent, int index, UIEventListener.VoidDelegate delShowCarSelect)
	{
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ItemChapter"));
		obj.transform.parent = parent.transform;
		// Pages sit side by side, one scaled screen width apart: with ratioWidth 1, index 2 lands
		// at x 1920.
		obj.transform.localPosition = new Vector3((int)(960 * Constant.ratioWidth) * index, 0, 0);
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.transform.localEulerAngles = parent.transform.localEulerAngles;
		obj.GetComponent<ItemChapterWidget>().Init(levelView, index, delShowCarSelect);
		return obj.GetComponent<ItemChapterWidget>();
	}
}
