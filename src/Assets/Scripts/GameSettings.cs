/*
 * Keeps the player's game state in static members backed by Unity PlayerPrefs. This covers
 * currencies, consumable counts, tutorial flags, audio, view and control settings, lock states for
 * levels, chapters, cars and paints, and per-level and per-car records. LoadData fills the cached
 * private fields from PlayerPrefs once, using defaults for missing keys, then loads MetaData and
 * unlocks the first level. Until it runs, the cached properties return the fields' initial values.
 * Most cached setters write the new value straight through to PlayerPrefs, and the Add/Sub/Use
 * helpers change a field and reassign it through its property. Per-item states are read from keys
 * that Constant builds from an Id, with 1 meaning on and -1 meaning off, and the setters copy them
 * into the info object passed in.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/**关于枚举返回的值本类中使用int方式进行返回，枚举返回值是为了考虑迭代和扩展性**/
public class GameSettings
{
	//已经消费的数值
	public const string expenditureKey = "_expenditureKey";
	/// <summary>
	/// Running totals of the diamonds and coins spent, held in memory only and never written to
	/// PlayerPrefs. SubCountDiamond and SubCountCoin add to them only when a spend succeeds.
	/// </summary>
	public static int subcountdiamond = 0;
	public static int subcountcoin = 0;

	/// <summary>
	/// This public field is also the backing store of GravitySensorEnable. It is not persisted, so
	/// it starts false each run until CheckGravitySensor or a caller sets it.
	/// </summary>
	public static bool gravitySensorEnable = false;//是否启用体感

	/**static member**/
	private static bool isLoaded = false;
	
	//**控制方式:体感,按键**/
	public static bool GravitySensorEnable{
		get { return gravitySensorEnable; }
		set { gravitySensorEnable = value; }
	}

	/// <summary>
	/// Turns motion control on at most once and never turns it off. If the flag is still false and
	/// the accelerometer reports anything other than an exact zero vector, the flag becomes true.
	/// Devices without an accelerometer report zero, so they keep the flag false.
	/// </summary>
	public static void CheckGravitySensor ()
	{
		if (!GravitySensorEnable) {
			Vector3 gra = new Vector3(0f, 0f, 0f);
			if(!gra.Equals(Input.acceleration))
			{
				GravitySensorEnable = true;
			}
		}
	}

