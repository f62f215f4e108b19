/*
 * Indexes the static level and chapter tables by chapter and by play mode, lays saved progress
 * over them, and tracks the selected and appointed level. The static constructor fills both
 * dictionaries before any member is used. Initalize must then run so that locks, medals and new
 * flags come from GameSettings. The selection, guide, unlock and query methods all read these
 * shared static tables.
 */
using System.Collections.Generic;

public class LevelInfoModel
{
	//赛季序号(从0开始)，按关卡页排列
	public static List<int> chapterIdList = new List<int>();
	
	private static Dictionary<int, LevelInfo[]> chapterDictionary = new Dictionary<int, LevelInfo[]>();
	private static Dictionary<int, List<LevelInfo>> typeDictionary = new Dictionary<int, List<LevelInfo>>();
	private static LevelInfo selected = null;
	private static LevelInfo appointedLevel = null;
	
	/// <summary>
	/// Levels are grouped in LevelInfoData order. Each one gets its chapter back-reference and a
	/// serial such as "2-3" for the third level of chapter 2. Enum.Parse throws if a Belong string
	/// is not a LevelModeEnum name, and a repeated chapter Id makes Add throw. Levels whose
	/// ChapterId matches no chapter keep a null ChapterInfo and join no list.
	/// </summary>
	static LevelInfoModel()
	{
		foreach (LevelInfo.LevelModeEnum type in System.Enum.GetValues(typeof(LevelInfo.LevelModeEnum)))
		{
			typeDictionary.Add((int)type, new List<LevelInfo>());
		}
		foreach (ChapterInfo chapter in ChapterInfoData.datas)
		{
			List<LevelInfo> list = new List<LevelInfo>();
			foreach (LevelInfo info in LevelInfoData.datas)
			{
				if (info.ChapterId == chapter.Id)
				{
					list.Add(info);
					info.ChapterInfo = chapter;
					info.SerialNum = chapter.Id + "-" + list.Count;
					typeDictionary[(int)System.Enum.Parse(typeof(LevelInfo.LevelModeEnum), info.Belong)].Add(info);
				}
			}
			chapterDictionary.Add(chapter.Id, list.ToArray());
			// Stores Id - 1, so chapter Id 1 becomes page 0.
			chapterIdList.Add(chapter.Id - 1);
		}
	}
	
	//读取关卡的星星、解锁记录和赛季的解锁记录
	public static void Initalize()
	{
		foreach (ChapterInfo chapter in ChapterInfoData.datas)
		{
			chapter.Locked = GameSettings.GetChapterLocked(chapter);
		}
		LevelInfo previous = null;
		foreach (LevelInfo info in LevelInfoData.datas)
		{
			info.CountMedal = GameSettings.GetLevelMedal(info.Id);
			// Each level's lock depends on the previous level's Belong and on the lock just
			// computed for it, so this pass must run in data order; the first level gets null and
			// false.
			info.LockedLevel = GameSettings.GetLevelLocked(info, previous == null ? null : previous.Belong, previous != null && previous.LockedLevel);
			info.IsNew = GameSettings.GetLevelNew(info);
			previous = info;
		}
	}
	
	public static LevelInfo FirstLevelInfo
	{
		get
		{
			return GetLevelInfoById(LevelInfoData.LEVEL_GUIDE);
		}
	}
	
	//豪车试驾的关卡
	public static LevelInfo TestLevelInfo
	{
		get
		{
			return GetLevelInfoById(LevelInfoData.LEVEL_TEST);
		}
	}
	
	public static LevelInfo AppointedLevel
	{
		get
		{
			return appointedLevel;
		}
		set
		{
			appointedLevel = value;
		}
	}
	
	public static LevelInfo GetSelected()
	{
		return selected;
	}
	
	public static void SetSelected(LevelInfo info)
	{
		selected = info;
	}
	
	//当前关卡是否豪车试驾
	public static bool PlayLevelTest()
	{
		return selected != null && selected.Id == LevelInfoData.LEVEL_TEST;
	}
	
