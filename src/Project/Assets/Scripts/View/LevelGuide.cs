/*
 * Guide overlay for the level screen. Create instantiates the prefab under a parent, and Init
 * shows the step's tip and makes a tap finish the guide. Finishing records the guide in
 * GameSettings, lets the LevelView move again and destroys the overlay.
 */
using UnityEngine;

public class LevelGuide : AbstractWidget
{
	//Tip of the first step: tap level 1-1
	private const int TIP_STEP_FIRST = 295;
	private LevelView levelView;
	public UILabel labelTip;

	public void Init(int step, LevelView levelView)
	{
		this.levelView = levelView;
		// Step 0 shows text 295 and step 2 shows text 297.
		labelTip.text = i18n.GetString(TIP_STEP_FIRST + step);
		SetDelegate(Finish);
	}

	private void Finish(GameObject button)
	{
		GameSettings.FinishGuideTwo();
		levelView.IsMoveable = true;
		Destroy(gameObject);
	}

	public static void Create(GameObject parent, int step, LevelView levelView)
	{
		GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/LevelGuide"));
		obj.transform.parent = parent.transform;
		obj.transform.localPosition = new Vector3(0, 0, 0);
		obj.transform.localScale = new Vector3(1, 1, 1);
		obj.GetComponent<LevelGuide>().Init(step, levelView);
	}
}
