/*
 * Thin wrappers over GameSettings for the beginner guide steps.
 */
using UnityEngine;

public class GuideConstant {
	public static void FinishGuideOne() {
		GameSettings.FinishGuideOne();
	}

	//关卡页的新手引导，LevelGuide完成前一直显示
	public static bool NeedShowGuideTwo() {
		// Any value other than ON means the guide still shows.
		return GameSettings.GuideFinishedTwo != (int)GameSettings.SwitchEnum.ON;
	}
}