	//开始新手引导关卡，restart为true时重新开始引导
	public static void PlayLevelGuide(bool restart)
	{
		if (restart)
		{
			GameSettings.GuideFinishedOne = (int)GameSettings.SwitchEnum.OFF;
		}
		selected = FirstLevelInfo;
		VehicleInfo playerInfo = new VehicleInfo(true,
			GameSettings.HeroName,
			GameSettings.HeroHead,
			MotorInfoModel.GetSelected());
		// Requires a level with id LEVEL_GUIDE; the racer count is the length of its PlayerArray.
		RaceManager.StartLevel(RaceConfig.GetLevelConfig(selected), playerInfo, selected.PlayerArray.Length);
	}
	
	public static LevelInfo GetLevelInfoById(int id)
	{
		foreach (LevelInfo info in LevelInfoData.datas)
		{
			if (info.Id == id)
			{
				return info;
			}
		}
		return null;
	}
	
	public static int GetLevelPageCount()
	{
		return ChapterInfoData.datas.Length;
	}
	
	public static string GetChapterName(int index)
	{
		return i18n.GetString(ChapterInfoData.datas[index].NameId);
	}
	
	public static LevelInfo[] GetChapterArray(int chapterId)
	{
		return chapterDictionary[chapterId];
	}
	
	//解锁当前关卡的下一关，进入下一赛季需要当前赛季的星星数
	public static void UnlockNextLevel()
	{
		LevelInfo next = null;
		foreach (LevelInfo info in LevelInfoData.datas)
		{
			// Takes the first level in data order that has a higher Id and belongs to a chapter;
			// levels without a chapter are skipped.
			if (info.Id > selected.Id && info.ChapterInfo != null)
			{
				next = info;
				break;
			}
		}
		if (next == null)
		{
			return;
		}
		// Moving into another chapter needs GameSettings.CountMedal to reach the current chapter's
		// XingXingCount; with 20 against 30, nothing is unlocked. selected must be set.
		if (next.ChapterId != selected.ChapterId && GameSettings.CountMedal < selected.ChapterInfo.XingXingCount)
		{
			return;
		}
		GameSettings.UnlockLevel(next);
	}
	
	//赛季解锁时开放第一关和名车专场
	public static void UnlockSpecialLevelByChapter(int chapterId)
	{
		LevelInfo[] array = GetChapterArray(chapterId);
		for (int i = 0; i < array.Length; i++)
		{
			// Unlocks position 0 and each level whose Belong is the zombie mode name.
			if (i == 0 || array[i].Belong.Equals(LevelInfo.LevelModeEnum.zombie.ToString()))
			{
				GameSettings.UnlockLevel(array[i]);
			}
		}
	}
	
	//type：LevelInfo.LevelModeEnum
	public static int QueryLevelCount(int type)
	{
		return typeDictionary[type].Count;
	}
	
	public static LevelInfo QueryLevelInfo(int type, int index)
	{
		// type is a LevelModeEnum cast to int and index is a position in that mode's list; bad
		// values throw.
		return typeDictionary[type][index];
	}
	
	public static LevelInfo QueryLevelInfo(int type, string id)
	{
		foreach (LevelInfo info in typeDictionary[type])
		{
			if (info.Id.ToString().Equals(id))
			{
				return info;
			}
		}
		return null;
	}
	
	public static int QueryLevelName(int type, int index)
	{
		return QueryLevelInfo(type, index).NameMapId;
	}
	
	public static List<string> QueryLevels(int type)
	{
		List<string> list = new List<string>();
		foreach (LevelInfo info in typeDictionary[type])
		{
			list.Add(info.Id.ToString());
		}
		return list;
	}
	
	public static int GetNextLevelIndex(int index, int raceMode)
	{
		// With 5 levels, index 3 gives 4 and index 4 gives -1.
		return index + 1 < QueryLevelCount(raceMode) ? index + 1 : -1;
	}
	
	public static void UnlockLevel(int type, int index)
	{
		GameSettings.UnlockLevel(QueryLevelInfo(type, index));
	}
	
	public static void UnlockAllLevels()
	{
		foreach (LevelInfo info in LevelInfoData.datas)
		{
			GameSettings.UnlockLevel(info);
		}
	}
}
