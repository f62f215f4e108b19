/// <summary>
/// Holds the fixed purchase catalogue. Each public constant is a purchase id, and it is also the
/// index of that purchase's row in datas. BuyInfoModel.GetInfo reads the row as datas[buyId], so a
/// row's position must equal its id. Each row is a BuyInfo built from the id, a currency code
/// ("COI" for in-game coins or "RMB" for paid purchases), a price, up to three item type and amount
/// pairs, an itemLow slot that every row leaves null, and an i18n text id for the confirmation
/// dialog. The constants are not declared in id order, but the rows are, running from 0 through 134
/// with no gaps.
/// </summary>
public class BuyInfoData
{
	/// <summary>
	/// Chapter unlocks 2 to 5 take ids 0 to 3 and cost 20000, 40000, 60000 and 80000 coins, rising
	/// by 20000 a chapter. They carry no item type, so after BuyConfirm deducts the coins,
	/// BuySuccess finds nothing to grant and only runs the callbacks and task updates.
	/// </summary>
	public const int BUY_UPLOCK_CHAPTER_2 = 0;

	public const int BUY_UPLOCK_CHAPTER_3 = 1;

	public const int BUY_UPLOCK_CHAPTER_4 = 2;

	public const int BUY_UPLOCK_CHAPTER_5 = 3;

	/// <summary>
	/// Car ids 4 to 15 are declared out of order here, but their rows sit in value order. Each
	/// row's amount is a car index equal to the id minus 4 (WRANGLER 4 → car 0, AGERA 15 → car 11),
	/// and BuySuccess passes that index to MotorInfoModel.GetCarInfoListByItemId. Prices climb from
	/// 5 to 30 RMB, and 30 is also the cap the BuyInfo constructor forces on any RMB price.
	/// </summary>
	public const int BUY_CAR_WRANGLER = 4;

	public const int BUY_CAR_CAMARO = 6;

	public const int BUY_CAR_F458 = 9;

	public const int BUY_CAR_HX = 11;

	/// <summary>
	/// Row 5 of datas holds this car; changing this value without moving its row would make GetInfo
	/// return another entry.
	/// </summary>
	public const int BUY_CAR_AE86 = 5;

	public const int BUY_CAR_X6 = 7;

	public const int BUY_CAR_911 = 8;

	public const int BUY_CAR_LP570 = 10;

	public const int BUY_CAR_MUSTANG = 12;

	public const int BUY_CAR_VENENO = 13;

	public const int BUY_CAR_VEYRON = 14;

	public const int BUY_CAR_AGERA = 15;

	/// <summary>
	/// Single boost items cost coins and grant 3 of the named type; BuySuccess maps n2o, dash and
	/// magnet to GameSettings.AddCountSuper, AddCountBullet and AddCountMagnet.
	/// </summary>
	public const int BUY_ITEM_N2O = 16;

	public const int BUY_ITEM_DASH = 17;

	public const int BUY_ITEM_MAGNET = 18;

	/// <summary>
	/// Diamond packs are RMB rows whose item type is null, with the amount (20, 46, 125, 428) in
	/// the item slot; BuySuccess only grants items for a non-null type.
	/// </summary>
	public const int BUY_ITEM_DIAMONDPACK_1 = 19;

	public const int BUY_ITEM_DIAMONDPACK_2 = 20;

	public const int BUY_ITEM_DIAMONDPACK_3 = 21;

	public const int BUY_ITEM_DIAMONDPACK_4 = 22;

	/// <summary>
	/// Coin packs 1 to 3 have no text id, so Buy shows its own hard-coded confirmation texts for
	/// ids 23, 24 and 25 and their IOS twins 36, 37 and 38. Their amounts 20000, 50000 and 100000
	/// match MetaData.RECHARGE_COIN_ARRAY, and their prices 2, 4 and 6 match RECHARGE_MONEY_ARRAY.
	/// </summary>
	public const int BUY_ITEM_COINPACK_1 = 23;

