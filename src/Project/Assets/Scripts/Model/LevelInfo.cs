/// <summary>
/// Holds one level's fixed data from the constructor, plus display state with its own defaults: no
/// serial number or chapter, zero medals, locked and new. A null motorId is stored as -1. MotorInfo
/// and ModeInfo look up their objects on every read, from MotorInfoModel and from
/// LevelInfoData.modes indexed by modeId. The two condition methods pick localized text by modeId.
/// Time formats the value with Utils.convertTime2String, Impact and Coin insert the plain number,
/// Survivor's pass text has no number, and every other mode uses the default text.
/// </summary>
public class LevelInfo
{
	//关卡归属：车手生涯赛、名车专场
	public enum LevelModeEnum
	{
		career,
		zombie
	}
	
	private int id;
	private int chapterId;
	private string belong;
	private int modeId;
	private int nameMapId;
	private int motorId;
	private int conditionPass;
	private int conditionThreeStar;
	private int conditionTwoStar;
	private int conditionOneStar;
	private AwardInfo awardInfo;
	private int[] playerArray;
	private bool isRacingLevel;
	
	private string serialNum;
	private ChapterInfo chapterInfo;
	private int countMedal = 0;
	private bool lockedLevel = true;
	private bool isNew = true;
	
	public LevelInfo(int id, int chapterId, string belong, int modeId, int nameMapId, int? motorId, int conditionPass, int conditionThreeStar, int conditionTwoStar, int conditionOneStar, AwardInfo awardInfo, int[] playerArray, bool isRacingLevel)
	{
		this.id = id;
		this.chapterId = chapterId;
		this.belong = belong;
		this.modeId = modeId;
		this.nameMapId = nameMapId;
		this.motorId = motorId ?? -1;
		this.conditionPass = conditionPass;
		this.conditionThreeStar = conditionThreeStar;
		this.conditionTwoStar = conditionTwoStar;
		this.conditionOneStar = conditionOneStar;
		this.awardInfo = awardInfo;
		this.playerArray = playerArray;
		this.isRacingLevel = isRacingLevel;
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
	
	public int ChapterId
	{
		get
		{
			return chapterId;
		}
		set
		{
			chapterId = value;
		}
	}
	
	public string Belong
	{
		get
		{
			return belong;
		}
		set
		{
			belong = value;
		}
	}
	
	public int ModeId
	{
		get
		{
			return modeId;
		}
		set
		{
			modeId = value;
		}
	}
	
	public ModeInfo ModeInfo
	{
		get
		{
			return LevelInfoData.modes[modeId];
		}
	}
	
	public int NameMapId
	{
		get
		{
			return nameMapId;
		}
		set
		{
			nameMapId = value;
		}
	}
	
	//名车专场指定的赛车
	public MotorInfo MotorInfo
	{
		get
		{
			return MotorInfoModel.GetMotorInfo(motorId);
		}
	}
	
	public int ConditionPass
	{
		get
		{
			return conditionPass;
		}
		set
		{
			conditionPass = value;
		}
	}
	
	public int ConditionThreeStar
	{
		get
		{
			return conditionThreeStar;
		}
		set
		{
			conditionThreeStar = value;
		}
	}
	
	public int ConditionTwoStar
	{
		get
		{
			return conditionTwoStar;
		}
		set
		{
			conditionTwoStar = value;
		}
	}
	
	public int ConditionOneStar
	{
		get
		{
			return conditionOneStar;
		}
		set
		{
			conditionOneStar = value;
		}
	}
	
	public AwardInfo AwardInfo
	{
		get
		{
			return awardInfo;
		}
		set
		{
			awardInfo = value;
		}
	}
	
	//参赛车辆
	public int[] PlayerArray
	{
		get
		{
			return playerArray;
		}
		set
		{
			playerArray = value;
		}
	}
	
	//生涯关卡：计入任务并解锁下一关
	public bool IsRacingLevel
	{
		get
		{
			return isRacingLevel;
		}
		set
		{
			isRacingLevel = value;
		}
	}
	
	//关卡编号，如 1-1
	public string SerialNum
	{
		get
		{
			return serialNum;
		}
		set
		{
			serialNum = value;
		}
	}
	
	public ChapterInfo ChapterInfo
	{
		get
		{
			return chapterInfo;
		}
		set
		{
			chapterInfo = value;
		}
	}
	
	public int CountMedal
	{
		get
		{
			return countMedal;
		}
		set
		{
			countMedal = value;
		}
	}
	
	public bool LockedLevel
	{
		get
		{
			return lockedLevel;
		}
		set
		{
			lockedLevel = value;
		}
	}
	
	public bool IsNew
	{
		get
		{
			return isNew;
		}
		set
		{
			isNew = value;
		}
	}
	
	//星级条件的显示
	public string GetConditionShow(int condition)
	{
		switch (modeId)
		{
			case GameMode.Time:
				return string.Format(i18n.GetString(140), Utils.convertTime2String(condition));
			case GameMode.Impact:
				return string.Format(i18n.GetString(141), condition);
			case GameMode.Coin:
				return string.Format(i18n.GetString(142), condition);
			default:
				return string.Format(i18n.GetString(139), condition);
		}
	}
	
	//过关条件的显示
	public string GetConditionPassShow()
	{
		switch (modeId)
		{
			case GameMode.Time:
				return string.Format(i18n.GetString(96), Utils.convertTime2String(conditionPass));
			case GameMode.Impact:
				return string.Format(i18n.GetString(97), conditionPass);
			case GameMode.Coin:
				return string.Format(i18n.GetString(98), conditionPass);
			case GameMode.Survivor:
				return i18n.GetString(99);
			default:
				return string.Format(i18n.GetString(95), conditionPass);
		}
	}
}