	//领取小时豪礼
	public static bool ISReciveXSGIFT1 {
		get{ 
			// A missing key defaults to int.MinValue, so the flag reads false until some value is
			// first assigned.
			return PlayerPrefs.GetInt ("is_recive_xs_gift1",int.MinValue) > 0 ? true : false;
		}
		set{ 
			// The assigned value is ignored: any assignment stores int.MaxValue. Save is called at
			// once, which flushes this key to disk, whereas the other setters in this class only
			// call Set*.
			PlayerPrefs.SetInt ("is_recive_xs_gift1", int.MaxValue);
			PlayerPrefs.Save();
		}
	}
	public static bool ISReciveXSGIFT2 {
		get{ 
			return PlayerPrefs.GetInt ("is_recive_xs_gift2",int.MinValue) > 0 ? true : false;
		}
		set{ 
			PlayerPrefs.SetInt ("is_recive_xs_gift2", int.MaxValue);
			PlayerPrefs.Save();
		}
	}
	public static bool ISReciveXSGIFT3 {
		get{ 
			return PlayerPrefs.GetInt ("is_recive_xs_gift3",int.MinValue) > 0 ? true : false;
		}
		set{ 
			PlayerPrefs.SetInt ("is_recive_xs_gift3", int.MaxValue);
			PlayerPrefs.Save();
		}
	}
	public static bool ISReciveXSGIFT4 {
		get{ 
			return PlayerPrefs.GetInt ("is_recive_xs_gift4",int.MinValue) > 0 ? true : false;
		}
		set{ 
			PlayerPrefs.SetInt ("is_recive_xs_gift4", int.MaxValue);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Only the FinishGuid setter uses this field, and only as a temporary. The getter always reads
	/// PlayerPrefs directly.
	/// </summary>
	private static bool finishGuid = false;


	//新手指引
	public static bool FinishGuid
	{
		get
		{
			// A missing key reads as 0, so the guide counts as unfinished until the setter stores
			// 1.
			return PlayerPrefs.GetInt("guide_finished", 0) > 0 ? true : false;
		}
		set
		{
			finishGuid = value;
			if (finishGuid) {
				PlayerPrefs.SetInt("guide_finished",1);
			} else {
				PlayerPrefs.SetInt("guide_finished",0);
			}
		}
	}

	public static double Expenditure
	{
		get
		{
			try {

				// The value is kept as a string. If the stored text cannot be parsed as a double,
				// the catch returns 0 instead of throwing.
				return double.Parse(PlayerPrefs.GetString(expenditureKey, "0"));

			} catch {
				return 0d;
			}
		}
		set{

			PlayerPrefs.SetString (expenditureKey,value.ToString());
		}
	}



	//摇杆控制
	private static bool guideFinished4Key = false;
	
	/// <summary>
	/// Returns only the in-memory flag, which LoadData loads from "guide_finished4key". Before
	/// LoadData runs it is false.
	/// </summary>
	public static bool GuideFinished4Key{
		get { 
			if (guideFinished4Key) {
				return true;
			}
			return false;
		}
		set { 
			guideFinished4Key = value;
			if (guideFinished4Key) {
				PlayerPrefs.SetInt ("guide_finished4key", 1);
			} else {
				PlayerPrefs.SetInt ("guide_finished4key", 0);
			}
		}
	}
	
	
	//体感
	private static bool guideFinished4Gravity = false;
	
	public static bool GuideFinished4Gravity {
		get {
			// A stored true short-circuits the check. Otherwise the guide counts as unfinished in
			// one case only: the mode is "career" and the saved level index for that mode is 0.
			// Because GetInt defaults to 0, a missing key also counts. For example, mode "career"
			// with no saved index gives false, while any other mode gives true.
			if (guideFinished4Gravity) {
				return true;
			}
			int count = PlayerPrefs.GetInt (Constant.GetKeyLevelIndex (RaceConfig.raceMode));
			return !(count == 0 && RaceConfig.raceMode.Equals ("career"));
		}
		set {
			guideFinished4Gravity = value;
			if (guideFinished4Gravity) {
				PlayerPrefs.SetInt ("guide_finished4gravity", 1);
			} else {
				PlayerPrefs.SetInt ("guide_finished4gravity", 0);
			}
		}
	}
	
	
	//加载数据
	public static void LoadData ()
	{
		// The isLoaded guard makes repeat calls no-ops. The flag is set only at the very end, so a
		// call that throws partway leaves it false and the next call reloads everything.
		if (!isLoaded) {
			guideFinished4Key = PlayerPrefs.GetInt ("guide_finished4key", 0) > 0 ? true : false;
			guideFinished4Gravity = PlayerPrefs.GetInt ("guide_finished4gravity", 0) > 0 ? true : false;
			//新手引导1：开屏
			guideFinishedOne = PlayerPrefs.GetInt ("guide_finished_one", -1);
			//新手引导2：单车
			guideFinishedTwo = PlayerPrefs.GetInt ("guide_finished_two", -1);
			//新手引导3：宝箱接口
			guideFinishedThree = PlayerPrefs.GetInt ("guide_finished_three", -1);


			guideFinishedSimpleCar = PlayerPrefs.GetInt ("guide_finished_simple_car", -1);

			guideFinishedSimpleCarEquip = PlayerPrefs.GetInt ("guide_finished_simple_car_equip", -1);


			guideFinishedSimpleMain = PlayerPrefs.GetInt ("guide_finished_simple_main", -1);

			//是否第一次进入游戏
			isFirstGame = PlayerPrefs.GetInt ("is_first_game", (int)SwitchEnum.ON);
			//使用过充值界面
			isCharged = PlayerPrefs.GetInt ("is_charged",-1);
			//试用机会
			hasTestChance = PlayerPrefs.GetInt ("has_test_chance",(int)SwitchEnum.ON);
			//试用机会获得的随机赛车
			testCarId = PlayerPrefs.GetInt ("test_car_id", -1);
			//当前使用赛车
			mainCarId = PlayerPrefs.GetInt ("main_car_id", 0);
			//控制方式
			controlWay = PlayerPrefs.GetInt ("control_way", (int)ControlWayEnum.DEFAULT);
			//视角
			driveView = PlayerPrefs.GetInt ("drive_view", (int)DriveViewEnum.DEFAULT);
			//音乐开关
			musicSwitch = PlayerPrefs.GetInt ("music_switch", (int)SwitchEnum.DEFAULT);
			//音效开关
			soundSwitch = PlayerPrefs.GetInt ("sound_switch", (int)SwitchEnum.DEFAULT);
			//流畅模式
			fluencySwitch = PlayerPrefs.GetInt ("fluency_switch", (int)SwitchEnum.OFF);
			//司机姓名
			heroName = PlayerPrefs.GetString ("hero_name", PlatformUtil.GetDefaultHeroName ());
			//头像
			heroHead = PlayerPrefs.GetString ("hero_head", "userHead01");
			//所有金币
			countCoin = PlayerPrefs.GetInt ("count_coin", 1500);
			//试用次数
			countTestChance = PlayerPrefs.GetInt ("count_chance", 0);
			//所有钻石
			countDiamond = PlayerPrefs.GetInt ("count_diamond", 10);
			//子弹数量
			countBullet = PlayerPrefs.GetInt ("count_bullet", 5);
			//磁铁数量
			countMagnet = PlayerPrefs.GetInt ("count_magnet", 5);
			//超神数量
			countSuper = PlayerPrefs.GetInt ("count_super", 5);
			//氮气、冲刺数量
			countN2O = PlayerPrefs.GetInt ("count_n2o", 0);
			countDash = PlayerPrefs.GetInt ("count_dash", 0);
			//首次登陆时间
			firstLaunchTime = PlayerPrefs.GetString ("first_launch_time", null);
			//有效启动时间
			launchTime = PlayerPrefs.GetString ("launch_time", "0");
			//签到记录时间
			signInDataTime = PlayerPrefs.GetString ("signin_date_time", "0");
			//厂商减法记录对象
			subCountDataTime = PlayerPrefs.GetString ("sub_countdate_time", "0");
			//签到天数
			countSignIn = PlayerPrefs.GetInt ("count_signin", 0);
			//连续签到天数
			countSigninContinue = PlayerPrefs.GetInt ("count_signin_continue", 0);
			//勋章
			countMedal = PlayerPrefs.GetInt ("count_medal", 0);
			//当前关卡页
			indexLevelPage = PlayerPrefs.GetInt ("index_level_page", 0);
			//当前关卡
			indexLevelItem = PlayerPrefs.GetInt ("index_level_item", 0);
			//取最新章节
			chapterNew = PlayerPrefs.GetString ("chapter_new", null);
			//当前赛车分类
			indexCarClass = PlayerPrefs.GetInt ("index_car_class", 0);
			//当前赛车
			indexCarItem = PlayerPrefs.GetInt ("index_car_item", 0);
			//当前车衣
			yifuPaint = PlayerPrefs.GetInt ("index_yifu_item", 0);
			//今日金币收入
			coinGet = PlayerPrefs.GetInt ("daily_count_coinGet", 0);
			//今日领取勋章
			dailyCountMedal = PlayerPrefs.GetInt ("daily_count_medal", 0);
			//今日通关
			dailyPassLevel = PlayerPrefs.GetInt ("daily_pass_level", 0);
			//氮气距离
			n2oDist = PlayerPrefs.GetFloat ("n2o_dist", 0f);


			// MetaData.LoadDatas runs before UnlockLevel. UnlockLevel may then unlock the first
			// level's chapter, which sets ChapterNew and unlocks that chapter's special levels.
			// SetLevelLocked writes only when the in-memory lock flag differs, so repeat loads
			// write nothing extra.
			MetaData.LoadDatas ();

			UnlockLevel (LevelInfoModel.FirstLevelInfo);

			isLoaded = true;
		}
	}
	
	
	/// <summary>
	/// An empty instance method. Every setter in this class already writes through to PlayerPrefs.
	/// </summary>
	private void SaveData ()
	{}
	
	
	
	
	
	
	
	
	/**新手引导1**/
	private static int guideFinishedOne = (int)SwitchEnum.OFF;

	//新手指引1：开屏
	public static int GuideFinishedOne {
		get {
			return guideFinishedOne;
		}
		set {
			guideFinishedOne = value;
			// Stores the raw int, so callers can set ON, OFF or -1. FinishGuideOne is the shortcut
			// that sets ON.
			PlayerPrefs.SetInt ("guide_finished_one", guideFinishedOne);
		}
	}

	public static void FinishGuideOne ()
	{
		GuideFinishedOne = (int)SwitchEnum.ON;
	}


	/**新手引导2**/
	private static int guideFinishedTwo = (int)SwitchEnum.OFF;
	
	//新手指引2：单车
	public static int GuideFinishedTwo {
		get {
			return guideFinishedTwo;
		}
		set {
			guideFinishedTwo = value;
			PlayerPrefs.SetInt ("guide_finished_two", guideFinishedTwo);
		}
	}
	
	public static void FinishGuideTwo ()
	{
		GuideFinishedTwo = (int)SwitchEnum.ON;
	}


	/**新手引导3**/
	private static int guideFinishedThree = (int)SwitchEnum.OFF;
	
	//新手指引3：宝箱接口
	public static int GuideFinishedThree {
		get {
			return guideFinishedThree;
		}
		set {
			guideFinishedThree = value;
			PlayerPrefs.SetInt ("guide_finished_three", guideFinishedThree);
		}
	}
	
	public static void FinishGuideThree ()
	{
		GuideFinishedThree = (int)SwitchEnum.ON;
	}

	/**新手引导5**/
	private static int guideFinishedSimpleCar = (int)SwitchEnum.OFF;

	//宝箱开 car卡片 开
	public static int GuideFinishedSimpleCar {
		get {
			return guideFinishedSimpleCar;
		}
		set {
			guideFinishedSimpleCar = value;
			// Same write-through pattern as the guide flags above, using its own key. LoadData
			// gives a missing key the value -1.
			PlayerPrefs.SetInt ("guide_finished_simple_car", guideFinishedSimpleCar);
		}
	}
	
	public static void FinishGuideSimpleCar ()
	{
		GuideFinishedSimpleCar = (int)SwitchEnum.ON;
	}


	/**新手引导6**/
	private static int guideFinishedSimpleCarEquip = (int)SwitchEnum.OFF;
	
	//宝箱开 car卡片 开
	public static int GuideFinishedSimpleCarEquip {
		get {
			return guideFinishedSimpleCarEquip;
		}
		set {
			guideFinishedSimpleCarEquip = value;
			PlayerPrefs.SetInt ("guide_finished_simple_car_equip", guideFinishedSimpleCarEquip);
		}
	}
	
	public static void FinishGuideSimpleCarEquip ()
	{
		GuideFinishedSimpleCarEquip = (int)SwitchEnum.ON;
	}


	/**新手引导**/
	private static int guideFinishedSimpleMain = (int)SwitchEnum.OFF;
	
	public static int GuideFinishedSimpleMain {
		get {
			return guideFinishedSimpleMain;
		}
		set {
			guideFinishedSimpleMain = value;
			PlayerPrefs.SetInt ("guide_finished_simple_main", guideFinishedSimpleMain);
		}
	}
	
	public static void FinishGuideSimpleMain ()
	{
		GuideFinishedSimpleMain = (int)SwitchEnum.ON;
	}

	/**first game**/
	
	//是否第一次进入游戏
	private static int isFirstGame;
	
	public static int IsFirstGame {
		
		get {
			return isFirstGame;
		}
		set {
			isFirstGame = value;
			// LoadData defaults this to ON when the key is missing, so a fresh install reads as a
			// first game until something assigns another value.
			PlayerPrefs.SetInt ("is_first_game", isFirstGame);
		}
	}
	
	/**is_cahrged**/
	
	//是否进入过充值界面
	private static int isCharged;
	
	public static int IsCharged {
		
		get {
			return isCharged;
		}
		set {
			isCharged = value;
			PlayerPrefs.SetInt ("is_charged", isCharged);
		}
	}
	
	
	public static void Charged ()
	{
		// Only the never-charged value -1, which LoadData uses for a missing key, is changed to
		// ON. A stored 0 or ON is left as it is, so repeat calls write nothing.
		if (isCharged == -1) {
			IsCharged = (int)SwitchEnum.ON;
		}
	}
	
	
	/**task completed**/
	public static bool GetTaskCompleted (TaskInfo info)
	{
		// Only a stored ON (1) counts as completed. The default -1 and any other stored value both
		// give false.
		int count = PlayerPrefs.GetInt (Constant.GetKeyTaskCompleted (info.Id), -1);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return false;
	}
	
	public static void SetTaskCompleted (TaskInfo info, bool truth)
	{
		// Compares against the in-memory flag on info, so PlayerPrefs is written only on a change.
		// If info.IsCompleted does not match the stored key, the key is not corrected.
		if (info.IsCompleted != truth) {
			info.IsCompleted = truth;
			if (truth) {
				PlayerPrefs.SetInt (Constant.GetKeyTaskCompleted (info.Id), (int)SwitchEnum.ON);
			} else {	
				Debug.Log ("resetTask");
				PlayerPrefs.SetInt (Constant.GetKeyTaskCompleted (info.Id), -1);
			}
		}
	}
	
	public static void CompletedTask (TaskInfo info)
	{
		SetTaskCompleted (info, true);
	}
	
	public static void ResetTask (TaskInfo info)
	{
		// Clears both the completed and the reward-got state. Each call writes -1 only if the
		// in-memory flag was true.
		SetTaskCompleted (info, false);
		SetTaskGot (info, false);
	}
	
	
	/**task got**/
	public static bool GetTaskGot (TaskInfo info)
	{
		int count = PlayerPrefs.GetInt (Constant.GetKeyTaskGot (info.Id), -1);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return false;
	}
	
	public static void SetTaskGot (TaskInfo info, bool truth)
	{
		// Same change-only rule as SetTaskCompleted, checked against info.IsGot.
		if (info.IsGot != truth) {
			info.IsGot = truth;
			if (truth) {
				PlayerPrefs.SetInt (Constant.GetKeyTaskGot (info.Id), (int)SwitchEnum.ON);
			} else {	
				PlayerPrefs.SetInt (Constant.GetKeyTaskGot (info.Id), -1);
			}
		}
	}
	
	public static void GotTask (TaskInfo info)
	{
		SetTaskGot (info, true);
	}
	
	
	/**gift got**/
	public static bool GetGiftGot (GiftInfo info)
	{
		// Only ON counts as got. This class has no matching setter for gift keys.
		int count = PlayerPrefs.GetInt (Constant.GetKeyGiftGot (info.Id), -1);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return false;
	}


	/**试驾机会**/
	//是否有试驾机会
	private static int hasTestChance;
	
	public static int HasTestChance {
		
		get {
			return hasTestChance;
		}
		set {
			hasTestChance = value;
			PlayerPrefs.SetInt ("has_test_chance", hasTestChance);
		}
	}
	
	public static void RecoverTestChance ()
	{
		// Re-grants the trial and picks the trial car at random from the currently locked cars.
		// Random.Range with int arguments excludes the upper bound, so 3 locked cars give index 0,
		// 1 or 2. With no locked cars, TestCarId becomes -1.
		HasTestChance = (int)SwitchEnum.ON;
		List<MotorInfo> lockedCars = MotorInfoModel.GetLockedCarList ();
		if (lockedCars.Count > 0) {
			TestCarId = lockedCars [UnityEngine.Random.Range (0, lockedCars.Count)].Id;
		} else {
			TestCarId = -1;
		}
	}
	
	public static void UseTestChance ()
	{
		// Marks the trial as used with -1, not OFF, and clears the chosen car. Both values are
		// persisted through their setters.
		HasTestChance = -1;
		TestCarId = -1;
	}
	
	
	//试驾次数
	private static int countTestChance = 0;
	
	public static int CountTestChance {
		
		get {
			return countTestChance;
		}
		set {
			countTestChance = value;
			PlayerPrefs.SetInt ("count_chance", countTestChance);
		}
	}
	
	//试驾对象
	private static int testCarId;
	
	public static int TestCarId {
		
		get {
			return testCarId;
		}
		set {
			testCarId = value;
			PlayerPrefs.SetInt ("test_car_id", testCarId);
		}
	}
	
	
	/**主角**/
	
	//当前使用的主角ID
	private static int mainCarId = 0;
	
	public static int MainCarId {
		
		get {
			return mainCarId;
		}
		set {
			mainCarId = value;
			PlayerPrefs.SetInt ("main_car_id", mainCarId);
		}
	}
	
	
	/**控制方式**/
	
	//控制方式,默认虚拟按键
	private static int controlWay;

	/// <summary>
	/// Unlike the neighbouring settings, this setter changes only the in-memory value and writes
	/// nothing to the "control_way" key that LoadData reads.
	/// </summary>
	public static int ControlWay {
		get {
			return controlWay;
		}
		set {
			controlWay = value;
		}
	}
	
	
	/**视角**/
	
	//视角
	private static int driveView;
	
	public static int DriveView {
		
		get {
			return driveView;
		}
		set {
			driveView = value;
			PlayerPrefs.SetInt ("drive_view", driveView);
		}
	}
	
	
	/**music Switch**/
	
	//音乐开关
	private static int musicSwitch;
	
	public static int MusicSwitch {
		
		get {
			return musicSwitch;
		}
		set {
			musicSwitch = value;
			PlayerPrefs.SetInt ("music_switch", musicSwitch);
		}
	}
	
	
	/**sound Switch**/
	
	//音效开关
	private static int soundSwitch;
	
	public static int SoundSwitch {
		
		get {
			return soundSwitch;
		}
		set {
			soundSwitch = value;
			PlayerPrefs.SetInt ("sound_switch", soundSwitch);
		}
	}
	
	
	/**fluency Switch**/
	
	//流畅开关
	private static int fluencySwitch = (int)SwitchEnum.OFF;
	
	public static int FluencySwitch {
		
		get {
			return fluencySwitch;
		}
		set {
			fluencySwitch = value;
			PlayerPrefs.SetInt ("fluency_switch", fluencySwitch);
		}
	}
	
	
	/***玩家自定义区**/
	
	/**countCoin**/
	
	//countCoin
	private static int countCoin;
	
	public static int CountCoin {
		
		get {
			return countCoin;
		}
		set {
			countCoin = value;
			PlayerPrefs.SetInt ("count_coin", countCoin);
		}
	}
	
	/// <summary>
	/// Adds to the field, then assigns it back through CountCoin to persist it. There is no floor
	/// or overflow check, so a negative count lowers the balance and int addition wraps past
	/// int.MaxValue.
	/// </summary>
	public static void AddCountCoin (int count)
	{
		countCoin += count;
		CountCoin = countCoin;
	}
	
	public static bool SubCountCoin (int count)
	{
		// The spent total grows only when the balance covers the cost. For example, with 100
		// coins, SubCountCoin(30) adds 30 to subcountcoin, leaves 70 and returns true.
		// SubCountCoin(150) changes nothing and returns false.
		subcountcoin += countCoin >= count ? count : 0;
		if (countCoin >= count) {
			countCoin -= count;
			CountCoin = countCoin;
			return true;
		}
		return false;
	}
	
	
	/**countMagnet**/
	
	private static int countMagnet;
	
	public static int CountMagnet {
		
		get {
			return countMagnet;
		}
		set {
			countMagnet = value;
			PlayerPrefs.SetInt ("count_magnet", countMagnet);
		}
	}
	
	public static void AddCountMagnet (int count)
	{
		countMagnet += count;
		CountMagnet = countMagnet;
	}
	
	public static bool SubCountMagnet (int count)
	{
		// Spends only when enough stock is held, and never goes below zero. On failure the stored
		// value is untouched.
		if (countMagnet >= count) {
			countMagnet -= count;
			CountMagnet = countMagnet;
			return true;
		}
		return false;
	}
	
	public static bool UseMagnet ()
	{
		// Spends a single magnet. The bullet, super, N2O, gas and dash Use methods follow the same
		// shape.
		return SubCountMagnet (1); 
	}
	
	
	/**countBullet**/
	
	private static int countBullet;
	
	public static int CountBullet {
		
		get {
			return countBullet;
		}
		set {
			countBullet = value;
			PlayerPrefs.SetInt ("count_bullet", countBullet);
		}
	}
	
	public static void AddCountBullet (int count)
	{
		countBullet += count;
		CountBullet = countBullet;
	}
	
	public static bool SubCountBullet (int count)
	{
		if (countBullet >= count) {
			countBullet -= count;
			CountBullet = countBullet;
			return true;
		}
		return false;
	}
	
	public static bool UseBullet ()
	{
		return SubCountBullet (1);
	}
	
	
	/**countSuper**/
	
	private static int countSuper;
	
	public static int CountSuper {
		
		get {
			return countSuper;
		}
		set {
			countSuper = value;
			PlayerPrefs.SetInt ("count_super", countSuper);
		}
	}
	
	public static void AddCountSuper (int count)
	{
		countSuper += count;
		CountSuper = countSuper;
	}
	
	public static bool SubCountSuper (int count)
	{
		if (countSuper >= count) {
			countSuper -= count;
			CountSuper = countSuper;
			return true;
		}
		return false;
	}
	
	public static bool UseSuper ()
	{
		return SubCountSuper (1);
	}
	
	
	/**countDiamond**/
	
	private static int countDiamond;
	
	public static int CountDiamond {
		
		get {
			return countDiamond;
		}
		set {
			countDiamond = value;
			PlayerPrefs.SetInt ("count_diamond", countDiamond);
		}
	}
	
	public static void AddCountDiamond (int count)
	{
		countDiamond += count;
		CountDiamond = countDiamond;
	}
	
	public static bool SubCountDiamond (int count)
	{
		if (countDiamond >= count) {
			// Records the spend before it is applied. This runs only on the success path, so a
			// refused purchase leaves the spent total unchanged.
			subcountdiamond += count;
			countDiamond -= count;
			CountDiamond = countDiamond;
			return true;
		}
		return false;
	}
	
	
	private static int countN2O;
	
	public static int CountN2O {	
		get {
			return countN2O;
		}
		set {
			countN2O = value;
			PlayerPrefs.SetInt ("count_n2o", countN2O);
		}
	}
	
	public static void AddCountN2O (int count)
	{
		countN2O += count;
		CountN2O = countN2O;
	}
	
	public static bool SubCountN2O (int count)
	{
		if (countN2O >= count) {
			countN2O -= count;
			CountN2O = countN2O;
			return true;
		}
		return false;
	}
	
	public static bool UseN2O ()
	{
		return SubCountN2O (1);
	}


	/**countGas**/
	private static string gasRecoverTime;
	
	/// <summary>
	/// Neither this value nor CountGas is written to PlayerPrefs or loaded in LoadData. Both live
	/// only for the current run, and CountGas starts at 0.
	/// </summary>
	public static string GasRecoverTime {
		get{ 
			return gasRecoverTime;
		}
		set{ 
			gasRecoverTime = value;
		}
	}
	
	
	private static int countGas;
	
	public static int CountGas {
		
		get {
			return countGas;
		}
		set {
			countGas = value;
		}
	}
	
	public static void AddCountGas (int count)
	{
		countGas += count;
		CountGas = countGas;
	}
	
	public static bool SubCountGas (int count)
	{
		if (countGas >= count) {
			// The recovery timestamp is taken only when the tank is at 20 or more before the
			// spend. For example, using 1 from 20 records the time and leaves 19. Using 1 from 19
			// keeps the earlier timestamp. The stored value is DateTime.Now ticks converted to
			// total seconds, as a string.
			if (countGas >= 20) {
				//恢复时间,只有满了才记录
				GasRecoverTime = new TimeSpan (DateTime.Now.Ticks).TotalSeconds.ToString ();
			}
			countGas -= count;
			CountGas = countGas;
			return true;
		}
		return false;
	}
	
	public static bool UseGas ()
	{
		return SubCountGas (1);
	}


	/**countDash**/
	
	private static int countDash;
	
	public static int CountDash {
		
		get {
			return countDash;
		}
		set {
			countDash = value;
			PlayerPrefs.SetInt ("count_dash", countDash);
		}
	}
	
	public static void AddCountDash (int count)
	{
		countDash += count;
		CountDash = countDash;
	}
	
	public static bool SubCountDash (int count)
	{
		if (countDash >= count) {
			countDash -= count;
			CountDash = countDash;
			return true;
		}
		return false;
	}
	
	public static bool UseDash ()
	{
		return SubCountDash (1);
	}
	
	
	/**heroBaseInfo**/
	
	//姓名
	private static string heroName;
	
	public static string HeroName {
		
		get {
			return heroName;
		}
		set {
			heroName = value;
			PlayerPrefs.SetString ("hero_name", heroName);
		}
	}
	
	
	//头像
	private static string heroHead;
	
	public static string HeroHead {
		
		get {
			return heroHead;
		}
		set {
			heroHead = value;
			PlayerPrefs.SetString ("hero_head", heroHead);
		}
	}
	
	
	
	
	/***记录时间/计数机制**/
	
	
	//首次启动时间
	private static string firstLaunchTime;
	
	public static string FirstLaunchTime {
		
		get {
			return firstLaunchTime;
		}
		set {
			firstLaunchTime = value;
			PlayerPrefs.SetString ("first_launch_time", firstLaunchTime);
		}
	}
	
	//有效启动时间
	private static string launchTime;
	
	public static string LaunchTime {
		
		get {
			return launchTime;
		}
		set {
			launchTime = value;
			PlayerPrefs.SetString ("launch_time", launchTime);
		}
	}
	
	//计数时间
	private static string subCountDataTime;
	
	public static string SubCountDataTime {
		get {
			return subCountDataTime;
		}
		set {
			subCountDataTime = value;
			PlayerPrefs.SetString ("sub_countdate_time", subCountDataTime);
		}
	}
	
	//签到计数时间
	private static string signInDataTime;
	
	public static string SignInDataTime {
		
		get {
			return signInDataTime;
		}
		set {
			signInDataTime = value;
			PlayerPrefs.SetString ("signin_date_time", signInDataTime);
		}
	}
	
	//签到记录
	private static int countSignIn;
	
	public static int CountSignIn {
		
		get {
			return countSignIn;
		}
		set {
			countSignIn = value;
			PlayerPrefs.SetInt ("count_signin", countSignIn);
		}
	}
	
	//连续签到记录
	private static int countSigninContinue;
	
	public static int CountSigninContinue {
		
		get {
			return countSigninContinue;
		}
		set {
			countSigninContinue = value;
			PlayerPrefs.SetInt ("count_signin_continue", countSigninContinue);
		}
	}
	
	
	
	
	/**关卡游戏中计数收集**/


	//countMedal
	private static int countMedal = 0;
	
	public static int CountMedal {
		
		get {
			return countMedal;
		}
		set {
			countMedal = value;
			PlayerPrefs.SetInt ("count_medal", countMedal);
		}
	}
	
	public static void AddCountMedal (int count)
	{
		// Each medal gain adds to both the lifetime total and today's total. Both are persisted
		// through their setters.
		countMedal += count;
		CountMedal = countMedal;
		
		dailyCountMedal += count;
		DailyCountMedal = dailyCountMedal;
	}
	
	
	//今日领取勋章
	
	private static int dailyCountMedal = 0;
	
	public static int DailyCountMedal {
		
		get {
			return dailyCountMedal;
		}
		set {
			dailyCountMedal = value;
			PlayerPrefs.SetInt ("daily_count_medal", dailyCountMedal);
		}
	}
	
	
	//今日通关
	private static int dailyPassLevel = 0;
	
	public static int DailyPassLevel {
		
		get {
			return dailyPassLevel;
		}
		set {
			dailyPassLevel = value;
			PlayerPrefs.SetInt ("daily_pass_level", dailyPassLevel);
		}
	}
	
	private static float n2oDist = 0;
	public static float N2oDist{
		get{ 
			return n2oDist;
		}
		set{ 
			n2oDist = value;
			// Stored with SetFloat, and LoadData restores it from "n2o_dist" with a default of 0.
			PlayerPrefs.SetFloat ("n2o_dist", n2oDist);
		}
	}
	
	
	//今日金币收入
	private static int coinGet = 0;

	public static int CoinGet {	
		get {
			return coinGet;
		}
		set {
			coinGet = value;
			PlayerPrefs.SetInt ("daily_count_coinGet", coinGet);
		}
	}
	
	
	#region 当前关卡记录
	
	
	//关卡页
	private static int indexLevelPage = 0;
	
	public static int IndexLevelPage {
		
		get {
			return indexLevelPage;
		}
		set {
			indexLevelPage = value;
			PlayerPrefs.SetInt ("index_level_page", indexLevelPage);
		}
	}
	
	public static void AddIndexLevelPage ()
	{
		// There is no bounds check, so the page index can go below 0 or past the last page.
		// Callers must keep it in range.
		indexLevelPage++;
		IndexLevelPage = indexLevelPage;
	}
	
	public static void SubIndexLevelPage ()
	{
		indexLevelPage--;
		IndexLevelPage = indexLevelPage;
	}
	
	
	//关卡
	private static int indexLevelItem = 0;
	
	public static int IndexLevelItem {
		
		get {
			return indexLevelItem;
		}
		set {
			indexLevelItem = value;
			PlayerPrefs.SetInt ("index_level_item", indexLevelItem);
		}
	}
	
	
	
	
	
	//赛车分类
	private static int indexCarClass;
	
	public static int IndexCarClass {
		
		get {
			// The getter and setter both clamp the index through Utils.LimitValue to the range 0
			// to class count minus one, passing false as the last argument. The stored value is
			// always within that range at the time it is written.
			return Utils.LimitValue (indexCarClass, 0, MotorInfoModel.GetClassCount () - 1, false);
		}
		set {
			indexCarClass = Utils.LimitValue (value, 0, MotorInfoModel.GetClassCount () - 1, false);
			PlayerPrefs.SetInt ("index_car_class", indexCarClass);
		}
	}

	public static void AddIndexCarClass ()
	{
		// The step is applied to the field and limited with true as the last argument. The result
		// then goes through the IndexCarClass setter, which limits it again with false before
		// persisting.
		indexCarClass++;
		indexCarClass = Utils.LimitValue (indexCarClass, 0, MotorInfoModel.GetClassCount () - 1, true);
		IndexCarClass = indexCarClass;
	}

	public static void SubIndexCarClass ()
	{
		indexCarClass--;
		indexCarClass = Utils.LimitValue (indexCarClass, 0, MotorInfoModel.GetClassCount () - 1, true);
		IndexCarClass = indexCarClass;
	}

		
	//赛车
	private static int indexCarItem;
	
	public static int IndexCarItem {
		
		get {
			return indexCarItem;
		}
		set {
			indexCarItem = value;
			PlayerPrefs.SetInt ("index_car_item", indexCarItem);
		}
	}
	
	
	#endregion
	
	
	#region 关卡资源保存
	
	
	#region 级

	public static bool GetLevelNew (LevelInfo info)
	{
		//如果已通关，清除new状态
		if (info.CountMedal > 0) {
			return false;
		}
		
		// A missing key defaults to ON, so levels start out new. Only an explicit -1 hides the
		// mark, and any other stored value also counts as new.
		int count = PlayerPrefs.GetInt (Constant.GetKeyLevelNew (info.Id), (int)SwitchEnum.ON);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return true;
	}
	
	public static void SetLevelNew (LevelInfo info, bool truth)
	{
		// Writes only when info.IsNew changes. LevelPlayed uses this to clear the mark once.
		if (info.IsNew != truth) {
			info.IsNew = truth;
			if (truth) {
				PlayerPrefs.SetInt (Constant.GetKeyLevelNew (info.Id), (int)SwitchEnum.ON);
			} else {	
				PlayerPrefs.SetInt (Constant.GetKeyLevelNew (info.Id), -1);
			}
		}
	}
	
	public static void LevelPlayed (LevelInfo info)
	{
		SetLevelNew (info, false);
	}
	
	public static bool GetLevelNewUnlock (LevelInfo info)
	{
		
		//如果未解锁，没有new状态
		if (info.LockedLevel) {
			return false;
		}
		
		int count = PlayerPrefs.GetInt (Constant.GetKeyLevelNewUnlock (info.Id), (int)SwitchEnum.ON);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return true;
	}
	
	public static void SetLevelNewUnlock (LevelInfo info, bool truth)
	{
		// Writes every time, with no in-memory mirror, unlike SetLevelNew.
		if (truth) {
			PlayerPrefs.SetInt (Constant.GetKeyLevelNewUnlock (info.Id), (int)SwitchEnum.ON);
		} else {	
			PlayerPrefs.SetInt (Constant.GetKeyLevelNewUnlock (info.Id), -1);
		}
	}
	
	public static bool GetLevelShowedNoviceGift (int levelId)
	{
		// Defaults to -1, so the gift counts as not shown until SetLevelShowedNoviceGift stores
		// ON.
		int count = PlayerPrefs.GetInt (Constant.GetKeyLevelShowedNoviceGift (levelId), -1);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return false;
	}
	
	public static void SetLevelShowedNoviceGift (int levelId, bool truth)
	{
		if (truth) {
			PlayerPrefs.SetInt (Constant.GetKeyLevelShowedNoviceGift (levelId), (int)SwitchEnum.ON);
		} else {	
			PlayerPrefs.SetInt (Constant.GetKeyLevelShowedNoviceGift (levelId), -1);
		}
	}
	
	public static bool GetLevelLocked (LevelInfo info, string belongPre, bool isLockedPre)
	{
			// The lock state comes only from the level's key, and the other two parameters are not
			// read. A missing key means locked, -1 means unlocked, and any other value counts as
			// locked.
			int count = PlayerPrefs.GetInt (Constant.GetKeyLevelLocked (info.Id), (int)SwitchEnum.ON);
			
			if (count == (int)SwitchEnum.ON) {
				return true;
			} else if (count == -1) {
				return false;
			}
			return true;
	}

	public static void SetLevelLocked (LevelInfo info, bool truth)
	{
		// Changes are driven by info.LockedLevel, so an already unlocked level writes nothing.
		if (info.LockedLevel != truth) {
			info.LockedLevel = truth;
			if (truth) {
				PlayerPrefs.SetInt (Constant.GetKeyLevelLocked (info.Id), (int)SwitchEnum.ON);
			} else {	
				PlayerPrefs.SetInt (Constant.GetKeyLevelLocked (info.Id), -1);
			}
		}
	}
	
	public static void UnlockLevel (LevelInfo info)
	{
		SetLevelLocked (info, false);
		// Unlocking a level also unlocks its chapter if that chapter is still locked. This is how
		// the first level opens its chapter during LoadData.
		if (info.ChapterInfo != null && info.ChapterInfo.Locked) {
			UnlockChapter(info.ChapterInfo);
		}
	}
	#endregion
	
	
	#region 章节
	
	
	public static bool GetChapterLocked (ChapterInfo info)
	{
		//无定价表示允许免费解锁
		if (info.BuyId < 0) {
			return false;
		}
		
		// For priced chapters a missing key means locked, and only -1 unlocks them.
		int count = PlayerPrefs.GetInt (Constant.GetKeyChapterLocked (info.Id), (int)SwitchEnum.ON);
		
		if (count == (int)SwitchEnum.ON) {
			return true;
		} else if (count == -1) {
			return false;
		}
		return true;
	}
	
	public static void SetChapterLocked (ChapterInfo info, bool truth)
	{
		if (info.Locked != truth) {
			info.Locked = truth;
			if (truth) {
				PlayerPrefs.SetInt (Constant.GetKeyChapterLocked (info.Id), (int)SwitchEnum.ON);
			} else {	
				// Unlocking stores -1, remembers this chapter as the latest unlocked one, and then
				// unlocks the chapter's special levels through LevelInfoModel. All of this happens
				// only when info.Locked actually changes, so a repeat unlock does nothing.
				PlayerPrefs.SetInt (Constant.GetKeyChapterLocked (info.Id), -1);

				//最近解锁章节
				ChapterNew = info.Id.ToString ();
				LevelInfoModel.UnlockSpecialLevelByChapter (info.Id);
			}
		}
	}
	
	public static void UnlockChapter (ChapterInfo info)
	{
		SetChapterLocked (info, false);
	}

	private static string chapterNew;
	
	public static string ChapterNew {
		get {
			return chapterNew;
		}
		set {
			chapterNew = value;
			// PlayerPrefs.SetString receives whatever is assigned, and LoadData's null default
			// marks "no chapter yet".
			PlayerPrefs.SetString ("chapter_new", chapterNew);
		}
	}
	#endregion
	
	
	#region 赛车

	public static int GetIndexCarPaint (MotorInfo info)
	{
		//返回涂装索引
		return PlayerPrefs.GetInt (Constant.GetKeyCarPaintIndex (info.Id), 0);
	}
	
	public static void SetIndexCarPaint (MotorInfo info, int index)
	{
		//设置并刷新涂装索引
		PlayerPrefs.SetInt (Constant.GetKeyCarPaintIndex (info.Id), index);
		info.UpdatePaintCurrent (index);
	}
	
	//车衣
	public static int GetIndexCarYiFuPaint (YiFuPaintInfo info)
	{
		//返回涂装索引
		return PlayerPrefs.GetInt (Constant.GetKeyCarYiFuPaintIndex (info.Id), 0);
	}
	
	public static void SetIndexCarYiFuPaint (YiFuPaintInfo info, int index)
	
	{
		// Only the key is written. No info object is refreshed here, unlike SetIndexCarPaint.
		PlayerPrefs.SetInt (Constant.GetKeyCarYiFuPaintIndex (info.Id), index);

	}

	//当前车衣
	private static int yifuPaint = 0;

	public static int YiFuPaint {
		get {
			return yifuPaint;
		}
		set {
			yifuPaint = value;
			PlayerPrefs.SetInt ("index_yifu_item", yifuPaint);
		}
	}

	
	public static bool GetCarLocked (MotorInfo info)
	{
		// The key is consulted only when the object itself is flagged locked. A car the model
		// already treats as unlocked reports unlocked, whatever its key holds. For a locked car, a
		// missing key keeps it locked.
		if (info.Locked) {
			int count = PlayerPrefs.GetInt (Constant.GetKeyCarLocked (info.Id), (int)SwitchEnum.ON);
			
			if (count == (int)SwitchEnum.ON) {
				return true;
			} else if (count == -1) {
				return false;
			}
			return true;
		} else{
			return false;
		}
			
	}
	
	public static void SetCarLocked (MotorInfo info, bool truth)
	{
		// Sets the in-memory flag and writes the key on every call, without the change check that
		// the level and chapter setters use.
		info.Locked = truth;
		if (truth) {
			PlayerPrefs.SetInt (Constant.GetKeyCarLocked (info.Id), (int)SwitchEnum.ON);
		} else {	
			PlayerPrefs.SetInt (Constant.GetKeyCarLocked (info.Id), -1);
		}
	}
	
	public static void UnlockCar (MotorInfo info)
	{
		SetCarLocked (info, false);
	}
	
	
	public static bool GetPaintLocked (PaintInfo info)
	{
		if (info.Locked) {
			// Same two-step rule as GetCarLocked: the in-memory flag first, then the key, where a
			// missing key keeps the paint locked.
			int count = PlayerPrefs.GetInt (Constant.GetKeyCarPaintLocked (info.Id), (int)SwitchEnum.ON);
			
			if (count == (int)SwitchEnum.ON) {
				return true;
			} else if (count == -1) {
				return false;
			}
			return true;
		} else {
			return false;
		}
	}
	
	public static void SetPaintLocked (PaintInfo info, bool truth)
	{
		info.Locked = truth;
		if (truth) {
			PlayerPrefs.SetInt (Constant.GetKeyCarPaintLocked (info.Id), (int)SwitchEnum.ON);
		} else {	
			PlayerPrefs.SetInt (Constant.GetKeyCarPaintLocked (info.Id), -1);
		}
	}
	
	public static void UnlockPaint (PaintInfo info)
	{
		SetPaintLocked (info, false);
	}


	public static bool GetYiFuPaintLocked (YiFuPaintInfo info)
	{
		if (info.Locked) {
			// Same rule for the car-cover paints, using their own key family.
			int count = PlayerPrefs.GetInt (Constant.GetKeyCarYiFuPaintLocked (info.Id), (int)SwitchEnum.ON);
			
			if (count == (int)SwitchEnum.ON) {
				return true;
			} else if (count == -1) {
				return false;
			}
			return true;
		} else {
			return false;
		}
	}
	
	public static void SetYiFuPaintLocked (YiFuPaintInfo info, bool truth)
	{
		info.Locked = truth;
		if (truth) {
			PlayerPrefs.SetInt (Constant.GetKeyCarYiFuPaintLocked (info.Id), (int)SwitchEnum.ON);
		} else {	
			PlayerPrefs.SetInt (Constant.GetKeyCarYiFuPaintLocked (info.Id), -1);
		}
	}
	
	public static void UnlockYiFuPaint (YiFuPaintInfo info)
	{
		SetYiFuPaintLocked (info, false);
	}
	
	#endregion
	
	
	#region nonSave
	
	public static int GetLevelMedal (int levelId)
	{
		// Defaults to 0, so a level with no key reads as cleared with no medals.
		return PlayerPrefs.GetInt (Constant.GetKeyLevelMedal (levelId), 0);
	}
	
	public static void SetLevelMedal (LevelInfo info, int count)
	{
		int previousMedal = info.CountMedal;
		// Keeps only a best result: the stored count rises but never falls. For example, going
		// from 1 medal to 3 stores 3 and adds 2 to the totals, while a later result of 2 changes
		// nothing.
		if (count > previousMedal) {
			info.CountMedal = count;
			PlayerPrefs.SetInt (Constant.GetKeyLevelMedal (info.Id), count);
			//通过新手引导
			if(!RaceConst.IsNewGuideLevel) {
				AddCountMedal (count - previousMedal);
			}
		}
	}
	
	
	public static float GetLevelRecord (int levelId)
	{
		// -1 means no record yet, because any real record is stored over it.
		return PlayerPrefs.GetFloat (Constant.GetKeyLevelRecord (levelId), -1f);
	}
	
	public static void SetLevelRecord (int levelId, float record)
	{
		PlayerPrefs.SetFloat (Constant.GetKeyLevelRecord (levelId), record);
	}
	
	
	public static int GetLevelMaxspeed (int carId)
	{
		return PlayerPrefs.GetInt (Constant.GetKeyLevelMaxspeed (carId), 0);
	}
	
	public static void SetLevelMaxspeed (int carId, int level)
	{
		PlayerPrefs.SetInt (Constant.GetKeyLevelMaxspeed (carId), level);
	}
	
	public static void UpgradeLevelMaxspeed (MotorInfo info, Nullable<int> level)
	{
		// A null level upgrades by one step from the stored value, so a car with no key goes from
		// 0 to 1. A given level is stored as it is. In both cases the car then recomputes its stat
		// from the stored level.
		if (level == null) {
			SetLevelMaxspeed (info.Id, GetLevelMaxspeed (info.Id) + 1);
		} else {
			SetLevelMaxspeed (info.Id, level.Value);
		}		
		info.UpdateMaxSpeed ();
	}
	
	
	public static int GetLevelAccele (int carId)
	{
		return PlayerPrefs.GetInt (Constant.GetKeyLevelAccele (carId), 0);
	}
	
	public static void SetLevelAccele (int carId, int level)
	{
		PlayerPrefs.SetInt (Constant.GetKeyLevelAccele (carId), level);
	}
	
	public static void UpgradeLevelAccele (MotorInfo info, Nullable<int> level)
	{
		// Same upgrade rule as the max-speed stat, applied to acceleration.
		if (level == null) {
			SetLevelAccele (info.Id, GetLevelAccele (info.Id) + 1);
		} else {
			SetLevelAccele (info.Id, level.Value);
		}
		info.UpdateAccele ();
	}
	
	
	public static int GetLevelControl (int carId)
	{
		return PlayerPrefs.GetInt (Constant.GetKeyLevelControl (carId), 0);
	}
	
	public static void SetLevelControl (int carId, int level)
	{
		PlayerPrefs.SetInt (Constant.GetKeyLevelControl (carId), level);
	}
	
	public static void UpgradeLevelControl (MotorInfo info, Nullable<int> level)
	{
		// Same upgrade rule again, for handling.
		if (level == null) {
			SetLevelControl (info.Id, GetLevelControl (info.Id) + 1);
		} else {
			SetLevelControl (info.Id, level.Value);
		}
		info.UpdateControl ();
	}
	
	
	#region ModeBeforce
	
	
	public static bool GetSkipModeIntroduce (int mode)
	{
		// Defaults to OFF, so every mode shows its introduction until skip is stored as ON.
		return PlayerPrefs.GetInt (Constant.GetKeySkipModeIntroduce (mode), (int)SwitchEnum.OFF) == (int)SwitchEnum.ON;
	}
	
	public static void SetSkipModeIntroduce (int mode, bool skip)
	{
		PlayerPrefs.SetInt (Constant.GetKeySkipModeIntroduce (mode), skip ? (int)SwitchEnum.ON : (int)SwitchEnum.OFF);
	}
	
	public static bool GetFirstRaceOfMode (int mode)
	{
		// Defaults to ON, so each mode counts as on its first race until SetFirstRaceOfMode stores
		// OFF.
		bool first = PlayerPrefs.GetInt (Constant.GetKeyFirstRaceOfMode (mode), (int)SwitchEnum.ON) == (int)SwitchEnum.ON;
		
		return first;
	}
	
	public static void SetFirstRaceOfMode (int mode, bool yes)
	{
		PlayerPrefs.SetInt (Constant.GetKeyFirstRaceOfMode (mode), yes ? (int)SwitchEnum.ON : (int)SwitchEnum.OFF);
	}
	
	
	#endregion
	
	
	#endregion
	
	
	#endregion
	
	
	#region switchBelonging
	
	
	//控制方式切换
	public enum ControlWayEnum :int
	{
		/// <summary>
		/// Control modes reuse the switch values: key control is 1, motion control is 0, and the
		/// default is key control.
		/// </summary>
		KEY =(int)SwitchEnum.ON,GRAVITY=(int)SwitchEnum.OFF,DEFAULT=(int)KEY
	}
	
	//视角切换
	public enum DriveViewEnum :int
	{
		/// <summary>
		/// The standard view is 1, the overlook view is 0, and the default is the standard view.
		/// </summary>
		STANDARD =(int)SwitchEnum.ON ,OVERLOOK=(int)SwitchEnum.OFF,DEFAULT=(int)STANDARD
	}
	
	
	//玩家一般性质开关，1为开，0为关
	public enum SwitchEnum :int
	{
		/// <summary>
		/// ON is 1 and OFF is 0. Several keys in this class also use -1 as a separate "cleared" or
		/// "never" value, which is why many getters test for ON and for -1 separately.
		/// </summary>
		ON = 1 ,OFF=0,DEFAULT=(int)ON
	}
	#endregion
}
