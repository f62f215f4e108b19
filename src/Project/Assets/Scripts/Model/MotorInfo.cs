/// <summary>
/// Holds one car's id, lock flag and three performance stats. Each stat starts at its base value
/// and changes only when its Update method runs, which sets it to base plus saved upgrade level
/// times a fixed step. For example, max speed 130 at level 2 gives 130 + 2 × 3 = 136.
/// UpdatePaintCurrent stores the chosen paint index.
/// </summary>
public class MotorInfo
{
	//每升一级增加的性能
	private const float STEP_MAXSPEED = 3f;
	private const float STEP_ACCELE = 2f;
	private const float STEP_CONTROL = 2f;
	
	private int id;
	private int nameId;
	private bool locked;
	private float baseMaxSpeed;
	private float baseAccele;
	private float baseControl;
	
	private float maxSpeed;
	private float accele;
	private float control;
	private int paintCurrent = 0;
	
	public MotorInfo(int id, int nameId, bool locked, float baseMaxSpeed, float baseAccele, float baseControl)
	{
		this.id = id;
		this.nameId = nameId;
		this.locked = locked;
		this.baseMaxSpeed = baseMaxSpeed;
		this.baseAccele = baseAccele;
		this.baseControl = baseControl;
		this.maxSpeed = baseMaxSpeed;
		this.accele = baseAccele;
		this.control = baseControl;
	}
	
	public int Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}
	
	public int NameId
	{
		get
		{
			return nameId;
		}
		set
		{
			nameId = value;
		}
	}
	
	public bool Locked
	{
		get
		{
			return locked;
		}
		set
		{
			locked = value;
		}
	}
	
	//最大速度(km/h)
	public float MaxSpeed
	{
		get
		{
			return maxSpeed;
		}
	}
	
	//加速度
	public float Accele
	{
		get
		{
			return accele;
		}
	}
	
	//操控性
	public float Control
	{
		get
		{
			return control;
		}
	}
	
	public void UpdateMaxSpeed()
	{
		// The upgrade level is read from GameSettings on each call, so call this again after an
		// upgrade to refresh the stat.
		maxSpeed = baseMaxSpeed + GameSettings.GetLevelMaxspeed(id) * STEP_MAXSPEED;
	}
	
	public void UpdateAccele()
	{
		accele = baseAccele + GameSettings.GetLevelAccele(id) * STEP_ACCELE;
	}
	
	public void UpdateControl()
	{
		control = baseControl + GameSettings.GetLevelControl(id) * STEP_CONTROL;
	}
	
	public void UpdatePaintCurrent(int index)
	{
		paintCurrent = index;
	}
}
