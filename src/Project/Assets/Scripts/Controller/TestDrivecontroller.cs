/*
 * Controls the test-drive panel for one motor. Create builds it like the level-detail panel, but
 * under the CarView UI with unit scale, and pushes it on the CarController stack. The choose
 * button counts a test-drive chance, flags the race as a motor test and starts the level with the
 * motor given to Init rather than the selected one. Back waits 0.1 s, restores the car main panel
 * and car view, then destroys the panel and removes the controller.
 */
using UnityEngine;

public class TestDrivecontroller : AbstractController
{
	private TestDriveView testDriveView;
	private CarView carView;
	private LevelInfo levelinfo;
	private UIEventListener.VoidDelegate delShowCarSelect = null;
	private MotorInfo info;
	public int count ;
	private CommonController commonControl;
	/// <summary>
	/// Static, so the vehicle built for the last test drive stays reachable after this panel is
	/// destroyed.
	/// </summary>
	public static VehicleInfo vehicleinfo ;
	void Awake()
	{
		testDriveView = GetComponent<TestDriveView>();
		// Runs during Instantiate, before Init, so the view already has this controller as its
		// parent when SetLevelInfo builds the equipment widgets.
		testDriveView.SetNeededController(this, commonControl);
	}

	// Use this for initialization
	void Start()
	{
		// Start runs after Create's Init call, so ShowCarSelect is bound after the delegate passed
		// to Init.
		testDriveView.SetDelSelectCar(ShowCarSelect);
	}
	
	// Init
	public void Init(CarView view, LevelInfo info,MotorInfo motorinfo, UIEventListener.VoidDelegate delShowCarSelect,CommonController commonController)
	{
		carView = view;
		this.delShowCarSelect = delShowCarSelect;
		commonControl = commonController;
		levelinfo = info;
		this.info = motorinfo;
		view.titleBar.GetComponent<SwitchWidget>().In();
		testDriveView.SetDelSelectCar(delShowCarSelect);
		testDriveView.SetLevelInfo(info);
	}

	private void  ShowCarSelect(GameObject button)
	{
		// Example: with CountTestChance at 0 the stored count becomes 1, so TestDriveView no
		// longer passes the zero check that picks its first chapter label.
		int count = GameSettings.CountTestChance+1;
		//Start Level
		CarController.TestMotor = true; 
		GameSettings.CountTestChance = count;
		vehicleinfo = new VehicleInfo(
			true,
			GameSettings.HeroName, 
			GameSettings.HeroHead, 
			info);
		RaceManager.StartLevel(
			RaceConfig.GetLevelConfig(levelinfo),
			vehicleinfo, 
			levelinfo.PlayerArray.Length);
	}
	
	public override void Back(GameObject button)
	{
		Invoke("BackInvoke",0.1f);
	}
	
	protected void BackInvoke()
	{
		carView.ShowPanMain();
		commonControl.ShowCarView();
		//View
		DestroyImmediate(gameObject);
		Remove();
	}
	
	public static AbstractController Create(LevelInfo info, MotorInfo motorinfo, UIEventListener.VoidDelegate delShowCarSelect,  CommonController commonController)
	{
		GameObject objPrefab = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewLevelHao"));
		GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
		GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
		
		objPrefab.transform.parent = panelRoot.transform;
		
		SwitchWidget sw = objPrefab.GetComponent<SwitchWidget>();
		if (null == sw)
		{
			objPrefab.transform.localPosition = panelRoot.transform.localPosition;
		}
		else
		{
			objPrefab.transform.localPosition = sw.posOut;
		}
		objPrefab.transform.localScale = new Vector3(1,1,1);
		objPrefab.transform.localEulerAngles = panelRoot.transform.localEulerAngles; 
		objPrefab.GetComponent<TestDrivecontroller>().Init(uiRoot.GetComponent<CarView>(), info, motorinfo, delShowCarSelect, commonController);
		AbstractController  controller = objPrefab.GetComponent<TestDrivecontroller>();
		
		uiRoot.GetComponent<CarController>().PushView(controller);
			
		return objPrefab.GetComponent<TestDrivecontroller>();
	}
}
