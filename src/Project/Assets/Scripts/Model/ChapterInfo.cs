/// <summary>
/// Plain data for one chapter: its id, name text id, buy id and star count, all set at
/// construction. Every property has a public setter. locked is the only field the constructor does
/// not set, and it starts true.
/// </summary>
public class ChapterInfo
{
	private int id;
	private int nameId;
	private int buyId;
	private int xingXingCount;
	private bool locked = true;
	
	//xingXingCount：继续下一赛季需要累计获得的星星数；buyId < 0 表示免费
	public ChapterInfo(int id, int nameId, int buyId, int xingXingCount)
	{
		this.id = id;
		this.nameId = nameId;
		this.buyId = buyId;
		this.xingXingCount = xingXingCount;
	}
	
	public int Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}
	
	public int NameId
	{
		get
		{
			return nameId;
		}
		set
		{
			nameId = value;
		}
	}
	
	public int BuyId
	{
		get
		{
			return buyId;
		}
		set
		{
			buyId = value;
		}
	}
	
	public int XingXingCount
	{
		get
		{
			return xingXingCount;
		}
		set
		{
			xingXingCount = value;
		}
	}
	
	public bool Locked
	{
		get
		{
			return locked;
		}
		set
		{
			locked = value;
		}
	}
}
