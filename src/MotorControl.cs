/*
 * Runs one two-wheeled race vehicle in a Unity scene. Awake and Start find named child parts,
 * build two WheelColliders and cache renderers. Setup then loads engine data, the race way, the
 * lap register and the effect objects from the RaceManager. FixedUpdate reads input, manages the
 * shift stock, picks gears, smooths engine RPM and drives the wheel colliders, while Update
 * detects crashes, measures progress along the way and refreshes the RaceRegister. Trigger and
 * collision callbacks handle props, coins, barricades and car strikes, and RecoverFromCrashed puts
 * the vehicle back on the last passed waypoint and blinks it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MotorControl : MonoBehaviour
{
	/// <summary>
	/// Slot indices into visibleLayers; LAYER_COUNT is the highest slot scanned when a layer is
	/// switched off, and slot 0 holds the base layer value.
	/// </summary>
	private const int LAYER_POWER4 = 1;
	private const int LAYER_GHOST = 2;
	private const int LAYER_COUNT = 3;

	private const string COLOR_NAME = "_TintColor";

	#region variables defined in Awake()
	public Transform bodyTransform;     //赛车体部分
    private Transform shifAxle;          //进气阀
	public bool IsStartGame;            
	public GameState CurrentState;      
	public bool paused = true;       //判断是否暂停
	public RaceWay way;                 //赛道信息
	public RaceManager raceMgr;         //比赛管理
	public MotorInfo motorInfo;         //赛车信息
	public int motorId;                 //车的id
	public bool isHero;                 //是否是玩车
	public bool autoDrive;              //判断是否程序在控制刹车

	public VehicleInfo info;            
	public RaceRegister register;       //挑战前和奖励后的赛车等级信息

	public GameObject checkForActive;   //检测游戏物体

	public Transform wheelFront;        //前轮
	public Transform wheelBack;         //后轮
	public Transform axleFront;         //前车轴
	public Transform axlelBack;         //后车轴
	public Transform bikeSteer;         //转向
	protected Transform lights;
	protected Transform shiftParticleMgr;   //微粒轨迹
	public Transform player;            //玩车
	
	[HideInInspector]
	public GameObject MotorBody;        //赛车模型
	[HideInInspector]
	public Material bodyMaterials;      //材质

	public GameObject brakeParticle;    //刹车的微粒效果
	[HideInInspector]
	public Skidmarks skidmarks;         //轮印
	protected GameObject particleEatCoin; 
	protected GameObject particleEatCoin2;
	protected ParticleSystem emitterEatCoin;//吃金币的效果
	protected GameObject particleMagnent;	//磁铁的效果
    protected List<Transform> swordsLeft = new List<Transform>();    //剑的模型
    protected List<Transform> swordsRight = new List<Transform>();   //剑的模型
	protected GameObject ringsEmiiter;      //n2o的粒子效果
	protected GameObject particleEatBulletProp;   //吃武器的粒子效果
	protected GameObject particleEatShaderProp;	  //吃护盾的粒子效果
	private GameObject[] Particle = new GameObject[2];	//指针模型
	protected GameObject particleNitroCenter;   //n2o的持续性粒子效果
	protected GameObject particleCrashFire;		//碰撞的粒子效果
	[HideInInspector]
	public GameObject[] nitroEmitters = new GameObject[2];	//燃油的粒子效果的发射处
	protected GameObject headBox;               //车头撞击盒
    private AudioSource audioSource;    //发动机音量
    public AudioClip brakeSound;        //刹车声音
    public AudioSource nitro;
    private AudioSource breakSoundAudio;   
    
    [HideInInspector]
    public SoundController sound;       //声音管理器
    public Texture2D shiftGUI;          //转换的UI
    public float powerTime;             //power的可用时间
    public float powerShiftStock;       //用n2o补充power
    public float powerShift = 33f;      //power条

    /// <summary>
    /// Time since level load before which ShiftUp and ShiftDown do nothing.
    /// </summary>
    private float shiftDelay;

    public Rigidbody myRigidbody;       //刚体
    #endregion

    #region variables defined in Start()
    protected Renderer[] allRenderers;      //所有渲染对象
    private List<Renderer> activeRenderer = new List<Renderer>();   //可见渲染对象
    #endregion

    protected Vector3 bodySize = new Vector3(3f, 3f, 3f);

	#region motor parameters
	public float curSpeed;              //当前速度
	[HideInInspector]
	public float motorRPM;              //发动机转速
	/// <summary>
	/// Wheel rpm above which non-shift torque is no longer raised; SetEngineData derives it from
	/// maxSpeed.
	/// </summary>
	private float wantedRPM;			//目标转速
	private float maxSpeed;             //最大速度
	private float curRotation;			
	public float wantedSpeed = 180f;    //目标速度
	public float wantedShiftSpeed = 20f; //shift目标速度

	[HideInInspector]
	public float suspensionDistance = 0.5f;	//车轮和地面的距离
	[HideInInspector]
	public float springs = 1000f;       //弹簧倔强系数
	[HideInInspector]
	public float dampers = 2f;          //阻尼系数
	public float torque = 100f;         //扭矩
    public float shiftTorque = 100f;   //shift扭矩
	[HideInInspector]
	public float curTorque = 100f;     //当前扭矩
	public float wheelWeight = 3f;      //车轮重量
	[HideInInspector]
	public Vector3 shiftCentre = new Vector3(0, -0.25f, 0);//质心

	public float maxSteerAngle = 30f;   //最大转向角度
	public float  maxTurn   = 1f;
    private GameObject Shadow;    //影子

	#endregion

	#region vehicle engine
	private JWheelDrive wheelDrive = JWheelDrive.All;   //轮胎的驱动
	[HideInInspector]
	public float speed;             //速度
	[HideInInspector]
	public float steer2;
	[HideInInspector]
	public bool crash;

	public float steer;             //转向
	public float aniSteer;
	[HideInInspector]
	public bool brake;              //是否刹车，按住后货氮气，松开后取消
	private bool shifmotor;          //转换时，判断power是否小于0
	[HideInInspector]
    public bool isAutoDrive;
    [HideInInspector]
    public bool shift;              //单次使用shitdash，点击后转换
    [HideInInspector]
    public bool dashShift;          //单次使用shitdash，点击后转换

    public bool automatic = true;		//自动变速器
	public float stiffness = 0.1f;          //刚度
	public float swyStiffness = 0.1f;
	/// <summary>
	/// Index 0 is a negative ratio used for reverse; indices 1 to 5 are forward gears. The
	/// automatic logic in FixedUpdate only leaves gear 0, never enters it, because downshifts
	/// require a gear above 1.
	/// </summary>
	public float[] gears = new float[]{ -10, 9, 6, 4.5f, 3.0f, 2.5f };  //传动比
	[HideInInspector]
	public float shiftDownRPM = 1500f;      //换挡降速
	[HideInInspector]
	public float shiftUpRPM = 2500f;        //换挡升速
	[HideInInspector]
	public float idleRPM = 500f;        //怠速

    /// <summary>
    /// Efficiency factor per RPM band of efficiencyTableStep width: full torque for the first 14
    /// bands, then falling to 0.05 in the last. FixedUpdate clamps the band index to 0..20.
    /// </summary>
    private float[] efficiencyTable = new float[]{ 1.0f, 1.0f, 1.0f, 1.0f, 1.0f,
        1.0f, 1.0f, 1.0f, 1.0f, 1.0f,
        1.0f, 1.0f, 1.0f, 1.0f, 0.95f,
        0.8f, 0.7f, 0.6f, 0.5f, 0.45f, 0.05f	}; //引擎工作效率
    /// <summary>
    /// Band width in RPM; SetEngineData recomputes it from maxSpeed.
    /// </summary>
    private float efficiencyTableStep = 250f;
	[HideInInspector]
	public int currentGear = 1;         //当前档位
    private Vector3 steerRot;
    private float normalAccel;

    /// <summary>
    /// Starts true, so the boost branch of FixedUpdate runs from the first physics step until
    /// powerTime falls below zero.
    /// </summary>
    private bool firstDash = true;



	public bool magnet;

    /// <summary>
    /// Steering multiplier while braking; it grows by deltaTime per physics step up to 5 and drops
    /// back to 1 on release, so a held brake turns harder over time.
    /// </summary>
    private float brakeTurnStep = 1.0f;    //旋转
    #endregion

    #region motor ai
    public float intelligent = 0.1f;            //智能化
    public UserControlInput userInput;
    private WheelData[] wheels;
    protected bool enableBackwards;
    #endregion

    #region 撞击车头区域，检测是否为玩车
    protected int magnetLevel;
	#endregion

	#region crash
	
	public Vector3 offset = new Vector3(0, 0, 0);
	public float radius = 0.1f;     //半径
	public int crashPower = 1;
	protected int savedCrashPower;	//保存低能级的车的碰撞
	/// <summary>
	/// Layer value per visibility slot: slot 0 is fixed at 14, and slots 1 and 2 are filled by the
	/// Power4 and Ghost switches. Zero means the slot is off.
	/// </summary>
	protected int[] visibleLayers = new int[]{ 14, 0, 0, 0 }; //可见的层
	protected int currentVisibleLayer;  //当前可见层

    #endregion

    #region lights
    private List<GameObject> lightTexs = new List<GameObject>(); //灯光
    private List<GameObject> Efx_NitroFire = new List<GameObject>();
	#endregion


	#region other motors
    public Transform playerBody;   //车体
    public Transform playerHead;   //车头
	[HideInInspector]
	public Material playerMaterials;    //材质
	[HideInInspector]
    public Material playerBodyMaterials;   //车体材质
	[HideInInspector]
    public Material playerHeadMaterials;   //车头材质
	#endregion

	#region wheel physical controller definition
	/// <summary>
	/// Per-wheel state: the visual wheel and axle, the generated collider object, the accumulated
	/// spin angle in degrees and the last skidmark index. A lastSkidmark of -1 means the next mark
	/// starts a new strip.
	/// </summary>
	protected class WheelData
	{
		public Transform transform;
		public GameObject go;
		public WheelCollider col;
		public Transform axle;
		public Vector3 startPos;
		public float rotation;
		public float maxSteer;
		public int lastSkidmark = -1;                   //轮印生成
		public Vector3 lastEmitPosition = Vector3.zero;
		public bool motor;
		public float curY;
	}

	/// <summary>
	/// Speed class chosen by SetEngineData from maxSpeed.
	/// </summary>
	public enum MotorSpeed
	{
		FAST,
		MIDDLE,
		SLOW,
	}
    #endregion

    #region wheel mannual ai control defination
    public int currentWaypoint;       //当前路点
    public int targetWaypoint;       //目的地路点
    public Vector3 relativeBackWP;
    public Vector3 relativeTargetWP;    //目的地路点
    public WayPointItem backWpItem;
    public WayPointItem targetWpItem;
    public Vector3 lastPosition;    //最后位置
    public Vector3 currentPosition; //当前位置

	public float cosAngle;
	public Vector3 cosDirection;     
	public bool reverse;
	public float currentDistance;

	protected Vector3 probaleTarget;    
	protected Vector3 localTarget;

	protected float targetAngle;
	protected float resetTime;
	protected bool canSteer;
	protected bool canDrive;
	public bool isGrounded;				//是否落地
	protected float noCrashTime;
    private Vector3 velocity;
    protected bool superPowerBoost;
	protected float targetSteer;
	#endregion

	#region properties
	public bool IsPaused()
	{
		return paused;
	}
	public virtual void OnPauseGame()
	{
		paused = true;
	}
	public virtual void OnResumeGame()
	{
		paused = false;
	}
	/// <summary>
	/// dir is the sign of the finish-line crossing reported by CalculateDistance. Once the register
	/// is finished, further crossings are ignored.
	/// </summary>
	public virtual void CheckFinish(int dir)
	{
		if ( register.finished )
			return;

		//方向，1为顺时针，-1为逆时针
		RaceRegister.LapStatus status = register.CheckFinished(dir);
        if (status == RaceRegister.LapStatus.Finished)
        {
            OnRaceFinished();
        }
	}

	public void OnRaceFinished()
	{

	}

	public bool RaceFinished
	{
		get
		{
			return register.finished;
		}
	}

	/// <summary>
	/// Refreshes derived race progress from the way and the register. Example: RoadDistance 1000,
	/// currentLap 1, reachCounter 0 and currentDistance 250 give passDistance 1250; with 3 circles,
	/// leftDistance is 1750. reverse is true when the body faces against the last passed waypoint's
	/// forward axis.
	/// </summary>
	void UpdateRegisterInformation()
	{
		register.UpdateCurrentTime();
		register.reverse = ( cosAngle < 0 );
		register.currentDistance = currentDistance;
		register.passDistance  = way.RoadDistance * ( register.currentLap + register.reachCounter ) + register.currentDistance;
		register.leftDistance = way.RoadDistance * RaceManager.levelConfig.circles - register.passDistance;
	}
	public int CurrentWaypoint
	{
		get
		{
			return currentWaypoint;
		}
	}
	public int TargetWaypoint
	{
		get
		{
			return targetWaypoint;
		}
	}
	#endregion

    /// <summary>
    /// Builds a separate WheelCollider object under the body, at the wheel's position and with the
    /// body's rotation. A collider is briefly added to the wheel mesh only to read its radius, then
    /// destroyed. The curY argument is replaced by the axle's local height. Throws when the wheel
    /// was not found in Awake.
    /// </summary>
    private WheelData SetWheelParams(Transform wheel, Transform axle, float maxSteer, bool motor, float curY)
    {
        if (wheel == null)
            throw new System.Exception("wheel not connected to script!");

        WheelData r = new WheelData();
        GameObject go = new GameObject("WheelCollider");
        Transform goT = go.transform;
        goT.parent = bodyTransform;
        goT.position = wheel.position;
        goT.eulerAngles = bodyTransform.eulerAngles;

        curY = axle.localPosition.y;

        Transform wheelT = wheel.transform;
        wheelT.gameObject.AddComponent<WheelCollider>();
        //cache wheel.collider for speed
        WheelCollider col = (WheelCollider)go.AddComponent(typeof(WheelCollider));
        col.transform.localScale = wheelT.localScale;
        col.radius = wheelT.GetComponent<WheelCollider>().radius;
        Destroy(wheelT.GetComponent<WheelCollider>());
        col.motorTorque = 0;

        r.transform = wheel;
        r.axle = axle;
        r.curY = curY;
        r.go = go;
        r.col = col;
        r.startPos = axle.transform.localPosition;
        r.maxSteer = maxSteer;
        r.motor = motor;

        return r;
    }


    #region Unity's four functions: Awake, Start, FostUpdate and Update

	/// <summary>
	/// Runs before Setup. Finds parts by exact child name, hides both sword sets, caches the
	/// renderers that start enabled and takes the brake and nitro audio and the brake particle from
	/// the object tagged RaceManager. Then overwrites the suspension, friction and RPM settings, so
	/// inspector values for these do not survive.
	/// </summary>
	public virtual void Awake()
	{
		checkForActive = gameObject;
        breakSoundAudio = checkForActive.AddComponent<AudioSource>();
		//get body mesh
		bodyTransform = transform.GetChild(0);
        shifAxle = bodyTransform.GetChild(0);

        Vector3 v = Vector3.zero;
        v.y = -0.1f;
        bodyTransform.localPosition = v;

		myRigidbody = (Rigidbody)transform.GetComponent(typeof(Rigidbody));
        Transform[] lists = gameObject.GetComponentsInChildren<Transform>();
        length = lists.Length;
        // Names are matched exactly and unmatched children are ignored. A repeated name keeps the
        // last match for single parts but adds every match to the sword and light lists.
        for (int i = 0; i < length; i ++)
		{
			string ename =  lists[i].name;
			if ( ename.Equals("M01_M_Wheel_F") )
			{
				wheelFront = lists[i];
			}
			else if ( ename.Equals("M01_M_Wheel_B") )
			{
				wheelBack = lists[i];
			}
			else if ( ename.Equals("M01_M_Wheel_Axle_F") )
			{
				axleFront = lists[i];
			}
			else if ( ename.Equals("M01_M_Wheel_Axle_B") )
			{
				axlelBack = lists[i];
			}
			else if ( ename.Equals("Steer") )
			{
				bikeSteer = lists[i];
			}
			else if ( ename.Equals("Ma_A") )
			{
				player = lists[i];
			}
            else if (ename.Equals("Smrt_3_1"))
            {
                swordsLeft.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_2"))
            {
                swordsLeft.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_3"))
            {
                swordsLeft.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_4"))
            {
                swordsLeft.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_5"))
            {
                swordsLeft.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_1_1"))
            {
                swordsRight.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_2_1"))
            {
                swordsRight.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_3_1"))
            {
                swordsRight.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_4_1"))
            {
                swordsRight.Add(lists[i]);
            }
            else if (ename.Equals("Smrt_3_5_1"))
            {
                swordsRight.Add(lists[i]);
            }
            else if (ename.Equals("Light2"))
			{
				lightTexs.Add(lists[i].gameObject);
			}
		}
        foreach (Transform s in swordsRight)
        {
            s.gameObject.SetActive(false);
        }
        foreach (Transform s in swordsLeft)
        {
            s.gameObject.SetActive(false);
        }

		// get all renderers
		allRenderers = gameObject.GetComponentsInChildren<Renderer>();
		//get active renderers and cache them
        length = allRenderers.Length;
        // Only renderers enabled at this point are blinked by StartTwinkle and re-enabled by
        // FixedUpdate. FixedUpdate reads activeRenderer[0], so at least one renderer must be
        // enabled here.
        for (int i = 0; i < length; i++)
		{
			if (allRenderers[i].enabled)
			{
				activeRenderer.Add(allRenderers[i]);
			}
		}

		raceMgr = GameObject.FindGameObjectWithTag("RaceManager").GetComponent<RaceManager>();
		brakeSound = raceMgr.brakeSound;
        breakSoundAudio.clip = brakeSound;
		nitro = raceMgr.nitro.GetComponent<AudioSource>();
		nitro.enabled = true;
		brakeParticle = raceMgr.brakeParticle;
		wheelWeight = 3.0f;
		shiftCentre.y = -0.1f;
		suspensionDistance = 0.01f;
		springs = 1000f;
		dampers = 0f;
		shiftDownRPM = 1500f;
		shiftUpRPM = 4000f;
		idleRPM = 700.0f;
		stiffness = 0.06f;
		swyStiffness = 0.06f;
	}

	/// <summary>
	/// Creates the two wheels: the front steers up to maxSteerAngle as it stands when Start runs,
	/// and the back has a steering limit of 0. Drive is All, so both are motor wheels. Each
	/// collider's spring and friction curves are then tuned, and the nitro fire objects, the
	/// shadow-tagged object, the landing effect and the race camera are found.
	/// </summary>
	protected virtual void Start()
	{
		findedStartPos = false;

		CurrentState = GameState.start;
		wheels = new WheelData[2];
		steerRot = bikeSteer.eulerAngles;

		bool motorFront = (wheelDrive == JWheelDrive.Front ) || wheelDrive == JWheelDrive.All;
		bool motorBack  = (wheelDrive == JWheelDrive.Back) || wheelDrive == JWheelDrive.All;
		wheels[0] = SetWheelParams(wheelFront, axleFront, maxSteerAngle, motorFront, axleFront.localPosition.y);
		wheels[1] = SetWheelParams(wheelBack, axlelBack,  0f,            motorBack, axlelBack.localPosition.y);

		// setup wheel collider params
		foreach (var wheeldata in wheels)
		{
			WheelCollider col = wheeldata.col;
			// user input
			col.suspensionDistance = suspensionDistance;
			JointSpring js = col.suspensionSpring;
			js.spring = springs;
			js.damper = dampers;
			col.suspensionSpring = js;
			col.mass = wheelWeight;
			// collider forward friction
			WheelFrictionCurve wf = col.forwardFriction;
			wf.asymptoteValue = 5000.0f;
			wf.extremumSlip = 2f;
			wf.asymptoteSlip = 20f;
			wf.stiffness = stiffness;
			col.forwardFriction = wf;
			// collider side friction
			wf = col.sidewaysFriction;
			wf.asymptoteValue = 7500.0f;
			wf.asymptoteSlip = 2.0f;
			wf.stiffness = swyStiffness;
			col.sidewaysFriction = wf;
		}

		audioSource = (AudioSource)GetComponent(typeof(AudioSource));
		
		findedStartPos = false;

		Transform[] lights = GetComponentsInChildren<Transform>();

		foreach ( Transform light in lights)
		{
			if ( light.name == "Efx_NitroFire" )
			{
				Efx_NitroFire.Add(light.gameObject);
				light.gameObject.SetActive(false);
			}
			if ( light.tag == "shadow")
			{
				Shadow = light.gameObject;
			}
            if ( light.name == "EFX_BFD")
            {
                EFX_BFD = light.gameObject.GetComponent<ParticleSystem>();
                EFX_BFD.Stop();
                light.gameObject.SetActive(false);
            }
		}
        // The camera is found by its instance name. FixedUpdate calls into it on landing.
        camera22 = GameObject.Find("_RacmeCamera(Clone)").GetComponent<MotorCamera22>();
    }

    int length;
    private MotorCamera22 camera22;
    private ParticleSystem EFX_BFD;

    #endregion

    #region initialize function：Setup InitRaceCar SetupRaceWay等

    /// <summary>
    /// Call order matters here. InitRaceCar assigns the way before RaceRegister reads
    /// way.reachCounter, and raceMgr must be set before the effect objects are instantiated from
    /// its prefabs. intelligent is remapped to 0..1: 75 gives 0.5, and the default 0.1 gives
    /// -0.998, clamped to 0. Each call remaps the value again.
    /// </summary>
    public virtual void Setup(int id, VehicleInfo info, RaceManager raceMgr, bool autoDrive)
	{
		intelligent = Mathf.Clamp01(  (intelligent - 50) * 0.02f  );
		motorId = id;
		motorInfo = info.motorInfo;
		isHero = !autoDrive;
		InitRaceCar( raceMgr,info.engineData, autoDrive );
        register = new RaceRegister(info, way.reachCounter);
        SetupEatNitro();
        SetupSkidmarks();
        SetupHeadBox();
        SetupCrashFire();
        SetUpaNitroCenterParticle();
        UpdateRegisterInformation();
        // The base crash power that DisableSuperMode returns to.
        savedCrashPower = 1;

		// The player vehicle takes the paint chosen in GameSettings; AI vehicles take the paint in
		// their VehicleInfo.
		if ( !autoDrive )
		{
			MaterialYiFuFactory.SetupForRace(this, YiFuPaintInfoModel.GetYiFuPaintInfoById(GameSettings.YiFuPaint));
		}
		else
		{
			MaterialYiFuFactory.SetupForRace(this, info.YiFupaintInfo);
		}
	}

	public void InitRaceCar( RaceManager raceMgr, MotorEngineData engineData, bool autoDrive  )
	{
		findedStartPos = false;
		this.autoDrive = autoDrive;
		this.raceMgr = raceMgr;
		SetEngineData( engineData );
        SetupRaceWay(raceMgr.Way);
    }

    public void SetupRaceWay(RaceWay way)
    {
        this.way = way;
        SetupStartLocation();
    }

    /// <summary>
    /// currentPosition starts at z = -1, so the first finish check has a prior position to compare
    /// against. OnTargetWaypointChanged then picks the first steering target.
    /// </summary>
    private void SetupStartLocation()
    {
        FindStartLocation();
        currentPosition = Vector3.back;
        OnTargetWaypointChanged();
    }

    private Transform transHeadBox;

    /// <summary>
    /// Adds a trigger box on layer 30 under the body, sized and placed from this motorId's row of
    /// RaceConst.headBoxPositions: column 0 is the x scale, and columns 1 and 2 are the local y and
    /// z.
    /// </summary>
    protected void SetupHeadBox()
    {
		headBox = new GameObject("HeadBox");
        transHeadBox = headBox.transform;
		headBox.layer = 30;
        transHeadBox.parent     = bodyTransform;
        transHeadBox.localPosition = new Vector3(0, RaceConst.headBoxPositions[motorId, 1], RaceConst.headBoxPositions[motorId, 2]);
        transHeadBox.localScale    = new Vector3(RaceConst.headBoxPositions[motorId, 0], 1, 1);
        transHeadBox.localEulerAngles = Vector3.zero;

        BoxCollider collider = headBox.AddComponent<BoxCollider>();
        collider.isTrigger = true;
    }

    public MotorSpeed motorSpeed;

    //初始化引擎
    public void SetEngineData( MotorEngineData engineData)
	{
		torque = engineData.torque;
        shiftTorque = engineData.shiftTorque;
		maxSteerAngle = engineData.maxSteerAngle; //最大拐弯角度
		maxTurn = engineData.maxTurn;
		normalAccel = 1.0f;
		maxSpeed = engineData.maxSpeed;
        wantedRPM = maxSpeed * 1000 / 120;          //用于预计的RPM
        efficiencyTableStep = (maxSpeed * 5000) / 120 / 20;
		if ( maxSpeed > 150 && maxSpeed < 180 )
		{
			motorSpeed = MotorSpeed.MIDDLE;
		}
		else if ( maxSpeed >= 180 )
		{
			motorSpeed = MotorSpeed.FAST;
		}
		else
		{
			motorSpeed = MotorSpeed.SLOW;
		}
        SetMass(engineData.mass);
    }

    #endregion

    #region physical：Physical of wheels and drive relevant functions
    /// <summary>
    /// Motor ids 1, 7, 8 and 9 always get mass 500, whatever the engine data says.
    /// </summary>
    public void SetMass(float mass)
    {
        if (motorId == 1 || motorId == 8 || motorId == 7 || motorId == 9)
        {
            myRigidbody.mass = 500f;
        }
        else
        {
            myRigidbody.mass = mass;
        }
    }
	public float n2oStartDistance;          //剩余距离
    protected bool isfastMotor;

	void OnDrawGizmos()
	{
		Gizmos.DrawSphere(this.transform.position + offset, radius);
	}

	/// <summary>
	/// Rolls the body about its local z by 2 degrees per physics step for 180 steps, one full turn.
	/// FixedUpdate starts it when the vehicle is more than 5 units above the ground and stops it on
	/// landing. For the player, the camera leaves its default mode meanwhile.
	/// </summary>
	private IEnumerator RotateAnim()
	{ 
		if ( GetType().Equals(typeof(MotorPlayer))   )
		{
            camera22.useDefualt = false;
		}

		for (int i = 0; i < 180; i ++)
		{
            yield return new WaitForFixedUpdate();
            bodyTransform.Rotate(new Vector3(0, 0, 2), Space.Self);
		}        
	}
	public bool isRotate;
    private IEnumerator rotateAnim;
    private Vector3 beforePos;
    [HideInInspector]
    public Vector3 relativeVelocity;
    public Vector3 localV;
	/// <summary>
	/// One physics step: restore renderers after blinking, read input, update the shift stock and
	/// torque choice, handle the airborne roll and landing, and lean the body. It then runs the
	/// automatic gearbox, spins the wheels, smooths motorRPM and feeds torque and steering into the
	/// wheel colliders. Nothing after the pause check runs while paused.
	/// </summary>
	protected virtual void FixedUpdate()
	{
        // Restores renderers hidden by StartTwinkle once twinkle has been cleared.
        if (!twinkle && !activeRenderer[0].renderer.enabled)
        {
            foreach (Renderer r in activeRenderer)
            {
                r.enabled = true;
            }
        }
		if (paused)
		{
            return;
		}
		float delta = Time.fixedDeltaTime;
		myRigidbody.centerOfMass = shiftCentre;
		// power only gates the automatic upshifts below. It is 0 while ready, and 0 at start when
		// braking without steering.
		float power = 1.0f;

		if ( CurrentState == GameState.ready )
		{
			power = 0;
		}

		if ( CurrentState == GameState.start )
		{
			if (brake && steer == 0f)
			{
				power = 0;
			}
			else
			{
				power = normalAccel;
			}
		} 

		// When the stock runs out, the shift ends and CheckShiftFinished books the distance
		// covered under nitro.
		if ( shift && powerShift <= 0 )
		{
			shift = false;
			StartCoroutine("CheckShiftFinished");
		}
        // While racing, input comes from GetInput and steer is clamped to ±0.6. After the race is
        // over, the vehicle steers itself toward probaleTarget without that clamp.
        if (CurrentState != GameState.over)
        {
            GetInput();         //获取输入
            if (steer >= 0.6f)
            {
                steer = 0.6f;
            }
            else if (steer <= -0.6f)
            {
                steer = -0.6f;
            }
        }
        else
        {
            UpdateMotorControl();
        }

		if ( powerShift >= 100  )
		{
			powerShift = 100;
		}

		if (shift )
		{
			curTorque = shiftTorque;
		}
		else
		{
			curTorque = torque;
		}

		if (bodyTransform.InverseTransformDirection(myRigidbody.velocity).z < 0)
		{
			myRigidbody.drag = 1f;
			myRigidbody.angularDrag = 1f;
		}
		else
		{
			myRigidbody.drag = 0;
			myRigidbody.angularDrag = 0;
		}
		myRigidbody.drag = 0;

        RaycastHit hit;
        // The height above the ground below position + offset drives the roll: more than 5 units
        // starts RotateAnim once, and under 0.5 after a roll counts as landing. A hit on an object
        // with this object's own name is skipped.
        if (Physics.Raycast(transform.position + offset, Vector3.down, out hit))
        {
            if (hit.transform.name != name)
            {

                float range = Mathf.Abs((transform.position - hit.point).y);

                if (range > 5f)
                {
                    if (!isRotate)
                    {
                        isRotate = true;
                        rotateAnim = RotateAnim();
                        StartCoroutine(rotateAnim);
                    }
                }
                else
                {
                    if (range < 0.5f)
                    {
                        if (isRotate)
                        {
                            if (GetType().Equals(typeof(MotorPlayer)))
                            {
                                camera22.useDefualt = false;
                            }
                            isRotate = false;
                            if (rotateAnim != null)
                            {
                                StopCoroutine(rotateAnim);
                            }
                            // Landing puts the body back in line with the root, lets the camera
                            // react, and replays the landing particle from its start.
                            bodyTransform.rotation = transform.rotation;  //在落地的时候重置角度
                            camera22.Elasticity();
                            EFX_BFD.gameObject.SetActive(true);
                            if (!EFX_BFD.isPlaying)
                            {
                                EFX_BFD.Simulate(0f);
                                EFX_BFD.Play();
                            }
                        }
                    }
                }
                // The shadow follows the ground hit, 0.1 above it, whether or not a roll is
                // running.
                Shadow.transform.position = hit.point + Vector3.up * 0.1f;
            }
        }
        // Outside a roll, the body keeps zero pitch, the root keeps zero roll, and the body leans
        // into turns.
        if (!isRotate)
        {
            Vector3 ls =bodyTransform.localEulerAngles;
            if (ls.x != 0)
            {
                ls.x = 0;
                bodyTransform.localEulerAngles = ls;
            }
            if (bikeSteer)
            {
                bikeSteer.localEulerAngles = new Vector3(steerRot.x, Mathf.LerpAngle(bikeSteer.localEulerAngles.y, steer * 5f, 0.2f), steerRot.z);
            }
            Vector3 e = transform.localEulerAngles;
            e.z = 0;
            transform.localEulerAngles = e;

            Vector3 eulerAngles = bodyTransform.eulerAngles;

            // steer2 eases toward steer × maxSteerAngle. The lean target is -steer2 × maxTurn,
            // scaled by speed/100 capped at 1, so at 50 km/h the lean is half of that at 100.
            // Without the brake, the target is also multiplied by Lerp(1, 0.8, 0.1) = 0.98.
            steer2 = Mathf.LerpAngle(steer2, steer * maxSteerAngle, Time.deltaTime * 10f);
            if (brake)
            {
                eulerAngles.z = Mathf.LerpAngle(eulerAngles.z, (-steer2 * maxTurn) * Mathf.Clamp(speed * 0.01f, 0f, 1f), 0.1f);
            }
            else
            {
                float rate = Mathf.Lerp(1.0f, 0.8f, 0.1f);
                eulerAngles.z = Mathf.LerpAngle(eulerAngles.z, (-steer2 * maxTurn) * Mathf.Clamp(speed * 0.01f, 0f, 1f) * rate, 0.1f);
            }
            eulerAngles.y = e.y;
            
            bodyTransform.eulerAngles = eulerAngles;
        }
         
		

        beforePos = transform.position;


        // The first braking step starts the brake-light blink, which only runs after a respawn
        // (see TwinkleLight). Releasing the brake ends the blink and turns the lights back on
        // after 0.1 s.
        if (brake )
        {
                if(!twinkleLight) 
                {
                    twinkleLight = true;
                    TwinkleLight();
                }
        }
        else
        {
            if (!CheckLightShow())
            {
                StartCoroutine(ForceLightShow());
            }
            if ( twinkleLight )
            {
                twinkleLight = false;
            }
        }
		// Automatic gearbox: in gear 0 it moves up when power is on and speed is under 5.
		// Otherwise it shifts up above shiftUpRPM when not braking, and down below shiftDownRPM
		// while above gear 1. ShiftUp and ShiftDown also enforce shiftDelay.
		if ( automatic && currentGear == 0 && power > 0f )
		{
			if (speed < 5f)
			{
				ShiftUp();
			}
		}
        else if (automatic && motorRPM > shiftUpRPM && power > 0f && !brake)
        {
            ShiftUp();
        }
        else if (automatic && motorRPM < shiftDownRPM && currentGear > 1)
        {
            ShiftDown();
        }

        // calc wheel roation and steering
        int wheelCount = 0;
        float rpms = 0f;
        foreach (var wheeldata in wheels)
        {
            WheelHit wheelHit;     //用于记录当前状态的数据
            var col = wheeldata.col;
            if (brake)
            {
                myRigidbody.drag = 1;
            }
            else
            {
                myRigidbody.drag = 0;
            }
            float curShift = 0;
            // Boost branch: a shift in super mode, a shift above 5 km/h while shifmotor allows it,
            // or a dash or first dash. This loop body runs once per wheel, so the stock drain and
            // the brake refill happen twice per step.
            if ((shift && inSuperMode) || ((shift && speed > 5) && (shifmotor) || (dashShift || firstDash)))
            {
                StartFireNitro();
                if (dashShift || firstDash)
                {
                    // Dash time drops once per step because only the first wheel subtracts it, so
                    // a 2.5 s dash from a PropDash lasts about 2.5 s.
                    if (wheelCount == 0)
                        powerTime -= Time.deltaTime;
                    if (powerTime < 0)
                    {
                        dashShift = false;
                        firstDash = false;
                    }
                }
                else
                {
                    // A shift drains powerShift by 0.1 per wheel (0.2 per step), or half that in
                    // super mode. At 0.2 or less, shifmotor blocks further shifts until a step
                    // without boost finds stock above 0.
                    if (powerShift <= 0.2f)
                    {
                        shifmotor = false;
                    }
                    if (inSuperMode)
                    {
                        powerShift = Mathf.MoveTowards(powerShift, 0, 0.05f);
                    }
                    else
                    {
                        powerShift = Mathf.MoveTowards(powerShift, 0, 0.1f);
                    }
                }
                nitro.volume = Mathf.Lerp(nitro.volume, 1.0f, 0.01f);
                
                curTorque = powerShift > 0 ? shiftTorque : torque;
                curShift = 0;
                StartNitroCenterPartle();
            }
            else
            {
                if (inSuperMode)
                {
                    DisableSuperMode();
                }
                if (powerShift > 0)
                {
                    shifmotor = true;
                }
                // Holding the brake outside a boost refills powerShift by deltaTime × 15 per
                // wheel. The cap at 100 is applied at the start of the next step.
                if (brake)
                {
                    curShift += Time.deltaTime * 15;
                    powerShift += curShift;
                }
                StopNitroCenterPartle();
            }
            // Only motor wheels add to the RPM sum; with both wheels driven, rpms is the sum of
            // both colliders.
            if (wheeldata.motor)
            {
                rpms += col.rpm;
            }
            // Visual spin: rpm × 360 / 60 degrees per second, wrapped into 0..360.
            wheeldata.rotation = Mathf.Repeat(wheeldata.rotation + delta * col.rpm * 360 / 60, 360);
            wheeldata.transform.localRotation = Quaternion.Euler(wheeldata.rotation, 0, 0);
            if (col.GetGroundHit(out wheelHit))
            {
                // Only the rear wheel sets the volume of checkForActive.audio: speed/25 clamped to
                // 1 while braking, so 12.5 km/h gives 0.5. Otherwise the volume fades by 10% per
                // step.
                if (wheelCount == 1)
                {
                    if (brake)
                    {
                        checkForActive.audio.volume = Mathf.Clamp(speed / 25f, 0.0f, 1.0f);
                    }
                    else
                    {
                        checkForActive.audio.volume = Mathf.Lerp(checkForActive.audio.volume, 0.0f, 0.1f);
                    }
                }
                OnWheelGrounded(wheeldata, wheelCount, ref wheelHit);
            }
            ++wheelCount;
        }

        myRigidbody.angularDrag  =10;
        // motorRPM is a low-pass of |wheel rpm sum × gear ratio|, taking 5% of the new value per
        // step. Example: a sum of 200 in gear 1 (ratio 9) targets 1800, and the first step from 0
        // gives 90.
        motorRPM = 0.95f * motorRPM + 0.05f * Mathf.Abs(rpms * gears[currentGear]);
        // The efficiency band index is clamped to the table. While shifting, the table is bypassed
        // and the full ratio torque applies.
        int index = (int)(motorRPM / efficiencyTableStep);
        if (index >= efficiencyTable.Length)
            index = efficiencyTable.Length - 1;
        if (index < 0)
            index = 0;
        float newTorque;
        if (!shift)
        {
            newTorque = curTorque * gears[currentGear] * efficiencyTable[index];
        }
        else
        {
            newTorque = (curTorque) * gears[currentGear];
        }
        //apply torque calc to wheelcolliders
        foreach (var wheeldata in wheels)
        {
            var col = wheeldata.col;
            if ((wheeldata.motor))
            {
                // Above wantedRPM without a shift, the wheel torque is left unchanged: on the
                // ground drag is raised, and in the air curTorque is zeroed instead. A shift is
                // only limited above maxSpeed + 200.
                if (Mathf.Abs(col.rpm) > Mathf.Abs(wantedRPM) && !shift)
                {
                    if (isGrounded)
                    {
                        myRigidbody.drag = 1f;
                    }
                    else
                    {
                        curTorque = 0;
                    }
                }
                else if (shift && speed > (maxSpeed + 200f))
                {
                    myRigidbody.drag = 1f;
                }
                else
                {
                    float motorTorque = col.motorTorque;
                    if (!brake)
                    {
                        // Torque moves 10% of the way toward newTorque each step, so changes ramp
                        // in over several steps. While braking, torque is left as it is unless a
                        // shift forces torque / 3.
                        col.motorTorque = motorTorque * 0.9f + newTorque * 0.1f;
                    }
                    else
                    {
                        if (shift)
                        {
                            col.motorTorque = torque / 3f;
                        }
                    }
                }
                if (brake)
                {
                    if (brakeTurnStep < 5)
                    {
                        brakeTurnStep += Time.deltaTime;
                    }
                    // Steering shrinks with speed: totalRate is speed / body x scale /
                    // maxSteerAngle, clamped to 1..maxSteerAngle. Example: 120 km/h, scale 1 and
                    // maxSteerAngle 30 give 4, so the front wheel turns steer × 7.5 degrees. While
                    // braking, the angle eases toward that value times brakeTurnStep.
                    float totalRate = Mathf.Clamp(speed / bodyTransform.lossyScale.x / maxSteerAngle, 1, maxSteerAngle);
                    col.steerAngle = Mathf.Lerp(col.steerAngle, steer * (wheeldata.maxSteer / totalRate) * brakeTurnStep, 0.1f);
                }
                else
                {
                    brakeTurnStep = 1.0f;
                    float totalRate = Mathf.Clamp(speed / bodyTransform.lossyScale.x/maxSteerAngle, 1, maxSteerAngle);
                    col.steerAngle = steer * (wheeldata.maxSteer / totalRate);
                }
            }
        }

		if ( audioSource != null )
		{
			// Pitch rises linearly from 1 at idleRPM to 2 at shiftUpRPM, clamped to 1..10. With
			// the Awake values, 2350 RPM gives 1 + 1650 / 3300 = 1.5.
			float pitch = Mathf.Clamp(1.0f + (motorRPM - idleRPM) / (shiftUpRPM - idleRPM), 1, 10);
			audioSource.pitch = pitch;
			audioSource.volume = Mathf.MoveTowards(audioSource.volume, 1, 0.02f);
		}
	}
	
	/// <summary>
	/// Per frame: R respawns the player vehicle, and aniSteer follows steer unless a side wall is
	/// in contact. Crash detection uses the previous frame's speed and grounding before
	/// CalculateState refreshes them. Distance is computed before the register reads it.
	/// </summary>
	public virtual void Update()
	{
		if ( paused )
		{
			return;
		}
        if (Input.GetKeyDown(KeyCode.R) && isHero)
        {
            RecoverFromCrashed();
        }
		
		if (!rightSideColliding && !leftSideColliding)
		{
			aniSteer = Mathf.Lerp(aniSteer, steer, 0.1f);
		}
		IsCarCrashed();
		CalculateState();
		CalculateDistance();
		UpdateRegisterInformation();
	}
    #endregion

    #region not important
	/// <summary>
	/// Returns the vehicle to a start pose: clears nitro, respawn and shift state, cancels pending
	/// Invoke calls, and resets the register and waypoints. It then stops the rigidbody and zeroes
	/// torque and RPM. maxAngularVelocity goes back to 7 after FlyAwayByStrike raised it.
	/// </summary>
	public virtual void Reset(Quaternion rotation, Vector3 position)
	{
		resting = false;
		nitroLevel = 0;
		motorNitro = false;
		StopCoroutine( StartTwinkle( false ) );
		twinkle = false;
		while(gameObject.transform.position != position)
		{
			gameObject.transform.rotation = rotation;
			gameObject.transform.position = position;
			bodyTransform.localEulerAngles = Vector3.zero;
		}
		Debug.Log(gameObject.transform.position + "   " + position);
		if (!gameObject.activeSelf)
		{
			gameObject.SetActive(true);
		}

		rigidbody.maxAngularVelocity = 7f;
		rigidbody.angularDrag = 1f;
		rigidbody.drag = 0.0f;
		rigidbody.velocity = rigidbody.angularVelocity = Vector3.zero;

		gameObject.transform.rotation = rotation;
		gameObject.transform.position = position;

		register.Reset();
		UpdateRegisterInformation();

		CancelInvoke();

		StopNitroEatParticle();
		DisableSuperMode( );
		ForceStopShif();

		FindStartLocation();

		myRigidbody.velocity = Vector3.zero;
		myRigidbody.Sleep();

		curTorque = 0;
		motorRPM = 0f;
        isHeadStrike = false;
	}

	/// <summary>
	/// Ends any shift, restores the stock to 33 and gear 1, hides the nitro effects, and
	/// deactivates then reactivates each wheel collider object.
	/// </summary>
	private void ForceStopShif() 
	{  
		shift = false;
		powerShift = 33.0f;
        shifAxle.localEulerAngles = Vector3.zero;
        StopNitroCenterPartle();
		currentGear = 1;
		foreach (var wheeldata in wheels)
		{
			wheeldata.go.SetActive(false);
			wheeldata.go.SetActive(true);
		}
	}

    /// <summary>
    /// Adds amount to powerShift at 100 per second, one frame at a time, so 20 takes about 0.2 s.
    /// </summary>
    public IEnumerator PowerShifTurnBack(float amount)
    {
        while (amount > 0)
        {
            powerShift += Time.deltaTime * 100;
            amount -= Time.deltaTime * 100;
            yield return new WaitForSeconds(Time.deltaTime);
        }
    }
    #endregion

    #region crashed in the way
    /// <summary>
    /// speed is the forward component of velocity in km/h: 10 m/s forward gives 36, and moving
    /// backward gives a negative value. isGrounded is true only when both wheels touch, while
    /// noCrashTime is refreshed whenever any wheel does. With both wheels driven, only canDrive is
    /// set.
    /// </summary>
    protected virtual void CalculateState()
	{     
		velocity = myRigidbody.velocity;
        relativeVelocity = transform.InverseTransformDirection(velocity); //计算相对速度，即世界坐标系转换为车辆自身坐标系
        speed = relativeVelocity.z * 3.6f;  //km/h

		//检测车轮是否离开地面
		canDrive = false;
		canSteer = false;
		isGrounded = true;
		for (int i = 0; i < 2; i ++)
		{
			if(wheels[i].col.isGrounded)
			{
				if ( wheels[i].motor )
				{
					canDrive = true;
				}
				else
				{
					canSteer = true;
				}
			}
			else if ( isGrounded )
			{
				isGrounded = false;
			}
		}
		if ( canDrive || canSteer )
		{
			noCrashTime = Time.time;
		}
	}

	/// <summary>
	/// Counts time spent slow (under 15 km/h), facing more than 75° off the target, or driving
	/// against the track; slow or off-target time spent shifting in the air does not count. After 1
	/// s of that, or 1 s with no wheel on the ground, a grounded vehicle is respawned. An airborne
	/// one waits until it lands.
	/// </summary>
	protected virtual bool IsCarCrashed()
	{
		if ( ((speed < 15f || targetAngle < -75f || targetAngle > 75f) && (!shift || isGrounded)) || register.reverse )
		{
			resetTime += Time.deltaTime;
		}
		else
		{
			resetTime = 0;
		}
		if ( Time.time > noCrashTime + 1f || resetTime > 1f )
		{
			if ( !isGrounded )
			{
				return false;
			}
			RecoverFromCrashed();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Aims straight at probaleTarget: steer is the target's bearing in degrees divided by 20, so a
	/// target 45° to the right gives 2.25.
	/// </summary>
	protected virtual void UpdateMotorControl()
	{
        localTarget = this.gameObject.transform.InverseTransformPoint(probaleTarget);
        targetAngle = Mathf.Atan2(localTarget.x, localTarget.z) * Mathf.Rad2Deg;
        targetSteer = targetAngle/ 20f;
        steer = targetSteer;
    }
    /// <summary>
    /// Sets waypoint 0 as current and 1 as target.
    /// </summary>
    protected virtual void FindStartLocation()
	{
		while(!findedStartPos || currentWaypoint != 0 || targetWaypoint != 1)
		{
            currentWaypoint = 0;
            targetWaypoint = 1;
            findedStartPos = true;
		}
    }

	/// <summary>
	/// Called each physics step while the state is not over, just before steer is clamped; empty in
	/// this class.
	/// </summary>
	public virtual void GetInput()
	{
	}

	/// <summary>
	/// Measures progress from the two waypoints around the vehicle, as local z past a waypoint plus
	/// that waypoint's distance; the way decides which waypoint to use. When MoveNextWaypoint does
	/// not advance and either waypoint is the finish, a change of sign in local z against the
	/// finish waypoint reports a crossing.
	/// </summary>
	void CalculateDistance()
	{
		backWpItem = way.GetWayPoint(currentWaypoint);
		relativeBackWP = backWpItem.t.InverseTransformPoint(bodyTransform.position);
		targetWpItem = way.GetWayPoint(targetWaypoint);
		relativeTargetWP = targetWpItem.t.InverseTransformPoint(bodyTransform.position);

		if ( way.CalculateCurrentDistanceByCurrentWaypoint(this) ) //判断是否计算Current 或者 targe路点到路点用时
		{
			currentDistance = relativeBackWP.z + backWpItem.distance;
		}
		else
		{
			currentDistance = relativeTargetWP.z + targetWpItem.distance;
		}
		cosAngle = Vector3.Dot(backWpItem.t.forward, bodyTransform.forward);

		if ( MoveNextWaypoint() == false )
		{
			if ( currentWaypoint == way.finishWaypoint || targetWaypoint == way.finishWaypoint)
			{
				lastPosition = currentPosition;
				if (currentWaypoint == way.finishWaypoint)
				{
					currentPosition = relativeBackWP;
				}
				else
				{
					currentPosition = relativeTargetWP;
				}

				// z = 10000 marks that the previous step was away from the finish, so the first
				// step near it only records a position.
				if ( lastPosition.z != 10000 )
				{
					if ( lastPosition.z < 0 && currentPosition.z >= 0 )
					{
						CheckFinish(1);
					}
					else if ( lastPosition.z >= 0 && currentPosition.z < 0 )
					{
						CheckFinish(-1);
					}
				}
			}
			else
			{
				currentPosition.z = 10000;
			}
		}
	}
	/// <summary>
	/// Picks a random point across the target waypoint's width to aim at. With intelligent 0 and
	/// LeftWide 10, a waypoint with a positive angle gives an offset between -5 and 0 along its
	/// right axis. Otherwise the range runs from 0 to half of RightWide.
	/// </summary>
	public virtual void OnTargetWaypointChanged()
	{ 
		WayPointItem wp = way.GetWayPoint(targetWaypoint);
		probaleTarget = wp.t.position;
		
		if(wp.angle > 0f)
		{
			probaleTarget += wp.t.right * Random.Range(-wp.LeftWide * 0.5f * (1.0f - intelligent), wp.RightWide * intelligent);
		}
		else
		{
			probaleTarget += wp.t.right * Random.Range(-wp.LeftWide * 0.5f * intelligent, wp.RightWide * 0.5f * (1.0f - intelligent));
		}
	}
	/// <summary>
	/// Advances when the target waypoint is at most 11.5 units ahead (or anywhere behind) in local
	/// z, within 20 units sideways, and closer than the waypoint's total width. It reads
	/// targetWpItem, which CalculateDistance sets just before calling it; way.MoveNext then picks
	/// the next target.
	/// </summary>
	protected virtual bool MoveNextWaypoint( )
	{
		float distance = Vector3.Distance(way.GetWayPoint( targetWaypoint ).transform.position, transform.position);
		Vector3 local_p = transform.InverseTransformPoint(way.GetWayPoint( targetWaypoint ).t.position);
		if (local_p.z <= 11.5f && Mathf.Abs(local_p.x) <= 20f && distance < targetWpItem.LeftWide+ targetWpItem.RightWide)
		{
            currentWaypoint = targetWaypoint;
            way.MoveNext(this);
            return true;
        }

		return false;
	}
    #endregion

    #region FX emitters
    #region particle of coloured coins
    /// <summary>
    /// Empty hook here; the coin trigger calls it for the player vehicle.
    /// </summary>
    public virtual void EatACoin()
	{

	}

	protected virtual void EatACoinEnd()
	{

	}

	protected virtual void SetupEatCoin()
	{

	}
	#endregion

	#region particle of magnet
	public virtual void MagnetFire()
	{

	}
	protected GameObject particleEatRandomProp;
	protected virtual void SetupMagnent()
	{

	}
	
	protected virtual void ShowSuperMagnet( bool enable )
	{

	}
	
	public virtual void StopMagnet()
	{

	}
    #endregion

    #region particle of weapon
    /// <summary>
    /// Called with NITRO when a nitro prop is eaten; empty in this class.
    /// </summary>
    public virtual void EatAProp( RaceConst.PropItemType type )
	{

	}

	protected virtual void ShowSuperNitro()
	{

	}
    #endregion

    #region particle of NITRO
    /// <summary>
    /// Instantiates the nitro ring effect under the body, hidden until a nitro prop is eaten.
    /// </summary>
    protected void SetupEatNitro()
    {
        ringsEmiiter = (GameObject)Instantiate(raceMgr.nitroRings);
        ringsEmiiter.transform.parent = bodyTransform;
        ringsEmiiter.SetActive(false);
    }

    /// <summary>
    /// Shows the rings 0.7 above t and hides them again after 0.5 s. Reset's CancelInvoke drops a
    /// pending hide, and Reset then hides them directly.
    /// </summary>
    public void PlayNitroEatParticle(Transform t)
    {
        if (ringsEmiiter != null)
        {
            Vector3 v = t.position;
            v.y += 0.7f;
            ringsEmiiter.transform.position = v;
            ringsEmiiter.SetActive(true);
            Invoke("StopNitroEatParticle", 0.5f);
        }
    }

    public void StopNitroEatParticle()
    {
        if (ringsEmiiter != null)
        {
            ringsEmiiter.SetActive(false);
        }
    }
    #endregion

    #region particle of  Prop
    /// <summary>
    /// Does nothing while particleEatRandomProp is null; otherwise behaves like
    /// PlayNitroEatParticle.
    /// </summary>
    public void PlayPropEatParticle(Transform t)
    {
        if (particleEatRandomProp != null)
        {
            Vector3 v = t.position;
            v.y += 0.7f;
            particleEatRandomProp.transform.position = v;
            particleEatRandomProp.SetActive(true);
            Invoke("StopPropEatParticle", 0.5f);
        }
    }

    public void StopPropEatParticle()
    {
        if (particleEatRandomProp != null)
        {
            particleEatRandomProp.SetActive(false);
        }
    }
    #endregion

    #region particle of NitroCenter Shift
    private Transform transParticleNitroCenter;
    [HideInInspector]
    public bool motorNitro;
    [HideInInspector]
    public int nitroLevel;
    [HideInInspector]
    public Material[] nitroMaterials;

    /// <summary>
    /// Must run before the first boost, because StartNitroCenterPartle and StopNitroCenterPartle
    /// dereference particleNitroCenter without a null check.
    /// </summary>
    protected void SetUpaNitroCenterParticle()
    {
        particleNitroCenter = (GameObject)Instantiate(raceMgr.shiftCenterParticle);
        transParticleNitroCenter = particleNitroCenter.transform;
        transParticleNitroCenter.parent = bodyTransform;
        transParticleNitroCenter.localPosition = Vector3.zero;
        transParticleNitroCenter.localEulerAngles = Vector3.zero;
        StopNitroCenterPartle();
    }

    /// <summary>
    /// Also turns on every Efx_NitroFire object found in Start.
    /// </summary>
    protected void StartNitroCenterPartle()
    {
        if (!particleNitroCenter.activeSelf)
        {
            particleNitroCenter.SetActive(true);
        }
        foreach (var a in Efx_NitroFire)
        {
            a.SetActive(true);
        }
    }

    protected void StopNitroCenterPartle()
    {
        if (particleNitroCenter.activeSelf)
        {
            particleNitroCenter.SetActive(false);
        }
        foreach (var a in Efx_NitroFire)
        {
            a.SetActive(false);
        }
    }

    [HideInInspector]
	public virtual void FireNitro()
	{
		if(!motorNitro)
		{
			motorNitro = true;
		}
	}
    #endregion

    #region particle of Crash
    public virtual void StopNitro()
	{

	}
	
	protected void SetupCrashFire()
	{
		particleCrashFire = (GameObject)Instantiate(raceMgr.crashFireParticle);
		particleCrashFire.transform.parent = bodyTransform;
		particleCrashFire.SetActive(false);
	}

	/// <summary>
	/// The crash sound always plays. The fire only appears near top speed (within 10 of maxSpeed)
	/// and is not moved while already showing; it sits on the left or right of the body, matching
	/// the side of the contact point.
	/// </summary>
	protected void PlayCrashFire(Vector3 position)
	{
        if(sound)
        {
            sound.PlayToolSound(SoundController.SoundType.AUDIO_CRASH);
        }
		if ( speed < maxSpeed - 10 )
		{
			return;
		}
		if ( particleCrashFire.activeSelf )
		{
			return;
		}

		if ( transform.InverseTransformPoint( position ).x < 0 )
		{
			particleCrashFire.transform.localPosition = new Vector3(-0.3f, -0.5f, 0.5f);
		}
		else
		{
			particleCrashFire.transform.localPosition = new Vector3(0.3f, -0.2f, 0.5f);
		}
		particleCrashFire.SetActive(true);
	}
	
	protected void StopCrashFire()
	{
		particleCrashFire.SetActive(false);
    }
    #endregion
    #endregion

    #region crashed photo about motor
	#region SkidMarks
	/// <summary>
	/// Per-wheel seconds since the last skidmark, indexed like wheels.
	/// </summary>
	private float[] skidmarkTime = new float[2];

	protected void SetupSkidmarks()
	{
        GameObject skid = (GameObject)Instantiate(raceMgr.hSkidMarks);
        skidmarks = skid.GetComponent<Skidmarks>();
    }
    //轮印
    protected void OnWheelGrounded(WheelData w, int wheelCount, ref WheelHit wh)
    {
        // Skidmarks are laid only while braking; otherwise the strip is broken and the skid sound
        // stops. While braking, each wheel emits a mark when its 0.02 s timer runs out, or at once
        // on a new strip. The returned index chains the next mark to this one.
        if (skidmarks == null || !brake)
        {
            w.lastSkidmark = -1;
            if (sound != null)
            {
                sound.PlaySkid(false, 0);
            }
            return;
        } 
        if (skidmarkTime[wheelCount] < 0.02 && w.lastSkidmark != -1)
        {
            skidmarkTime[wheelCount] += Time.deltaTime;
        }
        else
        {
            skidmarkTime[wheelCount] = 0;

            if (sound != null)
            {
                sound.PlaySkid(true, Mathf.Clamp01(2.0f));
            }
            w.lastEmitPosition = w.axle.position;
            w.lastSkidmark = skidmarks.AddSkidMark(wh.point, wh.normal,1f, w.lastSkidmark);
        }
    }
    #endregion

    #region hit 
    protected bool isHeadStrike;
    public RaceUI_NGUI raceUI_NGUI;
    private bool checkedAttack;

    /// <summary>
    /// Passes the hit to the other car and plays the impact sound when it reports a positive
    /// result. With no car, the result is 0.
    /// </summary>
    public int StrikeCar(TCarTest other, Vector3 point, Vector3 forceSum)
    {
        if (other != null)
        {
            int result = other.StrikeByOther(this, point,forceSum);
            if (result>0 && sound != null)
            {
                sound.PlayToolSound(SoundController.SoundType.AUDIO_CRASHIMPACT);
            }
            return result;
        }
        else
            return 0;
    }

	/// <summary>
	/// Throws this vehicle off after a strike. The new velocity is rate.y upward, plus the camera's
	/// flattened forward times the striker's speed times rate.z, plus rate.x along the camera's
	/// right, away from the striker's side. With crashOnly, a striker at 100 gives 20 forward and 5
	/// sideways. maxAngularVelocity is raised to 100 so the spin set here is not clipped.
	/// </summary>
	public void FlyAwayByStrike( MotorControl other, bool crashOnly = false )
	{

		myRigidbody.angularDrag = 0;
		myRigidbody.drag = 0;
		myRigidbody.maxAngularVelocity = 100;
		Vector3 forward = raceMgr.motorCamera.myTransform.forward;
		forward.y = 0;
		Vector3 direction = other.bodyTransform.InverseTransformPoint( this.bodyTransform.position );
		Vector3 rate;
		if ( !crashOnly )
		{
			// The Power4 ratio is used when the striker's crash power is 3, and the Power3 ratio
			// otherwise.
			rate = ( other.crashPower != 3 ) ? RaceConst.Strike_Speed_Ratio_Power3 : RaceConst.Strike_Speed_Ratio_Power4;
			myRigidbody.angularVelocity = new Vector3(-10, 10, -10);
		}
		else
		{
			rate = new Vector3( 5,0, 0.2f );
		}
		myRigidbody.velocity = Vector3.up*rate.y +  forward * other.speed * rate.z + raceMgr.motorCamera.myTransform.right*rate.x*( ( direction.x > 0 ) ? 1 : -1 );
	}

	/// <summary>
	/// Only level 3 has effects: entering it turns on the crash shield, the Power4 visibility layer
	/// and the super effect, and leaving it turns them off. Setting the current level again does
	/// nothing.
	/// </summary>
	public void SetCrashPower( int level )
	{
        if (crashPower == level)
        {
            return;
        }
        int lastPower = crashPower;
		crashPower = level;
		switch(lastPower)
		{
		case 3:
			
			EnableCrashShield(false);
			EnableVisibleLayer_Power4( false );
            PlaySuperEffect(false);
			break;
		case 4:
			break;
		}
		switch(crashPower)
		{
		case 3:
			
			EnableCrashShield(true);
			EnableVisibleLayer_Power4( true );
            PlaySuperEffect(true);
			break;
		case 4:
			break;
		}
	}

	/// <summary>
	/// Returns the base crash power set in Setup.
	/// </summary>
	public int GetOriginalCrashPower()
	{
		return savedCrashPower;
	}
	#endregion

	#region reset auto drive
	/// <summary>
	/// Ignored once the race is finished. Branches that cast to MotorPlayer run only when autoDrive
	/// is false, so a vehicle without autoDrive must be a MotorPlayer.
	/// </summary>
	void OnTriggerEnter( Collider other )
	{
        if (register.finished)
        {

            return;
        }
		if ( other.tag == "enemy" && autoDrive == false )
		{
			((MotorPlayer)this).AttackHurt(other.gameObject.GetComponent<MotorAI>());
		}
		
		int layer = other.gameObject.layer;
		switch(layer)
		{
			case 27:
                if(sound)
                {
                    sound.PlayToolSound(SoundController.SoundType.AUDIO_CRASHROADBLOCK);
                }
				// Only the player breaks barricades. The object name must parse as an integer id,
				// and crash power 3 selects the stronger strike.
				if ( isHero && other.rigidbody != null )
				{
					if ( crashPower == 3 )
					{
						BarricadeManager.instance.Strike(System.Convert.ToInt32(other.name), true, raceMgr, this);
					}
					else
					{
						BarricadeManager.instance.Strike(System.Convert.ToInt32(other.name), false, raceMgr, this);
					}
				}
				break;
			case 12:
				if (other.CompareTag("PropNitro")) //为n2贴图时执行该代码
                {
                    if (sound)
                    {
                        sound.PlayToolSound(SoundController.SoundType.AUDIO_EATN2O);
                    }
					PlayNitroEatParticle( bodyTransform );
					EatAProp(RaceConst.PropItemType.NITRO);
					// A nitro prop adds 20 to the stored stock during a power boost; otherwise it
					// refills powerShift over about 0.2 s. AI vehicles start shifting at once.
					if (superPowerBoost)
					{
						powerShiftStock += 20;
					}
					else
					{
						StartCoroutine( PowerShifTurnBack( 20 ) );
					}
					if ( isHero == false )
					{
						shift = true;
					}
				}
				else if(other.CompareTag("PropDash")) //为Dash贴图时执行该代码
                {
                    if (sound)
                    {
                        sound.PlayToolSound(SoundController.SoundType.AUDIO_USEN2O);
                    }
					// The dash lasts while FixedUpdate counts powerTime down from 2.5 s.
					dashShift = true;
				    powerTime = 2.5f;
				}
				else if(other.CompareTag("PropMagnet")) //为磁铁贴图时执行该代码
                {
					if ( isHero )
					{
						RaceManager.instance.GetWatchMotor().stockMagnet.EatAProp();
						((MotorPlayer)this).MagnetFire();
						((MotorPlayer)this).stockMagnet.FireProp();
					}
				}
				// Every layer-12 object is handed back to the prop container, whatever its tag.
				raceMgr.Resource.propPointContainer.Eat( other.gameObject );
                break;
			case 13:
				if ( autoDrive == false )
				{
					EatACoin();
					other.gameObject.SetActive(false);
				}
				break;
			case 14:
				if ( autoDrive == false && ((MotorPlayer)this).attack == true )
				{
					((MotorPlayer)this).AttackHurt(other.gameObject.GetComponent<MotorAI>());
				}
				break;
			case 16:
                if (sound)
                {
                    sound.PlayToolSound(SoundController.SoundType.AUDIO_CRASH);
                }
				// An attacking player hits each car at most once per contact: checkedAttack is set
				// here and cleared in OnTriggerExit. Otherwise the head-strike flag is set, and at
				// crash power 3 the other car is struck.
				if ( !autoDrive && ((MotorPlayer)this).attack == true && checkedAttack == false && other.transform.parent.GetComponent<TCarTest>().CouldBeStrike() )
				{
					checkedAttack = true;
					other.transform.parent.GetComponent<TCarTest>().AttackHurt(this);
					return;
				}
				isHeadStrike = true;
				TCarTest otherCar = other.transform.parent.GetComponent<TCarTest>();
				if ( crashPower == 3 )
				{
					StrikeCar( otherCar, Vector3.zero, RaceConst.VERY_BIG_SPEED);
				}
				break;
            default:
				if ( other.CompareTag("FireBarri") )
				{
					RecoverFromCrashed();
				}
                break;
		}
	}

	void OnTriggerExit(Collider other)
	{
		if ( other.gameObject.layer == 16 )
		{
			isHeadStrike = false;
			checkedAttack = false;
		}
	}
	#region crash
	
	protected bool  rightSideColliding;
	protected bool  leftSideColliding;
	protected Vector3 sideColPos;
    private Vector3 colPos;
	
	
	/// <summary>
	/// Hitting a layer-14 body stops spin, moves the centre of mass 2 units forward and removes
	/// vertical velocity.
	/// </summary>
	void OnCollisionEnter( Collision colInfo )
	{
		int layer = colInfo.gameObject.layer;
		if ( layer == 14 )
		{
            myRigidbody.angularVelocity = Vector3.zero;
			Vector3 center = myRigidbody.centerOfMass;
			center.z = 2.0f;
			myRigidbody.centerOfMass = center;
			myRigidbody.velocity = new Vector3( myRigidbody.velocity.x, 0, myRigidbody.velocity.z );
		}
	}

	/// <summary>
	/// Runs every contact step. On layer 14, the player knocks the other MotorAI aside, and pitch
	/// is snapped to 0 (LerpAngle with t = 1). On layer 21, the contact side sets the flag that
	/// freezes aniSteer; colPos is updated only for the player, so other vehicles keep its last
	/// value.
	/// </summary>
	void OnCollisionStay( Collision colInfo )
	{
        int layer = colInfo.gameObject.layer;
		if ( layer == 14 ) 
		{
			if (isHero)
			{
				colInfo.gameObject.GetComponent<MotorAI>().FlyAwayByStrike(this, true);
            }
			Vector3 angles = transform.eulerAngles;
			angles.x = Mathf.LerpAngle( angles.x, 0, 1.0f);
			transform.eulerAngles = angles;
		}
		if ( layer == 21 ) 
		{
            if (isHero && colInfo.contacts.Length > 0)
            {
                colPos = bodyTransform.InverseTransformPoint(colInfo.contacts[0].point);
            }
			if ( colPos.x > 0 )
            {
                rightSideColliding = true;
            }
			else if (colPos.x < 0)
			{
				leftSideColliding = true;
			}
			sideColPos = colInfo.contacts[0].point;
			PlayCrashFire( colInfo.contacts[0].point );
		}

		if (layer != 10 && isHero == false)
		{
			// AI vehicles steer against the sideways relative velocity of any contact except layer
			// 10.
			steer = -colInfo.relativeVelocity.x;
		}
		
        if (layer == 16)
		{
			if ( motorInfo.Id > 6 )
			{
				colInfo.rigidbody.angularVelocity = new Vector3(0, 0, 0);
				myRigidbody.angularVelocity = new Vector3(0, 0, 0);
			}	
				
			myRigidbody.AddForce( Vector3.down * 10 );
			myRigidbody.angularVelocity = Vector3.zero;
			Vector3 velocity =myRigidbody.velocity;
			velocity.y = 0;
			myRigidbody.velocity = velocity;
        }
    }

    /// <summary>
    /// Clears the side flags and the crash fire, drops angular drag, and sets both drags to 0 after
    /// 1 s. It also resets the other rigidbody's centre of mass to y -0.1, z 0.
    /// </summary>
    void OnCollisionExit(Collision colInfo)
    {
        rightSideColliding = false;
        leftSideColliding = false;

		if ( particleCrashFire.activeSelf )
		{
			StopCrashFire();
		}

		if (myRigidbody.angularDrag != 0)
		{
			myRigidbody.angularDrag = 0.0f;
		} 
		StartCoroutine(StopDrag());
		if (colInfo.rigidbody != null)
		{
			Vector3 center = colInfo.rigidbody.centerOfMass;
			center.y = -0.1f;
			center.z = 0;
			colInfo.rigidbody.centerOfMass = center;
		}
		
    }

	IEnumerator StopDrag()
	{
		yield return new WaitForSeconds(1f);
		myRigidbody.drag = 0;
		myRigidbody.angularDrag = 0;
	}

	/// <summary>
	/// Respawns at the last passed waypoint, and the player gets a random message. While already
	/// blinking, it only sets resting and returns, so repeated crashes do not stack respawns. The
	/// body is kinematic during the teleport, and noCrashTime is reset so IsCarCrashed does not
	/// fire again at once.
	/// </summary>
	public virtual void RecoverFromCrashed()
	{
        if (isHero)
        {
            raceMgr.raceUI.BiBi(bibiWords[GetBiBiWords()], false);
        }
		
		resting = true;
		if ( twinkle )
		{
			return;
		}
        myRigidbody.isKinematic = true;
		transform.position = backWpItem.t.position;
		transform.rotation = backWpItem.t.rotation;
		bodyTransform.localEulerAngles = Vector3.zero;
        resetTime = 0;
        myRigidbody.isKinematic = false;
        myRigidbody.velocity = Vector3.zero;
        myRigidbody.angularVelocity = Vector3.zero;
        noCrashTime = Time.time;
        twinkle = true;
        twinkleTime = 6;
		StartCoroutine( StartTwinkle( false ) );
        myRigidbody.centerOfMass = shiftCentre;

		OnTargetWaypointChanged();
	}
	#endregion

	/// <summary>
	/// Brake-light blinking only starts while resting is set, that is, after a respawn until Reset
	/// clears it.
	/// </summary>
	void TwinkleLight()
	{
		if ( resting )
			StartCoroutine( StartTwinkle( true ) );
	}
	private string[] bibiWords = new string[3]{"别着急,开始吧！","人生的路何其漫长,左顾右盼","不要丧失斗志，再放一次就赢了！"};
	private int GetBiBiWords()
	{
		return Random.Range(0, bibiWords.Length);
	}

	 

	bool CheckLightShow()
	{
		foreach (var obj in lightTexs)
		{
			return obj.activeSelf;
		}
        return false;
	}

	IEnumerator ForceLightShow()
	{
		yield return new WaitForSeconds(0.1f);
		foreach (var obj in lightTexs)
		{
			obj.SetActive( true );
		}
	}
	public bool resting;
	private float t;
	private int twinkleTime = 6;
	private bool twinkle = false;	//玩车碰撞重生后，不会被识别碰撞，利用闪烁等待
	private bool twinkleLight = false;
	/// <summary>
	/// Two modes. With lightTwinkle, the lights flip every 0.1 s for as long as twinkleLight stays
	/// set. Without it, the cached renderers flip every 0.2 s while twinkleTime counts down from 6,
	/// about 1.2 s in all; twinkle clears at 1, after which FixedUpdate re-enables any hidden
	/// renderers. The loop ends early once resting is false.
	/// </summary>
	protected IEnumerator StartTwinkle(bool lightTwinkle)
	{
        while (twinkleTime > 0 && !lightTwinkle || twinkleLight && lightTwinkle)
		{
			if(lightTwinkle)
			{
				yield return new WaitForSeconds(0.1f);
				foreach (var obj in lightTexs)
				{
					if(obj.activeSelf){
						obj.SetActive(false);
					}
					else{
						obj.SetActive(true);
					}
				}
			}
			else
			{
				if (!resting)
					yield break;
				yield return new WaitForSeconds(0.2f);
				twinkleTime--;
				foreach (var r in activeRenderer)
				{
					r.enabled = !r.enabled;
				}
			}
			if ( twinkleTime == 1 )
			{
				twinkle = false;
			}
		}
	}

	private GameObject crashBoxCollider;
	/// <summary>
	/// Creates once, then shows or hides, a 10 × 2 × 15 trigger box on layer 30, centred 1 unit
	/// above the body.
	/// </summary>
	protected void EnableCrashShield(bool enable)
	{
		if ( enable )
		{
			if ( crashBoxCollider == null )
			{
				crashBoxCollider = new GameObject();
				crashBoxCollider.name = "CrashBox";
				crashBoxCollider.layer = 30;
				Transform t = crashBoxCollider.transform;
				t.parent = bodyTransform;
				t.localPosition = Vector3.zero;
				t.localScale = Vector3.one;
				t.localEulerAngles = Vector3.zero;
				BoxCollider collider = crashBoxCollider.AddComponent<BoxCollider>();
				collider.center = new Vector3( 0, 1, 0 );
				collider.size = new Vector3( 10, 2, 15 );
				collider.isTrigger = true;
			}
			crashBoxCollider.SetActive(true);
		}
		else
		{
			if (crashBoxCollider != null)
			{
				crashBoxCollider.SetActive(false);
			}
		}
	}


    #region layer
	public void EnableVisibleLayer_Power4( bool enable )
	{
		SwitchLayerTo(LAYER_POWER4, 26, enable);
	}
	
	public void EnableVisibleLayer_Ghost( bool enable )
	{
		SwitchLayerTo(LAYER_GHOST, 31, enable);
	}
	
	/// <summary>
	/// Keeps currentVisibleLayer at the highest slot that is on. Example: Ghost on makes it 2,
	/// Power4 on leaves it at 2, and Ghost off scans down from 3 and stops at slot 1. Slot 0 always
	/// holds 14, so the scan always finds a slot.
	/// </summary>
	private void SwitchLayerTo(int layer, int layerValue, bool on)
	{
		visibleLayers[layer] = on ? layerValue : 0;
		if ( on )
		{
			if ( currentVisibleLayer < layer)
			{
				currentVisibleLayer = layer;
			}
		}
		else
		{
			if ( layer >= currentVisibleLayer )
			{
				for ( int i = LAYER_COUNT; i >= 0; i -- )
				{
					if ( visibleLayers[i] != 0 )
					{
						currentVisibleLayer = i;
						break;
					}
				}
			}
		}
	}
    #endregion

    #endregion

    #endregion

    #region Props effect about motor
    #region Magnent
    public delegate void BoolDelegate(bool show);
	#endregion

	#region Dash effect
    private bool inSuperMode;
    private GameObject particleSuper;

    /// <summary>
    /// In super mode the shift drains at half rate, nitro props add to the stored stock, and crash
    /// power becomes 3 until DisableSuperMode restores the saved level. FixedUpdate disables super
    /// mode on the first step without a boost.
    /// </summary>
    public void EnableSuperMode()
	{
		inSuperMode = true;
		ShowSuperNitro();
		SetCrashPower(3);
		superPowerBoost = true;
	}

    /// <summary>
    /// The dash sound plays on both show and hide. The effect is instantiated on first show and
    /// reused afterwards.
    /// </summary>
    public void PlaySuperEffect(bool show)
    {
        if (sound)
        {
            sound.PlayToolSound(SoundController.SoundType.AUDIO_USEDASH);
        }
        if (show)
        {
            if (particleSuper == null)
            {
                particleSuper = (GameObject)Instantiate(raceMgr.particleSuper, Vector3.zero, this.bodyTransform.rotation);
                particleSuper.transform.parent = bodyTransform;
                particleSuper.transform.localPosition = new Vector3(0, 1, 1);
            }
            else
            {
                particleSuper.SetActive(true);
            }
        }
        else
        {
            if (particleSuper != null)
            {
                particleSuper.SetActive(false);
            }
        }
    }
    protected virtual void ShowSuperBoost(bool enable)
	{

	}
    #endregion

    #region car hit without collider

    void OnDrowGizmos()
    {
        Gizmos.DrawSphere(transform.position + offset, 1f);
    }
    /// <summary>
    /// Returns crashBoxCollider to unit scale; SetCrashPower with the saved level turns the shield
    /// off when leaving level 3.
    /// </summary>
    public void DisableSuperMode()
	{
        inSuperMode = false;
        superPowerBoost = false;
		if ( crashBoxCollider != null )
		{
			crashBoxCollider.transform.localScale = Vector3.one;
		}
		SetCrashPower( savedCrashPower );
    }
    #endregion

    #endregion

    #region change gear
    /// <summary>
    /// After an upshift, any further shift, up or down, waits 1 s; after a downshift it waits 0.1
    /// s. Both use time since level load and stay within the gear table.
    /// </summary>
    private void ShiftUp()
	{
		float time = Time.timeSinceLevelLoad;
		if (time < shiftDelay)
			return;

		if (currentGear < gears.Length - 1)
		{
			++currentGear;
			shiftDelay = time + 1f;
		}
	}
	
	private void ShiftDown()
	{
		float time = Time.timeSinceLevelLoad;
		if (time < shiftDelay)
			return;
			
		if (currentGear > 0)
		{
			--currentGear;
			shiftDelay = time + 0.1f;
		}
    }
    #endregion

    #region judge the state of motor
    public bool IsAutoDrive
	{
		get
		{
			return isAutoDrive;
		}
	}
	#endregion

	#region speed up in the way
	private bool startFire;

	/// <summary>
	/// For the player, records the remaining distance the first time a boost fires in a shift.
	/// CheckShiftFinished later adds the distance covered since then to the register.
	/// </summary>
	void StartFireNitro()
	{
		if ( startFire == false && isHero )
		{
			n2oStartDistance = register.leftDistance;
			startFire = true;
		}

	}
    #endregion

	#region DisAppear move the car
	private bool findedStartPos = false;
	public bool isReadyToBrake = true;
	
	
	/// <summary>
	/// Hides the vehicle 3 s after it reaches the end of the way.
	/// </summary>
	public virtual void OnEndOfTheWay()
	{
		StartCoroutine("MotorDisappear");
	}
	
	public IEnumerator MotorDisappear()
	{
		yield return new WaitForSeconds( 3f );
		gameObject.SetActive( false );
	}

	/// <summary>
	/// leftDistance falls as the vehicle advances, so start minus current is the distance covered
	/// under nitro. One second later startFire is cleared, so the next boost records afresh.
	/// </summary>
	private IEnumerator CheckShiftFinished()
	{
		if ( isHero )
		{
			register.n2oDistance += ( n2oStartDistance - register.leftDistance );
		}
		yield return new WaitForSeconds(1f);
		isReadyToBrake = true;
		startFire = false;
	}
	
	#endregion
}
