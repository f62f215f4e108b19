/// <summary>
/// Fixed table of the three equipment items, indexed by the ITEM_ constants, with _ID_MAX as the
/// entry count.
/// </summary>
public class EquipInfoData
{
	public const int ITEM_N2O = 0;
	public const int ITEM_DASH = 1;
	public const int ITEM_MAGNET = 2;
	public const int _ID_MAX = 3;
	public static readonly EquipInfo[] datas = new EquipInfo[]{
	new EquipInfo(ITEM_N2O,"n2o","ZiTi01_01",126,129,16),
	new EquipInfo(ITEM_DASH,"dash","ZiTi01_03",127,130,17),
	new EquipInfo(ITEM_MAGNET,"magnet","magnet", 128,131,18),
	};
}
