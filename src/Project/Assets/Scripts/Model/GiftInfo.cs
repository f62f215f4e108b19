/// <summary>
/// Holds only a gift id, read and written through Id.
/// </summary>
public class GiftInfo
{
	private int id;
	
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
