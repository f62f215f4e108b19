//比赛模式
public class GameMode {
	/// <summary>
	/// The modes are plain ints from 0 to 4, so a mode can be passed wherever an int is expected.
	/// </summary>
	public const int Rank = 0;
	public const int Time = 1;
	public const int Impact = 2;
	public const int Coin = 3;
	public const int Survivor = 4;
}
