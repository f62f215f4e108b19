//比赛的状态
public enum RaceStatus
{
	Ready,      //倒计时
	Running,    //比赛中
	Stoped,     //玩车到达终点
}
