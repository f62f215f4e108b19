/*
 * Holds one car's race tally, which RaceManager reads to rank the cars. CheckFinished adds each
 * finish-line crossing to currentLap and marks the car finished once laps plus reachCounter reach
 * the level's circles. UpdateCurrentTime adds frame time only until that point, so currentTime
 * ends as the finish time.
 */
using UnityEngine;

//一辆赛车的比赛记录：圈数、距离、时间、金币、撞毁的车
public class RaceRegister
{
	public enum LapStatus
	{
		Running,
		Finished,
	}

	public VehicleInfo vehicle;
	public int reachCounter;        //出发时越过起点线不算圈，一般为-1
	public int currentLap;          //越过终点线的次数，反向越过减一
	public float currentDistance;   //本圈距离
	public float passDistance;      //已跑距离
	public float leftDistance;      //剩余距离
	public float currentTime;       //用时
	public float n2oDistance;       //氮气加速的距离
	public int coins;               //吃到的金币
	public int destoryCars;         //撞毁的车
	public bool reverse;            //是否逆行
	public bool finished;           //是否到达终点

	public RaceRegister(VehicleInfo info, int reachCounter)
	{
		vehicle = info;
		this.reachCounter = reachCounter;
	}

	//dir：1 正向越过终点线，-1 反向越过
	public LapStatus CheckFinished(int dir)
	{
		// With reachCounter -1 and 2 circles: the start crossing makes lap 1 (sum 0), the first
		// full lap makes lap 2 (sum 1), and the second full lap makes lap 3 (sum 2), which
		// finishes. A reverse crossing takes one lap back.
		currentLap += dir;
		if (currentLap + reachCounter >= RaceManager.levelConfig.circles)
		{
			finished = true;
			return LapStatus.Finished;
		}
		return LapStatus.Running;
	}

	public void UpdateCurrentTime()
	{
		if (!finished)
		{
			currentTime += Time.deltaTime;
		}
	}

	public void Reset()
	{
		// vehicle and reachCounter are kept.
		currentLap = 0;
		currentDistance = 0;
		passDistance = 0;
		leftDistance = 0;
		currentTime = 0;
		n2oDistance = 0;
		coins = 0;
		destoryCars = 0;
		reverse = false;
		finished = false;
	}
}