	public const int BUY_ITEM_COINPACK_2 = 24;

	public const int BUY_ITEM_COINPACK_3 = 25;

	/// <summary>
	/// The fourth coin pack has id 109, not the next free id after 25, so its row sits between
	/// OPEN_TREASURE_FREE and COINPACK_4_IOS; Buy checks 109 and 110 for its dialog.
	/// </summary>
	public const int BUY_ITEM_COINPACK_4 = 109;

	/// <summary>
	/// Like the diamond packs, the gas pack row has a null item type with the amount 20 in the item
	/// slot.
	/// </summary>
	public const int BUY_ITEM_GASPACK = 26;

	/// <summary>
	/// The item pack fills all three pairs (10 each of n2o, dash and magnet) in the item, item1 and
	/// item2 slots; BuySuccess reads the first pair through TypeItem and Item.
	/// </summary>
	public const int BUY_ITEM_ITEMPACK = 27;

	/// <summary>
	/// Car packs name two cars each by index, in the item and item1 slots (pack 1: cars 3 and 7),
	/// and cost 23 to 30 RMB.
	/// </summary>
	public const int BUY_ITEM_CARPACK_1 = 28;

	public const int BUY_ITEM_CARPACK_2 = 29;

	public const int BUY_ITEM_CARPACK_3 = 30;

	public const int BUY_ITEM_CARPACK_4 = 31;

	/// <summary>
	/// The _IOS ids 32 to 44 mirror ids 19 to 31 one for one, offset by 13, with identical
	/// currency, price, items and text id; only the id differs.
	/// </summary>
	public const int BUY_ITEM_DIAMONDPACK_1_IOS = 32;

	public const int BUY_ITEM_DIAMONDPACK_2_IOS = 33;

	public const int BUY_ITEM_DIAMONDPACK_3_IOS = 34;

	public const int BUY_ITEM_DIAMONDPACK_4_IOS = 35;

	public const int BUY_ITEM_COINPACK_1_IOS = 36;

	public const int BUY_ITEM_COINPACK_2_IOS = 37;

	public const int BUY_ITEM_COINPACK_3_IOS = 38;

	public const int BUY_ITEM_GASPACK_IOS = 39;

	public const int BUY_ITEM_ITEMPACK_IOS = 40;

	public const int BUY_ITEM_CARPACK_1_IOS = 41;

	public const int BUY_ITEM_CARPACK_2_IOS = 42;

	public const int BUY_ITEM_CARPACK_3_IOS = 43;

	public const int BUY_ITEM_CARPACK_4_IOS = 44;

	/// <summary>
	/// The beginner gift costs 1 RMB and lists 2 n2o in the first pair and 3 dash in the second.
	/// </summary>
	public const int BUY_GIFT_BEGINNER = 45;

	/// <summary>
	/// Test-car gifts 46 to 56 use car indexes 1 to 11, and each is priced 1 RMB below the matching
	/// car id (AE86 6 → 5, AGERA 30 → 29). No test-car id exists for car index 0.
	/// </summary>
	public const int BUY_GIFT_TESTCAR_AE86 = 46;

	public const int BUY_GIFT_TESTCAR_CAMARO = 47;

	public const int BUY_GIFT_TESTCAR_X6 = 48;

	public const int BUY_GIFT_TESTCAR_911 = 49;

	public const int BUY_GIFT_TESTCAR_F458 = 50;

	public const int BUY_GIFT_TESTCAR_LP570 = 51;

	public const int BUY_GIFT_TESTCAR_HX = 52;

	public const int BUY_GIFT_TESTCAR_MUSTANG = 53;

	public const int BUY_GIFT_TESTCAR_VENENO = 54;

	public const int BUY_GIFT_TESTCAR_VEYRON = 55;

	public const int BUY_GIFT_TESTCAR_AGERA = 56;

