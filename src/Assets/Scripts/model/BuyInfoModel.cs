/*
 * Runs the purchase flow over one set of static fields that hold the purchase in progress, so only
 * one purchase is tracked at a time. Buy stores the entry and callbacks, then either opens a
 * confirmation dialog whose buttons lead to BuyConfirm or BuyCancel, or calls BuyConfirm at once.
 * BuyConfirm deducts coins and calls BuySuccess, which grants the item, runs the success callback
 * and reports task progress; RMB entries are only handed to the SDK. When coins run short, the
 * pending purchase is copied into the Bak fields and a coin pack is bought through the same Buy
 * path. Once that succeeds, the original purchase is offered again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class BuyInfoModel
{
	/// <summary>
	/// Result code BuyConfirm sets when the coin deduction fails; it selects the top-up dialog.
	/// </summary>
	public const int CODE_LACK_COIN = -100;

	public enum InfoCarType
	{
		coin,
		n2o,
		dash,
		magnet
	}

	/// <summary>
	/// Purchase in progress, read by the dialog callbacks; each Buy call overwrites it.
	/// </summary>
	private static BuyInfo buyInfo;

	private static string itemName;

	private static AbstractController parentController;

	private static UIEventListener.VoidDelegate delAfterSuccess;

	private static UIEventListener.VoidDelegate delAfterFail;

	/// <summary>
	/// Copy of the pending purchase, taken by BuyLackCurrency before a coin pack purchase replaces
	/// the fields above; BuyItemEnough restarts the purchase from it.
	/// </summary>
	private static BuyInfo buyInfoBak;

	private static string itemNameBak;

	private static AbstractController parentControllerBak;

	private static UIEventListener.VoidDelegate delAfterSuccessBak;

	private static UIEventListener.VoidDelegate delAfterFailBak;

	private static int indexStore;

	/// <summary>
	/// Coin store entry chosen for the current shortfall; BuyLackCurrency buys its BuyInfo.
	/// </summary>
	private static StoreInfo shopInfo = null;

	public static BuyInfo GetInfo(int buyId)
	{
		// A negative id returns null, which Buy treats as an immediate success; an id of 135 or
		// more throws because the array is read without a bounds check.
		if (buyId < 0)
		{
			return null;
		}
		return BuyInfoData.datas[buyId];
	}

	public static void Buy(int buyId, string itemName, AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess, UIEventListener.VoidDelegate delAfterFail)
	{
		BuyInfo info = BuyInfoModel.GetInfo(buyId);
		BuyInfoModel.Buy(info, itemName, parent, delAfterSuccess, delAfterFail);
	}

	public static void Buy(BuyInfo info, string itemNameNew, AbstractController parent, UIEventListener.VoidDelegate delAfterSuccessNew, UIEventListener.VoidDelegate delAfterFailNew)
	{
		// The fields are set before any dialog opens, because the dialog callbacks receive only
		// the clicked button and read the purchase from these fields.
		BuyInfoModel.buyInfo = info;
		BuyInfoModel.itemName = itemNameNew;
		BuyInfoModel.parentController = parent;
		BuyInfoModel.delAfterSuccess = delAfterSuccessNew;
		BuyInfoModel.delAfterFail = delAfterFailNew;
		if (info != null)
		{
			// A text id takes precedence: its i18n string is formatted with the item name as {0},
			// and the player confirms or cancels.
			if (info.DescId >= 0)
			{
				ComponentConstant.CreateDialog(SceneConstant.CommonController, string.Format(i18n.GetString(info.DescId), BuyInfoModel.itemName), new UIEventListener.VoidDelegate(BuyInfoModel.BuyConfirm), new UIEventListener.VoidDelegate(BuyInfoModel.BuyCancel)).AppendBuyInfo(info);
				return;
			}
			// Coin packs have no text id, so ids 23/36, 24/37, 25/38 and 109/110 get hard-coded
			// texts that show the RMB price; any other entry without a text id is bought without
			// asking.
			int id = info.Id;
			if (id != 23 && id != 36)
			{
				if (id != 24 && id != 37)
				{
					if (id != 25 && id != 38)
					{
						if (id != 109 && id != 110)
						{
							BuyInfoModel.BuyConfirm(null);
							return;
						}
						ComponentConstant.CreateDialog(SceneConstant.CommonController, "是否花费 " + info.Currency + " 元购买[ffff00]大盒金币[-]", new UIEventListener.VoidDelegate(BuyInfoModel.BuyConfirm), new UIEventListener.VoidDelegate(BuyInfoModel.BuyCancel)).AppendBuyInfo(info);
						return;
					}
					else
					{
						ComponentConstant.CreateDialog(SceneConstant.CommonController, "是否花费 " + info.Currency + " 元购买[ffff00]小盒金币[-]", new UIEventListener.VoidDelegate(BuyInfoModel.BuyConfirm), new UIEventListener.VoidDelegate(BuyInfoModel.BuyCancel)).AppendBuyInfo(info);
						return;
					}
				}
				else
				{
					ComponentConstant.CreateDialog(SceneConstant.CommonController, "是否花费 " + info.Currency + " 元购买[ffff00]大堆金币[-] ", new UIEventListener.VoidDelegate(BuyInfoModel.BuyConfirm), new UIEventListener.VoidDelegate(BuyInfoModel.BuyCancel)).AppendBuyInfo(info);
					return;
				}
			}
			else
			{
				ComponentConstant.CreateDialog(SceneConstant.CommonController, "是否花费 " + info.Currency + " 元购买[ffff00]小堆金币[-]", new UIEventListener.VoidDelegate(BuyInfoModel.BuyConfirm), new UIEventListener.VoidDelegate(BuyInfoModel.BuyCancel)).AppendBuyInfo(info);
				return;
			}
		}
		// A null entry counts as success: the success callback runs with no charge and no grant.
		if (delAfterSuccess != null)
		{
			delAfterSuccess(null);
		}
	}

	protected static void BuyConfirm(GameObject button)
	{
		// flag means the purchase completed here; only a successful coin deduction sets it.
		bool flag = false;
		int code = 0;
		double currency = BuyInfoModel.buyInfo.Currency;
		if (BuyInfoModel.buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.COI.ToString()))
		{
			flag = GameSettings.SubCountCoin((int)currency);
			if (!flag)
			{
				code = BuyInfoModel.CODE_LACK_COIN;
			}
		}
		else if (BuyInfoModel.buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.RMB.ToString()))
		{
			// RMB purchases start the SDK payment and leave flag false, so this method neither
			// grants the item nor shows a dialog or runs a callback for them.
			SDKManager.Instance.StartBuyGood(BuyInfoModel.buyInfo);
			flag = false;
		}
		if (flag)
		{
			BuyInfoModel.BuySuccess();
		}
		else
		{
			CommonController commonController = SceneConstant.CommonController;
			if (code == BuyInfoModel.CODE_LACK_COIN)
			{
				// Shortfall between the price and the current coins: a 20000 price with 12000
				// coins passes 8000 to GetSuitedShopInfo. The dialog formats text 353 with that
				// shortfall and the chosen pack's name; confirm leads to BuyLackCurrency and
				// cancel to the failure callback. A currency that is neither COI nor RMB leaves
				// code at 0 and shows nothing.
				int num = (int)currency - GameSettings.CountCoin;
				BuyInfoModel.shopInfo = StoreInfoModel.GetSuitedShopInfo(StoreInfo.TypeEnum.coin.ToString(), num);
				ComponentConstant.CreateDialog(commonController, string.Format(i18n.GetString(353), num, i18n.GetString(BuyInfoModel.shopInfo.NameId)), new UIEventListener.VoidDelegate(BuyInfoModel.BuyLackCurrency), BuyInfoModel.delAfterFail);
			}
		}
	}

	protected static void BuyCancel(GameObject button)
	{
		// Cancel only forwards to the failure callback, since nothing was charged.
		if (BuyInfoModel.delAfterFail != null)
		{
			BuyInfoModel.delAfterFail(null);
		}
	}

	public static void BuySuccess()
	{
		int item = BuyInfoModel.buyInfo.Item;
		// Only RMB prices add to GameSettings.Expenditure; coin purchases do not.
		if (BuyInfoModel.buyInfo.TypeCurrency.Equals("RMB"))
		{
			GameSettings.Expenditure += BuyInfoModel.buyInfo.Currency;
		}
		if (BuyInfoModel.buyInfo.Id == 132)
		{
			GameSettings.ISReciveXSGIFT2 = true;
		}
		else if (BuyInfoModel.buyInfo.Id == 133)
		{
			GameSettings.ISReciveXSGIFT3 = true;
		}
		else if (BuyInfoModel.buyInfo.Id == 134)
		{
			GameSettings.ISReciveXSGIFT4 = true;
		}
		// Only the first type and amount pair is granted here; a null type grants nothing and goes
		// straight to the callbacks.
		if (BuyInfoModel.buyInfo.TypeItem != null)
		{
			if (BuyInfoModel.buyInfo.TypeItem.Equals(GameData.ItemTypeEnum.coin.ToString()))
			{
				GameSettings.AddCountCoin(item);
			}
			else if (BuyInfoModel.buyInfo.TypeItem.Equals(GameData.ItemTypeEnum.car.ToString()))
			{
				CarView carView = null;
				GameObject gameObject = GameObject.FindGameObjectWithTag("UIRoot");
				if (null != gameObject)
				{
					carView = gameObject.GetComponent<CarView>();
				}
				// For cars the amount is a car index. Every MotorInfo returned for it is unlocked,
				// and the car view refreshes only for the currently selected car.
				List<MotorInfo> carInfoListByItemId = MotorInfoModel.GetCarInfoListByItemId(item);
				foreach (MotorInfo current in carInfoListByItemId)
				{
					GameSettings.UnlockCar(current);
					if (null != carView && current.Id == MotorInfoModel.GetSelected().Id)
					{
						carView.ShowCarLocked(current);
					}
				}
			}
			else if (BuyInfoModel.buyInfo.TypeItem.Equals(GameData.ItemTypeEnum.n2o.ToString()))
			{
				GameSettings.AddCountSuper(item);
			}
			else if (BuyInfoModel.buyInfo.TypeItem.Equals(GameData.ItemTypeEnum.dash.ToString()))
			{
				GameSettings.AddCountBullet(item);
			}
			else if (BuyInfoModel.buyInfo.TypeItem.Equals(GameData.ItemTypeEnum.magnet.ToString()))
			{
				GameSettings.AddCountMagnet(item);
			}
		}
		// The success callback runs before the task updates below.
		if (BuyInfoModel.delAfterSuccess != null)
		{
			BuyInfoModel.delAfterSuccess(null);
		}
		// Task progress is reported after every successful purchase from GameSettings' running
		// diamond and coin spend totals: diamonds in both the inning and overall scopes, coins in
		// the inning scope only.
		TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.subdiamond.ToString(), new float?((float)GameSettings.subcountdiamond));
		TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.overall.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.subdiamond.ToString(), new float?((float)GameSettings.subcountdiamond));
		TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.inning.ToString(), TaskInfo.ConditionEnum.more.ToString(), TaskInfo.TypeEnum.subcoin.ToString(), new float?((float)GameSettings.subcountcoin));
		CarView.UpdateTaskCount();
	}

	/// <summary>
	/// Creates the shop when no object tagged ViewShop exists; otherwise it selects the tab at
	/// indexStore in the open shop.
	/// </summary>
	protected static void OpenStore(GameObject button)
	{
		GameObject gameObject = GameObject.FindGameObjectWithTag("ViewShop");
		if (null == gameObject)
		{
			ShopControl.Create(BuyInfoModel.parentController, BuyInfoModel.indexStore, SceneConstant.CommonController);
		}
		else
		{
			gameObject.GetComponent<ShopView>().SetSelected(BuyInfoModel.indexStore);
		}
	}

	protected static void BuyLackCurrency(GameObject button)
	{
		// The top-up purchase below overwrites the static fields, so the original purchase is
		// saved first.
		BuyInfoModel.buyInfoBak = BuyInfoModel.buyInfo;
		BuyInfoModel.itemNameBak = BuyInfoModel.itemName;
		BuyInfoModel.parentControllerBak = BuyInfoModel.parentController;
		BuyInfoModel.delAfterSuccessBak = BuyInfoModel.delAfterSuccess;
		BuyInfoModel.delAfterFailBak = BuyInfoModel.delAfterFail;
		// The coin pack goes through the normal Buy path. Its success leads to
		// BuyLackCurrencySuccess, and its failure to the original failure callback.
		BuyInfoModel.Buy(BuyInfoModel.shopInfo.BuyInfo, i18n.GetString(BuyInfoModel.shopInfo.NameId), BuyInfoModel.parentController, new UIEventListener.VoidDelegate(BuyInfoModel.BuyLackCurrencySuccess), BuyInfoModel.delAfterFail);
	}

	protected static void BuyLackCurrencySuccess(GameObject button)
	{
		// Runs once the coin pack succeeds: it refreshes the title bar, then compares the original
		// price with the new coin count.
		TitleBarInfoWidget.UpdateDataAfterGetReward();
		int num = (int)BuyInfoModel.buyInfoBak.Currency;
		bool flag = false;
		// Both currency branches compare coins with the price as a whole number; if coins are
		// still short, no dialog appears and the flow stops here.
		if (BuyInfoModel.buyInfoBak.TypeCurrency.Equals(GameData.CurrencyTypeEnum.RMB.ToString()))
		{
			flag = (GameSettings.CountCoin >= num);
		}
		else if (BuyInfoModel.buyInfoBak.TypeCurrency.Equals(GameData.CurrencyTypeEnum.COI.ToString()))
		{
			flag = (GameSettings.CountCoin >= num);
		}
		if (flag)
		{
			// Text 355 names the original item; confirming leads to BuyItemEnough.
			ComponentConstant.CreateDialog(SceneConstant.CommonController, string.Format(i18n.GetString(355), BuyInfoModel.itemNameBak), new UIEventListener.VoidDelegate(BuyInfoModel.BuyItemEnough), BuyInfoModel.delAfterFail);
		}
	}

	protected static void BuyItemEnough(GameObject button)
	{
		// Restarts the saved purchase from Buy, so its confirmation dialog shows again before
		// coins are taken.
		BuyInfoModel.Buy(BuyInfoModel.buyInfoBak, BuyInfoModel.itemNameBak, BuyInfoModel.parentControllerBak, BuyInfoModel.delAfterSuccessBak, BuyInfoModel.delAfterFailBak);
	}

	/// <summary>
	/// Converts a price to coins first (COI as is, RMB × 200), then returns coins for destType 1,
	/// or coins / 200 / 20 for destType 0. For 5 RMB that gives 1000 coins, or 0.25 for type 0;
	/// 20000 COI gives 5 for type 0. An unknown currency counts as 0, and an unknown destType
	/// returns 0.
	/// </summary>
	public static float ExchangeCurrency(string currencyType, double currencyCount, int destType)
	{
		double num = 0.0;
		if (currencyType.Equals(GameData.CurrencyTypeEnum.COI.ToString()))
		{
			num = currencyCount;
		}
		else if (currencyType.Equals(GameData.CurrencyTypeEnum.RMB.ToString()))
		{
			num = currencyCount * 200.0;
		}
		switch (destType)
		{
		case 0:
			return (float)num / 200f / 20f;
		case 1:
			return (float)num;
		default:
			return 0f;
		}
	}

	/// <summary>
	/// Grants count of itemType at once and returns text 125 formatted with the item name and the
	/// count; a null type returns null and grants nothing.
	/// </summary>
	public static string GetItem(string itemType, int count)
	{
		if (itemType == null)
		{
			return null;
		}
		string str = string.Empty;
		int num = count;
		if (itemType.Equals(GameData.ItemTypeEnum.coin.ToString()))
		{
			GameSettings.AddCountCoin(count);
			str = i18n.GetString(219);
		}
		else if (itemType.Equals(GameData.ItemTypeEnum.n2o.ToString()))
		{
			GameSettings.AddCountSuper(count);
			str = i18n.GetString(126);
		}
		else if (itemType.Equals(GameData.ItemTypeEnum.dash.ToString()))
		{
			GameSettings.AddCountBullet(count);
			str = i18n.GetString(127);
		}
		else if (itemType.Equals(GameData.ItemTypeEnum.magnet.ToString()))
		{
			GameSettings.AddCountMagnet(count);
			str = i18n.GetString(128);
		}
		else if (itemType.Equals(GameData.ItemTypeEnum.car.ToString()))
		{
			// For cars, count is a car index. The text shows 1 when that car exists and is
			// unlocked, or 0 with an empty name when it does not.
			MotorInfo motorInfo = MotorInfoModel.GetMotorInfo(count);
			if (motorInfo != null)
			{
				GameSettings.UnlockCar(motorInfo);
				str = i18n.GetString(motorInfo.NameId);
				num = 1;
			}
			else
			{
				num = 0;
			}
		}
		// An unknown type grants nothing but still formats an empty name with the original count.
		return string.Format(i18n.GetString(125), str, num);
	}
}
