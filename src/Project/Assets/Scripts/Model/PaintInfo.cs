/// <summary>
/// Mutable record of a paint's id and whether it is locked.
/// </summary>
public class PaintInfo
{
	private int id;
	private bool locked;
	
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
