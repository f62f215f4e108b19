/*
 * Switches scenes by way of the Loading scene: the target name goes into Constant.SceneName2Load,
 * and the Loading scene is loaded instead of the target.
 */
using UnityEngine;

public class SceneConstant {
	public const int LOADING_SCENE = 1;
	public const int LEVEL_SCENE = 2;
	public const int CAR_SCENE = 3;

	/// <summary>
	/// Index 0 is null so that the scene constants 1 to 3 index the array directly.
	/// </summary>
	private static string[] SCENE_NAMES = new string[] {null, "LoadingScene", "LevelScene", "CarScene"};

	//当前场景UIRoot上的CommonController
	public static CommonController CommonController {
		get {
			// Returns null when no object carries the UIRoot tag.
			GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
			if(null == uiRoot) {
				return null;
			}
			return uiRoot.GetComponent<CommonController>();
		}
	}

	//经Loading场景进入场景
	public static void ShowCommonScene(int scene) {
		ShowCommonScene(SCENE_NAMES[scene]);
	}

	public static void ShowCommonScene(string sceneName) {
		Constant.SceneName2Load = sceneName;
		Application.LoadLevel(SCENE_NAMES[LOADING_SCENE]);
	}

	public static void ReplaceScene(AbstractController controller, int sceneLoading, int scene) {
		controller.Remove();
		Constant.SceneName2Load = SCENE_NAMES[scene];
		Application.LoadLevel(SCENE_NAMES[sceneLoading]);
	}
}
