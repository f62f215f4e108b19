/*
 * Describes one purchasable entry: its currency and price, up to three item type and amount pairs,
 * and a dialog text id. The constructor normalizes the price and turns missing amounts into −1.
 * Two read-only properties derive a display name and a grant count from the first pair, and each
 * caches its value once it has one.
 */
using System;
using UnityEngine;

public class BuyInfo
{
	private int id;

	private string typeCurrency;

	private double currency;

	private string typeItem;

	private int item;

	private string typeItem1;

	private int item1;

	private string typeItem2;

	private int item2;

	private int itemLow;

	private int descId;

	private string itemName;

	/// <summary>
	/// −1 means not computed yet; ItemCount fills it on the first read.
	/// </summary>
	private int itemCount = -1;

	public string ItemName
	{
		get
		{
			// A null or empty cache is recomputed on every read, so an unknown type or a car index
			// with no MotorInfo keeps returning null without being cached.
			if (string.IsNullOrEmpty(this.itemName))
			{
				if (this.typeItem.Equals(GameData.ItemTypeEnum.coin.ToString()))
				{
					this.itemName = i18n.GetString(219);
				}
				else if (this.typeItem.Equals(GameData.ItemTypeEnum.n2o.ToString()))
				{
					this.itemName = i18n.GetString(126);
				}
				else if (this.typeItem.Equals(GameData.ItemTypeEnum.dash.ToString()))
				{
					this.itemName = i18n.GetString(127);
				}
				else if (this.typeItem.Equals(GameData.ItemTypeEnum.magnet.ToString()))
				{
					this.itemName = i18n.GetString(128);
				}
				else if (this.typeItem.Equals(GameData.ItemTypeEnum.car.ToString()))
				{
					// For cars the amount is a car index, not a count, so the name comes from that
					// car's NameId.
					MotorInfo motorInfo = MotorInfoModel.GetMotorInfo(this.item);
					if (motorInfo != null)
					{
						this.itemName = i18n.GetString(motorInfo.NameId);
					}
				}
			}
			return this.itemName;
		}
	}

	public int ItemCount
	{
		get
		{
			if (this.itemCount < 0)
			{
				// A car entry grants one car whatever its index, so car index 7 still counts as 1;
				// other types count their amount, for example 20000 for the smallest coin pack.
				if (this.typeItem.Equals(GameData.ItemTypeEnum.car.ToString()))
				{
					this.itemCount = 1;
				}
				else
				{
					this.itemCount = this.item;
				}
			}
			return this.itemCount;
		}
	}

	public int Id
	{
		get
		{
			return this.id;
		}
		set
		{
			this.id = value;
		}
	}

	public string TypeCurrency
	{
		get
		{
			return this.typeCurrency;
		}
		set
		{
			this.typeCurrency = value;
		}
	}

	public double Currency
	{
		get
		{
			return this.currency;
		}
		set
		{
			this.currency = value;
		}
	}

	public string TypeItem1
	{
		get
		{
			return this.typeItem1;
		}
		set
		{
			this.typeItem1 = value;
		}
	}

	public int Item1
	{
		get
		{
			return this.item1;
		}
		set
		{
			this.item1 = value;
		}
	}

	public string TypeItem2
	{
		get
		{
			return this.typeItem2;
		}
		set
		{
			this.typeItem2 = value;
		}
	}

	public int Item2
	{
		get
		{
			return this.item2;
		}
		set
		{
			this.item2 = value;
		}
	}

	public string TypeItem
	{
		get
		{
			return this.typeItem;
		}
		set
		{
			this.typeItem = value;
		}
	}

	public int Item
	{
		get
		{
			return this.item;
		}
		set
		{
			this.item = value;
		}
	}

	public int ItemLow
	{
		get
		{
			return this.itemLow;
		}
		set
		{
			this.itemLow = value;
		}
	}

	public int DescId
	{
		get
		{
			return this.descId;
		}
		set
		{
			this.descId = value;
		}
	}

	public BuyInfo()
	{
	}

	public BuyInfo(int id, string typeCurrency, double currency, string typeItem, int? item, string typeItem1, int? item1, string typeItem2, int? item2, int? itemLow, int? descId)
	{
		this.id = id;
		if (typeCurrency != null)
		{
			// A DIA price becomes RMB at 20 to 1, rounded to the nearest whole number by adding
			// 0.5 and truncating: 250 gives 12.5 + 0.5, which becomes 13. 1000 gives 50.5, which
			// becomes 50 and is then capped at 30.
			if (typeCurrency.Equals("DIA"))
			{
				this.typeCurrency = "RMB";
				this.currency = (double)((int)(currency / 20.0 + 0.5));
				if (this.currency > 30.0)
				{
					this.currency = 30.0;
				}
			}
			else
			{
				this.currency = currency;
				this.typeCurrency = typeCurrency;
				// RMB prices are capped at 30, while COI and any other currency are stored as
				// given.
				if (typeCurrency.Equals("RMB") && this.currency > 30.0)
				{
					this.currency = 30.0;
				}
			}
		}
		else
		{
			this.currency = currency;
			this.typeCurrency = typeCurrency;
		}
		this.typeItem = typeItem;
		// Missing amounts become −1, so the int fields always hold a number; Buy in BuyInfoModel
		// treats a DescId below 0 as having no dialog text.
		this.item = (item.HasValue ? item.Value : -1);
		this.typeItem1 = typeItem1;
		this.item1 = (item1.HasValue ? item1.Value : -1);
		this.typeItem2 = typeItem2;
		this.item2 = (item2.HasValue ? item2.Value : -1);
		this.itemLow = (itemLow.HasValue ? itemLow.Value : -1);
		this.descId = (descId.HasValue ? descId.Value : -1);
	}
}
