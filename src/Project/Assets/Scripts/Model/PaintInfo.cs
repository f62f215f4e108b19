public class PaintInfo
{
	private int id;
	private bool locked;
	
	public PaintInfo(int id, bool locked)
	{
		this.id = id;
		this.locked = locked;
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
