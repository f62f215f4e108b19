using System.Runtime.CompilerServices;

public class BuyInfoData
{
	public const int BUY_UPLOCK_CHAPTER_2 = 0;

	public const int BUY_UPLOCK_CHAPTER_3 = 1;

	public const int BUY_UPLOCK_CHAPTER_4 = 2;

	public const int BUY_UPLOCK_CHAPTER_5 = 3;

	public const int BUY_CAR_WRANGLER = 4;

	public const int BUY_CAR_CAMARO = 6;

	public const int BUY_CAR_F458 = 9;

	public const int BUY_CAR_HX = 11;

	public const int BUY_CAR_AE86 = 5;

	public const int BUY_CAR_X6 = 7;

	public const int BUY_CAR_911 = 8;

	public const int BUY_CAR_LP570 = 10;

	public const int BUY_CAR_MUSTANG = 12;

	public const int BUY_CAR_VENENO = 13;

	public const int BUY_CAR_VEYRON = 14;

	public const int BUY_CAR_AGERA = 15;

	public const int BUY_ITEM_N2O = 16;

	public const int BUY_ITEM_DASH = 17;

	public const int BUY_ITEM_MAGNET = 18;

	public const int BUY_ITEM_DIAMONDPACK_1 = 19;

	public const int BUY_ITEM_DIAMONDPACK_2 = 20;

	public const int BUY_ITEM_DIAMONDPACK_3 = 21;

	public const int BUY_ITEM_DIAMONDPACK_4 = 22;

	public const int BUY_ITEM_COINPACK_1 = 23;

	public const int BUY_ITEM_COINPACK_2 = 24;

	public const int BUY_ITEM_COINPACK_3 = 25;

	public const int BUY_ITEM_COINPACK_4 = 109;

	public const int BUY_ITEM_GASPACK = 26;

	public const int BUY_ITEM_ITEMPACK = 27;

	public const int BUY_ITEM_CARPACK_1 = 28;

	public const int BUY_ITEM_CARPACK_2 = 29;

	public const int BUY_ITEM_CARPACK_3 = 30;

	public const int BUY_ITEM_CARPACK_4 = 31;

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

	public const int BUY_GIFT_BEGINNER = 45;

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

	public const int BUY_UPGRADE2 = 57;

	public const int BUY_UPGRADE3 = 58;

	public const int BUY_UPGRADE4 = 59;

	public const int BUY_UPGRADE5 = 60;

	public const int BUY_UPGRADE6 = 61;

	public const int BUY_UPGRADE7 = 62;

	public const int BUY_UPGRADE8 = 63;

	public const int BUY_UPGRADE9 = 64;

	public const int BUY_UPGRADE10 = 65;

	public const int BUY_IMPACT2 = 66;

	public const int BUY_IMPACT3 = 67;

	public const int BUY_PAINT_BASEIC = 68;

	public const int BUY_PAINT_CLASSIC = 69;

	public const int BUY_PAINT_PRECIOUS = 70;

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

	public const int BUY_OPEN_TREASURE_L1 = 103;

	public const int BUY_OPEN_TREASURE_L2 = 104;

	public const int BUY_OPEN_TREASURE_L3 = 105;

	public const int BUY_OPEN_TREASURE_L4 = 106;

	public const int BUY_OPEN_TREASURE_L5 = 107;

	public const int BUY_OPEN_TREASURE_FREE = 108;

	public const int BUY_ITEM_COINPACK_4_IOS = 110;

	public const int BUY_UPLOCK_CHAPTER_6 = 111;

	public const int BUY_UPLOCK_CHAPTER_7 = 112;

	public const int BUY_UPLOCK_CHAPTER_8 = 113;

	public const int BUY_UPLOCK_CHAPTER_9 = 114;

	public const int BUY_DUOBAO = 115;

	public const int BUY_YIFUPAINT_BASEIC02 = 116;

	public const int BUY_YIFUPAINT_BASEIC03 = 117;

	public const int BUY_YIFUPAINT_BASEIC04 = 118;

	public const int BUY_YIFUPAINT_BASEIC05 = 119;

	public const int BUY_YIFUPAINT_BASEIC06 = 120;

	public const int BUY_YIFUPAINT_BASEIC07 = 121;

	public const int BUY_YIFUPAINT_BASEIC08 = 122;

	public const int BUY_YIFUPAINT_BASEIC09 = 123;

	public const int BUY_YIFUPAINT_BASEIC10 = 124;

	public const int BUY_PAINT_01 = 125;

	public const int BUY_PAINT_02 = 126;

	public const int BUY_PAINT_03 = 127;

	public const int BUY_PAINT_04 = 128;

	public const int BUY_PAINT_05 = 129;

	public const int BUY_PAINT_06 = 130;

	public const int BUY_GIFT_01 = 131;

	public const int BUY_GIFT_02 = 132;

	public const int BUY_GIFT_03 = 133;

	public const int BUY_GIFT_04 = 134;

	public const int _ID_MAX = 135;

	public static int[] chapterIds;

	public static readonly BuyInfo[] datas;
}
