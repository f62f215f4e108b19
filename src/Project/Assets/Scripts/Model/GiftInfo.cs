public class GiftInfo
{
	private int id;
	
	public GiftInfo(int id)
	{
		this.id = id;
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
}
