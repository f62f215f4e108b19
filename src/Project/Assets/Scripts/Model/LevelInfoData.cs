/// <summary>
/// Static tables of five modes and 91 levels, where each level's array index equals its id: 0 to 89
/// across chapters 1 to 9, plus test level 90. Level 90 alone has chapter 0, no award and
/// isRacingLevel false. Each chapter ends with a zombie level that names a fixed motor, ids 3 to 11
/// in chapter order, and has a larger award array. Time thresholds fall toward three stars (level
/// 1: 150, 135, 120), while Impact and Coin thresholds rise (level 2: 4, 6, 8). PLAYER_4 and
/// PLAYER_6 are shared array instances, so changing their contents changes every level that uses
/// them.
/// </summary>
public class LevelInfoData
{
	public const int LEVEL_GUIDE = 0;
	public const int LEVEL_TEST = 90;
	
	private static readonly string CAREER = LevelInfo.LevelModeEnum.career.ToString();
	private static readonly string ZOMBIE = LevelInfo.LevelModeEnum.zombie.ToString();
	private static readonly int[] PLAYER_4 = new int[]{0, 1, 2, 3};
	private static readonly int[] PLAYER_6 = new int[]{0, 1, 2, 3, 4, 5};
	
	//比赛模式，按GameMode顺序
	public static readonly ModeInfo[] modes = new ModeInfo[]{
	new ModeInfo(87, "Motor_Mode_01"),
	new ModeInfo(88, "Motor_Mode_02"),
	new ModeInfo(89, "Motor_Mode_03"),
	new ModeInfo(90, "Motor_Mode_04"),
	new ModeInfo(91, "Motor_Mode_05"),
	};
	
