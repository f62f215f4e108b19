using UnityEngine;

public class CarController : AbstractController, SettingController.SettingChangedListener
{
	//Racing with the motor of the test drive
	public static bool TestMotor = false;
	public static bool showAfterWinTest = false;

	void Awake()
	{
		GameSettings.LoadData();
		//The saved switches of the music and the sound, as the settings view applies them
		if (GameSettings.MusicSwitch != (int)GameSettings.SwitchEnum.ON)
		{
			AudioUtil.StopBackgroundMusic();
		}
		NGUITools.soundVolume = GameSettings.SoundSwitch;
	}

	// Use this for initialization
	void Start()
	{
		CarView carView = GetComponent<CarView>();
		carView.titleBar.SetNeededController(this, GetComponent<CommonController>());
		carView.btnLevel.SetDelegate(ShowLevelModel);
		carView.btnTask.SetDelegate(ShowTask);
		carView.btnSetting.SetDelegate(ShowSetting);
		carView.btnTest.SetDelegate(ShowTestDrive);
		if (showAfterWinTest)
		{
			showAfterWinTest = false;
			ShowTestDrive(null);
		}
	}

	private void ShowLevelModel(GameObject button)
	{
		LevelModelController.Create(GetComponent<CommonController>());
	}

	private void ShowTask(GameObject button)
	{
		TaskController.Create(this, 0, CarView.UpdateTaskCount);
	}

	private void ShowSetting(GameObject button)
	{
		SettingController.Create(this);
	}

	private void ShowTestDrive(GameObject button)
	{
		if (GameSettings.HasTestChance < 0)
		{
			ToastWidget.Toast(i18n.GetString(348));
			return;
		}
		if (GameSettings.TestCarId < 0)
		{
			GameSettings.RecoverTestChance();
		}
		LevelInfoModel.SetSelected(LevelInfoModel.TestLevelInfo);
		GetComponent<CommonController>().HideCarView();
		TestDrivecontroller.Create(LevelInfoModel.TestLevelInfo, MotorInfoModel.GetMotorInfo(GameSettings.TestCarId), null, GetComponent<CommonController>());
	}

	//The changes of the settings view are stored in the player's data
	public void OnSettingChanged(string key, int val)
	{
		PlayerPrefs.SetInt(key, val);
	}

	public void OnSettingBack()
	{
		PlayerPrefs.Save();
	}
}
