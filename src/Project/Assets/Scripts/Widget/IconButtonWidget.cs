/*
 * Button that writes a purchase's price into its label, found by buy id or given directly.
 */
using UnityEngine;

public class IconButtonWidget : AbstractWidget
{
	public UILabel labelContent;

	public void ShowCurrencyContent(int buyId)
	{
		ShowCurrencyContent(BuyInfoModel.GetInfo(buyId));
	}

	//Price in RMB or in coins
	public void ShowCurrencyContent(BuyInfo buyInfo)
	{
		// RMB puts text 155 before the amount; any other currency puts text 219 after it.
		if (buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.RMB.ToString()))
		{
			labelContent.text = i18n.GetString(155) + buyInfo.Currency;
		}
		else
		{
			labelContent.text = buyInfo.Currency + i18n.GetString(219);
		}
	}
}
