/*
 * Builds and updates one row of the task list. Create instantiates the ItemTask prefab under a
 * page, places it by index and calls Init, which fills icon, title and description from the
 * TaskInfo and then sets one of three states. A claimed task goes to Show4Got. A completed but
 * unclaimed task shows the award and the get button through Show4Completed, which hands GetReward
 * to SetDelegate. Anything else shows the award with the button hidden and no scale or sound
 * feedback. GetReward saves the claim and moves the row to the claimed state.
 */
using UnityEngine;

public class ItemTaskWidget : AbstractWidget {
	int index;

	TaskInfo taskInfo;

	Constant.VoidVoidDelegate delGet;

	public UISprite imgType;

	public UILabel labelTitle;

	public UILabel labelDesc;

	public UILabel labelAward;

	public UISprite imgAward;

	public UILabel labelAwardCount;

	public LabelButtonWidget btnGet;

	public UILabel labelGot;

	public GameObject imgGot;

	public UISprite ImgType01;

	static Color COLOR_BG_DIAMOND = new Color(1.0f, 0.0f, 0.0f, 0.6f);

	static Color COLOR_BG_EXCHANGE = new Color(0.0f, 0.4f, 1.0f, 0.6f);

	static Color COLOR_BG_CARPACK = new Color(1.0f, 0.0f, 0.0f, 0.6f);

	static string IMG_DISCOUNT_ICON_DIAMOND = "bg_label";

	static string IMG_DISCOUNT_ICON_EXCHANGE = "bg_label2";

	static string IMG_DISCOUNT_ICON_CARPACK = "bg_label";

	static Color COLOR_DISCOUNT_LABEL_DIAMOND = new Color(0F, 0F, 0F);

	static Color COLOR_DISCOUNT_LABEL_EXCHANGE = new Color(1F, 1F, 1F);

	static Color COLOR_DISCOUNT_LABEL_CARPACK = new Color(0xB3 / 255F, 0x37 / 255F, 0x00 / 255F);

	public override void Start ()
	{
		base.Start ();
	}

	/// <summary>
	/// Invokes delGet before anything else, and this also happens when Init reaches here for an
	/// already claimed task. The award objects are destroyed, not hidden, so a row can never go
	/// back to showing its award.
	/// </summary>
	void Show4Got() {
		delGet();
		this.GetComponent<UIButtonScale>().enabled = false;
		this.GetComponent<UIPlaySound>().enabled = false;
		Destroy(this.labelAward.gameObject);
		Destroy(this.imgAward.gameObject);
		Destroy(this.labelAwardCount.gameObject);
		if (btnGet.gameObject != null)
			btnGet.gameObject.SetActive(false);
		labelGot.text = i18n.GetString(267);
		labelGot.gameObject.SetActive(true);
		imgGot.SetActive(true);
		ImgType01.gameObject.SetActive(true);
		Disabled();
	}

	void Show4Completed() {
		this.GetComponent<UIButtonScale>().enabled = true;
		this.GetComponent<UIPlaySound>().enabled = true;
		btnGet.Show();
		SetDelegate(GetReward);
	}

	/// <summary>
	/// Marks the task claimed in GameSettings before changing the row. It then toasts the award
	/// text built from TypeAward and CountAward and refreshes the title bar.
	/// </summary>
	public void GetReward(GameObject button) {
		GameSettings.GotTask(taskInfo);
		Show4Got();
		string getItem = BuyInfoModel.GetItem(taskInfo.TypeAward, taskInfo.CountAward);
		ToastWidget.Toast(getItem);
		TitleBarInfoWidget.UpdateDataAfterGetReward();
	}

	public void Init(int index, TaskInfo Info, Constant.VoidVoidDelegate delGet) {
		// The prefab's own UIPanel is destroyed before anything is filled in.
		Destroy(base.gameObject.GetComponent<UIPanel>());
		this.delGet = delGet;
		this.taskInfo = Info;
		string name = taskInfo.Type;
		this.GetComponent<UIButtonScale>().enabled = false;
		this.GetComponent<UIPlaySound>().enabled = false;
		imgType.spriteName = taskInfo.ImgType;
		labelTitle.text = i18n.GetString(taskInfo.TitleId);
		labelDesc.text = taskInfo.Desc;
		if(name.Equals(TaskInfo.BtnTypeEnum.DailyTask.ToString())) {
			imgType.color = new Color(255,255,255,1.0f);
			labelDesc.color = COLOR_DISCOUNT_LABEL_DIAMOND;
		} else if(name.Equals(TaskInfo.BtnTypeEnum.StoryTask.ToString())) {
			imgType.color = new Color(255,255,255,1.0f);
			labelDesc.color = COLOR_DISCOUNT_LABEL_DIAMOND;
		}

		if(taskInfo.IsGot) {
			Show4Got();
			return;
		}

		labelAward.text = i18n.GetString(268);
		imgAward.spriteName = GameData.ITEM_IMG_PRE + taskInfo.TypeAward;
		labelAwardCount.text = taskInfo.CountAward.ToString();
		labelAward.gameObject.SetActive(true);
		imgAward.gameObject.SetActive(true);
		labelAwardCount.gameObject.SetActive(true);
		btnGet.SetLabel(269);
		btnGet.Hide();
		labelGot.gameObject.SetActive(false);
		imgGot.SetActive(false);

		if (taskInfo.IsCompleted) {
			Show4Completed();
		}
	}

	/// <summary>
	/// Rows sit 80 units apart, starting at y 105: index 0 gives 80*1+25 = 105, index 1 gives 25
	/// and index 2 gives -55.
	/// </summary>
	public static ItemTaskWidget Create(GameObject parent, int index, TaskInfo Info, Constant.VoidVoidDelegate delGet) {
		GameObject mGameObj     = (GameObject)Instantiate(Resources.Load("Prefabs/View/ItemTask"));
		mGameObj.transform.parent = parent.transform;
		mGameObj.transform.localPosition = new Vector3(0, 80 * (1 - index) + 25, 0);
		mGameObj.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
		mGameObj.transform.localEulerAngles = parent.transform.localEulerAngles;
		mGameObj.GetComponent<ItemTaskWidget>().Init(index, Info, delGet);
		return mGameObj.GetComponent<ItemTaskWidget>();
	}
}
