/// <summary>
/// Static table of twelve cars in display order, built once on first use of the type. Only the
/// first car starts unlocked, and max speed rises from 130 to 195 down the list.
/// </summary>
public class MotorInfoData
{
	/// <summary>
	/// Each id equals its row's position in datas, from 0 to 11.
	/// </summary>
	public const int MOTOR_1 = 0;
	public const int MOTOR_2 = 1;
	public const int MOTOR_3 = 2;
	public const int MOTOR_4 = 3;
	public const int MOTOR_5 = 4;
	public const int MOTOR_6 = 5;
	public const int MOTOR_7 = 6;
	public const int MOTOR_8 = 7;
	public const int MOTOR_9 = 8;
	public const int MOTOR_10 = 9;
	public const int MOTOR_11 = 10;
	public const int MOTOR_12 = 11;
	
	//id, 名称, 是否锁定, 最大速度, 加速度, 操控性
	public static readonly MotorInfo[] datas = new MotorInfo[]{
	new MotorInfo(MOTOR_1, 67, false, 130, 40, 60),
	new MotorInfo(MOTOR_2, 68, true, 135, 45, 55),
	new MotorInfo(MOTOR_3, 69, true, 140, 45, 60),
	new MotorInfo(MOTOR_4, 70, true, 145, 50, 55),
	new MotorInfo(MOTOR_5, 71, true, 150, 50, 60),
	new MotorInfo(MOTOR_6, 72, true, 155, 55, 60),
	new MotorInfo(MOTOR_7, 73, true, 160, 55, 65),
	new MotorInfo(MOTOR_8, 74, true, 165, 60, 60),
	new MotorInfo(MOTOR_9, 75, true, 170, 60, 65),
	new MotorInfo(MOTOR_10, 76, true, 175, 65, 65),
	new MotorInfo(MOTOR_11, 77, true, 185, 70, 65),
	new MotorInfo(MOTOR_12, 78, true, 195, 75, 70),
	};
}
