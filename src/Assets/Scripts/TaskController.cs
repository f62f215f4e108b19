/*
 * Runs the task screen. Create instantiates the view under the object tagged PanelRoot, copies
 * that root's transform, calls Init and pushes the controller onto its parent. Init builds one
 * ItemTaskWidget per task on each of the two pages, with claimable tasks first, and selects the
 * starting tab. Tab clicks arrive through ShowDailyTask and ShowStoryTask, which toggle the pages
 * and recenter the scroll. Back plays the view's exit and removes the controller after 0.2
 * seconds.
 */
using UnityEngine;
using System.Collections.Generic;

public class TaskController : AbstractController {
	/// <summary>
	/// String ids of the two tab titles, the same ones TaskView puts on its buttons.
	/// </summary>
	public static int[] TAB_TITLE_TASK = new int[] {271, 272};

	/**
	 * 任务界面index
	 */
	public enum TaskEnum {
		/// <summary>
		/// These values match the page indices used for panTaskPage, SetDelegate and SetSelected.
		/// </summary>
		DAILY = 0,
		STORY = 1,
		DEFAULT = DAILY
	}
	int index;
	CommonController commonController;
	AbstractController parentController;


	List<ItemTaskWidget> dailyList;
	List<ItemTaskWidget> storyList;

	private TaskView taskView;

	private Constant.VoidVoidDelegate delBack;

	// Use this for initialization
	void Awake () {
		taskView = this.GetComponent<TaskView>();
		taskView.delDailyTask = ShowDailyTask;
		taskView.delStoryTask = ShowStoryTask;
		taskView.delCancel = Back;
	}
	void Start () {
	}

	public void ShowDailyTask(GameObject button) {
		index = 0;
		taskView.panTaskPage[index].SetActive(true);
		taskView.panTaskPage[index+1].SetActive(false);
		taskView.SwitchTaskPage(index);
	}
	
	public void ShowStoryTask(GameObject button) {
		index = 1;
		taskView.panTaskPage[index].SetActive(true);
		taskView.panTaskPage[index-1].SetActive(false);
		taskView.SwitchTaskPage(index);
	}
	
	void HideAll() {
		if(dailyList != null)
			foreach (ItemTaskWidget mission in dailyList)
				mission.Hide();
		if(storyList != null)
			foreach (ItemTaskWidget mission in storyList)
				mission.Hide();
	}
	
	/// <summary>
	/// Runs from Create after instantiation, so Awake has already set taskView. Car rotation is
	/// switched off here and back on in Back.
	/// </summary>
	void Init(AbstractController controller, int index, Constant.VoidVoidDelegate delGet) {
		taskView.carshow.gameObject.GetComponent<RotateWithMouse>().enabled = false;
		this.index = index;
		parentController = controller;

		this.index = index;
		taskView.SetDelegate(0, ShowDailyTask);
		taskView.SetDelegate(1, ShowStoryTask);

		TaskInfo[] alldatas = TaskInfoModel.GetTaskInfoArray(TaskInfo.BtnTypeEnum.DailyTask.ToString());
		alldatas = ResortCompleteInfos(alldatas);
		for(int i = 0 ; i < alldatas.Length ; i++) {
			ItemTaskWidget.Create(taskView.panTaskPage[0], i, alldatas[i], delGet);
		}
		alldatas = TaskInfoModel.GetTaskInfoArray(TaskInfo.BtnTypeEnum.StoryTask.ToString());
		alldatas = ResortCompleteInfos(alldatas);
		for(int i = 0 ; i < alldatas.Length ; i++) {
			ItemTaskWidget.Create(taskView.panTaskPage[1], i, alldatas[i], delGet);
		}

		taskView.SetDelegate(0, ShowDailyTask);
		taskView.SetDelegate(1, ShowStoryTask);

		taskView.SetSelected(index);
	}
	
	/// <summary>
	/// A stable partition: tasks that are completed but not yet claimed come first, and the rest
	/// keep their order after them. For example, rows flagged (done, got), (done, not got) and (not
	/// done) come out as the second, then the first, then the third.
	/// </summary>
	TaskInfo[] ResortCompleteInfos(TaskInfo[] array) {
		List<TaskInfo> listComplete = new List<TaskInfo>();
		List<TaskInfo> listUncomplete = new List<TaskInfo>();
		int len = array.Length;
		for(int i = 0 ; i < len ; i++) {
			if(array[i].IsCompleted && !array[i].IsGot)
				listComplete.Add(array[i]);
			else
				listUncomplete.Add(array[i]);
		}
		listComplete.AddRange(listUncomplete);
		return listComplete.ToArray();
	}
	
	public override void Back(GameObject button) {
		taskView.MoveOut();
		taskView.carshow.gameObject.GetComponent<RotateWithMouse>().enabled = true;
		// The delay equals the 0.2 second tween duration set in TaskView.MoveOut.
		Invoke("BackInvoke", 0.2f);
	}
	
	protected void BackInvoke() {
		Remove();
	}

	public static AbstractController Create(AbstractController parentController, int index, Constant.VoidVoidDelegate delGet)
	{
		GameObject mGameObj     = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewTask"));
		GameObject PanelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
		mGameObj.transform.parent = PanelRoot.transform;
		mGameObj.transform.localPosition = PanelRoot.transform.localPosition;
		mGameObj.transform.localScale = PanelRoot.transform.localScale;
		mGameObj.transform.localEulerAngles = PanelRoot.transform.localEulerAngles;
		mGameObj.GetComponent<TaskController>().Init(parentController, index, delGet);
		AbstractController controller = mGameObj.GetComponent<TaskController>();
		parentController.PushView(controller);
		return controller;
	}
}