	/// <summary>
	/// Upgrade levels 2 to 10 cost 1000 coins times (level − 1), from 1000 for UPGRADE2 to 9000 for
	/// UPGRADE10. They grant no item, so a purchase is the coin deduction plus callbacks.
	/// </summary>
	public const int BUY_UPGRADE2 = 57;

	public const int BUY_UPGRADE3 = 58;

	public const int BUY_UPGRADE4 = 59;

	public const int BUY_UPGRADE5 = 60;

	public const int BUY_UPGRADE6 = 61;

	public const int BUY_UPGRADE7 = 62;

	public const int BUY_UPGRADE8 = 63;

	public const int BUY_UPGRADE9 = 64;

	public const int BUY_UPGRADE10 = 65;

	/// <summary>
	/// Impact levels 2 and 3 cost 5000 and 10000 coins and grant no item.
	/// </summary>
	public const int BUY_IMPACT2 = 66;

	public const int BUY_IMPACT3 = 67;

	/// <summary>
	/// The three paint tiers cost 2000, 5000 and 10000 coins; they are separate ids from PAINT_01
	/// to PAINT_06 further down.
	/// </summary>
	public const int BUY_PAINT_BASEIC = 68;

	public const int BUY_PAINT_CLASSIC = 69;

	public const int BUY_PAINT_PRECIOUS = 70;

	/// <summary>
	/// Assistant levels 2 to 33 occupy ids 71 to 102, and each costs 500 coins times (level − 1):
	/// UP2 500, UP10 4500, UP33 16000. Adding a level would need an id past 134 and a new row at
	/// that index.
	/// </summary>
	public const int BUY_ASSISTANT_UP2 = 71;

	public const int BUY_ASSISTANT_UP3 = 72;

	public const int BUY_ASSISTANT_UP4 = 73;

	public const int BUY_ASSISTANT_UP5 = 74;

	public const int BUY_ASSISTANT_UP6 = 75;

	public const int BUY_ASSISTANT_UP7 = 76;

	public const int BUY_ASSISTANT_UP8 = 77;

	public const int BUY_ASSISTANT_UP9 = 78;

	public const int BUY_ASSISTANT_UP10 = 79;

	public const int BUY_ASSISTANT_UP11 = 80;

	public const int BUY_ASSISTANT_UP12 = 81;

	public const int BUY_ASSISTANT_UP13 = 82;

	public const int BUY_ASSISTANT_UP14 = 83;

	public const int BUY_ASSISTANT_UP15 = 84;

	public const int BUY_ASSISTANT_UP16 = 85;

	public const int BUY_ASSISTANT_UP17 = 86;

	public const int BUY_ASSISTANT_UP18 = 87;

	public const int BUY_ASSISTANT_UP19 = 88;

	public const int BUY_ASSISTANT_UP20 = 89;

	public const int BUY_ASSISTANT_UP21 = 90;

	public const int BUY_ASSISTANT_UP22 = 91;

	public const int BUY_ASSISTANT_UP23 = 92;

	public const int BUY_ASSISTANT_UP24 = 93;

	public const int BUY_ASSISTANT_UP25 = 94;

	public const int BUY_ASSISTANT_UP26 = 95;

	public const int BUY_ASSISTANT_UP27 = 96;

	public const int BUY_ASSISTANT_UP28 = 97;

	public const int BUY_ASSISTANT_UP29 = 98;

	public const int BUY_ASSISTANT_UP30 = 99;

	public const int BUY_ASSISTANT_UP31 = 100;

	public const int BUY_ASSISTANT_UP32 = 101;

	public const int BUY_ASSISTANT_UP33 = 102;

	/// <summary>
	/// Treasure levels 1 to 5 cost 1000 coins per level, from 1000 to 5000.
	/// </summary>
	public const int BUY_OPEN_TREASURE_L1 = 103;

