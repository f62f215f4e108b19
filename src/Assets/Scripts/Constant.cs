/*
 * Shared constants and helpers: the design resolution used for aspect-ratio corrections, the scene
 * to load after the Loading scene, a one-time gravity sensor check, and builders of string keys.
 * Each key builder joins a fixed prefix with an id, so the same id gives a distinct key under each
 * builder.
 */
using UnityEngine;

public class Constant {
	//设计分辨率
	private const float DESIGN_WIDTH = 960f;
	private const float DESIGN_HEIGHT = 540f;

	public delegate void VoidVoidDelegate();

	//Loading场景之后要加载的场景
	public static string SceneName2Load;

	private static bool settingViewChecked = false;

	//屏幕宽高比相对设计分辨率的变化
	public static float ratioChanged {
		// Design aspect over screen aspect. On a 1920x1080 screen this gives 1, and on a 2400x1080
		// screen it gives 1.7778 / 2.2222 = 0.8.
		get { return (DESIGN_WIDTH / DESIGN_HEIGHT) / ((float)Screen.width / Screen.height); }
	}

	public static float ratioWidth {
		// The reciprocal of ratioChanged, which is 1.25 on the 2400x1080 screen.
		get { return ((float)Screen.width / Screen.height) / (DESIGN_WIDTH / DESIGN_HEIGHT); }
	}

	//首次打开设置界面时检测体感
	public static void CheckFirstSettingView() {
		// The static flag lasts for the whole run, so the sensor check through this method happens
		// at most once.
		if(!settingViewChecked) {
			GameSettings.CheckGravitySensor();
			settingViewChecked = true;
		}
	}

	public static string GetKeyTaskCompleted(int id) {
		// With id 3 this gives task_completed_3.
		return "task_completed_" + id;
	}

	public static string GetKeyTaskGot(int id) {
		return "task_got_" + id;
	}

	public static string GetKeyGiftGot(int id) {
		return "gift_got_" + id;
	}

	public static string GetKeyLevelIndex(string raceMode) {
		return "level_index_" + raceMode;
	}

	public static string GetKeyLevelNew(int id) {
		return "level_new_" + id;
	}

	public static string GetKeyLevelNewUnlock(int id) {
		return "level_new_unlock_" + id;
	}

	public static string GetKeyLevelShowedNoviceGift(int id) {
		return "level_showed_novice_gift_" + id;
	}

	public static string GetKeyLevelLocked(int id) {
		return "level_locked_" + id;
	}

	public static string GetKeyLevelMedal(int id) {
		return "level_medal_" + id;
	}

	public static string GetKeyLevelRecord(int id) {
		return "level_record_" + id;
	}

	public static string GetKeyChapterLocked(int id) {
		return "chapter_locked_" + id;
	}

	public static string GetKeyCarLocked(int id) {
		return "car_locked_" + id;
	}

	public static string GetKeyCarPaintIndex(int id) {
		return "car_paint_index_" + id;
	}

	public static string GetKeyCarPaintLocked(int id) {
		return "car_paint_locked_" + id;
	}

	public static string GetKeyCarYiFuPaintIndex(int id) {
		return "car_yifu_paint_index_" + id;
	}

	public static string GetKeyCarYiFuPaintLocked(int id) {
		return "car_yifu_paint_locked_" + id;
	}

	public static string GetKeyLevelMaxspeed(int id) {
		return "level_maxspeed_" + id;
	}

	public static string GetKeyLevelAccele(int id) {
		return "level_accele_" + id;
	}

	public static string GetKeyLevelControl(int id) {
		return "level_control_" + id;
	}

	public static string GetKeySkipModeIntroduce(int mode) {
		return "skip_mode_introduce_" + mode;
	}

	public static string GetKeyFirstRaceOfMode(int mode) {
		return "first_race_of_mode_" + mode;
	}
}
