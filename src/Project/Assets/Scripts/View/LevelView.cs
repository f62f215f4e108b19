/*
 * Builds and pages the chapter list of the level screen. Start runs the Init coroutine, which
 * creates one ItemChapterWidget per level page behind loading images and then restores the saved
 * page. The current page lives in GameSettings.IndexLevelPage. UpdateIndexTip derives the title,
 * index marker, arrows and visible pages from it, and StartUpdateLevelPageIndex recentres the grid
 * on it. ShowPanMain and HidePanMain swap the list in and out when a detail panel covers it, also
 * toggling IsMoveable.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LevelView : AbstractView
{
	private bool isChapterNewShow = false;
	public GameObject panelRoot;
	public TitleBarInfoWidget titleBar;
	public GameObject panMain;
	public GameObject[] imgLoadingArray;
	public UILabel labelChapterTitle;
	public GameObject viewScroll;
	public GameObject itemGrid;
	public GameObject imgPrev;
	public GameObject imgNext;
	public ItemIndexWidget itemIndex;
	public List<SwitchWidget> switchList;
	private bool isMoveable = true;
	private List<ItemChapterWidget> itemChapterList = new List<ItemChapterWidget>();
	/// <summary>
	/// Page width in UI units, 960 scaled by Constant.ratioWidth; page offsets are multiples of it.
	/// </summary>
	private int itemWidth = (int)(960 * Constant.ratioWidth);
	public AudioClip soundContinue;
	public UIEventListener.VoidDelegate delShowCarSelect;
	private Vector3 sourceViewScrollPos;
	private Vector4 sourceViewScrollClipRange;
	private Vector3 deltaViewScrollPos;
	private Vector4 deltaViewScrollClipRange;
	private float duration2ViewScroll;
	private float elapsed2ViewScroll;

	void Awake()
	{
		// While the second guide is due, paging is blocked, the guide is added and the saved page
		// is reset to 0, so the list opens on the first page.
		if (GuideConstant.NeedShowGuideTwo())
		{
			isMoveable = false;
			panelRoot.GetComponent<UIPanel>().depth = 0;
			LevelGuide.Create(panelRoot, 0, this);
			GameSettings.IndexLevelPage = 0;
		}
	}

	// Use this for initialization
	void  Start () {		
		
		StartCoroutine(Init());
	}
	
	// Init
	public IEnumerator Init() {
		
		//Show loading
		foreach (GameObject imgLoading in imgLoadingArray)
		{
			imgLoading.SetActive(true);	
		}

		//Init LevelIndex
		itemIndex.Init(LevelInfoModel.GetLevelPageCount(), 8, 21);
		
		//Init LevelPage
		yield return 0;

		for (int i = 0; i < LevelInfoModel.GetLevelPageCount(); i++)
		{
			ItemChapterWidget item = ItemChapterWidget.Create(this, itemGrid, i, delShowCarSelect);
			itemChapterList.Add(item);
			// Pages are created hidden and shown only after the loading images have been
			// destroyed.
			item.Hide();
		}
		
		yield return 0;
		
		//Hide loading
		foreach (GameObject imgLoading in imgLoadingArray)
		{
			DestroyImmediate(imgLoading);	
		}
		
		//Show All LevelPages
		foreach (ItemChapterWidget item in itemChapterList)
		{
			item.Show();
		}
		
		//Store PageIndex
		this.RestoreLevelPageIndex();
		
		yield return 0;
	}
	
	public void UpdateHeroInfo()
	{
		titleBar.UpdateHeroInfo(null);
	}
	
	private void RestoreLevelPageIndex()
	{
		// Clamps the saved index to 0 to page count - 1 before it is used as a list index. For
		// example, with 5 pages an index of 7 becomes 4, which puts the scroll view at x = -4 *
		// itemWidth.
		if (GameSettings.IndexLevelPage < 0)
		{
			GameSettings.IndexLevelPage = 0;
		}
		
		if (GameSettings.IndexLevelPage > LevelInfoModel.GetLevelPageCount() - 1)
		{
			GameSettings.IndexLevelPage = LevelInfoModel.GetLevelPageCount() - 1;
		}
		
		viewScroll.transform.localPosition = new Vector3(-itemWidth * GameSettings.IndexLevelPage, -25, 0);
		// The clip centre moves opposite to the panel position by the same amount, so the 960 by
		// 470 window stays over the chosen page.
		viewScroll.GetComponent<UIPanel>().clipRange = new Vector4(itemWidth * GameSettings.IndexLevelPage, -35, 960, 470);
		
		this.SetChapterTitle(GameSettings.IndexLevelPage);
		
		this.StartUpdateLevelPageIndex(0, 0);
	}
	
	public void StartUpdateLevelPageIndex(int direction, int distance)
	{
		this.UpdateIndexTip();
		
		// Tells the grid's UICenterOnChild which page is closest and recentres on it.
		itemGrid.GetComponent<UICenterOnChild>().closestObj = itemChapterList[GameSettings.IndexLevelPage].transform;
		itemGrid.GetComponent<UICenterOnChild>().Recenter();
	}
	
	public void UpdateIndexTip()
	{
		this.SetChapterTitle(GameSettings.IndexLevelPage);
		
		this.itemIndex.SetIndex(GameSettings.IndexLevelPage);
		
		imgPrev.SetActive(true);
		imgNext.SetActive(true);
		// Both arrows are shown first; then the previous arrow is hidden on the first page and the
		// next arrow on the last.
		if (GameSettings.IndexLevelPage <= 0)
		{
			imgPrev.SetActive(false);
		}
		if (GameSettings.IndexLevelPage >= LevelInfoModel.GetLevelPageCount() - 1)
		{
			imgNext.SetActive(false);
		}
		
		for (int i = 0; i < itemChapterList.Count; i++)
		{
			// Only the current page and its two neighbours stay shown; e.g. at index 3, pages 2, 3
			// and 4 are shown and the rest hidden.
			if (i < GameSettings.IndexLevelPage - 1 || i > GameSettings.IndexLevelPage + 1)
			{
				itemChapterList[i].Hide();
			}
			else
			{
				itemChapterList[i].Show();
			}
		}
	}
	
	private void UpdateLevelPageIndex()
	{
		if (duration2ViewScroll > 0)
		{
			elapsed2ViewScroll += Time.deltaTime;
			if (elapsed2ViewScroll < duration2ViewScroll)
			{
				Vector3 pos = new Vector3();
				pos.x = Easing.Linear(elapsed2ViewScroll, sourceViewScrollPos.x, deltaViewScrollPos.x, duration2ViewScroll);
				pos.y = Easing.Linear(elapsed2ViewScroll, sourceViewScrollPos.y, deltaViewScrollPos.y, duration2ViewScroll);
				pos.z = Easing.Linear(elapsed2ViewScroll, sourceViewScrollPos.z, deltaViewScrollPos.z, duration2ViewScroll);
				viewScroll.transform.localPosition = pos;
				
				Vector4 clipRange = new Vector4();
				clipRange.x = Easing.Linear(elapsed2ViewScroll, sourceViewScrollClipRange.x, deltaViewScrollClipRange.x, duration2ViewScroll);
				clipRange.y = Easing.Linear(elapsed2ViewScroll, sourceViewScrollClipRange.y, deltaViewScrollClipRange.y, duration2ViewScroll);
				clipRange.z = Easing.Linear(elapsed2ViewScroll, sourceViewScrollClipRange.z, deltaViewScrollClipRange.z, duration2ViewScroll);
				clipRange.w = Easing.Linear(elapsed2ViewScroll, sourceViewScrollClipRange.w, deltaViewScrollClipRange.w, duration2ViewScroll);
				viewScroll.GetComponent<UIPanel>().clipRange = clipRange;
			}
			else
			{
				elapsed2ViewScroll = 0;
				duration2ViewScroll = 0;
				itemGrid.GetComponent<UICenterOnChild>().enabled = true;
				viewScroll.GetComponent<UIDraggablePanel>().enabled = true;
			}
		}
	}

    public void UnlockChapter(int chapterId)
    {
        foreach (ItemChapterWidget item in itemChapterList)
        {
            // Widgets with no ChapterInfo are skipped, and each widget with a matching id is
            // unlocked.
            if (item.ChapterInfo != null && item.ChapterInfo.Id == chapterId)
            {
                item.Unlock();
            }
        }
    }
	
	public void SetChapterTitle(int index)
	{
		labelChapterTitle.text = LevelInfoModel.GetChapterName(index);
	}
	
	//Get AbstractController Who Needs The Resource
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		titleBar.SetNeededController(controller, commonController);
	}
	
	public bool IsMoveable
	{
		get 
		{
			return isMoveable;	
		}
		set
		{
			isMoveable = value;	
		}
	}
	
	public bool IsChapterNewShow
	{
		get
		{
			return isChapterNewShow;
		}
		set
		{
			isChapterNewShow = value;
		}
	}
	
	public void ShowPanMain()
	{
		panMain.SetActive(true);
		panMain.GetComponent<UIPanel>().depth = 0;
		panMain.transform.localPosition = new Vector3(0, 0, 0);
		
		viewScroll.GetComponent<UIPanel>().depth = 0;
		titleBar.GetComponent<SwitchWidget>().In();
		
		panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0);
		isMoveable = true;
	}
	
	public void HidePanMain()
	{
		panMain.SetActive(false);
		// Undoes ShowPanMain: the main panel drops to depth -2 and moves 600 down, its
		// SwitchWidget position goes to x -1000, and paging is blocked.
		panMain.GetComponent<UIPanel>().depth = -2;
		panMain.transform.localPosition = new Vector3(0, -600, 0);
		
		viewScroll.GetComponent<UIPanel>().depth = -2;
		titleBar.GetComponent<SwitchWidget>().Out();
		
		panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000, 0, 0);
		isMoveable = false;
	}
	
	public ItemChapterWidget GetItemChapterWidget(int indexPage)
	{
		return itemChapterList[indexPage];
	}
	
	public ItemLevelWidget GetItemLevelWidget(int indexPage, int indexItem)
	{
		// Both indices go straight into the lists, so out-of-range values throw.
		return itemChapterList[indexPage].ItemLevelList[indexItem];
	}
	
	public void MoveIn()
	{
		foreach (SwitchWidget item in switchList)
		{
			item.In();	
		}
	}
	
	public void MoveOut()
	{
		foreach (SwitchWidget item in switchList)
		{
			item.Out();	
		}
	}
}
