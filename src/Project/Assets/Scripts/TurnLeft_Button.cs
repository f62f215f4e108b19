/*
 * Sizes the race's left and right square touch areas from the screen height.
 */
using UnityEngine;

public class TurnLeft_Button : AbstractWidget{

	public RaceUI_NGUI gui;

	// Use this for initialization
	public override void Start () {
		base.Start();
		
		float ratio = Screen.height / 540f;
		float posX = 0;
		// At 1080 pixels high the ratio is 2, giving a side of 360 times ratioChanged.
		float offsetPosY = 180f * ratio * Constant.ratioChanged;
		gui.btnTurnLeft.rectAction.Set(posX, 0,
		                               offsetPosY, offsetPosY);
		
		posX = Screen.width - offsetPosY;
		gui.btnTurnRight.rectAction.Set(posX, 0, offsetPosY, offsetPosY);
	}
}
