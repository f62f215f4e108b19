public class MotorInfoData
{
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
	public const int _ID_MAX = 12;
	
	//id, 名称, 购买ID, 是否锁定, 最大速度, 加速度, 操控性
	public static readonly MotorInfo[] datas = new MotorInfo[]{
	new MotorInfo(MOTOR_1, 67, BuyInfoData.BUY_CAR_WRANGLER, false, 130, 40, 60),
	new MotorInfo(MOTOR_2, 68, BuyInfoData.BUY_CAR_AE86, true, 135, 45, 55),
	new MotorInfo(MOTOR_3, 69, BuyInfoData.BUY_CAR_CAMARO, true, 140, 45, 60),
	new MotorInfo(MOTOR_4, 70, BuyInfoData.BUY_CAR_X6, true, 145, 50, 55),
	new MotorInfo(MOTOR_5, 71, BuyInfoData.BUY_CAR_911, true, 150, 50, 60),
	new MotorInfo(MOTOR_6, 72, BuyInfoData.BUY_CAR_F458, true, 155, 55, 60),
	new MotorInfo(MOTOR_7, 73, BuyInfoData.BUY_CAR_LP570, true, 160, 55, 65),
	new MotorInfo(MOTOR_8, 74, BuyInfoData.BUY_CAR_HX, true, 165, 60, 60),
	new MotorInfo(MOTOR_9, 75, BuyInfoData.BUY_CAR_MUSTANG, true, 170, 60, 65),
	new MotorInfo(MOTOR_10, 76, BuyInfoData.BUY_CAR_VENENO, true, 175, 65, 65),
	new MotorInfo(MOTOR_11, 77, BuyInfoData.BUY_CAR_VEYRON, true, 185, 70, 65),
	new MotorInfo(MOTOR_12, 78, BuyInfoData.BUY_CAR_AGERA, true, 195, 75, 70),
	};
}
