/*
 * Controls the level view. It registers itself as a view so Escape reaches Back, wires the
 * previous-page and next-page arrows, and on Back plays the view's move-out before replacing the
 * scene.
 */
using UnityEngine;

public class LevelController : AbstractController
{
	private LevelView levelView;

	void Awake()
	{
		levelView = GetComponent<LevelView>();
		if (GameSettings.MusicSwitch != (int)GameSettings.SwitchEnum.ON)
		{
			AudioUtil.StopBackgroundMusic();
		}
	}

	// Use this for initialization
	void Start()
	{
		// Registers this controller so the base Update's Escape check can find it as the top view.
		this.PushView(this);
		levelView.SetNeededController(this, SceneConstant.CommonController);
		UIEventListener.Get(levelView.imgPrev).onClick = ShowPrevPage;
		UIEventListener.Get(levelView.imgNext).onClick = ShowNextPage;
	}

	//Turn the chapter pages
	private void ShowPrevPage(GameObject button)
	{
		GameSettings.SubIndexLevelPage();
		// Changes the saved page index first, then tells the view to update from it.
		levelView.StartUpdateLevelPageIndex(-1, 1);
	}

	private void ShowNextPage(GameObject button)
	{
		GameSettings.AddIndexLevelPage();
		levelView.StartUpdateLevelPageIndex(1, 1);
	}

	public override void Back(GameObject button)
	{
		levelView.MoveOut();
		// Waits 0.1 seconds so the move-out can start before the scene is replaced. The base
		// Remove is not called.
		Invoke("BackInvoke", 0.1f);
	}

	protected void BackInvoke()
	{
		SceneConstant.ReplaceScene(this, SceneConstant.LOADING_SCENE, SceneConstant.CAR_SCENE);
	}
}
