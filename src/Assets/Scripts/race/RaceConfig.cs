//比赛配置
public class RaceConfig
{
	private const int CIRCLES = 2;              //每关的圈数
	private const string MAP_PREFIX = "Map";    //地图场景名 = "Map" + 地图名id

	/// <summary>
	/// Starts as the enum name "career" and is replaced with the level's Belong string each time
	/// RaceManager.StartLevel runs.
	/// </summary>
	public static string raceMode = LevelInfo.LevelModeEnum.career.ToString();  //当前比赛模式

	public static LevelConfig GetLevelConfig(LevelInfo info)
	{
		LevelConfig config = new LevelConfig();
		config.info = info;
		// Every level gets the same lap count, two.
		config.circles = CIRCLES;
		// For example, NameMapId 109 gives the scene name "Map109".
		config.mapName = MAP_PREFIX + info.NameMapId;
		return config;
	}
}

//关卡配置
public class LevelConfig
{
	public LevelInfo info;      //关卡信息
	public int circles;         //圈数
	public string mapName;      //地图场景名
}
