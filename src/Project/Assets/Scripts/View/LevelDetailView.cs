/*
 * Fills the level-detail panel from a LevelInfo. It sets the chapter label, map name and image,
 * mode name and pass condition. It also adds one equipment widget per EquipInfo entry and, once
 * the panel's SwitchWidget duration has passed, the award rows. LevelDetailView hides SetLevelInfo
 * with new and rewrites the chapter label for career levels. Because new does not override, only
 * calls made through a LevelDetailView reference reach it; calls through a TestDriveView reference
 * run the base version alone.
 */
using UnityEngine;
using System.Collections.Generic;

public class TestDriveView : AbstractView
{
	private CommonController commonController;
	private LevelInfo levelInfo;
	private GameObject itemHero;
	public UILabel labelChapter;
	public UILabel labelMap;
	public UISprite imgMap;
	public GameObject panEquipment;
	public UISprite imgMode;
	public UILabel labelMode;
	public UILabel labelModeDesc;
	public LabelButtonWidget btnChoose;
	public GameObject panAward;
	
	/// <summary>
	/// Set by SetNeededController or by LevelDetailController.Init, and read when equipment widgets
	/// are created, so it must be set before SetLevelInfo.
	/// </summary>
	[HideInInspector]
	public AbstractController parentController;
	
	private List<ItemEquipmentWidget> itemEquipList = new List<ItemEquipmentWidget>();
	
	void Awake()
	{
		btnChoose.SetLabel (i18n.GetString (64));
	}

	// Use this for initialization
	void Start ()
	{
		
	}
	
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.parentController = controller;
		this.commonController = commonController;
	}
	
	public void UpdateHeroInfo()
	{
	}
	
	public void SetDelSelectCar(UIEventListener.VoidDelegate del)
	{
		btnChoose.SetDelegate (del);
	}
	
	public void SetLevelInfo(LevelInfo info)
	{
		levelInfo = info;
		if(info.Belong.Equals(LevelInfo.LevelModeEnum.career.ToString())){
			// A career level shows the first of two fixed labels only while no test-drive chance
			// has been used and LevelInfoModel.PlayLevelTest returns true.
			if(GameSettings.CountTestChance == 0 && LevelInfoModel.PlayLevelTest())
			{
				labelChapter.text ="豪车试驾1";
			}
			else
			{
				labelChapter.text ="豪车试驾2";
			}

		}
		else if(info.Belong.Equals(LevelInfo.LevelModeEnum.zombie.ToString()))
		{
			labelChapter.text = i18n.GetString(94) + i18n.GetString(65) + i18n.GetString(info.MotorInfo.NameId) + i18n.GetString(66);
		}

		labelMap.text = i18n.GetString(info.NameMapId);
		imgMap.spriteName = info.ModeInfo.Img1;
		
		
		labelMode.text = i18n.GetString(info.ModeInfo.NameId);
		// Places the description just right of the mode label, keeping its own y and z; e.g. a
		// mode label at x 100 with width 80 puts the description at x 185.
		labelModeDesc.transform.localPosition = new Vector3(0, labelModeDesc.transform.localPosition.y, labelModeDesc.transform.localPosition.z) + new Vector3(labelMode.transform.localPosition.x + labelMode.width  + 5, 0, 0);

		labelModeDesc.text = i18n.GetString(65) + info.GetConditionPassShow() + i18n.GetString(66);
		
		
		int totalCount = EquipInfoModel.GetTotalCount();
		// Each call adds a new set of widgets to panEquipment and to itemEquipList.
		for (int index = 0; index < totalCount; index++)
		{
			ItemEquipmentWidget item = ItemEquipmentWidget.Create(parentController, panEquipment, index, totalCount);
			itemEquipList.Add(item);
		}
		
		// Zero when there is no SwitchWidget, so the award rows are then added on the next Invoke.
		float duration = 0.0f;
		SwitchWidget sw = this.GetComponent<SwitchWidget>();
		if (null != sw)
		{
			duration = sw.Duration;
		}
		Invoke("SetLevelInfoInvoke", duration);
	}
	
	public void UpdateEquipInfo()
	{
		// Refreshes the corner count of each equipment widget built so far.
		foreach (ItemEquipmentWidget item in itemEquipList)
		{
			item.UpdateInfo();
		}
	}
	
	public List<ItemEquipmentWidget> ItemEquipList
	{
		get { return itemEquipList; }
	}
	
	protected void SetLevelInfoInvoke()
	{
		
		ItemAwardWidget.Create(panAward, levelInfo);
	}
	
}

public class LevelDetailView : TestDriveView
{
	/// <summary>
	/// Runs the full base fill first, then replaces the chapter label of career levels with the
	/// chapter name and the level's serial number.
	/// </summary>
	public new void SetLevelInfo(LevelInfo info)
	{
		base.SetLevelInfo(info);
		if(info.Belong.Equals(LevelInfo.LevelModeEnum.career.ToString())){
			labelChapter.text = i18n.GetString(info.ChapterInfo.NameId) + " " + info.SerialNum;
		}
	}
}
