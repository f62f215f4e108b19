/// <summary>
/// Shared constants: the prefix for item image names, plus the currency and item type enums.
/// </summary>
public class GameData {
	//道具图片前缀
	public const string ITEM_IMG_PRE = "item_";

	//货币类型：金币、人民币
	public enum CurrencyTypeEnum {
		COI,
		RMB
	}

	//物品类型
	public enum ItemTypeEnum {
		car,
		coin,
		dash,
		magnet,
		n2o
	}
}
