//赛车的状态
public enum GameState
{
	/// <summary>
	/// Because it is listed first, ready is the enum's default value.
	/// </summary>
	ready,
	start,
	over,
}
