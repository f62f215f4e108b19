/*
 * The player's motor steers by tilt or by touching the turn areas, and it counts coins and
 * destroyed cars in its race register. FixedUpdate keeps attack set only while the dash lasts.
 * With the magnet on, it collects every active coin-layer prop within 30 units. PropStock is a
 * counter that never goes below zero.
 */
using UnityEngine;

//玩家的赛车
public class MotorPlayer : MotorControl
{
	private const float ATTACK_DASH_TIME = 2.5f;        //摧毁敌车的冲刺时间
	private const float MAGNET_TIME = 5f;               //磁铁的持续时间
	private const float MAGNET_RADIUS = 30f;            //磁铁吸收金币的半径

	public bool attack;                                 //是否在攻击
	public PropStock stockMagnet = new PropStock();     //磁铁

	//体感控制按手机倾斜转向，按键控制按住屏幕左右的转向区域
	public override void GetInput()
	{
		GameSettings.CheckGravitySensor();
		if (GameSettings.ControlWay == (int)GameSettings.ControlWayEnum.GRAVITY && GameSettings.GravitySensorEnable)
		{
			steer = Input.acceleration.x;
			return;
		}
		steer = 0f;
		// With several touches, the last touch that falls in a turn area decides the steer.
		for (int i = 0; i < Input.touchCount; i++)
		{
			Vector2 position = Input.GetTouch(i).position;
			if (raceUI_NGUI.btnTurnLeft.rectAction.Contains(position))
			{
				steer = -1f;
			}
			else if (raceUI_NGUI.btnTurnRight.rectAction.Contains(position))
			{
				steer = 1f;
			}
		}
	}

	//摧毁敌车：冲刺期间撞到的对手被撞飞
	public void Attack()
	{
		attack = true;
		dashShift = true;
		powerTime = ATTACK_DASH_TIME;
	}

	protected override void FixedUpdate()
	{
		base.FixedUpdate();
		// Once dashShift is false, attack is cleared and stays cleared until Attack sets it again.
		attack = attack && dashShift;
		if (magnet)
		{
			foreach (Transform coin in raceMgr.Resource.propPointContainer.transform)
			{
				if (coin.gameObject.layer == 13 && coin.gameObject.activeSelf && Vector3.Distance(coin.position, transform.position) < MAGNET_RADIUS)
				{
					EatACoin();
					coin.gameObject.SetActive(false);
				}
			}
		}
	}

	//磁铁：一段时间内吸收周围的金币
	public override void MagnetFire()
	{
		magnet = true;
		// Cancelling first makes a new magnet restart the five seconds instead of ending at the
		// old time.
		CancelInvoke("StopMagnet");
		Invoke("StopMagnet", MAGNET_TIME);
	}

	public override void StopMagnet()
	{
		magnet = false;
	}

	//攻击到对手，把它撞飞
	public void AttackHurt(MotorAI other)
	{
		other.FlyAwayByStrike(this);
		register.destoryCars++;
	}

	public override void EatACoin()
	{
		register.coins++;
	}
}

//道具库存
public class PropStock
{
	public int count;

	public void EatAProp()
	{
		count++;
	}

	public void FireProp()
	{
		if (count > 0)
		{
			count--;
		}
	}
}
