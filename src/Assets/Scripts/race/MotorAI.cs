//电脑控制的赛车，朝目标路点驾驶
public class MotorAI : MotorControl
{
	public override void GetInput()
	{
		UpdateMotorControl();
	}
}
