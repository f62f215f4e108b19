/*
 * Gives one static entry point for game metadata. LoadDatas initializes the car model and then the
 * level model once, and every other method forwards its arguments unchanged to MotorInfoModel or
 * LevelInfoModel and returns their result. The class also holds three recharge tables for other
 * code to read.
 */
using System.Collections.Generic;

public class MetaData
{
	/// <summary>
	/// Coin amounts in the same order as the four coin packs in BuyInfoData, from 20000 to 200000.
	/// </summary>
	public static int[] RECHARGE_COIN_ARRAY = new int[]
	{
		20000,
		50000,
		100000,
		200000
	};

	public static int[] RECHARGE_DISCOUNT_ARRAY = new int[]
	{
		0,
		8,
		6
	};

	/// <summary>
	/// RMB prices of those packs, position for position with RECHARGE_COIN_ARRAY: 2 buys 20000 and
	/// 20 buys 200000.
	/// </summary>
	public static int[] RECHARGE_MONEY_ARRAY = new int[]
	{
		2,
		4,
		6,
		20
	};

	/// <summary>
	/// Set only after both models initialize, so repeated LoadDatas calls do no extra work; if an
	/// Initialize call throws, the flag stays false and the next call tries again.
	/// </summary>
	private static bool bInitialized = false;

	public static void LoadDatas()
	{
		if (!MetaData.bInitialized)
		{
			MotorInfoModel.Initialize();
			LevelInfoModel.Initalize();
			MetaData.bInitialized = true;
		}
	}

	public static MotorInfo QueryCarInfo(string id)
	{
		return MotorInfoModel.QueryCarInfo(id);
	}

	public static MotorInfo QueryCarInfo(int showIndex)
	{
		return MotorInfoModel.QueryMotorInfo(showIndex);
	}

	public static void SetCarInfo(MotorInfo info)
	{
		MotorInfoModel.SetMotorInfo(info);
	}

	public static string QueryCarId(int showIndex)
	{
		return MotorInfoModel.QueryMotorId(showIndex);
	}

	public static int QueryShowIndex(string id)
	{
		return MotorInfoModel.QueryShowIndex(id);
	}

	public static int QueryTotalCars()
	{
		return MotorInfoModel.QueryTotalMotors();
	}

	public static LevelInfo QueryLevelInfo(int type, int index)
	{
		return LevelInfoModel.QueryLevelInfo(type, index);
	}

	public static LevelInfo QueryLevelInfo(int type, string id)
	{
		return LevelInfoModel.QueryLevelInfo(type, id);
	}

	public static int QueryLevelCount(int type)
	{
		return LevelInfoModel.QueryLevelCount(type);
	}

	public static int QueryLevelName(int type, int index)
	{
		return LevelInfoModel.QueryLevelName(type, index);
	}

	public static void UnlockLevel(int type, int index)
	{
		LevelInfoModel.UnlockLevel(type, index);
	}

	public static void UnlockAllLevels()
	{
		LevelInfoModel.UnlockAllLevels();
	}

	public static List<string> QueryLevels(int type)
	{
		return LevelInfoModel.QueryLevels(type);
	}

	public static int GetNextLevelIndex(int index, int raceMode)
	{
		return LevelInfoModel.GetNextLevelIndex(index, raceMode);
	}
}
