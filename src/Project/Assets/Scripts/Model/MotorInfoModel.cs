/*
 * Keeps the cars in display order and answers lookups by id or by show index, which is the
 * position in that list. Initialize must run before lock or stat values reflect saved progress,
 * since it copies locks, upgrade levels and the paint choice from GameSettings into each car.
 */
using System.Collections.Generic;

public class MotorInfoModel
{
	//按展示顺序排列的赛车
	private static List<MotorInfo> motorList = new List<MotorInfo>(MotorInfoData.datas);
	
	//读取赛车的解锁、升级和涂装记录
	public static void Initialize()
	{
		foreach (MotorInfo info in motorList)
		{
			info.Locked = GameSettings.GetCarLocked(info);
			info.UpdateMaxSpeed();
			info.UpdateAccele();
			info.UpdateControl();
			info.UpdatePaintCurrent(GameSettings.GetIndexCarPaint(info));
		}
	}
	
	public static MotorInfo GetMotorInfo(int id)
	{
		foreach (MotorInfo info in motorList)
		{
			if (info.Id == id)
			{
				return info;
			}
		}
		return null;
	}
	
	//当前使用的赛车
	public static MotorInfo GetSelected()
	{
		return GetMotorInfo(GameSettings.MainCarId);
	}
	
	public static List<MotorInfo> GetLockedCarList()
	{
		List<MotorInfo> list = new List<MotorInfo>();
		foreach (MotorInfo info in motorList)
		{
			if (info.Locked)
			{
				list.Add(info);
			}
		}
		return list;
	}
	
	//购买物品(item)对应的赛车
	public static List<MotorInfo> GetCarInfoListByItemId(int itemId)
	{
		List<MotorInfo> list = new List<MotorInfo>();
		foreach (MotorInfo info in motorList)
		{
			if (info.Id == itemId)
			{
				list.Add(info);
			}
		}
		return list;
	}
	
	//赛车分类数：每辆赛车单独一类展示
	public static int GetClassCount()
	{
		return motorList.Count;
	}
	
	public static MotorInfo QueryCarInfo(string id)
	{
		// An unknown id gives show index -1, which QueryMotorInfo turns into null.
		return QueryMotorInfo(QueryShowIndex(id));
	}
	
	public static MotorInfo QueryMotorInfo(int showIndex)
	{
		if (showIndex < 0 || showIndex >= motorList.Count)
		{
			return null;
		}
		return motorList[showIndex];
	}
	
	public static string QueryMotorId(int showIndex)
	{
		MotorInfo info = QueryMotorInfo(showIndex);
		return info == null ? null : info.Id.ToString();
	}
	
	public static int QueryShowIndex(string id)
	{
		for (int i = 0; i < motorList.Count; i++)
		{
			if (motorList[i].Id.ToString().Equals(id))
			{
				return i;
			}
		}
		return -1;
	}
	
	public static int QueryTotalMotors()
	{
		return motorList.Count;
	}
	
	public static void SetMotorInfo(MotorInfo info)
	{
		// Replaces the car in the same slot; an info whose id is not listed is ignored.
		int index = QueryShowIndex(info.Id.ToString());
		if (index >= 0)
		{
			motorList[index] = info;
		}
	}
}
