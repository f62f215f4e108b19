//引擎数据，由赛车的速度、加速度、操控性换算
public class MotorEngineData
{
	/// <summary>
	/// Every motor gets the same mass, whatever its info says.
	/// </summary>
	private const float MASS = 300f;
	private const float TORQUE_RATE = 2f;           //加速度 -> 扭矩
	private const float SHIFT_TORQUE_RATE = 1.5f;   //氮气时的扭矩
	private const float STEER_RATE = 0.5f;          //操控性 -> 最大转向角度
	private const float TURN_RATE = 1f / 60f;       //操控性 -> 车身倾斜

	public float mass;
	public float maxSpeed;
	public float maxSteerAngle;
	public float maxTurn;
	public float shiftTorque;
	public float torque;

	/// <summary>
	/// For example, Accele 100 and Control 60 give torque 200, shiftTorque 300, maxSteerAngle 30
	/// and maxTurn 1.
	/// </summary>
	public MotorEngineData(MotorInfo info)
	{
		mass = MASS;
		maxSpeed = info.MaxSpeed;
		torque = info.Accele * TORQUE_RATE;
		shiftTorque = torque * SHIFT_TORQUE_RATE;
		maxSteerAngle = info.Control * STEER_RATE;
		maxTurn = info.Control * TURN_RATE;
	}
}
