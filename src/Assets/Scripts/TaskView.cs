/*
 * Holds the task screen's widgets and the delegates that TaskController assigns. It wires the
 * close button in Start and offers tab selection, page recentering and the exit animation.
 */
using UnityEngine;

public class TaskView : AbstractView {
	public GameObject mask;
	public ImageButtonWidget btnClose;

	public UIPanel viewScroll;
	public GameObject itemGird;
	public UICenterOnChild GridItem;
	public SwitchScaleWidget[] switchScaleArray;
	public GameObject[] panTaskPage;
	public ItemTabWidget[] BtnArray;
	public LabelButtonWidget btnDailyTask;
	public LabelButtonWidget btnStoryTask;

	public UIEventListener.VoidDelegate delCancel;
	public UIEventListener.VoidDelegate delDailyTask;
	public UIEventListener.VoidDelegate delStoryTask;

	[HideInInspector]
	public GameObject carshow;
		
	// Use this for initialization
	void Awake () {
		// If the CarShow object is missing, Awake returns before the tab labels are set and before
		// the scroll area is rescaled.
		carshow = GameObject.Find("Mtr_A/CarShow");
		if(carshow != null) {
			if(this.gameObject != null) {
				carshow.gameObject.GetComponent<RotateWithMouse>().enabled = false;
			}
		} else {
			return;
		}
		btnDailyTask.SetLabel(i18n.GetString(271));
		btnStoryTask.SetLabel(i18n.GetString(272));

		// Only the y position and the clip height are scaled by Constant.ratioChanged; x and width
		// keep their prefab values.
		viewScroll.transform.localPosition = Vector3.Scale(viewScroll.transform.localPosition, new Vector3(1, Constant.ratioChanged, 1));
		viewScroll.clipRange = Vector4.Scale(viewScroll.clipRange, new Vector4(1, 1, 1, Constant.ratioChanged));
	}

	void Start () {
		btnClose.SetDelegate(delCancel);
	}

	public void SetSelected(int index) {
		BtnArray[index].Selected();
	}
	
	public void SetDelegate(int index,UIEventListener.VoidDelegate del) {
		BtnArray[index].SetDelChange(del);
	}

	public void Init(int index) {
	}

	public void MoveOut() {
		foreach(SwitchScaleWidget widget in switchScaleArray)
			widget.Out();
		TweenAlpha tween = base.gameObject.AddComponent<TweenAlpha>();
		tween.from = 1f;
		tween.to = 1f;
		tween.duration = 0.2f;
	}

	/// <summary>
	/// Points UICenterOnChild at the chosen page and recenters, so the scroll moves to that page.
	/// </summary>
	public void SwitchTaskPage(int index) {
		GridItem.closestObj = panTaskPage[index].transform;
		GridItem.Recenter();
	}
}