	public const int BUY_OPEN_TREASURE_L2 = 104;

	public const int BUY_OPEN_TREASURE_L3 = 105;

	public const int BUY_OPEN_TREASURE_L4 = 106;

	public const int BUY_OPEN_TREASURE_L5 = 107;

	/// <summary>
	/// The free treasure open is still a coin purchase, priced 0, so BuyConfirm calls
	/// GameSettings.SubCountCoin with 0 like any other coin entry.
	/// </summary>
	public const int BUY_OPEN_TREASURE_FREE = 108;

	/// <summary>
	/// Twin of BUY_ITEM_COINPACK_4 at id 110, with the same 20 RMB price and 200000 coins.
	/// </summary>
	public const int BUY_ITEM_COINPACK_4_IOS = 110;

	/// <summary>
	/// Chapters 6 to 9 cost 100000 to 160000 coins, keeping the 20000 step that ends at chapter 5's
	/// 80000.
	/// </summary>
	public const int BUY_UPLOCK_CHAPTER_6 = 111;

	public const int BUY_UPLOCK_CHAPTER_7 = 112;

	public const int BUY_UPLOCK_CHAPTER_8 = 113;

	public const int BUY_UPLOCK_CHAPTER_9 = 114;

	/// <summary>
	/// Costs 2000 coins and grants no item.
	/// </summary>
	public const int BUY_DUOBAO = 115;

	/// <summary>
	/// YIFUPAINT levels 02 to 10 cost 1000 coins more per step, from 6000 to 14000.
	/// </summary>
	public const int BUY_YIFUPAINT_BASEIC02 = 116;

	public const int BUY_YIFUPAINT_BASEIC03 = 117;

	public const int BUY_YIFUPAINT_BASEIC04 = 118;

	public const int BUY_YIFUPAINT_BASEIC05 = 119;

	public const int BUY_YIFUPAINT_BASEIC06 = 120;

	public const int BUY_YIFUPAINT_BASEIC07 = 121;

	public const int BUY_YIFUPAINT_BASEIC08 = 122;

	public const int BUY_YIFUPAINT_BASEIC09 = 123;

	public const int BUY_YIFUPAINT_BASEIC10 = 124;

	/// <summary>
	/// PAINT_01 to PAINT_06 cost 2000 coins times their number, from 2000 to 12000.
	/// </summary>
	public const int BUY_PAINT_01 = 125;

	public const int BUY_PAINT_02 = 126;

	public const int BUY_PAINT_03 = 127;

	public const int BUY_PAINT_04 = 128;

	public const int BUY_PAINT_05 = 129;

	public const int BUY_PAINT_06 = 130;

	/// <summary>
	/// Gifts 01 to 04 are RMB rows with no item pairs. BuySuccess sets
	/// GameSettings.ISReciveXSGIFT2, 3 and 4 for ids 132, 133 and 134, and sets no flag for 131.
	/// </summary>
	public const int BUY_GIFT_01 = 131;

	public const int BUY_GIFT_02 = 132;

	public const int BUY_GIFT_03 = 133;

	public const int BUY_GIFT_04 = 134;

	/// <summary>
	/// Equals the number of rows in datas; any GetInfo id of this value or more lies past the end
	/// of the array.
	/// </summary>
	public const int _ID_MAX = 135;

	public static int[] chapterIds;

