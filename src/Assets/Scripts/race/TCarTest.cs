/*
 * A car that can be knocked away only once. Striking it pushes its root rigidbody and adds one
 * destroyed car to the striking car's register.
 */
using UnityEngine;

//赛道上可以被撞飞的车，车头撞击盒是它的子物体
public class TCarTest : MonoBehaviour
{
	private bool struck;

	public bool CouldBeStrike()
	{
		return !struck;
	}

	//被攻击的赛车撞飞
	public void AttackHurt(MotorControl other)
	{
		StrikeByOther(other, transform.position, RaceConst.VERY_BIG_SPEED);
	}

	//被撞，返回撞飞的车数
	public int StrikeByOther(MotorControl other, Vector3 point, Vector3 forceSum)
	{
		if (struck)
		{
			return 0;
		}
		struck = true;
		// forceSum is in the striker's local axes and is turned into world space before it is
		// applied.
		transform.root.rigidbody.AddForce(other.transform.TransformDirection(forceSum));
		other.register.destoryCars++;
		return 1;
	}
}
