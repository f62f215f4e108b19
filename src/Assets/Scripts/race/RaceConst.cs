/*
 * Shared race constants and flags: a prop type enum, the guide-race flag set when a level starts,
 * the strike force vectors and a table of head box sizes.
 */
using UnityEngine;

//比赛常量
public class RaceConst
{
	//道具类型
	public enum PropItemType
	{
		/// <summary>
		/// NITRO is the only defined value.
		/// </summary>
		NITRO,
	}

	/// <summary>
	/// Written by RaceManager.StartLevel before the map scene loads, so it describes the race that
	/// is being set up.
	/// </summary>
	public static bool IsNewGuideLevel;     //是否新手引导的比赛

	//被撞飞时的速度比例：x 侧向，y 向上，z 向前
	public static Vector3 Strike_Speed_Ratio_Power3 = new Vector3(10f, 8f, 0.5f);
	/// <summary>
	/// Larger than Power3 on every axis. TCarTest.AttackHurt passes VERY_BIG_SPEED as a force in
	/// the attacker's local axes.
	/// </summary>
	public static Vector3 Strike_Speed_Ratio_Power4 = new Vector3(20f, 15f, 1f);
	//超级状态撞车的力
	public static Vector3 VERY_BIG_SPEED = new Vector3(0, 3000f, 30000f);

	//车头撞击盒：宽度、高度、前后位置，按赛车id
	public static float[,] headBoxPositions = new float[,]
	{
		{ 1.0f, 0.6f, 1.6f },
		{ 1.2f, 0.7f, 1.8f },
		{ 1.0f, 0.6f, 1.6f },
		{ 1.0f, 0.6f, 1.7f },
		{ 1.1f, 0.6f, 1.7f },
		{ 1.1f, 0.7f, 1.8f },
		{ 1.1f, 0.7f, 1.8f },
		{ 1.2f, 0.7f, 1.9f },
		{ 1.2f, 0.7f, 1.9f },
		{ 1.2f, 0.7f, 1.9f },
		{ 1.3f, 0.8f, 2.0f },
		{ 1.3f, 0.8f, 2.0f },
	};
}
