using UnityEngine;

public class LevelController : AbstractController
{
	private LevelView levelView;

	void Awake()
	{
		levelView = GetComponent<LevelView>();
	}

	// Use this for initialization
	void Start()
	{
		this.PushView(this);
		levelView.SetNeededController(this, SceneConstant.CommonController);
	}

	public override void Back(GameObject button)
	{
		levelView.MoveOut();
		Invoke("BackInvoke", 0.1f);
	}

	protected void BackInvoke()
	{
		SceneConstant.ReplaceScene(this, SceneConstant.LOADING_SCENE, SceneConstant.CAR_SCENE);
	}
}
