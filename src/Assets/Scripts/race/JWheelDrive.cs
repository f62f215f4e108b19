//驱动轮
public enum JWheelDrive
{
	Front,
	Back,
	All,
}
