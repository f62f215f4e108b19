//参赛的车手和赛车
public class VehicleInfo
{
	public bool isHero;                 //是否玩车
	public string name;                 //车手姓名
	public string head;                 //车手头像
	public MotorInfo motorInfo;         //赛车
	public MotorEngineData engineData;  //引擎数据
	public YiFuPaintInfo YiFupaintInfo; //车衣

	/// <summary>
	/// Builds engine data from the motor and picks the paint: the saved GameSettings.YiFuPaint for
	/// the hero, paint id 0 for any other racer. The lookup gives null when no paint has that id.
	/// </summary>
	public VehicleInfo(bool isHero, string name, string head, MotorInfo motorInfo)
	{
		this.isHero = isHero;
		this.name = name;
		this.head = head;
		this.motorInfo = motorInfo;
		engineData = new MotorEngineData(motorInfo);
		YiFupaintInfo = YiFuPaintInfoModel.GetYiFuPaintInfoById(isHero ? GameSettings.YiFuPaint : 0);
	}
}
