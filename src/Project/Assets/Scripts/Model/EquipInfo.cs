/// <summary>
/// Plain record of one equipment item: its id, type text, sprite name, name and description text
/// ids, and the id of its buy entry, each stored by the constructor and exposed as a read-write
/// property.
/// </summary>
public class EquipInfo
{
	private int id;
	private string type;
	private string imgEquip;
	private int nameId;
	private int descId;
	private int buyId;
	
	public EquipInfo(int id, string type, string imgEquip, int nameId, int descId, int buyId)
	{
		this.id = id;
		this.type = type;
		this.imgEquip = imgEquip;
		this.nameId = nameId;
		this.descId = descId;
		this.buyId = buyId;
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
	
	public string Type
	{
		get
		{
			return type;
		}
		set
		{
			type = value;
		}
	}
	
	public string ImgEquip
	{
		get
		{
			return imgEquip;
		}
		set 
		{
			imgEquip = value;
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
	
	public int DescId
	{
		get
		{
			return descId;	
		}
		set
		{
			descId = value;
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
}
