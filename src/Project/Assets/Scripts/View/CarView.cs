/*
 * Main car screen script that refreshes the pending-task badge on start and shows its main panel
 * with a title bar slide-in.
 */
using UnityEngine;

public class CarView : AbstractView
{
	public TitleBarInfoWidget titleBar;
	public GameObject panMain;
	public UILabel labelTaskCount;
	public GameObject imgCarLocked;
	public LabelButtonWidget btnLevel;
	public LabelButtonWidget btnTask;
	public LabelButtonWidget btnSetting;
	public LabelButtonWidget btnTest;

	// Use this for initialization
	void Start()
	{
		UpdateTaskCount();
	}

	//Count of completed tasks whose award is not got
	public static void UpdateTaskCount()
	{
		GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
		// Does nothing unless an object tagged UIRoot exists and carries a CarView, so any screen
		// can call this.
		if (null != uiRoot && null != uiRoot.GetComponent<CarView>())
		{
			uiRoot.GetComponent<CarView>().labelTaskCount.text = TaskInfoModel.GetCountWaitToGet().ToString();
		}
	}

	public void ShowCarLocked(MotorInfo info)
	{
		imgCarLocked.SetActive(info.Locked);
	}

	public void ShowPanMain()
	{
		panMain.SetActive(true);
		// titleBar must carry a SwitchWidget.
		titleBar.GetComponent<SwitchWidget>().In();
	}
}
