/*
 * Fixed table of seven daily rewards. DAY_1 to DAY_7 are indexes 0 to 6 into datas, each entry's
 * Id equals its index, and _ID_MAX equals the array length.
 */
using UnityEngine;

public class DailyInfoData
{
    public const int _ID_MAX = 7;

    public const int DAY_1 = 0;
	public const int DAY_2 = 1;
	public const int DAY_3 = 2;
	public const int DAY_4 = 3;
    public const int DAY_5 = 4;
    public const int DAY_6 = 5;
    public const int DAY_7 = 6;

	public static readonly DailyInfo[] datas = new DailyInfo[]{
        new DailyInfo(0, "coin", "Coin", 219, 500),
		new DailyInfo(1, "magnet", "Magnet", 460, 1),
		new DailyInfo(2, "coin", "Coin", 219, 1000),
		new DailyInfo(3, "bullet", "Bullet", 459, 2),
		new DailyInfo(4, "coin", "Coin", 219, 1500),
		new DailyInfo(5, "super", "Super", 461, 2),
		new DailyInfo(6, "bullet", "Bullet", 459, 5)
	};

}
