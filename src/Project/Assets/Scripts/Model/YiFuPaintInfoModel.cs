/// <summary>
/// Returns the first paint in YiFuPaintInfoData with the given id, or null.
/// </summary>
public class YiFuPaintInfoModel
{
	public static YiFuPaintInfo GetYiFuPaintInfoById(int id)
	{
		foreach (YiFuPaintInfo info in YiFuPaintInfoData.datas)
		{
			if (info.Id == id)
			{
				return info;
			}
		}
		return null;
	}
}
