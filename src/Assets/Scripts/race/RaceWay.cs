/*
 * Builds the lap from the children of a root transform in sibling order and closes the loop from
 * the last waypoint back to the first. The constructor stores each waypoint's distance from
 * waypoint 0 and its turn angle to the next waypoint, and sums the full lap length. Cars then step
 * their target waypoint with MoveNext.
 */
using UnityEngine;

//赛道：按顺序排列的一圈路点，第一个路点是起点也是终点线
public class RaceWay
{
	public int finishWaypoint;      //终点线所在的路点
	public int reachCounter;        //起点就在终点线上，出发时的第一次越线不算圈
	private WayPointItem[] wayPoints;
	private float roadDistance;

	public RaceWay(Transform root)
	{
		int count = root.childCount;
		wayPoints = new WayPointItem[count];
		for (int i = 0; i < count; i++)
		{
			wayPoints[i] = root.GetChild(i).GetComponent<WayPointItem>();
		}
		for (int i = 0; i < count; i++)
		{
			WayPointItem wp = wayPoints[i];
			// The modulo makes the last waypoint point at waypoint 0, so the closing segment is
			// counted in the lap length.
			WayPointItem next = wayPoints[(i + 1) % count];
			// The distance is cumulative. With segments 100, 200 and 150 long, the distances are
			// 0, 100 and 300, and the lap is 450.
			wp.distance = roadDistance;
			Vector3 local = wp.t.InverseTransformPoint(next.t.position);
			// This is the angle of the next waypoint in this waypoint's local space: local (1, 0,
			// 1) gives 45, a right turn. It relies on t, which WayPointItem.Awake sets.
			wp.angle = Mathf.Atan2(local.x, local.z) * Mathf.Rad2Deg;
			roadDistance += Vector3.Distance(wp.t.position, next.t.position);
		}
		finishWaypoint = 0;
		reachCounter = -1;
	}

	//一圈的长度
	public float RoadDistance
	{
		get
		{
			return roadDistance;
		}
	}

	public WayPointItem GetWayPoint(int index)
	{
		return wayPoints[index];
	}

	//赛车到达目标路点后，下一个路点成为目标
	public void MoveNext(MotorControl motor)
	{
		motor.targetWaypoint = (motor.currentWaypoint + 1) % wayPoints.Length;
		motor.OnTargetWaypointChanged();
	}

	//按当前路点还是目标路点计算本圈距离：目标路点在终点线上时距离从零重算，只能按当前路点；否则按较近的路点
	public bool CalculateCurrentDistanceByCurrentWaypoint(MotorControl motor)
	{
		if (motor.targetWaypoint == finishWaypoint)
		{
			return true;
		}
		// Squared lengths give the same ordering as real distances without a square root.
		return motor.relativeBackWP.sqrMagnitude <= motor.relativeTargetWP.sqrMagnitude;
	}
}
