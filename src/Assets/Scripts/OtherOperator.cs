/// <summary>
/// Maps each of the four gift purchase ids to the GameSettings flag that says whether that gift was
/// received; any other id counts as not bought.
/// </summary>
public class OtherOperator {
	//礼包是否已经购买过
	public static bool GetGiftIsBuyed(int buyId) {
		switch(buyId) {
		case BuyInfoData.BUY_GIFT_01:
			return GameSettings.ISReciveXSGIFT1;
		case BuyInfoData.BUY_GIFT_02:
			return GameSettings.ISReciveXSGIFT2;
		case BuyInfoData.BUY_GIFT_03:
			return GameSettings.ISReciveXSGIFT3;
		case BuyInfoData.BUY_GIFT_04:
			return GameSettings.ISReciveXSGIFT4;
		default:
			return false;
		}
	}
}
