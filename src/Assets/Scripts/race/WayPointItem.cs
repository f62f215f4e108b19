/*
 * Per-waypoint data: road widths are set in the Inspector, and RaceWay fills in angle and
 * distance.
 */
using UnityEngine;

//赛道上的路点，朝向为前进方向
public class WayPointItem : MonoBehaviour
{
	public Transform t;
	public float LeftWide = 10f;    //左侧路宽
	public float RightWide = 10f;   //右侧路宽
	[HideInInspector]
	public float angle;             //到下一路点的转角，右转为正
	[HideInInspector]
	public float distance;          //从终点线到本路点的距离

	void Awake()
	{
		// Cached here, so RaceWay must read t after this Awake has run.
		t = transform;
	}
}