	/// <summary>
	/// Rows must stay in id order with no gaps, because GetInfo indexes this array directly and
	/// never checks a row's Id. Every row passes through the BuyInfo constructor, which clamps any
	/// RMB price above 30 down to 30 and turns each null amount or text id into −1.
	/// </summary>
	public static readonly BuyInfo[] datas = new BuyInfo[]
	{
		new BuyInfo(BUY_UPLOCK_CHAPTER_2, "COI", 20000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_UPLOCK_CHAPTER_3, "COI", 40000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_UPLOCK_CHAPTER_4, "COI", 60000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_UPLOCK_CHAPTER_5, "COI", 80000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_CAR_WRANGLER, "RMB", 5, "car", 0, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_AE86, "RMB", 6, "car", 1, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_CAMARO, "RMB", 8, "car", 2, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_X6, "RMB", 10, "car", 3, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_911, "RMB", 12, "car", 4, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_F458, "RMB", 14, "car", 5, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_LP570, "RMB", 16, "car", 6, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_HX, "RMB", 18, "car", 7, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_MUSTANG, "RMB", 20, "car", 8, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_VENENO, "RMB", 24, "car", 9, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_VEYRON, "RMB", 28, "car", 10, null, null, null, null, null, 216),
		new BuyInfo(BUY_CAR_AGERA, "RMB", 30, "car", 11, null, null, null, null, null, 216),
		new BuyInfo(BUY_ITEM_N2O, "COI", 1500, "n2o", 3, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DASH, "COI", 1800, "dash", 3, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_MAGNET, "COI", 1200, "magnet", 3, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_1, "RMB", 2, null, 20, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_2, "RMB", 4, null, 46, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_3, "RMB", 10, null, 125, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_4, "RMB", 30, null, 428, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_COINPACK_1, "RMB", 2, "coin", 20000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_COINPACK_2, "RMB", 4, "coin", 50000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_COINPACK_3, "RMB", 6, "coin", 100000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_GASPACK, "RMB", 2, null, 20, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_ITEMPACK, "RMB", 4, "n2o", 10, "dash", 10, "magnet", 10, null, 215),
		new BuyInfo(BUY_ITEM_CARPACK_1, "RMB", 23, "car", 3, "car", 7, null, null, null, 216),
		new BuyInfo(BUY_ITEM_CARPACK_2, "RMB", 23, "car", 8, "car", 2, null, null, null, 216),
		new BuyInfo(BUY_ITEM_CARPACK_3, "RMB", 25, "car", 6, "car", 5, null, null, null, 216),
		new BuyInfo(BUY_ITEM_CARPACK_4, "RMB", 30, "car", 11, "car", 9, null, null, null, 216),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_1_IOS, "RMB", 2, null, 20, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_2_IOS, "RMB", 4, null, 46, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_3_IOS, "RMB", 10, null, 125, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_DIAMONDPACK_4_IOS, "RMB", 30, null, 428, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_COINPACK_1_IOS, "RMB", 2, "coin", 20000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_COINPACK_2_IOS, "RMB", 4, "coin", 50000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_COINPACK_3_IOS, "RMB", 6, "coin", 100000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_GASPACK_IOS, "RMB", 2, null, 20, null, null, null, null, null, 215),
		new BuyInfo(BUY_ITEM_ITEMPACK_IOS, "RMB", 4, "n2o", 10, "dash", 10, "magnet", 10, null, 215),
		new BuyInfo(BUY_ITEM_CARPACK_1_IOS, "RMB", 23, "car", 3, "car", 7, null, null, null, 216),
		new BuyInfo(BUY_ITEM_CARPACK_2_IOS, "RMB", 23, "car", 8, "car", 2, null, null, null, 216),
		new BuyInfo(BUY_ITEM_CARPACK_3_IOS, "RMB", 25, "car", 6, "car", 5, null, null, null, 216),
		new BuyInfo(BUY_ITEM_CARPACK_4_IOS, "RMB", 30, "car", 11, "car", 9, null, null, null, 216),
		new BuyInfo(BUY_GIFT_BEGINNER, "RMB", 1, "n2o", 2, "dash", 3, null, null, null, 215),
		new BuyInfo(BUY_GIFT_TESTCAR_AE86, "RMB", 5, "car", 1, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_CAMARO, "RMB", 7, "car", 2, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_X6, "RMB", 9, "car", 3, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_911, "RMB", 11, "car", 4, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_F458, "RMB", 13, "car", 5, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_LP570, "RMB", 15, "car", 6, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_HX, "RMB", 17, "car", 7, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_MUSTANG, "RMB", 19, "car", 8, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_VENENO, "RMB", 23, "car", 9, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_VEYRON, "RMB", 27, "car", 10, null, null, null, null, null, 216),
		new BuyInfo(BUY_GIFT_TESTCAR_AGERA, "RMB", 29, "car", 11, null, null, null, null, null, 216),
		new BuyInfo(BUY_UPGRADE2, "COI", 1000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE3, "COI", 2000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE4, "COI", 3000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE5, "COI", 4000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE6, "COI", 5000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE7, "COI", 6000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE8, "COI", 7000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE9, "COI", 8000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_UPGRADE10, "COI", 9000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_IMPACT2, "COI", 5000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_IMPACT3, "COI", 10000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_BASEIC, "COI", 2000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_CLASSIC, "COI", 5000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_PRECIOUS, "COI", 10000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP2, "COI", 500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP3, "COI", 1000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP4, "COI", 1500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP5, "COI", 2000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP6, "COI", 2500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP7, "COI", 3000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP8, "COI", 3500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP9, "COI", 4000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP10, "COI", 4500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP11, "COI", 5000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP12, "COI", 5500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP13, "COI", 6000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP14, "COI", 6500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP15, "COI", 7000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP16, "COI", 7500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP17, "COI", 8000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP18, "COI", 8500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP19, "COI", 9000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP20, "COI", 9500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP21, "COI", 10000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP22, "COI", 10500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP23, "COI", 11000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP24, "COI", 11500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP25, "COI", 12000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP26, "COI", 12500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP27, "COI", 13000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP28, "COI", 13500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP29, "COI", 14000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP30, "COI", 14500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP31, "COI", 15000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP32, "COI", 15500, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_ASSISTANT_UP33, "COI", 16000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_OPEN_TREASURE_L1, "COI", 1000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_OPEN_TREASURE_L2, "COI", 2000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_OPEN_TREASURE_L3, "COI", 3000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_OPEN_TREASURE_L4, "COI", 4000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_OPEN_TREASURE_L5, "COI", 5000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_OPEN_TREASURE_FREE, "COI", 0, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_ITEM_COINPACK_4, "RMB", 20, "coin", 200000, null, null, null, null, null, null),
		new BuyInfo(BUY_ITEM_COINPACK_4_IOS, "RMB", 20, "coin", 200000, null, null, null, null, null, null),
		new BuyInfo(BUY_UPLOCK_CHAPTER_6, "COI", 100000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_UPLOCK_CHAPTER_7, "COI", 120000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_UPLOCK_CHAPTER_8, "COI", 140000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_UPLOCK_CHAPTER_9, "COI", 160000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_DUOBAO, "COI", 2000, null, null, null, null, null, null, null, 218),
		new BuyInfo(BUY_YIFUPAINT_BASEIC02, "COI", 6000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC03, "COI", 7000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC04, "COI", 8000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC05, "COI", 9000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC06, "COI", 10000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC07, "COI", 11000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC08, "COI", 12000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC09, "COI", 13000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_YIFUPAINT_BASEIC10, "COI", 14000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_01, "COI", 2000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_02, "COI", 4000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_03, "COI", 6000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_04, "COI", 8000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_05, "COI", 10000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_PAINT_06, "COI", 12000, null, null, null, null, null, null, null, 217),
		new BuyInfo(BUY_GIFT_01, "RMB", 2, null, null, null, null, null, null, null, 215),
		new BuyInfo(BUY_GIFT_02, "RMB", 6, null, null, null, null, null, null, null, 215),
		new BuyInfo(BUY_GIFT_03, "RMB", 10, null, null, null, null, null, null, null, 215),
		new BuyInfo(BUY_GIFT_04, "RMB", 20, null, null, null, null, null, null, null, 215)
	};
}
