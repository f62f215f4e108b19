/// <summary>
/// Static table of ten paint entries in id order, built once on first use of the type; the boolean
/// given to each entry is its starting lock state.
/// </summary>
public class YiFuPaintInfoData
{
	/// <summary>
	/// Ids run from 0 to 9 and match each entry's position in datas, so an id can index the array
	/// directly.
	/// </summary>
	public const int YIFUPAINT_BASEIC01 = 0;
	public const int YIFUPAINT_BASEIC02 = 1;
	public const int YIFUPAINT_BASEIC03 = 2;
	public const int YIFUPAINT_BASEIC04 = 3;
	public const int YIFUPAINT_BASEIC05 = 4;
	public const int YIFUPAINT_BASEIC06 = 5;
	public const int YIFUPAINT_BASEIC07 = 6;
	public const int YIFUPAINT_BASEIC08 = 7;
	public const int YIFUPAINT_BASEIC09 = 8;
	public const int YIFUPAINT_BASEIC10 = 9;
	
	//车衣：第一件免费，其余购买解锁(BUY_YIFUPAINT_BASEIC02-10)
	public static readonly YiFuPaintInfo[] datas = new YiFuPaintInfo[]{
	new YiFuPaintInfo(YIFUPAINT_BASEIC01, false),
	new YiFuPaintInfo(YIFUPAINT_BASEIC02, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC03, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC04, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC05, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC06, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC07, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC08, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC09, true),
	new YiFuPaintInfo(YIFUPAINT_BASEIC10, true),
	};
}
