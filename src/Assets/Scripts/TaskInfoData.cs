/// <summary>
/// Defines every task as static data in two groups: datas[0] holds the daily tasks and datas[1] the
/// story tasks. Each row is built by the TaskInfo constructor from an id, type, scope, condition,
/// title and text string ids, task kind, target count, award kind and award count. TaskInfoModel
/// hands out these rows directly, so these TaskInfo objects are the shared instances whose flags
/// the UI and completion checks read. Building each row reads saved progress from GameSettings, so
/// the whole table is created before datas is first read and that saved state must be available by
/// then. The MISSION constants are plain zero-based numbers kept alongside the table.
/// </summary>
public class TaskInfoData {
	/// <summary>
	/// Each MISSION_n constant equals n - 1, running from MISSION_1 = 0 to MISSION_62 = 61 with no
	/// gaps, so each value is a zero-based position.
	/// </summary>
	public const int MISSION_1 = 0;
	public const int MISSION_2 = 1;
	public const int MISSION_3 = 2;
	public const int MISSION_4 = 3;
	public const int MISSION_5 = 4;
	public const int MISSION_6 = 5;
	public const int MISSION_7 = 6;
	public const int MISSION_8 = 7;
	public const int MISSION_9 = 8;
	
	/// <summary>
	/// These values are positions, not task ids. MISSION_11 is 10, whereas the task whose Id is 10
	/// is the first story row, and the ids in datas skip numbers such as 1, 6, 19 to 24 and 41 to
	/// 45.
	/// </summary>
	public const int MISSION_10 = 9;
	public const int MISSION_11 = 10;
	public const int MISSION_12 = 11;
	public const int MISSION_13 = 12;
	public const int MISSION_14 = 13;
	public const int MISSION_15 = 14;
	public const int MISSION_16 = 15;
	public const int MISSION_17 = 16;
	public const int MISSION_18 = 17;
	public const int MISSION_19 = 18;
	public const int MISSION_20 = 19;
	public const int MISSION_21 = 20;
	public const int MISSION_22 = 21;
	public const int MISSION_23 = 22;
	public const int MISSION_24 = 23;
	public const int MISSION_25 = 24;
	public const int MISSION_26 = 25;
	public const int MISSION_27 = 26;
	public const int MISSION_28 = 27;
	public const int MISSION_29 = 28;

	public const int MISSION_30 = 29;
	public const int MISSION_31 = 30;
	public const int MISSION_32 = 31;
	public const int MISSION_33 = 32;
	public const int MISSION_34 = 33;
	public const int MISSION_35 = 34;
	public const int MISSION_36 = 35;
	public const int MISSION_37 = 36;
	public const int MISSION_38 = 37;
	public const int MISSION_39 = 38;
	public const int MISSION_40 = 39;
	public const int MISSION_41 = 40;
	public const int MISSION_42 = 41;
	public const int MISSION_43 = 42;
	public const int MISSION_44 = 43;
	public const int MISSION_45 = 44;
	public const int MISSION_46 = 45;
	public const int MISSION_47 = 46;
	public const int MISSION_48 = 47;
	public const int MISSION_49 = 48;
	public const int MISSION_50 = 49;
	
	public const int MISSION_51 = 50;
	public const int MISSION_52 = 51;
	public const int MISSION_53 = 52;
	public const int MISSION_54 = 53;
	public const int MISSION_55 = 54;
	public const int MISSION_56 = 55;
	public const int MISSION_57 = 56;
	public const int MISSION_58 = 57;
	public const int MISSION_59 = 58;
	public const int MISSION_60 = 59;
	public const int MISSION_61 = 60;
	public const int MISSION_62 = 61;

	/// <summary>
	/// Equals 2, the number of groups in datas (daily and story). Adding a group without changing
	/// this value leaves the two out of step.
	/// </summary>
	public const int _ID_MAX = 2;