	//id, 赛季, 归属, 模式, 地图, 指定赛车, 过关条件, 三星, 二星, 一星, 奖励, 参赛车辆, 是否生涯关卡
	//每个赛季最后一关为名车专场，赛季解锁时即开放
	public static readonly LevelInfo[] datas = new LevelInfo[]{
	//赛季一
	new LevelInfo(0, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Rank, 109, null, 3, 1, 2, 3, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_4, true),
	new LevelInfo(1, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Time, 104, null, 150, 120, 135, 150, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_4, true),
	new LevelInfo(2, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Impact, 105, null, 4, 8, 6, 4, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_6, true),
	new LevelInfo(3, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Coin, 106, null, 25, 45, 35, 25, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_4, true),
	new LevelInfo(4, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Survivor, 107, null, 3, 1, 2, 3, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_6, true),
	new LevelInfo(5, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Rank, 108, null, 3, 1, 2, 3, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_6, true),
	new LevelInfo(6, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Time, 110, null, 150, 120, 135, 150, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_4, true),
	new LevelInfo(7, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Impact, 111, null, 4, 8, 6, 4, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_6, true),
	new LevelInfo(8, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Coin, 340, null, 25, 45, 35, 25, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_4, true),
	new LevelInfo(9, ChapterInfoData.CHAPTER_1, CAREER, GameMode.Survivor, 341, null, 3, 1, 2, 3, new AwardInfo(new int[]{450, 300, 150}, 150), PLAYER_6, true),
	new LevelInfo(10, ChapterInfoData.CHAPTER_1, ZOMBIE, GameMode.Rank, 342, 3, 3, 1, 2, 3, new AwardInfo(new int[]{600, 450, 300}, 150), PLAYER_6, true),
	//赛季二
	new LevelInfo(11, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Time, 343, null, 145, 115, 130, 145, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_4, true),
	new LevelInfo(12, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Impact, 344, null, 5, 9, 7, 5, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_6, true),
	new LevelInfo(13, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Coin, 345, null, 30, 50, 40, 30, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_4, true),
	new LevelInfo(14, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Survivor, 346, null, 3, 1, 2, 3, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_6, true),
	new LevelInfo(15, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Rank, 347, null, 3, 1, 2, 3, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_6, true),
	new LevelInfo(16, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Time, 109, null, 145, 115, 130, 145, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_4, true),
	new LevelInfo(17, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Impact, 104, null, 5, 9, 7, 5, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_6, true),
	new LevelInfo(18, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Coin, 105, null, 30, 50, 40, 30, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_4, true),
	new LevelInfo(19, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Survivor, 106, null, 3, 1, 2, 3, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_6, true),
	new LevelInfo(20, ChapterInfoData.CHAPTER_2, CAREER, GameMode.Rank, 107, null, 3, 1, 2, 3, new AwardInfo(new int[]{600, 400, 200}, 200), PLAYER_6, true),
	new LevelInfo(21, ChapterInfoData.CHAPTER_2, ZOMBIE, GameMode.Rank, 108, 4, 3, 1, 2, 3, new AwardInfo(new int[]{800, 600, 400}, 200), PLAYER_6, true),
	//赛季三
	new LevelInfo(22, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Impact, 110, null, 6, 10, 8, 6, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_6, true),
	new LevelInfo(23, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Coin, 111, null, 35, 55, 45, 35, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_4, true),
	new LevelInfo(24, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Survivor, 340, null, 3, 1, 2, 3, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_6, true),
	new LevelInfo(25, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Rank, 341, null, 3, 1, 2, 3, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_6, true),
	new LevelInfo(26, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Time, 342, null, 140, 110, 125, 140, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_4, true),
	new LevelInfo(27, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Impact, 343, null, 6, 10, 8, 6, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_6, true),
	new LevelInfo(28, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Coin, 344, null, 35, 55, 45, 35, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_4, true),
	new LevelInfo(29, ChapterInfoData.CHAPTER_3, CAREER, GameMode.Survivor, 345, null, 3, 1, 2, 3, new AwardInfo(new int[]{750, 500, 250}, 250), PLAYER_6, true),
	new LevelInfo(30, ChapterInfoData.CHAPTER_3, ZOMBIE, GameMode.Rank, 346, 5, 3, 1, 2, 3, new AwardInfo(new int[]{1000, 750, 500}, 250), PLAYER_6, true),
	//赛季四
	new LevelInfo(31, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Time, 347, null, 135, 105, 120, 135, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_4, true),
	new LevelInfo(32, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Impact, 109, null, 7, 11, 9, 7, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_6, true),
	new LevelInfo(33, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Coin, 104, null, 40, 60, 50, 40, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_4, true),
	new LevelInfo(34, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Survivor, 105, null, 3, 1, 2, 3, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_6, true),
	new LevelInfo(35, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Rank, 106, null, 3, 1, 2, 3, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_6, true),
	new LevelInfo(36, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Time, 107, null, 135, 105, 120, 135, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_4, true),
	new LevelInfo(37, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Impact, 108, null, 7, 11, 9, 7, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_6, true),
	new LevelInfo(38, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Coin, 110, null, 40, 60, 50, 40, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_4, true),
	new LevelInfo(39, ChapterInfoData.CHAPTER_4, CAREER, GameMode.Survivor, 111, null, 3, 1, 2, 3, new AwardInfo(new int[]{900, 600, 300}, 300), PLAYER_6, true),
	new LevelInfo(40, ChapterInfoData.CHAPTER_4, ZOMBIE, GameMode.Rank, 340, 6, 3, 1, 2, 3, new AwardInfo(new int[]{1200, 900, 600}, 300), PLAYER_6, true),
	//赛季五
	new LevelInfo(41, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Time, 341, null, 130, 100, 115, 130, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_4, true),
	new LevelInfo(42, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Impact, 342, null, 8, 12, 10, 8, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_6, true),
	new LevelInfo(43, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Coin, 343, null, 45, 65, 55, 45, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_4, true),
	new LevelInfo(44, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Survivor, 344, null, 3, 1, 2, 3, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_6, true),
	new LevelInfo(45, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Rank, 345, null, 3, 1, 2, 3, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_6, true),
	new LevelInfo(46, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Time, 346, null, 130, 100, 115, 130, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_4, true),
	new LevelInfo(47, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Impact, 347, null, 8, 12, 10, 8, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_6, true),
	new LevelInfo(48, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Coin, 109, null, 45, 65, 55, 45, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_4, true),
	new LevelInfo(49, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Survivor, 104, null, 3, 1, 2, 3, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_6, true),
	new LevelInfo(50, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Rank, 105, null, 3, 1, 2, 3, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_6, true),
	new LevelInfo(51, ChapterInfoData.CHAPTER_5, CAREER, GameMode.Time, 106, null, 130, 100, 115, 130, new AwardInfo(new int[]{1050, 700, 350}, 350), PLAYER_4, true),
	new LevelInfo(52, ChapterInfoData.CHAPTER_5, ZOMBIE, GameMode.Rank, 107, 7, 3, 1, 2, 3, new AwardInfo(new int[]{1400, 1050, 700}, 350), PLAYER_6, true),
	//赛季六
	new LevelInfo(53, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Coin, 108, null, 50, 70, 60, 50, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_4, true),
	new LevelInfo(54, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Survivor, 110, null, 3, 1, 2, 3, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_6, true),
	new LevelInfo(55, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Rank, 111, null, 3, 1, 2, 3, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_6, true),
	new LevelInfo(56, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Time, 340, null, 125, 95, 110, 125, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_4, true),
	new LevelInfo(57, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Impact, 341, null, 9, 13, 11, 9, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_6, true),
	new LevelInfo(58, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Coin, 342, null, 50, 70, 60, 50, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_4, true),
	new LevelInfo(59, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Survivor, 343, null, 3, 1, 2, 3, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_6, true),
	new LevelInfo(60, ChapterInfoData.CHAPTER_6, CAREER, GameMode.Rank, 344, null, 3, 1, 2, 3, new AwardInfo(new int[]{1200, 800, 400}, 400), PLAYER_6, true),
	new LevelInfo(61, ChapterInfoData.CHAPTER_6, ZOMBIE, GameMode.Rank, 345, 8, 3, 1, 2, 3, new AwardInfo(new int[]{1600, 1200, 800}, 400), PLAYER_6, true),
	//赛季七
	new LevelInfo(62, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Impact, 346, null, 10, 14, 12, 10, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_6, true),
	new LevelInfo(63, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Coin, 347, null, 55, 75, 65, 55, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_4, true),
	new LevelInfo(64, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Survivor, 109, null, 3, 1, 2, 3, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_6, true),
	new LevelInfo(65, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Rank, 104, null, 3, 1, 2, 3, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_6, true),
	new LevelInfo(66, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Time, 105, null, 120, 90, 105, 120, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_4, true),
	new LevelInfo(67, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Impact, 106, null, 10, 14, 12, 10, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_6, true),
	new LevelInfo(68, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Coin, 107, null, 55, 75, 65, 55, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_4, true),
	new LevelInfo(69, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Survivor, 108, null, 3, 1, 2, 3, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_6, true),
	new LevelInfo(70, ChapterInfoData.CHAPTER_7, CAREER, GameMode.Rank, 110, null, 3, 1, 2, 3, new AwardInfo(new int[]{1350, 900, 450}, 450), PLAYER_6, true),
	new LevelInfo(71, ChapterInfoData.CHAPTER_7, ZOMBIE, GameMode.Rank, 111, 9, 3, 1, 2, 3, new AwardInfo(new int[]{1800, 1350, 900}, 450), PLAYER_6, true),
	//赛季八
	new LevelInfo(72, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Impact, 340, null, 11, 15, 13, 11, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_6, true),
	new LevelInfo(73, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Coin, 341, null, 60, 80, 70, 60, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_4, true),
	new LevelInfo(74, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Survivor, 342, null, 3, 1, 2, 3, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_6, true),
	new LevelInfo(75, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Rank, 343, null, 3, 1, 2, 3, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_6, true),
	new LevelInfo(76, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Time, 344, null, 115, 85, 100, 115, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_4, true),
	new LevelInfo(77, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Impact, 345, null, 11, 15, 13, 11, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_6, true),
	new LevelInfo(78, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Coin, 346, null, 60, 80, 70, 60, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_4, true),
	new LevelInfo(79, ChapterInfoData.CHAPTER_8, CAREER, GameMode.Survivor, 347, null, 3, 1, 2, 3, new AwardInfo(new int[]{1500, 1000, 500}, 500), PLAYER_6, true),
	new LevelInfo(80, ChapterInfoData.CHAPTER_8, ZOMBIE, GameMode.Rank, 109, 10, 3, 1, 2, 3, new AwardInfo(new int[]{2000, 1500, 1000}, 500), PLAYER_6, true),
	//赛季九
	new LevelInfo(81, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Time, 104, null, 110, 80, 95, 110, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_4, true),
	new LevelInfo(82, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Impact, 105, null, 12, 16, 14, 12, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_6, true),
	new LevelInfo(83, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Coin, 106, null, 65, 85, 75, 65, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_4, true),
	new LevelInfo(84, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Survivor, 107, null, 3, 1, 2, 3, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_6, true),
	new LevelInfo(85, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Rank, 108, null, 3, 1, 2, 3, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_6, true),
	new LevelInfo(86, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Time, 110, null, 110, 80, 95, 110, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_4, true),
	new LevelInfo(87, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Impact, 111, null, 12, 16, 14, 12, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_6, true),
	new LevelInfo(88, ChapterInfoData.CHAPTER_9, CAREER, GameMode.Coin, 340, null, 65, 85, 75, 65, new AwardInfo(new int[]{1650, 1100, 550}, 550), PLAYER_4, true),
	new LevelInfo(89, ChapterInfoData.CHAPTER_9, ZOMBIE, GameMode.Rank, 341, 11, 3, 1, 2, 3, new AwardInfo(new int[]{2200, 1650, 1100}, 550), PLAYER_6, true),
	//豪车试驾
	new LevelInfo(LEVEL_TEST, 0, CAREER, GameMode.Rank, 107, null, 3, 1, 2, 3, null, PLAYER_4, false),
	};
}
