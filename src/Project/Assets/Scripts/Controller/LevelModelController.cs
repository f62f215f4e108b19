/*
 * Controls the mode-selection screen. Its single button waits 0.1 s and then swaps to the level
 * scene through the loading scene. Back moves the view out and, after the same delay, goes to the
 * car scene the same way. Create calls Init right after Instantiate, so the CommonController is
 * stored before Start pushes this controller and hands both controllers to the view.
 */
using UnityEngine;

public class LevelModelController : AbstractController
{
    private LevelModelView levelmodelView;

    private string sceneNameCurrent = null;
    private CommonController commonController;
	// Use this for initialization
	void Awake()
	{
		levelmodelView = GetComponent<LevelModelView>();
		// Set in Awake so it is in place before the view's Start binds it to the level button.
		levelmodelView.delShowMotorlevel1 = showLevel1;
    }
    void Start()
    {
		this.PushView(this);
		levelmodelView.SetNeededController(this, commonController);
        LevelInfoModel.AppointedLevel = null;
	}
	
	// Update is called once per frame
	public override void Update ()
	{
        base.Update();
    }
    public void showLevel1(GameObject button)
    {
        Invoke("ShowLevelDelInvoke", 0.1f);
    }
    protected void ShowLevelDelInvoke()
    {
        SceneConstant.ReplaceScene(this, SceneConstant.LOADING_SCENE, SceneConstant.LEVEL_SCENE);
    }

    public void Init(CommonController controller)
    {
		commonController = controller;
		// A null controller is accepted; the car view is then left as it is.
		if(commonController){
        	commonController.HideCarView();
        }
    }
	public override void Back(GameObject button)
	{
		levelmodelView.MoveOut();
		Invoke("BackInvoke",0.1f);
	}
	
	protected void BackInvoke()
	{
		SceneConstant.ReplaceScene(this, SceneConstant.LOADING_SCENE, SceneConstant.CAR_SCENE);
		
	}
    public static void Create(CommonController commonController )
    {
        GameObject ViewLevelModel = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewLevelModel"));
        ViewLevelModel.GetComponent<LevelModelController>().Init(commonController);
    }
}
