/*
 * Holds one task definition plus its saved progress. The constructor stores the table values,
 * turns a missing target count into -1 and reads the completed and claimed flags from
 * GameSettings. Type, scope, condition and task kind are held as enum names in strings, so
 * comparisons against them use ToString() of these enums. ImgType and Desc are built on first read
 * and cached in private fields.
 */
using System;

public class TaskInfo {
	string imgType;
	string desc;
	/// <summary>
	/// Matched against Type by name; TaskInfoModel finds a table group by comparing the requested
	/// name with the Type of that group's first row.
	/// </summary>
	public enum BtnTypeEnum
	{
		DailyTask,
		StoryTask
	};
	
	public enum ScopeEnum
	{
		inning,
		overall
	};
	
	/// <summary>
	/// CompleteTask does not test the row's own Condition; it uses the condition string its caller
	/// passes.
	/// </summary>
	public enum ConditionEnum
	{
		equal,
		more
	};

	public enum TypeEnum
	{
		charge,
		guide_base,
		medal_amount,
		daily_medal_amount,
		daily_singleLevel_medel_amount,
		n2o_distance,
		impact_amount,
		coin_amount,
		drift_distance,
		level_pass,
		subdiamond,
		subcoin,
		car_upgrade,
		coin_get,
		level_pass_daily
	}
	
	/// <summary>
	/// The flags are read once, when the object is built, and afterwards change only through the
	/// IsCompleted and IsGot setters.
	/// </summary>
	public TaskInfo(int id, string type, string scope, string condition, int titleId, int descId, string typeTask, int? countTask, string typeAward, int countAward) {
		this.id = id;
		this.type = type;
		this.scope = scope;
		this.condition = condition;
		this.titleId = titleId;
		this.descId = descId;
		this.typeTask = typeTask;
		this.countTask = countTask.HasValue ? countTask.Value : -1;
		this.typeAward = typeAward;
		this.countAward = countAward;
		isCompleted = GameSettings.GetTaskCompleted(this);
		isGot = GameSettings.GetTaskGot(this);
	}
	
	int id;
	public int Id {
		get { return id;}
		set { id = value;}
	}

	string type;
	/**
	 * DailyTask, StoryTask
	 */
	public string Type {
		get { return type; }
		set { type = value; }
	}
	
	string scope;
	public string Scope {
		get { return scope; }
		set { scope = value; }
	}
	
	string condition;
	public string Condition {
		get { return condition; }
		set { condition = value; }
	}
	
	int titleId;
	public int TitleId {
		get { return titleId; }
		set { titleId = value; }
	}
	
	int descId;
	public int DescId {
		get { return descId; }
		set { descId = value; }
	}

	string typeTask;
	public string TypeTask {
		get { return typeTask; }
		set { typeTask = value; }
	}
	
	int countTask;
	public int CountTask {
		get { return countTask; }
		set { countTask = value; }
	}
	
	string typeAward;
	public string TypeAward {
		get { return typeAward; }
		set { typeAward = value; }
	}
	
	int countAward;
	public int CountAward {
		get { return countAward; }
		set { countAward = value; }
	}

	/// <summary>
	/// Maps the task kind to one of two sprite names. Kinds not listed, such as daily_medal_amount,
	/// fall to the last branch and get the first sprite.
	/// </summary>
	public string ImgType {
		get {
			if(imgType == null) {
				if(typeTask.Equals(TypeEnum.charge.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.guide_base.ToString())) {
					imgType = "btn_Task_img_2";
				} else if(typeTask.Equals(TypeEnum.level_pass_daily.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.medal_amount.ToString())) {
					imgType = "btn_Task_img_2";
				} else if(typeTask.Equals(TypeEnum.n2o_distance.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.impact_amount.ToString())) {
					imgType = "btn_Task_img_2";
				} else if(typeTask.Equals(TypeEnum.coin_amount.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.coin_get.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.drift_distance.ToString())) {
					imgType = "btn_Task_img_2";
				} else if(typeTask.Equals(TypeEnum.level_pass.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.car_upgrade.ToString())) {
					imgType = "btn_Task_img_1";
				} else if(typeTask.Equals(TypeEnum.subdiamond.ToString())) {
					imgType = "btn_Task_img_2";
				} else if(typeTask.Equals(TypeEnum.subcoin.ToString())) {
					imgType = "btn_Task_img_1";
				} else {
					imgType = "btn_Task_img_1";
				}
				
			}
			return imgType;
		}
	}

	/// <summary>
	/// CountTask fills the {0} slot of the text at DescId. For level_pass it is a level id whose
	/// SerialNum is shown, for car_upgrade it is a motor id whose name is looked up, and otherwise
	/// it is the raw count. The string is cached after the first read.
	/// </summary>
	public string Desc {
		get {
			if(desc==null) {
				if(typeTask.Equals(TypeEnum.level_pass.ToString())) {
					desc = string.Format(i18n.GetString(descId), LevelInfoModel.GetLevelInfoById(countTask).SerialNum);
				} else if(typeTask.Equals(TypeEnum.car_upgrade.ToString())) {
					desc = string.Format(i18n.GetString(descId), i18n.GetString(MotorInfoModel.GetMotorInfo(countTask).NameId));
				} else {
					desc = string.Format(i18n.GetString(descId), countTask);
				}
			}
			return desc;
		}
	}

	bool isCompleted;
	public bool IsCompleted {
		get { return isCompleted; }
		set { isCompleted = value; }
	}
	
	bool isGot;
	public bool IsGot {
		get { return isGot; }
		set { isGot = value; }
	}
}
