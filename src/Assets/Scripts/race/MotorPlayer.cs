using UnityEngine;

//玩家的赛车
public class MotorPlayer : MotorControl
{
	public bool attack;                                 //是否在攻击
	public PropStock stockMagnet = new PropStock();     //磁铁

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
