/*
 * StartLevel is static and runs before the map scene exists: it stores the level, the player's car
 * and the car count in static fields, then asks SceneConstant to show the map. When the map scene
 * runs, Awake publishes instance. Start then finds the scene's RaceResource, builds a RaceWay from
 * its waypoints, instantiates the camera and UI prefabs, creates the cars and starts the
 * countdown. The countdown moves status from Ready to Running and resumes every car. Update then
 * waits for the player's car to finish, sets Stoped and passes the ranked registers to
 * ResultController.
 */
using System.Collections;
using UnityEngine;

//比赛管理：经Loading场景加载地图，创建摄像机、赛车和比赛界面，倒计时开始，玩车到达终点后显示结果
public class RaceManager : MonoBehaviour
{
	/// <summary>
	/// Counts 3, 2, 1 at one second each, so GO appears about three seconds after Start.
	/// </summary>
	private const int COUNT_DOWN = 3;
	private const float START_OFFSET = 1f;          //出发位置在起点线前一点，出发时越过起点线
	private const int AI_LAYER = 14;                //电脑赛车所在的层
	private const string AI_HEAD = "aiHead";
	private const string RESOURCE_NAME = "RaceResource";   //地图场景中带RaceResource的物体
	private const string WAYPOINTS_NAME = "WayPoints";     //它下面按顺序排列的路点
	private const string CAMERA_PATH = "Prefabs/Race/_RacmeCamera";
	private const string UI_PATH = "Prefabs/Race/RaceUI";

	/// <summary>
	/// Set in Awake, so it points at the most recently awakened RaceManager. RaceUI_NGUI goes
	/// through it to find the player's car.
	/// </summary>
	public static RaceManager instance;
	/// <summary>
	/// These statics carry StartLevel's arguments across the scene load to Start, so StartLevel
	/// must run before the map scene starts.
	/// </summary>
	public static LevelConfig levelConfig;      //当前关卡配置
	public static int heroPosition;             //玩车在赛车中的序号
	private static VehicleInfo heroInfo;
	private static int playerCount;

	//交给赛车的效果和声音
	public AudioClip brakeSound;
	public GameObject nitro;
	public GameObject brakeParticle;
	public GameObject crashFireParticle;
	public GameObject hSkidMarks;
	public GameObject nitroRings;
	public GameObject particleSuper;
	public GameObject shiftCenterParticle;
	public SoundController sound;

	[HideInInspector]
	public MotorCamera22 motorCamera;
	[HideInInspector]
	public MotorControl[] motors;
	[HideInInspector]
	public MotorPlayer racer;
	[HideInInspector]
	public RaceUI_NGUI raceUI;

	private RaceResource resource;
	private RaceWay way;
	private RaceStatus status = RaceStatus.Ready;

	public RaceResource Resource
	{
		get
		{
			return resource;
		}
	}

	public RaceWay Way
	{
		get
		{
			return way;
		}
	}

	public RaceStatus Status
	{
		get
		{
			return status;
		}
	}

	public int PlayerCount
	{
		get
		{
			// Counts the cars actually created, so it is valid only after Start. GetPlayerCount
			// returns the requested count and also works earlier.
			return motors.Length;
		}
	}

	//记下关卡、玩车和赛车数，加载关卡的地图
	public static void StartLevel(LevelConfig config, VehicleInfo playerInfo, int count)
	{
		levelConfig = config;
		heroInfo = playerInfo;
		playerCount = count;
		// With heroPosition 0, the player's car takes the first slot, which is the leftmost.
		heroPosition = 0;
		RaceConfig.raceMode = config.info.Belong;
		// True only for the guide level (id 0), and only while GuideFinishedOne is not ON.
		RaceConst.IsNewGuideLevel = config.info.Id == LevelInfoData.LEVEL_GUIDE
			&& GameSettings.GuideFinishedOne != (int)GameSettings.SwitchEnum.ON;
		SceneConstant.ShowCommonScene(config.mapName);
	}

	public static int GetPlayerCount()
	{
		return playerCount;
	}

	void Awake()
	{
		instance = this;
	}

	void Start()
	{
		// Finds the object by name, so the map scene needs an active object named RaceResource
		// that carries that component.
		resource = GameObject.Find(RESOURCE_NAME).GetComponent<RaceResource>();
		way = new RaceWay(resource.transform.Find(WAYPOINTS_NAME));
		motorCamera = ((GameObject)Instantiate(Resources.Load(CAMERA_PATH))).GetComponent<MotorCamera22>();
		raceUI = ((GameObject)Instantiate(Resources.Load(UI_PATH))).GetComponent<RaceUI_NGUI>();
		CreateMotors();
		// Needs racer, which CreateMotors assigns, so these two lines must stay in this order.
		motorCamera.target = racer.transform;
		raceUI.GetComponentInChildren<MiniMap>().Setup(resource, this);
		SettingController.isRacing = true;
		if (GameSettings.MusicSwitch == (int)GameSettings.SwitchEnum.ON)
		{
			sound.PlayBackgroundMusic();
		}
		StartCoroutine(CountDown());
	}