	/// <summary>
	/// The groups are found by content, not by position. TaskInfoModel.GetTaskInfoArray takes the
	/// first group whose row 0 has the requested Type, so each group must be non-empty and must
	/// start with a row of its own type. Every later row in that group is returned with it,
	/// whatever its Type. GetTaskInfo scans both groups for an Id and returns the first hit, so Ids
	/// must stay unique across the whole table. Row order within a group is the order
	/// TaskController lists tasks in before claimable ones are moved up.
	/// </summary>
	public static readonly TaskInfo[][] datas = 
	new TaskInfo[][] {
		new TaskInfo[] {
			new TaskInfo(0,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 318, 324, TaskInfo.TypeEnum.level_pass_daily.ToString(), 5, BuyInfoModel.InfoCarType.dash.ToString(), 1),
			new TaskInfo(2,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 317, 323, TaskInfo.TypeEnum.n2o_distance.ToString(), 5000, BuyInfoModel.InfoCarType.magnet.ToString(), 1),		
			new TaskInfo(3,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 320, 326, TaskInfo.TypeEnum.guide_base.ToString(), null, BuyInfoModel.InfoCarType.n2o.ToString(), 1),		
			new TaskInfo(4,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 321, 327, TaskInfo.TypeEnum.daily_medal_amount.ToString(), 10, BuyInfoModel.InfoCarType.coin.ToString(), 500),			
			new TaskInfo(5,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 195, 205, TaskInfo.TypeEnum.impact_amount.ToString(), 20, BuyInfoModel.InfoCarType.dash.ToString(), 1),			

			new TaskInfo(7,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 194, 204, TaskInfo.TypeEnum.n2o_distance.ToString(), 1000, BuyInfoModel.InfoCarType.n2o.ToString(), 1),			
			new TaskInfo(8,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 196, 206, TaskInfo.TypeEnum.coin_get.ToString(), 300, BuyInfoModel.InfoCarType.magnet.ToString(), 1),			
			new TaskInfo(9,  TaskInfo.BtnTypeEnum.DailyTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 193, 203, TaskInfo.TypeEnum.daily_singleLevel_medel_amount.ToString(), 3, BuyInfoModel.InfoCarType.coin.ToString(), 500),		
		},
		
		new TaskInfo[] {
			new TaskInfo(10,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 192, 202, TaskInfo.TypeEnum.guide_base.ToString(), null, BuyInfoModel.InfoCarType.coin.ToString(), 500),
			new TaskInfo(11,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 9, BuyInfoModel.InfoCarType.coin.ToString(), 2000),
			new TaskInfo(12,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 20, BuyInfoModel.InfoCarType.coin.ToString(), 5000),
			new TaskInfo(13,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 29, BuyInfoModel.InfoCarType.coin.ToString(), 8000),
			new TaskInfo(14,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 39, BuyInfoModel.InfoCarType.coin.ToString(), 12000),
			new TaskInfo(15,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 51, BuyInfoModel.InfoCarType.coin.ToString(),  16000),			
			new TaskInfo(16,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 60, BuyInfoModel.InfoCarType.coin.ToString(),  20000),			
			new TaskInfo(17,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 70, BuyInfoModel.InfoCarType.coin.ToString(), 24000),			
			new TaskInfo(18,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 199, 209, TaskInfo.TypeEnum.level_pass.ToString(), 79, BuyInfoModel.InfoCarType.coin.ToString(), 28000),			

			new TaskInfo(25,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 328, 333, TaskInfo.TypeEnum.charge.ToString(), null, BuyInfoModel.InfoCarType.coin.ToString(), 5000),			

			new TaskInfo(26,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 200, 210, TaskInfo.TypeEnum.medal_amount.ToString(), 20, BuyInfoModel.InfoCarType.dash.ToString(), 2),			
			new TaskInfo(27,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 200, 210, TaskInfo.TypeEnum.medal_amount.ToString(), 60, BuyInfoModel.InfoCarType.n2o.ToString(), 5),			
			new TaskInfo(28,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 200, 210, TaskInfo.TypeEnum.medal_amount.ToString(), 100, BuyInfoModel.InfoCarType.coin.ToString(), 12000),			
			new TaskInfo(29,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 200, 210, TaskInfo.TypeEnum.medal_amount.ToString(), 160, BuyInfoModel.InfoCarType.coin.ToString(), 20000),			
			new TaskInfo(30,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 200, 210, TaskInfo.TypeEnum.medal_amount.ToString(), 220, BuyInfoModel.InfoCarType.coin.ToString(), 28000),			

			new TaskInfo(31,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 0, BuyInfoModel.InfoCarType.magnet.ToString(), 2),			
			new TaskInfo(37,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 1, BuyInfoModel.InfoCarType.coin.ToString(), 20000),			
			new TaskInfo(32,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 2, BuyInfoModel.InfoCarType.n2o.ToString(), 2),			
			new TaskInfo(36,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 3, BuyInfoModel.InfoCarType.n2o.ToString(), 10),			
			new TaskInfo(33,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 4, BuyInfoModel.InfoCarType.coin.ToString(), 8000),			
			new TaskInfo(35,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 5, BuyInfoModel.InfoCarType.n2o.ToString(), 10),			
			new TaskInfo(34,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 6, BuyInfoModel.InfoCarType.coin.ToString(), 8000),			
			new TaskInfo(39,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 7, BuyInfoModel.InfoCarType.dash.ToString(), 25),			
			new TaskInfo(38,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 8, BuyInfoModel.InfoCarType.magnet.ToString(), 25),			
			new TaskInfo(40,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.equal.ToString(), 201, 211, TaskInfo.TypeEnum.car_upgrade.ToString(), 9, BuyInfoModel.InfoCarType.n2o.ToString(), 25),			

			new TaskInfo(46,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 331, 336, TaskInfo.TypeEnum.subcoin.ToString(), 5000, BuyInfoModel.InfoCarType.dash.ToString(), 2),			
			new TaskInfo(47,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 331, 336, TaskInfo.TypeEnum.subcoin.ToString(), 20000, BuyInfoModel.InfoCarType.magnet.ToString(), 5),			
			new TaskInfo(48,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 331, 336, TaskInfo.TypeEnum.subcoin.ToString(), 40000, BuyInfoModel.InfoCarType.n2o.ToString(), 5),			
			new TaskInfo(49,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 331, 336, TaskInfo.TypeEnum.subcoin.ToString(), 120000, BuyInfoModel.InfoCarType.n2o.ToString(), 10),			
			new TaskInfo(50,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.inning.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 331, 336, TaskInfo.TypeEnum.subcoin.ToString(), 200000, BuyInfoModel.InfoCarType.coin.ToString(), 40000),			

			new TaskInfo(51,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 330, 335, TaskInfo.TypeEnum.drift_distance.ToString(), 5000, BuyInfoModel.InfoCarType.magnet.ToString(), 2),			
			new TaskInfo(52,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 330, 335, TaskInfo.TypeEnum.drift_distance.ToString(), 16000, BuyInfoModel.InfoCarType.dash.ToString(), 5),			
			new TaskInfo(53,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 330, 335, TaskInfo.TypeEnum.drift_distance.ToString(), 48000, BuyInfoModel.InfoCarType.n2o.ToString(), 5),			
			new TaskInfo(54,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 330, 335, TaskInfo.TypeEnum.drift_distance.ToString(), 88000, BuyInfoModel.InfoCarType.coin.ToString(), 10000),			
			new TaskInfo(55,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 330, 335, TaskInfo.TypeEnum.drift_distance.ToString(), 160000, BuyInfoModel.InfoCarType.coin.ToString(), 40000),			

			new TaskInfo(56,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 329, 334, TaskInfo.TypeEnum.coin_get.ToString(), 2000, BuyInfoModel.InfoCarType.magnet.ToString(), 1),			
			new TaskInfo(57,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 329, 334, TaskInfo.TypeEnum.coin_get.ToString(), 10000, BuyInfoModel.InfoCarType.dash.ToString(), 4),			
			new TaskInfo(58,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 329, 334, TaskInfo.TypeEnum.coin_get.ToString(), 30000, BuyInfoModel.InfoCarType.n2o.ToString(), 6),			
			new TaskInfo(59,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 329, 334, TaskInfo.TypeEnum.coin_get.ToString(), 80000, BuyInfoModel.InfoCarType.coin.ToString(), 24000),			
			new TaskInfo(60,  TaskInfo.BtnTypeEnum.StoryTask.ToString(),  TaskInfo.ScopeEnum.overall.ToString(),  TaskInfo.ConditionEnum.more.ToString(), 329, 334, TaskInfo.TypeEnum.coin_get.ToString(), 200000, BuyInfoModel.InfoCarType.coin.ToString(), 40000),			
		}
	};
}
