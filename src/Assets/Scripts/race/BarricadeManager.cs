/*
 * Keeps the most recently awakened barricade set in a static instance. Strike either hides the
 * indexed child barricade or stops the motor's rigidbody dead.
 */
using UnityEngine;

//路障，子物体按序号命名
public class BarricadeManager : MonoBehaviour
{
	public static BarricadeManager instance;

	void Awake()
	{
		instance = this;
	}

	//超级状态撞碎路障，否则赛车被路障挡住
	public void Strike(int index, bool destroy, RaceManager raceMgr, MotorControl motor)
	{
		if (destroy)
		{
			transform.GetChild(index).gameObject.SetActive(false);
		}
		else
		{
			motor.myRigidbody.velocity = Vector3.zero;
		}
	}
}
