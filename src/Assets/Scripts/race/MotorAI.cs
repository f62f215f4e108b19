//电脑控制的赛车，朝目标路点驾驶
public class MotorAI : MotorControl
{
	private const int HEAD_LAYER = 16;      //对手车头撞击盒所在的层，撞击盒的父物体可被撞飞

	/// <summary>
	/// Runs the shared motor setup first, then puts the head box on the AI head layer.
	/// </summary>
	public override void Setup(int id, VehicleInfo info, RaceManager raceMgr, bool autoDrive)
	{
		base.Setup(id, info, raceMgr, autoDrive);
		headBox.layer = HEAD_LAYER;
		bodyTransform.gameObject.AddComponent<TCarTest>();
	}

	/// <summary>
	/// Steering comes from UpdateMotorControl instead of from the touches or tilt that MotorPlayer
	/// reads.
	/// </summary>
	public override void GetInput()
	{
		UpdateMotorControl();
	}
}
