/*
 * Drives the level-detail panel shown over the level list. Create instantiates the panel prefab
 * under the PanelRoot object, places it at its SwitchWidget out position, calls Init and pushes
 * the controller on the LevelController view stack. Init slides the title bar in and fills the
 * view from the LevelInfo. The choose button ends in ShowCarSelect, which moves the panels away
 * and starts the race. Back slides everything out and, 0.1 s later, shows the level list again and
 * removes this controller.
 */
using UnityEngine;

public class LevelDetailController : AbstractController
{
	private LevelDetailView levelDetailView;
	private LevelView levelView;
	private UIEventListener.VoidDelegate delShowCarSelect = null;
    private AbstractController controller;
	void Awake()
	{
		// Awake runs during Instantiate, so the view is already cached when Create calls Init.
		levelDetailView = GetComponent<LevelDetailView>();
	}

	// Use this for initialization
	void Start()
	{
		
	}
	
	// Init
	public void Init(LevelView view, LevelInfo info, UIEventListener.VoidDelegate delShowCarSelect)
	{
		levelView = view;
		this.delShowCarSelect = delShowCarSelect;
		
		// Set before SetLevelInfo, which hands parentController to each equipment widget it
		// creates.
		levelDetailView.parentController = GetComponent<LevelDetailController>();
		
		view.titleBar.GetComponent<SwitchWidget>().In();
		levelDetailView.SetDelSelectCar(ShowCarSelect);
		levelDetailView.SetLevelInfo(info);
	}
	
	private void ShowCarSelect(GameObject button)
	{
		this.MoveOut4Car();
		
		//Start Level
		LevelInfo info = LevelInfoModel.GetSelected();
		VehicleInfo playerInfo = new VehicleInfo(true,
			GameSettings.HeroName, 
			GameSettings.HeroHead, 
			MotorInfoModel.GetSelected());
		RaceManager.StartLevel(RaceConfig.GetLevelConfig(info), playerInfo, info.PlayerArray.Length);
	}
	
	public override void Back(GameObject button)
	{	
		this.MoveOut4Level();
		// The 0.1 s delay lets the slide-out start before the main panel is shown again and this
		// controller is removed.
		Invoke("BackInvoke",0.1f);
	}
	
	protected void BackInvoke()
	{
		levelView.ShowPanMain();
		Remove();
	}
	
	public static AbstractController Create(LevelInfo info, UIEventListener.VoidDelegate delShowCarSelect)
	{
		GameObject objPrefab = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewLevelDetail"));
		GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
		GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
		
		objPrefab.transform.parent = panelRoot.transform;
		
		SwitchWidget sw = objPrefab.GetComponent<SwitchWidget>();
		if (null == sw)
		{
			// Without a SwitchWidget the panel sits on the panel root's position; otherwise it
			// starts at the widget's out position.
			objPrefab.transform.localPosition = panelRoot.transform.localPosition;
		}
		else
		{
			objPrefab.transform.localPosition = sw.posOut;
		}
		objPrefab.transform.localScale = panelRoot.transform.localScale;
		objPrefab.transform.localEulerAngles = panelRoot.transform.localEulerAngles; 
		AbstractController controller = objPrefab.GetComponent<LevelDetailController>();  
		controller = objPrefab.GetComponent<LevelDetailController>();
		objPrefab.GetComponent<LevelDetailController>().Init(uiRoot.GetComponent<LevelView>(), info, delShowCarSelect);
			
		uiRoot.GetComponent<LevelController>().PushView(controller);
		
		
		return objPrefab.GetComponent<LevelDetailController>();
	}
	
	public void MoveOut4Level()
	{
		levelView.titleBar.GetComponent<SwitchWidget>().Out();
		GetComponent<SwitchWidget>().Out();
	}
	
	public void MoveOut4Car()
	{
		levelView.titleBar.GetComponent<SwitchWidget>().Out();
		GetComponent<SwitchWidget>().Pos = new Vector3(-1700, 0, 0);
	}
}
