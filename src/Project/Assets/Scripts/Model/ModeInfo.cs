/// <summary>
/// Mutable record pairing a name text id with an image string for one mode.
/// </summary>
public class ModeInfo
{
	private int nameId;
	private string img1;
	
	public ModeInfo(int nameId, string img1)
	{
		this.nameId = nameId;
		this.img1 = img1;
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
	
	public string Img1
	{
		get
		{
			return img1;
		}
		set
		{
			img1 = value;
		}
	}
}
