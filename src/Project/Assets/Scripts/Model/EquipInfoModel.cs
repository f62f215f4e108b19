/// <summary>
/// Static lookups over EquipInfoData: the item count and the entry at an index.
/// </summary>
public class EquipInfoModel
{
	public static int GetTotalCount()
	{
		return EquipInfoData._ID_MAX;
	}
	
	public static EquipInfo GetInfo(int index)
	{
		return EquipInfoData.datas[index];	
	}
}