	//所有赛车并排停在起点，玩车是MotorPlayer，其他是MotorAI
	private void CreateMotors()
	{
		// All cars start from waypoint 0, the finish line, spread across its road width.
		WayPointItem start = way.GetWayPoint(0);
		motors = new MotorControl[playerCount];
		for (int i = 0; i < playerCount; i++)
		{
			// Slot i sits at fraction (i + 0.5) / playerCount between the left and right road
			// edges. With four cars and both widths 10, the offsets are -7.5, -2.5, 2.5 and 7.5.
			// Every car is START_OFFSET ahead of the line.
			Vector3 position = start.t.position + start.t.forward * START_OFFSET
				+ start.t.right * Mathf.Lerp(-start.LeftWide, start.RightWide, (i + 0.5f) / playerCount);
			GameObject motorObject = MotorFacotry.Create(position, start.t.rotation);
			if (i == heroPosition)
			{
				racer = motorObject.AddComponent<MotorPlayer>();
				racer.sound = sound;
				racer.raceUI_NGUI = raceUI;
				motors[i] = racer;
				racer.Setup(heroInfo.motorInfo.Id, heroInfo, this, false);
			}
			else
			{
				// AI cars read PlayerArray at their own slot index, so the entry at slot 0 is not
				// read while the player holds slot 0.
				MotorInfo motorInfo = MotorInfoModel.GetMotorInfo(levelConfig.info.PlayerArray[i]);
				VehicleInfo info = new VehicleInfo(false, i18n.GetString(motorInfo.NameId), AI_HEAD, motorInfo);
				// Only AI cars are moved to layer 14; the player's car keeps the layer it was
				// created with.
				motorObject.layer = AI_LAYER;
				motors[i] = motorObject.AddComponent<MotorAI>();
				motors[i].Setup(motorInfo.Id, info, this, true);
			}
		}
	}

	private IEnumerator CountDown()
	{
		for (int i = COUNT_DOWN; i > 0; i--)
		{
			// stay is true, so each number stays until the next one replaces it. The GO text hides
			// itself after two seconds.
			raceUI.BiBi(i.ToString(), true);
			yield return new WaitForSeconds(1f);
		}
		raceUI.BiBi("GO!", false);
		// Update and Continue both check for Running before they act.
		status = RaceStatus.Running;
		foreach (MotorControl motor in motors)
		{
			motor.OnResumeGame();
		}
	}

	void Update()
	{
		// Only the player's car ends the race. AI cars may still be running, which is why the
		// ranking falls back to distance.
		if (status == RaceStatus.Running && racer.RaceFinished)
		{
			// Leaving Running keeps this block from firing on later frames.
			status = RaceStatus.Stoped;
			racer.CurrentState = GameState.over;
			ResultController.Create(GetRankedRegisters());
		}
	}

	//按到达终点的先后排名，没到的按跑过的距离
	private RaceRegister[] GetRankedRegisters()
	{
		RaceRegister[] registers = new RaceRegister[motors.Length];
		for (int i = 0; i < motors.Length; i++)
		{
			// Copies each car's register reference into a new array, so sorting it leaves the
			// order of motors unchanged.
			registers[i] = motors[i].register;
		}
		System.Array.Sort(registers, CompareRegister);
		return registers;
	}

	/// <summary>
	/// Finished cars come first, ordered by lower currentTime; unfinished cars follow, ordered by
	/// larger passDistance. For example, if A finished in 90, B in 80, C is unfinished at 500 and D
	/// at 700, the ranking is B, A, D, C.
	/// </summary>
	private static int CompareRegister(RaceRegister a, RaceRegister b)
	{
		if (a.finished != b.finished)
		{
			return a.finished ? -1 : 1;
		}
		if (a.finished)
		{
			return a.currentTime.CompareTo(b.currentTime);
		}
		return b.passDistance.CompareTo(a.passDistance);
	}

	public MotorPlayer GetWatchMotor()
	{
		return racer;
	}

	//从暂停中继续比赛
	public void Continue()
	{
		// Time scale is restored in any status, but cars are resumed only while Running.
		// Continuing during the countdown therefore leaves the cars for CountDown to start.
		Time.timeScale = 1f;
		if (status == RaceStatus.Running)
		{
			foreach (MotorControl motor in motors)
			{
				motor.OnResumeGame();
			}
		}
	}

	void OnDestroy()
	{
		// Clears the racing flag that Start set.
		SettingController.isRacing = false;
	}
}
