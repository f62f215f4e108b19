/// <summary>
/// Holds the game's on-screen text as a two-row table and gives each text a named integer position.
/// The first index of data chooses the language row, LANGUAGE_Chinese for row 0 and
/// LANGUAGE_English for row 1. The second index chooses the text, so a caller pairs one constant
/// from each group, for example data[LANGUAGE_English, STR_SETTING_TITLE]. Nothing is computed
/// here: the constants are compile-time literals and the static initializer fills the table once,
/// so no call order applies. A constant is linked to its text only by position, so each STR_ value
/// must equal the column where its text sits in the rows.
/// </summary>
public class StringData
{
    //	Language enum

    public const int	LANGUAGE_Chinese						= 0;
    /// <summary>
    /// A language value is the first index into data. With two rows, 0 and 1 are the only values
    /// that read a row; any other value makes the array access throw IndexOutOfRangeException
    /// before any text is returned.
    /// </summary>
    public const int	LANGUAGE_English						= 1;
    /// <summary>
    /// Matches the row count of data, data.GetLength(0), but the compiler does not tie the two
    /// together. Adding a language therefore means adding a row to the initializer and raising this
    /// value in the same change. A loop that starts at 0 and stops below this count visits rows 0
    /// and 1.
    /// </summary>
    public const int	_LANGUAGE_COUNT							= 2;


    //	Language data
    public const int	STR_PRIMARY_EXIT						= 0;
    /// <summary>
    /// Each STR_ value is a column index into the second dimension of data, counted from 0 in the
    /// order the strings are written in a row. Columns 0 to 5 are the first six strings of each
    /// row, so data[LANGUAGE_Chinese, STR_PRIMARY_EXIT] is "退出" and data[LANGUAGE_English,
    /// STR_PRIMARY_EXIT] is "Exit".
    /// </summary>
    public const int	STR_PRIMARY_ABOUT						= 1;
    /// <summary>
    /// These values are const, so each one is copied into the code that uses it when that code
    /// compiles. A renumbered constant reaches a caller only when that caller is rebuilt.
    /// </summary>
    public const int	STR_PRIMARY_HELP						= 2;
    public const int	STR_PRIMARY_STEUP						= 3;
    public const int	STR_PRIMARY_NOTICE						= 4;
    public const int	STR_PRIMARY_SIGNIN						= 5;
    /// <summary>
    /// Columns 6 to 24 form the about page. The title comes first, then seven heading/value pairs,
    /// TABLE1 at 7 with TABLE1_1 at 8 up to TABLE7 at 19 with 20. TABLE8 at 21 is followed by three
    /// lines at 22, 23 and 24. In the paired part a value sits one column after its heading, so
    /// TABLE5 at 15 gives TABLE5_1 at 16.
    /// </summary>
    public const int	STR_ABOUT_TITLE							= 6;
    public const int	STR_ABOUT_TABLE1						= 7;
    public const int	STR_ABOUT_TABLE1_1						= 8;
    public const int	STR_ABOUT_TABLE2						= 9;
    public const int	STR_ABOUT_TABLE2_1						= 10;
    public const int	STR_ABOUT_TABLE3						= 11;
    public const int	STR_ABOUT_TABLE3_1						= 12;
    public const int	STR_ABOUT_TABLE4						= 13;
    public const int	STR_ABOUT_TABLE4_1						= 14;
    public const int	STR_ABOUT_TABLE5						= 15;
    public const int	STR_ABOUT_TABLE5_1						= 16;
    public const int	STR_ABOUT_TABLE6						= 17;
    public const int	STR_ABOUT_TABLE6_1						= 18;
    public const int	STR_ABOUT_TABLE7						= 19;
    public const int	STR_ABOUT_TABLE7_1						= 20;
    public const int	STR_ABOUT_TABLE8						= 21;
    public const int	STR_ABOUT_TABLE8_1						= 22;
    public const int	STR_ABOUT_TABLE8_2						= 23;
    public const int	STR_ABOUT_TABLE8_3						= 24;
    public const int	STR_HELP_TITLE							= 25;
    public const int	STR_HELP_TABLE1							= 26;
    public const int	STR_HELP_TABLE1_1						= 27;
    public const int	STR_HELP_TABLE1_2						= 28;
    public const int	STR_HELP_TABLE1_3						= 29;
    public const int	STR_HELP_TABLE2							= 30;
    public const int	STR_HELP_TABLE2_1						= 31;
    public const int	STR_HELP_TABLE2_2						= 32;
    public const int	STR_HELP_TABLE2_3						= 33;
    public const int	STR_HELP_TABLE3							= 34;
    public const int	STR_HELP_TABLE3_1						= 35;
    public const int	STR_HELP_TABLE3_2						= 36;
    public const int	STR_HELP_TABLE3_3						= 37;
    /// <summary>
    /// The settings dialog occupies 38 to 49. As a position check, 38 strings come before it in a
    /// row (6 menu, 19 about, 13 help), which is why data[LANGUAGE_English, 38] reads "SETTING" and
    /// column 38 of row 0 reads "设 置". The labels run from 39 to 43, and the option words follow in
    /// pairs: 44/45 for the control way, 46/47 for the view, 48/49 for on and off.
    /// </summary>
    public const int	STR_SETTING_TITLE						= 38;
    public const int	STR_SETTING_CONTRL						= 39;
    public const int	STR_SETTING_VIEW						= 40;
    public const int	STR_SETTING_BGM							= 41;
    public const int	STR_SETTING_SFX							= 42;
    public const int	STR_SETTING_FLUENCY						= 43;
    public const int	STR_SETTING_OPTION_KEY					= 44;
    public const int	STR_SETTING_OPTION_GRAVITY				= 45;
    public const int	STR_SETTING_OPTION_STANDARD				= 46;
    public const int	STR_SETTING_OPTION_OVERLOOK				= 47;
    public const int	STR_SETTING_OPTION_ON					= 48;
    public const int	STR_SETTING_OPTION_OFF					= 49;
    /// <summary>
    /// Columns 50 to 53 are the four action buttons of the car screen. 54 and 55 label the
    /// performance line and the current car.
    /// </summary>
    public const int	STR_BTN_BUY_CARPACK						= 50;
    public const int	STR_BTN_CAR_PAINT						= 51;
    public const int	STR_BTN_CAR_UPGRADE						= 52;
    public const int	STR_BTN_BUY_CAR							= 53;
    /// <summary>
    /// Column 54 has two composite-format slots. Row 1 is "Performance [ffffff]{0}[-] / {1}", so
    /// formatting it with 320 and 500 gives "Performance [ffffff]320[-] / 500". The formatter
    /// treats the [ffffff] tag and the closing [-] as plain characters and passes them through
    /// unchanged. A text that needs a literal brace must write it doubled, {{ or }}, or
    /// string.Format throws FormatException.
    /// </summary>
    public const int	STR_PERFORMANCE							= 54;
    public const int	STR_CAR_CURRENT							= 55;
    /// <summary>
    /// The four stat names at 56 to 59 run in the order speed, acceleration, control, impact. The
    /// upgrade hints at 187 to 190 keep that order, so a hint's column is its stat column plus 131:
    /// STR_CAR_ACC at 57 gives STR_UPGRADE_ACC_INFO at 188.
    /// </summary>
    public const int	STR_CAR_SPD								= 56;
    public const int	STR_CAR_ACC								= 57;
    public const int	STR_CAR_CON								= 58;
    public const int	STR_CAR_IMP								= 59;
    /// <summary>
    /// The three rating words are consecutive, so STR_CAR_IMP_LOW + n reaches each one for n from 0
    /// to 2. n = 2 gives 62, which is "高" in row 0 and "HIGH" in row 1. An n outside that range
    /// does not fail; it lands on an unrelated column.
    /// </summary>
    public const int	STR_CAR_IMP_LOW							= 60;
    public const int	STR_CAR_IMP_MEDIUM						= 61;
    public const int	STR_CAR_IMP_HIGH						= 62;
    public const int	STR_CAR_THE_DRIVER_CAREER				= 63;
    public const int	STR_BTN_CONTINUE						= 64;
    /// <summary>
    /// Two bracket separators sit at 65 and 66 as entries of their own, so each row supplies its
    /// own bracket characters. Row 0 uses full-width ones.
    /// </summary>
    public const int	STR_COMMON_SEPARATOR_BRACKET_LEFT		= 65;
    public const int	STR_COMMON_SEPARATOR_BRACKET_RIGHT		= 66;
    /// <summary>
    /// Columns 67 to 78 hold twelve vehicle display names in constant order. What is shown is
    /// whatever the chosen row has at that column. The two rows list different names, so a
    /// constant's suffix does not tell what either row displays.
    /// </summary>
    public const int	STR_CAR_WRANGLER						= 67;
    public const int	STR_CAR_AE86							= 68;
    public const int	STR_CAR_CAMARO							= 69;
    public const int	STR_CAR_X6								= 70;
    public const int	STR_CAR_911								= 71;
    public const int	STR_CAR_F458							= 72;
    public const int	STR_CAR_LP570							= 73;
    public const int	STR_CAR_HX								= 74;
    public const int	STR_CAR_MUSTANG							= 75;
    public const int	STR_CAR_VENENO							= 76;
    public const int	STR_CAR_VEYRON							= 77;
    public const int	STR_CAR_AGERA							= 78;
    /// <summary>
    /// Chapter titles 1 to 6 are consecutive at 79 to 84, but chapters 7 to 9 sit at 337 to 339.
    /// STR_CHAPTER_1 + (n - 1) is therefore correct only for n up to 6; n = 7 would give 85, which
    /// is STR_CHAPTER_UNLOCK_TITLE.
    /// </summary>
    public const int	STR_CHAPTER_1							= 79;
    public const int	STR_CHAPTER_2							= 80;
    public const int	STR_CHAPTER_3							= 81;
    public const int	STR_CHAPTER_4							= 82;
    public const int	STR_CHAPTER_5							= 83;
    public const int	STR_CHAPTER_6							= 84;
    public const int	STR_CHAPTER_UNLOCK_TITLE				= 85;
    /// <summary>
    /// Column 86 of row 0 takes one slot, {0}, inside [ffcc00] color spans; formatting it with 30
    /// puts "30" between "获得" and "颗星星". Row 1 at this column has no slot, and string.Format
    /// ignores an argument that no slot refers to.
    /// </summary>
    public const int	STR_CHAPTER_UNLOCK_DESC					= 86;
    /// <summary>
    /// Mode names run from 87 to 93 (rank, time, impact, coin, survivor, drift, test), with 94
    /// after them. The six descriptions at 95 to 100 follow the first six names in the same order,
    /// so a description is its mode name plus 8: RANK at 87 gives 95 and DRIFT at 92 gives 100.
    /// STR_GAME_MODE_TEST at 93 has no description, and 93 + 8 is 101, STR_LEVEL_RECOMMEND.
    /// </summary>
    public const int	STR_GAME_MODE_RANK						= 87;
    public const int	STR_GAME_MODE_TIME						= 88;
    public const int	STR_GAME_MODE_IMPACT					= 89;
    public const int	STR_GAME_MODE_COIN						= 90;
    public const int	STR_GAME_MODE_SURVIVOR					= 91;
    public const int	STR_GAME_MODE_DRIFT						= 92;
    public const int	STR_GAME_MODE_TEST						= 93;
    public const int	STR_LEVEL_SPECIAL						= 94;
    /// <summary>
    /// Most row 0 descriptions here take the mode's target as {0}; formatting 95 with 3 gives
    /// "到达终点线并获得前 3 名". Column 99 has no slot in either row, so any argument passed with it is
    /// dropped.
    /// </summary>
    public const int	STR_GAME_MODE_RANK_DESC					= 95;
    public const int	STR_GAME_MODE_TIME_DESC					= 96;
    public const int	STR_GAME_MODE_IMPACT_DESC				= 97;
    public const int	STR_GAME_MODE_COIN_DESC					= 98;
    public const int	STR_GAME_MODE_SURVIVOR_DESC				= 99;
    public const int	STR_GAME_MODE_DRIFT_DESC				= 100;
    /// <summary>
    /// Columns 101 to 103 are the level screen's recommended-car label, restricted-car label and
    /// select button.
    /// </summary>
    public const int	STR_LEVEL_RECOMMEND						= 101;
    public const int	STR_LEVEL_RESTRICTION					= 102;
    public const int	STR_BTN_SELECT_CAR						= 103;
    /// <summary>
    /// Eight track names sit at 104 to 111, so STR_MAP_M01 + (k - 1) gives track k for k from 1 to
    /// 8; k = 8 gives 111. A second set of eight level-map names is at 340 to 347.
    /// </summary>
    public const int	STR_MAP_M01								= 104;
    public const int	STR_MAP_M02								= 105;
    public const int	STR_MAP_M03								= 106;
    public const int	STR_MAP_M04								= 107;
    public const int	STR_MAP_M05								= 108;
    public const int	STR_MAP_M06								= 109;
    public const int	STR_MAP_M07								= 110;
    public const int	STR_MAP_M08								= 111;
    /// <summary>
    /// Twelve racer entries sit at 112 to 123 in constant order, so racer n is at STR_RACER_1 + (n
    /// - 1); n = 12 gives 123.
    /// </summary>
    public const int	STR_RACER_1								= 112;
    public const int	STR_RACER_2								= 113;
    public const int	STR_RACER_3								= 114;
    public const int	STR_RACER_4								= 115;
    public const int	STR_RACER_5								= 116;
    public const int	STR_RACER_6								= 117;
    public const int	STR_RACER_7								= 118;
    public const int	STR_RACER_8								= 119;
    public const int	STR_RACER_9								= 120;
    public const int	STR_RACER_10							= 121;
    public const int	STR_RACER_11							= 122;
    public const int	STR_RACER_12							= 123;
    /// <summary>
    /// Column 124 holds the multiplication sign, "×" in row 0 and "*" in row 1.
    /// </summary>
    public const int	STR_COMMON_SEPARATOR_MULTIPLY			= 124;
    /// <summary>
    /// Column 125 takes two slots, filled in argument order. Row 0 writes them with a space between
    /// and "个" after; row 1 writes "Get {0} {1}". Passing only one argument makes string.Format
    /// throw, because {1} needs a second one.
    /// </summary>
    public const int	STR_NOTICE_GET_AWARD					= 125;
    /// <summary>
    /// The item names at 126 to 128 (N2O, dash, magnet) and their details at 129 to 131 share one
    /// order, so a detail is its name plus 3: STR_ITEM_DASH at 127 gives 130.
    /// </summary>
    public const int	STR_ITEM_N2O							= 126;
    public const int	STR_ITEM_DASH							= 127;
    public const int	STR_ITEM_MAGNET							= 128;
    public const int	STR_ITEM_N2O_DETAIL						= 129;
    public const int	STR_ITEM_DASH_DETAIL					= 130;
    public const int	STR_ITEM_MAGNET_DETAIL					= 131;
    public const int	STR_LEVEL_NEW							= 132;
    /// <summary>
    /// Four headings for the mode panel sit at 133 to 136.
    /// </summary>
    public const int	STR_GAME_MODE_TITLE_1					= 133;
    public const int	STR_GAME_MODE_TITLE_2					= 134;
    public const int	STR_GAME_MODE_TITLE_3					= 135;
    public const int	STR_GAME_MODE_TITLE_4					= 136;
    public const int	STR_GAME_MODE_RANK_CONDITION_1			= 137;
    public const int	STR_GAME_MODE_RANK_CONDITION_2			= 138;
    /// <summary>
    /// The six mode conditions at 139 to 144 follow the mode-name order at 87 to 92, so a condition
    /// is its mode name plus 52: TIME at 88 gives 140. Each of their texts takes one {0};
    /// formatting 142 with 50 gives "捡取 50 金币" in row 0 and "50 Coins" in row 1.
    /// </summary>
    public const int	STR_GAME_MODE_RANK_CONDITION			= 139;
    public const int	STR_GAME_MODE_TIME_CONDITION			= 140;
    public const int	STR_GAME_MODE_IMPACT_CONDITION			= 141;
    public const int	STR_GAME_MODE_COIN_CONDITION			= 142;
    public const int	STR_GAME_MODE_SURVIVOR_CONDITION		    = 143;
    public const int	STR_GAME_MODE_DRIFT_CONDITION			= 144;
    /// <summary>
    /// 145 and 146 are the driving-direction words. 147 takes one {0}: formatting it with 3 gives
    /// "3圈" in row 0 and "3Lap" in row 1, with no space because the text has none.
    /// </summary>
    public const int	STR_MAP_FORWARD							= 145;
    public const int	STR_MAP_BACKWARD						= 146;
    public const int	STR_MAP_LAP								= 147;
    public const int	STR_LEVEL_AWARD_DETAIL					= 148;
    public const int	STR_LEVEL_NEWRECORD						= 149;
    public const int	STR_EQUIP_TITLE							= 150;
    public const int	STR_DIALOG_PAINT_CAR_LOCKED				= 151;
    /// <summary>
    /// The shared dialog pieces sit at 152 to 154: the title, the confirm button and the cancel
    /// button.
    /// </summary>
    public const int	STR_DIALOG_TITLE						= 152;
    public const int	STR_DIALOG_BTN_CONFIRM					= 153;
    public const int	STR_DIALOG_BTN_CANCEL					= 154;
    public const int	STR_MONEY								= 155;
    /// <summary>
    /// Shop tab labels sit at 156 to 158. Column 155 before them is the currency sign, "￥" in row 0
    /// and "$" in row 1.
    /// </summary>
    public const int	STR_SHOP_TAB_1							= 156;
    public const int	STR_SHOP_TAB_2							= 157;
    public const int	STR_SHOP_TAB_3							= 158;
    public const int	STR_UPGRADE_MAX							= 159;
    /// <summary>
    /// The result-screen rank texts at 160 and 161 each take one {0}. Formatting 160 with 2 gives
    /// "第 2 名" in row 0 and "The 2" in row 1.
    /// </summary>
    public const int	STR_RESULT_RANK							= 160;
    public const int	STR_RESULT_RANK_CONDITION				= 161;
    public const int	STR_RESULT_UNFINISHED					= 162;
    public const int	STR_BTN_GO_LEVEL						= 163;
    public const int	STR_BTN_GO_RETRY						= 164;
    public const int	STR_BTN_GET_AWARD						= 165;
    public const int	STR_RESULT_HINT							= 166;
    public const int	STR_RESULT_CONDITION_HINT				= 167;
    public const int	STR_GET_AWARD_TITLE						= 168;
    public const int	STR_GET_MEDAL_HINT						= 169;
    public const int	STR_GET_COIN_HINT						= 170;
    public const int	STR_BTN_GET_AWARD_MAIN					= 171;
    public const int	STR_BTN_GET_AWARD_CONTINUE				= 172;
    public const int	STR_RESULT_HINT_TEST					= 173;
    public const int	STR_RESULT_CONDITION_HINT_TEST			= 174;
    /// <summary>
    /// Result texts for five modes sit from 175 to 185. Time uses three columns: 175 for the
    /// result, 176 for not finishing and 177 for the condition. Impact, coin, survivor and drift
    /// use pairs, so for these modes a condition is its result plus 1; STR_RESULT_COIN at 180 gives
    /// 181.
    /// </summary>
    public const int	STR_RESULT_TIME							= 175;
    public const int	STR_RESULT_TIME_UNPASS					= 176;
    public const int	STR_RESULT_TIME_CONDITION				= 177;
    public const int	STR_RESULT_IMPACT						= 178;
    public const int	STR_RESULT_IMPACT_CONDITION				= 179;
    public const int	STR_RESULT_COIN							= 180;
    public const int	STR_RESULT_COIN_CONDITION				= 181;
    public const int	STR_RESULT_SURVIVOR						= 182;
    public const int	STR_RESULT_SURVIVOR_CONDITION			= 183;
    public const int	STR_RESULT_DRIFT						= 184;
    public const int	STR_RESULT_DRIFT_CONDITION				= 185;
    /// <summary>
    /// The upgrade screen uses 186 for its title, 187 to 190 for the four stat hints (each is its
    /// stat column plus 131, see STR_CAR_SPD) and 191 for the upgrade-all button.
    /// </summary>
    public const int	STR_UPGRADE_TITLE						= 186;
    public const int	STR_UPGRADE_SPD_INFO					= 187;
    public const int	STR_UPGRADE_ACC_INFO					= 188;
    public const int	STR_UPGRADE_CON_INFO					= 189;
    public const int	STR_UPGRADE_IMP_INFO					= 190;
    public const int	STR_UPGRADE_ALL							= 191;
    /// <summary>
    /// Ten mission titles at 192 to 201 and their descriptions at 202 to 211 share one order, so a
    /// description is its title plus 10. STR_MISSION_N2O at 194 gives 204, whose row 0 text takes
    /// one {0} inside a [ffcc00] span. STR_MISSION_DIAMOND_INFO at 280 lies outside this run.
    /// </summary>
    public const int	STR_MISSION_GUIDE						= 192;
    public const int	STR_MISSION_THREE						= 193;
    public const int	STR_MISSION_N2O							= 194;
    public const int	STR_MISSION_IMPACT						= 195;
    public const int	STR_MISSION_COIN						= 196;
    public const int	STR_MISSION_LIFE						= 197;
    public const int	STR_MISSION_DRIFT						= 198;
    public const int	STR_MISSION_PASS						= 199;
    public const int	STR_MISSION_MEDAL						= 200;
    public const int	STR_MISSION_UPGRADE						= 201;
    public const int	STR_MISSION_GUIDE_INFO					= 202;
    public const int	STR_MISSION_THREE_INFO					= 203;
    public const int	STR_MISSION_N2O_INFO					= 204;
    public const int	STR_MISSION_IMPACT_INFO					= 205;
    public const int	STR_MISSION_COIN_INFO					= 206;
    public const int	STR_MISSION_LIFE_INFO					= 207;
    public const int	STR_MISSION_DRIFT_INFO					= 208;
    public const int	STR_MISSION_PASS_INFO					= 209;
    public const int	STR_MISSION_MEDAL_INFO					= 210;
    public const int	STR_MISSION_UPGRADE_INFO				= 211;
    /// <summary>
    /// Paint tier names sit at 212 to 214.
    /// </summary>
    public const int	STR_PAINT_BASEIC						= 212;
    public const int	STR_PAINT_CLASSIC						= 213;
    public const int	STR_PAINT_PRECIOUS						= 214;
    /// <summary>
    /// The four purchase prompts at 215 to 218 carry identical text within each row, and each takes
    /// one {0}. Choosing 215 + (k - 1) for pack k gives the same wording for any k from 1 to 4.
    /// </summary>
    public const int	STR_DIALOG_BUY_DIAMONDPACK_1			= 215;
    public const int	STR_DIALOG_BUY_DIAMONDPACK_2			= 216;
    public const int	STR_DIALOG_BUY_DIAMONDPACK_3			= 217;
    public const int	STR_DIALOG_BUY_DIAMONDPACK_4			= 218;
    public const int	STR_ITEM_COIN							= 219;
    public const int	STR_ITEM_DIAMOND						= 220;
    /// <summary>
    /// Column 221 takes one {0}; formatting it with 3 gives "第 3 天" in row 0 and "The 3 day" in row
    /// 1. Column 222 refers to {1} in both rows, so it needs at least two arguments even in row 0,
    /// which never uses {0}. With only one argument string.Format throws FormatException.
    /// </summary>
    public const int	STR_DAILY_NUM							= 221;
    public const int	STR_DAILY_DESC							= 222;
    public const int	STR_BTN_BUY_DUOBAO						= 223;
    public const int	STR_ITEM_MOTOR							= 224;
    /// <summary>
    /// The pause-menu buttons sit at 225 to 228, in the order resume, restart, setting, quit.
    /// </summary>
    public const int	STR_BTN_RESUME							= 225;
    public const int	STR_BTN_RESTART							= 226;
    public const int	STR_BTN_SETTING							= 227;
    public const int	STR_BTN_QUIT							= 228;
    /// <summary>
    /// Pack texts come in three parallel blocks. Names: diamond packs 229 to 232, coin packs 233 to
    /// 235, the item pack 236, car packs 237 to 240. For diamond packs 1 to 4 and coin packs 1 to
    /// 3, the title is name + 12 and the detail is name + 19; STR_ITEM_COINPACK_2 at 234 gives
    /// title 246 and detail 253. The item pack and car packs keep detail = name + 19 but have their
    /// titles at name + 24, so 236 gives 260 and 237 gives 261.
    /// </summary>
    public const int	STR_ITEM_DIAMONDPACK_1					= 229;
    public const int	STR_ITEM_DIAMONDPACK_2					= 230;
    public const int	STR_ITEM_DIAMONDPACK_3					= 231;
    public const int	STR_ITEM_DIAMONDPACK_4					= 232;
    public const int	STR_ITEM_COINPACK_1						= 233;
    public const int	STR_ITEM_COINPACK_2						= 234;
    public const int	STR_ITEM_COINPACK_3						= 235;
    public const int	STR_ITEM_ITEMPACK						= 236;
    public const int	STR_ITEM_CARPACK_1						= 237;
    public const int	STR_ITEM_CARPACK_2						= 238;
    public const int	STR_ITEM_CARPACK_3						= 239;
    public const int	STR_ITEM_CARPACK_4						= 240;
    /// <summary>
    /// The titles at 241 to 247 are " {0} " in row 0, with one space on each side of the slot. Row
    /// 1 puts "Diamond " or "Coin " before the slot.
    /// </summary>
    public const int	STR_ITEM_DIAMONDPACK_1_TITLE			= 241;
    public const int	STR_ITEM_DIAMONDPACK_2_TITLE			= 242;
    public const int	STR_ITEM_DIAMONDPACK_3_TITLE			= 243;
    public const int	STR_ITEM_DIAMONDPACK_4_TITLE			= 244;
    public const int	STR_ITEM_COINPACK_1_TITLE				= 245;
    public const int	STR_ITEM_COINPACK_2_TITLE				= 246;
    public const int	STR_ITEM_COINPACK_3_TITLE				= 247;
    /// <summary>
    /// Among the details, row 0 columns 249 to 251, 253 and 254 each take one {0}, while 248, 252
    /// and 255 to 259 take none. Several of them contain \n line breaks, which split the text
    /// across lines where it is shown.
    /// </summary>
    public const int	STR_ITEM_DIAMONDPACK_1_DETAIL			= 248;
    public const int	STR_ITEM_DIAMONDPACK_2_DETAIL			= 249;
    public const int	STR_ITEM_DIAMONDPACK_3_DETAIL			= 250;
    public const int	STR_ITEM_DIAMONDPACK_4_DETAIL			= 251;
    public const int	STR_ITEM_COINPACK_1_DETAIL				= 252;
    public const int	STR_ITEM_COINPACK_2_DETAIL				= 253;
    public const int	STR_ITEM_COINPACK_3_DETAIL				= 254;
    public const int	STR_ITEM_ITEMPACK_DETAIL				= 255;
    public const int	STR_ITEM_CARPACK_1_DETAIL				= 256;
    public const int	STR_ITEM_CARPACK_2_DETAIL				= 257;
    public const int	STR_ITEM_CARPACK_3_DETAIL				= 258;
    public const int	STR_ITEM_CARPACK_4_DETAIL				= 259;
    public const int	STR_ITEM_ITEMPACK_TITLE					= 260;
    public const int	STR_ITEM_CARPACK_1_TITLE				= 261;
    public const int	STR_ITEM_CARPACK_2_TITLE				= 262;
    public const int	STR_ITEM_CARPACK_3_TITLE				= 263;
    public const int	STR_ITEM_CARPACK_4_TITLE				= 264;
    /// <summary>
    /// Two buttons sit at 265 and 266, followed by the three mission-state words at 267 to 269.
    /// </summary>
    public const int	STR_BTN_GET_GIFT						= 265;
    public const int	STR_BTN_CHARGE_SOME						= 266;
    public const int	STR_MISSION_GOT							= 267;
    public const int	STR_MISSION_REWARD						= 268;
    public const int	STR_MISSION_GET_REWARD					= 269;
    /// <summary>
    /// The task-panel buttons sit at 270 to 272. 273 is the skip-guide confirmation, and 274 and
    /// 275 are the shop's coin and diamond buttons.
    /// </summary>
    public const int	STR_BTN_TASK							= 270;
    public const int	STR_BTN_DAILY_TASK						= 271;
    public const int	STR_BTN_STORY_TASK						= 272;
    public const int	STR_DIALOG_SKIP_TIP						= 273;
    public const int	STR_BTN_SHOP_COIN_TASK					= 274;
    public const int	STR_BTN_SHOP_DIAMOND_TASK				= 275;
    /// <summary>
    /// Coin pack 4 takes three adjacent columns: 276 for the name, 277 for the title and 278 for
    /// the detail. The +12 and +19 offsets used for coin packs 1 to 3 do not reach it, and
    /// STR_ITEM_COINPACK_1 + 3 is 236, the item pack, not coin pack 4.
    /// </summary>
    public const int	STR_ITEM_COINPACK_4						= 276;
    public const int	STR_ITEM_COINPACK_4_TITLE				= 277;
    public const int	STR_ITEM_COINPACK_4_DETAIL				= 278;
    public const int	STR_BTN_GO_CONTINUE						= 279;
    public const int	STR_MISSION_DIAMOND_INFO				= 280;
    public const int	STR_BTN_GUIDE							= 281;
    /// <summary>
    /// The guide texts are six mode explanations at 282 to 287, seven control steps at 288 to 294,
    /// nine feature steps at 295 to 303 and seven short tips at 304 to 310. The row 0 texts mark
    /// key words with red color spans closed by [-].
    /// </summary>
    public const int	STR_TEACH_MODE1							= 282;
    public const int	STR_TEACH_MODE2							= 283;
    public const int	STR_TEACH_MODE3							= 284;
    public const int	STR_TEACH_MODE4							= 285;
    public const int	STR_TEACH_MODE5							= 286;
    public const int	STR_TEACH_MODE6							= 287;
    public const int	STR_TEACH_CONTROL1						= 288;
    public const int	STR_TEACH_CONTROL2						= 289;
    public const int	STR_TEACH_CONTROL3						= 290;
    public const int	STR_TEACH_CONTROL4						= 291;
    public const int	STR_TEACH_CONTROL5						= 292;
    public const int	STR_TEACH_CONTROL6						= 293;
    public const int	STR_TEACH_CONTROL7						= 294;
    public const int	STR_TEACH_FEATURE1						= 295;
    public const int	STR_TEACH_FEATURE2						= 296;
    public const int	STR_TEACH_FEATURE3						= 297;
    public const int	STR_TEACH_FEATURE4						= 298;
    public const int	STR_TEACH_FEATURE5						= 299;
    public const int	STR_TEACH_FEATURE6						= 300;
    public const int	STR_TEACH_FEATURE7						= 301;
    public const int	STR_TEACH_FEATURE8						= 302;
    public const int	STR_TEACH_FEATURE9						= 303;
    /// <summary>
    /// STR_TEACH_TIP1 + (n - 1) is correct only for tips 1 to 7. Column 311 belongs to a quest
    /// description, so tip 8 is at 312 and tip 11 at 315. Tips 12 to 16 sit at 358 to 366,
    /// alternating with control steps 9 to 13.
    /// </summary>
    public const int	STR_TEACH_TIP1							= 304;
    public const int	STR_TEACH_TIP2							= 305;
    public const int	STR_TEACH_TIP3							= 306;
    public const int	STR_TEACH_TIP4							= 307;
    public const int	STR_TEACH_TIP5							= 308;
    public const int	STR_TEACH_TIP6							= 309;
    public const int	STR_TEACH_TIP7							= 310;
    /// <summary>
    /// Column 311 takes one {0} in row 0. Its name pairs it with
    /// STR_MISSION_QUESTS_TOTAL_DIAMONDCONSUMPTION at 332, but it sits 21 columns earlier, between
    /// the tips.
    /// </summary>
    public const int	STR_MISSION_QUESTS_TOTAL_DIAMONDCONSUMPTION_INFO = 311;
    public const int	STR_TEACH_TIP8							= 312;
    public const int	STR_TEACH_TIP9							= 313;
    public const int	STR_TEACH_TIP10							= 314;
    public const int	STR_TEACH_TIP11							= 315;
    /// <summary>
    /// Six daily tasks have titles at 316 to 321 and descriptions at 322 to 327 in the same order,
    /// so a description is its title plus 6. STR_MISSION_CONSUMPTION_COIN at 317 gives 323, which
    /// takes one {0} in row 0. Columns 325 and 326 have no slot in row 0.
    /// </summary>
    public const int	STR_MISSION_CONSUMPTION_DIAMOND			= 316;
    public const int	STR_MISSION_CONSUMPTION_COIN			= 317;
    public const int	STR_MISSION_DAILYTASK_CAREER				= 318;
    public const int	STR_MISSION_DAILYTASK_ZOMBIE			= 319;
    public const int	STR_MISSION_DAILYTASK_TESTDRIVE			= 320;
    public const int	STR_MISSION_DAILYTASK_STAR				= 321;
    public const int	STR_MISSION_CONSUMPTION_DIAMOND_INFO	= 322;
    public const int	STR_MISSION_CONSUMPTION_COIN_INFO		= 323;
    public const int	STR_MISSION_DAILYTASK_CAREER_INFO		= 324;
    public const int	STR_MISSION_DAILYTASK_ZOMBIE_INFO		= 325;
    public const int	STR_MISSION_DAILYTASK_TESTDRIVE_INFO	    = 326;
    public const int	STR_MISSION_DAILYTASK_STAR_INFO			= 327;
    /// <summary>
    /// Five cumulative quests have titles at 328 to 332. The first four have their descriptions at
    /// title + 5, so 328 gives 333 and 331 gives 336. The fifth's description is at 311, because
    /// 332 + 5 = 337 is STR_CHAPTER_7.
    /// </summary>
    public const int	STR_MISSION_QUESTS_RECHARGE				= 328;
    public const int	STR_MISSION_QUESTS_TOTAL_COIN			= 329;
    public const int	STR_MISSION_QUESTS_TOTAL_DRIVINGDISTANCE = 330;
    public const int	STR_MISSION_QUESTS_TOTAL_COINCONSUMPTION = 331;
    public const int	STR_MISSION_QUESTS_TOTAL_DIAMONDCONSUMPTION	= 332;
    public const int	STR_MISSION_QUESTS_RECHARGE_INFO		    = 333;
    public const int	STR_MISSION_QUESTS_TOTAL_COIN_INFO		= 334;
    public const int	STR_MISSION_QUESTS_TOTAL_DRIVINGDISTANCE_INFO = 335;
    public const int	STR_MISSION_QUESTS_TOTAL_COINCONSUMPTION_INFO = 336;
    /// <summary>
    /// For chapters 7 to 9, chapter n is at STR_CHAPTER_7 + (n - 7), so n = 9 gives 339.
    /// </summary>
    public const int	STR_CHAPTER_7							= 337;
    public const int	STR_CHAPTER_8							= 338;
    public const int	STR_CHAPTER_9							= 339;
    /// <summary>
    /// Eight level-map names sit at 340 to 347, separate from the track names at 104 to 111.
    /// </summary>
    public const int	STR_NAMELEVELMAP_1						= 340;
    public const int	STR_NAMELEVELMAP_2						= 341;
    public const int	STR_NAMELEVELMAP_3						= 342;
    public const int	STR_NAMELEVELMAP_4						= 343;
    public const int	STR_NAMELEVELMAP_5						= 344;
    public const int	STR_NAMELEVELMAP_6						= 345;
    public const int	STR_NAMELEVELMAP_7						= 346;
    public const int	STR_NAMELEVELMAP_8						= 347;
    /// <summary>
    /// Column 348 in row 0 contains a \n line break and a [ffff00] color span.
    /// </summary>
    public const int	STR_TEST_DRIVE_USED						= 348;
    public const int	STR_BTN_CAR_SHIJIA						= 349;
    public const int	STR_PROFILE_NAME						= 350;
    public const int	STR_PROFILE_HEAD						= 351;
    /// <summary>
    /// The purchase dialogs at 352 to 355 differ in slots. In row 0, 352 takes none, 353 takes {0}
    /// and {1}, and 354 and 355 take one {0} each. Formatting 353 therefore needs two arguments;
    /// with 200 as the first, the text reads "还差 200 个", and the second argument fills the later
    /// yellow span.
    /// </summary>
    public const int	STR_DIALOG_NO_ENOUGH_COIN				= 352;
    public const int	STR_DIALOG_NO_ENOUGH_DIAMOND			= 353;
    public const int	STR_DIALOG_ENOUGH_DIAMOND				= 354;
    public const int	STR_DIALOG_ENOUGH_COIN					= 355;
    /// <summary>
    /// Column 356 has no slot and contains a \n line break in row 0.
    /// </summary>
    public const int	STR_DIALOG_VERSION_EXPIRE				= 356;
    /// <summary>
    /// Control steps 9 to 13 and tips 12 to 16 alternate from 357 to 366. Control k is at 357 + 2(k
    /// - 9) and the tip after it is one column later, so control 11 is at 361 and tip 14 at 362.
    /// </summary>
    public const int	STR_TEACH_CONTROL9						= 357;
    public const int	STR_TEACH_TIP12							= 358;
    public const int	STR_TEACH_CONTROL10						= 359;
    public const int	STR_TEACH_TIP13							= 360;
    public const int	STR_TEACH_CONTROL11						= 361;
    public const int	STR_TEACH_TIP14							= 362;
    public const int	STR_TEACH_CONTROL12						= 363;
    public const int	STR_TEACH_TIP15							= 364;
    public const int	STR_TEACH_CONTROL13						= 365;
    public const int	STR_TEACH_TIP16							= 366;
    
    	//	GUIDE
    	public const int	STR_GUIDE_SKIP_BTN				= 274;
    	public const int	STR_GUIDE_CONTROL0				= 275;
    	public const int	STR_GUIDE_CONTROL1				= 276;
    	public const int	STR_GUIDE_CONTROL2				= 277;
    	public const int	STR_GUIDE_CONTROL3				= 278;
    	public const int	STR_GUIDE_CONTROL4				= 279;
    	public const int	STR_GUIDE_CONTROL5				= 280;
    	public const int	STR_GUIDE_CONTROL6				= 281;
    	public const int	STR_GUIDE_CONTROL7				= 282;
    	public const int	STR_GUIDE_CONTROL8				= 283;
    	public const int	STR_GUIDE_CONTROL9				= 284;
    	public const int	STR_GUIDE_CONTROL10				= 285;
    	public const int	STR_GUIDE_CONTROL11				= 286;
    	public const int	STR_GUIDE_CONTROL12				= 287;
    	public const int	STR_GUIDE_CONTROL13				= 288;
    	public const int	STR_GUIDE_CONTROL14				= 289;
    	public const int	STR_GUIDE_CONTROL15				= 290;
    	public const int	STR_GUIDE_CONTROL16				= 291;
    	public const int	STR_GUIDE_CONTROL17				= 292;
    	public const int	STR_GUIDE_CONTROL18				= 293;
    	public const int	STR_GUIDE_LOSE1					= 294;
    	public const int	STR_GUIDE_WIN1					= 295;
    	public const int	STR_GUIDE_REWARD1				= 296;
    	public const int	STR_GUIDE_REWARD2				= 297;
    	public const int	STR_GUIDE_REWARD3				= 298;
    	public const int	STR_GUIDE_REWARD4				= 299;
    	public const int	STR_GUIDE_REWARD5				= 300;
    	public const int	STR_GUIDE_REWARD6				= 301;
    	public const int	STR_GUIDE_REWARD7				= 302;
    	public const int	STR_GUIDE_REWARD8				= 303;
    	public const int	STR_GUIDE_REWARD9				= 304;
    	public const int	STR_GUIDE_FEATURE1				= 305;
    	public const int	STR_GUIDE_FEATURE2				= 306;
    	public const int	STR_GUIDE_FEATURE3				= 307;
    	public const int	STR_GUIDE_FEATURE4				= 308;
    	public const int	STR_GUIDE_FEATURE5				= 309;
    	public const int	STR_GUIDE_FEATURE6				= 310;
    	public const int	STR_GUIDE_FEATURE7				= 311;
    	public const int	STR_GUIDE_FEATURE8				= 312;
    	public const int	STR_GUIDE_FEATURE9				= 313;
    	public const int	STR_GUIDE_FEATURE10				= 314;
    	public const int	STR_GUIDE_FEATURE11				= 315;
    	public const int	STR_GUIDE_FEATURE12				= 316;
    	public const int	STR_GUIDE_FEATURE13				= 317;
    	public const int	STR_GUIDE_FEATURE14				= 481;
    	public const int	STR_GUIDE_FEATURE15				= 482;
    	public const int	STR_GUIDE_FEATURE16				= 483;
    	public const int	STR_GUIDE_FEATURE17				= 484;
    	public const int	STR_GUIDE_FEATURE18				= 485;
    	public const int	STR_GUIDE_FEATURE19				= 486;
    	public const int	STR_GUIDE_ASSISTANT1			= 487;
    	public const int	STR_GUIDE_ASSISTANT2			= 488;
    	public const int	STR_GUIDE_ASSISTANT3			= 489;
    	public const int	STR_GUIDE_ASSISTANT4			= 490;
    	public const int	STR_GUIDE_ASSISTANT5			= 491;
    	public const int	STR_GUIDE_ASSISTANT6			= 492;
    	public const int	STR_GUIDE_ASSISTANT7			= 493;
    	public const int	STR_GUIDE_TIP1					= 494;
    	public const int	STR_GUIDE_TIP2					= 495;
    	public const int	STR_GUIDE_TIP3					= 496;
    	public const int	STR_GUIDE_TIP4					= 497;
    	public const int	STR_GUIDE_TIP5					= 498;
    	public const int	STR_GUIDE_TIP6					= 499;
    	public const int	STR_GUIDE_TIP7					= 500;
    	public const int	STR_GUIDE_TIP8					= 501;
    	public const int	STR_GUIDE_TIP9					= 502;
    	public const int	STR_GUIDE_TIP10					= 503;
    	public const int	STR_GUIDE_TIP11					= 504;
    	public const int	STR_GUIDE_TIP12					= 505;
    	public const int	STR_GUIDE_TIP13					= 506;
    	public const int	STR_GUIDE_TIP14					= 507;
    	public const int	STR_GUIDE_TIP15					= 508;
    	public const int	STR_GUIDE_TIP16					= 509;
    	public const int	STR_GUIDE_TIP17					= 510;
    	public const int	STR_GUIDE_TIP18					= 511;
    	public const int	STR_GUIDE_TIP19					= 512;
    	public const int	STR_GUIDE_TIP20					= 513;
    	public const int	STR_GUIDE_TIP21					= 514;
    	public const int	STR_GUIDE_TIP22					= 515;
    	public const int	STR_GUIDE_TIP23					= 516;
    	public const int	STR_GUIDE_TIP24					= 517;
    	public const int	STR_GUIDE_TIP25					= 518;
    	public const int	STR_GAME_MODE_RANK_IMG_TXT		                = 121;
    	public const int	STR_GAME_MODE_TIME_IMG_TXT		                = 122;
    	public const int	STR_GAME_MODE_IMPACT_IMG_TXT	                	= 123;
    	public const int	STR_GAME_MODE_COIN_IMG_TXT		                = 124;
    	public const int	STR_GAME_MODE_SURVIVOR_IMG_TXT                   = 125;
    	public const int	STR_GAME_MODE_DRIFT_IMG_TXT		                = 126;
    	public const int	STR_GAME_MODE_RECOMMEND									= 127;
    	public const int	STR_GAME_MODE_RANK_HINT									= 128;
    	public const int	STR_GAME_MODE_TIME_HINT									= 129;
    	public const int	STR_GAME_MODE_IMPACT_HINT								= 130;
    	public const int	STR_GAME_MODE_COIN_HINT									= 131;
    	public const int	STR_GAME_MODE_SURVIVOR_HINT								= 132;
    	public const int	STR_GAME_MODE_DRIFT_HINT								= 133;
    	public const int	STR_GAME_MODE_TEST_HINT									= 134;
    
    
    
    /// <summary>
    /// Forty-nine tips sit at 367 to 415 with no gaps, so STR_TIP_1 + i covers them for i from 0 to
    /// 48. i = 9 gives 376, STR_TIP_10, and i = 48 gives 415, STR_TIP_49. i = 49 would give 416,
    /// the exit dialog text.
    /// </summary>
    public const int	STR_TIP_1								= 367;
    public const int	STR_TIP_2								= 368;
    public const int	STR_TIP_3								= 369;
    public const int	STR_TIP_4								= 370;
    public const int	STR_TIP_5								= 371;
    public const int	STR_TIP_6								= 372;
    public const int	STR_TIP_7								= 373;
    public const int	STR_TIP_8								= 374;
    public const int	STR_TIP_9								= 375;
    public const int	STR_TIP_10								= 376;
    public const int	STR_TIP_11								= 377;
    public const int	STR_TIP_12								= 378;
    public const int	STR_TIP_13								= 379;
    public const int	STR_TIP_14								= 380;
    public const int	STR_TIP_15								= 381;
    public const int	STR_TIP_16								= 382;
    public const int	STR_TIP_17								= 383;
    public const int	STR_TIP_18								= 384;
    public const int	STR_TIP_19								= 385;
    public const int	STR_TIP_20								= 386;
    public const int	STR_TIP_21								= 387;
    public const int	STR_TIP_22								= 388;
    public const int	STR_TIP_23								= 389;
    public const int	STR_TIP_24								= 390;
    public const int	STR_TIP_25								= 391;
    public const int	STR_TIP_26								= 392;
    public const int	STR_TIP_27								= 393;
    public const int	STR_TIP_28								= 394;
    public const int	STR_TIP_29								= 395;
    public const int	STR_TIP_30								= 396;
    public const int	STR_TIP_31								= 397;
    public const int	STR_TIP_32								= 398;
    public const int	STR_TIP_33								= 399;
    public const int	STR_TIP_34								= 400;
    public const int	STR_TIP_35								= 401;
    public const int	STR_TIP_36								= 402;
    public const int	STR_TIP_37								= 403;
    public const int	STR_TIP_38								= 404;
    public const int	STR_TIP_39								= 405;
    public const int	STR_TIP_40								= 406;
    public const int	STR_TIP_41								= 407;
    public const int	STR_TIP_42								= 408;
    public const int	STR_TIP_43								= 409;
    public const int	STR_TIP_44								= 410;
    public const int	STR_TIP_45								= 411;
    public const int	STR_TIP_46								= 412;
    public const int	STR_TIP_47								= 413;
    public const int	STR_TIP_48								= 414;
    public const int	STR_TIP_49								= 415;

    /// <summary>
    /// The exit-confirmation text at 416 contains a \n line break in row 0.
    /// </summary>
    public const int	STR_DIALOG_EXIT_GAME					= 416;
    //Paint
    public const int    STR_YIFUPAINT_BASEIC01                  = 417;
    /// <summary>
    /// Ten paint names sit at 417 to 426, with paint k at 417 + (k - 1).
    /// </summary>
    public const int    STR_YIFUPAINT_BASEIC02                  = 418;
    public const int    STR_YIFUPAINT_BASEIC03                  = 419;
    public const int    STR_YIFUPAINT_BASEIC04                  = 420;
    public const int    STR_YIFUPAINT_BASEIC05                  = 421;
    public const int    STR_YIFUPAINT_BASEIC06                  = 422;
    public const int    STR_YIFUPAINT_BASEIC07                  = 423;
    public const int    STR_YIFUPAINT_BASEIC08                  = 424;
    public const int    STR_YIFUPAINT_BASEIC09                  = 425;
    public const int    STR_YIFUPAINT_BASEIC10                  = 426;
    //RacingModel
    public const int    STR_RACEMODEINFO_TILLE_01              = 427;
    /// <summary>
    /// Three texts sit at 427 to 429, and in row 0 each begins with a full-width colon.
    /// </summary>
    public const int    STR_RACEMODEINFO_TILLE_02              = 428;
    public const int    STR_RACEMODEINFO_TILLE_03              = 429;
    
    //Moto
   public const int    STR_MOTOR_MO01_02                      = 430;
   /// <summary>
   /// Motor texts run from 430 to 451. For MO01 to MO07, the _02 and _03 entries form adjacent
   /// pairs at 430 + 2(k - 1) and one column after, so MO07 gives 442 and 443. MO08_04 at 446
   /// shifts the rest by one: MO09_02 is 447 and MO10_03 is 450. MO01_04 sits last, at 451, not
   /// beside the other MO01 entries.
   /// </summary>
   public const int    STR_MOTOR_MO01_03                      = 431;
   public const int    STR_MOTOR_MO02_02                      = 432;
   public const int    STR_MOTOR_MO02_03                      = 433;
   public const int    STR_MOTOR_MO03_02                      = 434;
   public const int    STR_MOTOR_MO03_03                      = 435;
   public const int    STR_MOTOR_MO04_02                      = 436;
   public const int    STR_MOTOR_MO04_03                      = 437;
   public const int    STR_MOTOR_MO05_02                      = 438;
   public const int    STR_MOTOR_MO05_03                      = 439;
   public const int    STR_MOTOR_MO06_02                      = 440;
   public const int    STR_MOTOR_MO06_03                      = 441;
   public const int    STR_MOTOR_MO07_02                      = 442;
   public const int    STR_MOTOR_MO07_03                      = 443;
   public const int    STR_MOTOR_MO08_02                      = 444;
   public const int    STR_MOTOR_MO08_03                      = 445;
   public const int    STR_MOTOR_MO08_04                      = 446;
   public const int    STR_MOTOR_MO09_02                      = 447;
   public const int    STR_MOTOR_MO09_03                      = 448;
   public const int    STR_MOTOR_MO10_02                      = 449;
   public const int    STR_MOTOR_MO10_03                      = 450;
   public const int    STR_MOTOR_MO01_04                      = 451;

    // GameModeGuide
    public const int    STR_GAME_MODE_GUIDE_DESC               = 452;

    // Result
    public const int    STR_BTN_GO_FINISH                      = 453;

    // DialogCar
    public const int    STR_CONDITION                          = 454;
    /// <summary>
    /// Column 455 takes two slots in row 0, {0} then {1}, each inside a [ffff00] span, so
    /// formatting it needs two arguments.
    /// </summary>
    public const int    STR_DIALOG_CAR_LOCKED                  = 455;

    // DialogChapter
    public const int    STR_DIALOG_CHAPTER                     = 456;
    /// <summary>
    /// In row 0, 457 takes two slots and 458 takes one, so they need two arguments and one argument
    /// respectively.
    /// </summary>
    public const int    STR_DIALOG_CAR_LOCKED1                  = 457;
    public const int    STR_BUY_CHAPTER_UNLOCKED                = 458;

    //Singin
    public const int    STR_SING_01                            = 459;
    /// <summary>
    /// Three consecutive entries sit at 459 to 461, and in row 0 each is one short word.
    /// </summary>
    public const int    STR_SING_02                            = 460;
    public const int    STR_SING_03                            = 461;

    //BuyGift
    public const int    STR_BUY_GIFT1                          = 462;
    /// <summary>
    /// Four gift texts sit at 462 to 465. In row 0 the first of them carries a [ffff00] span closed
    /// by [-].
    /// </summary>
    public const int    STR_BUY_GIFT2                          = 463;
    public const int    STR_BUY_GIFT3                          = 464;
    public const int    STR_BUY_GIFT4                          = 465;



	/// <summary>
	/// Being readonly only stops the field from being pointed at another array. Cells can still be
	/// assigned at run time, for example data[1, 38] = "Settings", and every later reader sees the
	/// new text. A rectangular string[,] initializer must give each row the same number of entries
	/// or it fails to compile. A string added to one language therefore needs an entry, even "", at
	/// the same position in the other row. Inserting in the middle shifts all later columns, so
	/// each later STR_ constant must be renumbered.
	/// </summary>
	public static readonly string[,] data =
	       {
			{"退出",	"关于",	"帮 助",	"设 置",	"礼盒",		"签到", 

            "关于",	"版权所有：",	"本游戏版权归晨光工作室所有",		"游戏名称：",	"3D激速影子—摩托",

        "游戏类型：",	"竞速类",	"游戏名称：3D绝命",  "游戏版本：1.0.3",

			"游戏类型：竞速            ",	"客服QQ：123456789",	"开发厂商：晨光工作室", "service@mail.example",	"版 本  号：",

			"v1.1.0",	"免责声明：", "本游戏的版权归晨光工作", "室所有，游戏中的文字、图片等内容", "均为游戏版权所有者的个人态度立场.", 

			 "帮 助",	"操作：", "您可以使用重力或按键两种方式操作赛车；", "点击屏幕两侧道具按钮可使用对应的道具。", "标能够使用相应的道具。                      ",

			"玩法：",	"游戏中共分为五种模式；", "购买，升级车辆等级和使用道具有助于通关。", "豪车试驾让您尝试各种车辆性能。",

			"提示：", "购买礼包更加便宜和实惠；", "夺宝有几率获得大量道具与豪车；", "可使用零件将其进化为下一阶赛车。            ",

			"设 置", "操作：",	"驾驶视角：", "音乐：", "音效：",	"流畅模式：",	"按键",	"重力",	"平视",	"俯视",	"开启",	"关闭",	

			"礼  包", "喷漆换装", "性能升级", "购买", "性能分 [ffffff]{0}[-] / {1}", "当前车辆：", "最大速度", "加速度", "操控性", "撞击能力", "低", "中", "高",	

			"车手生涯赛", "继续", "（",	"）", "Bimota",	"本田CBR", "DUCATI 800", "零之起点", "哈雷DC","灵魂战车",	"机甲X型", "宝马 K1600", "Motor_09", "雷霆之光",	"布加迪 威航", "幽灵骑士",

			"赛季一：新手上路", "赛季二：暴力街道赛", "赛季三：城市阶级赛", "赛季四：省级锦标赛", "赛季五：华夏资格赛", "赛季六：世界友谊赛",	"立 即 解 锁",	"[ffcc00]需要上赛季中共获得{0}颗星星[-]或者[ffcc00]使用金币解锁[-]",

			 "极速前进", "争分夺秒", "极限挑战", "夺宝计划", "死亡挑战", "极速漂移", "豪车试驾", "名车专场",

				"到达终点线并获得前 {0} 名", "在总时间 ({0}) 耗尽前到达终点","在时限内撞毁 {0} 辆车", "在时限内捡取 {0} 个金币",

				"不被淘汰，并且获得前3名", "在时限内获得漂移 {0} 分",	"推荐车辆：",	"限制车辆：",	"选车",	"上海国际赛车场",	"香港九龙城市公路",	"四川无名山山路",		"环形训练赛道",

				"内蒙雪山山路",	"新手试练赛道", "现代城市高架",	"秋名山深林公路",	"赫柏",	"艾维", "詹姆斯", "史蒂夫","肯尼",	"小衰哥",	"漂移之神", "眼镜欧巴", "红魔车神", "推荐道具：", 

				"硬汉杰克", "职业车手", "×", "获得 {0} {1} 个", "无敌氮气", "摧毁敌车", "超级磁铁",	"享受氮气燃烧带来的连续加速快感",	

				"瞬间加速，并扫清前方一切障碍物", "吸收周围的金币，一个不漏",	"新",	"奖项", "获取条件", "奖励1", "奖励2", "胜利条件：前 %d 名内到达",	

				"胜利条件：第 %d 名到达", "第 {0} 名", "{0} 内到达", "撞毁 {0} 辆车", "捡取 {0} 金币", "保留 {0} 生命", "漂移 {0} 分", "正向行驶", "逆向行驶", "{0}圈", "奖励细则：", "刷新记录", 

				"装配道具", "本车还未解锁，不能使用车漆，是否先购买本车？", "提示", "确定", "取消",	"￥", "钻石充值", "金币充值",	

				"车辆包", "已满级", "第 {0} 名", "前 {0} 名",	"未完成", "返回", "再次挑战",	"推荐礼包",	"本次成绩：", "胜利条件：", "领取奖励", "获得星星：",	"获得金币：", "主界面",	"继续",	"已到达终点",	

				"今日试驾已结束,我们明日再见！", "{0}", "未到达终点", "{0}", "撞毁 {0} 辆车", "撞毁 {0} 辆车", "捡取 {0} 金币", "捡取 {0} 金币", "保留 {0} 生命", "保留 {0} 生命", "漂移 {0} 分", "漂移 {0} 分",	

				"车辆性能升级", "提升后速度上限更高", "提升后跑的更快", "提升后更容易漂移", "提升后更不怕撞车", "一键全升满级",	

				"新手上路", "未来之星", "氮气燃烧", "邪恶冲击", "敛财土豪", "满血过关", "漂移高手",	"首次过关",	"星星达人",	"改车专家",	

				"完成新手教学", "任意一关获得[ffcc00] {0} [-]个星星", "任意一关内氮气喷射距离达到[ffcc00] {0} [-]米", "任意一关内撞毁车辆数量达到[ffcc00] {0} [-]辆", 

				"任意一关内捡取金币数量达到[ffcc00] {0} [-]个", "任意一关内保留[ffcc00] {0} [-]颗生命满血过关", "任意一关内获得漂移[ffcc00] {0} [-]分",	

				"首次通过关卡[ffcc00] {0} [-]",	"总共获得[ffcc00] {0} [-]个星星",	"[ffcc00] {0} [-]车辆所有性能升至满级",	"基本漆", "经典漆",	"珍藏漆",	

				"是否花费如下金额购买[ffff00] {0} [-]？", "是否花费如下金额购买[ffff00] {0} [-]？", "是否花费如下金额购买[ffff00] {0} [-]？",	"是否花费如下金额购买[ffff00] {0} [-]？",	

				"金币",	"元", "第 {0} 天",	"×[ff0000] {1}",	"夺  宝", "摩托",	"继续游戏",	"重新开始",	"设        置","返回菜单",	

				"小堆钻石", "大堆钻石",	"小盒钻石", "大盒钻石", "小堆金币", "小盒金币", "大盒金币",	"道具包",	"车辆包1",	"车辆包2",	"车辆包3",	"车辆包4",	

				" {0} ", " {0} ", " {0} ",	" {0} ", " {0} ", " {0} ", " {0} ",	

				"花费人民币可以用来解锁车辆",	"额外多送了6个 \n相当于{0}折购买",	"额外多送了25个 \n相当于{0}折购买",	"额外多送了128个 \n相当于{0}折购买",	

				"金币可以用来升级", "额外多送了2.5万个 \n相当于{0}折购买",	"额外多送了21.5万个 \n相当于{0}折购买",	" ",

				"解锁B级车-宝马X6 \n解锁C级车-悍马HX \n", "解锁A级车-福特野马 \n解锁C级车-雪佛兰科迈罗 \n", "解锁A级车-兰博基尼盖拉多 \n解锁B级车-法拉利F458 \n", "解锁S级车-科尼赛克AGERA \n解锁A级车-兰博基尼毒药 \n",	

				"氮气 10 个\n 冲刺 10 个\n 磁铁 10 个",	"越野车 2 辆",	"肌肉车 2 辆",	"经典豪车 2 辆",	"最速搭配 2 辆",	"立即领取",	"立即充值",	"已领取","奖励",	"领取",	

				"任  务", "每日任务", "剧情任务", "您确定要跳过全部新手教学吗？", "金币充值", "钻石充值",	" ",	"{0}",	"{0}",	"继续挑战",	"每日消耗钻石20个",	

				"新手引导",	"分秒必争赛制是[ff0000]计时赛[-]，要求在时限内到达每个[ff0000]计时点[-]，并最后[ff0000]到达终点[-]。", 

				"争先恐后赛制是[ff0000]排名赛[-]，要求保持领先对手，至少以[ff0000]前三名[-]的成绩到达终点。", 

				"夺命追击赛制是[ff0000]撞击赛[-]，要求[ff0000]撞毁指定数量的车辆[-]，并[ff0000]在时限内到达终点[-]。", 

				"逆境求生赛制是[ff0000]生存赛[-]，要求躲避逆向行驶而来的车辆，至少[ff0000]保留一颗生命值[-]并[ff0000]到达终点[-]。", 

				"百万金币赛制是[ff0000]金币赛[-]，要求[ff0000]捡取指定数量的金币[-]，并[ff0000]在时限内到达终点[-]。", 

				"极速漂移赛制是[ff0000]漂移赛[-]，要求左右摇摆车辆产生漂移，[ff0000]获得指定漂移得分[-]并[ff0000]在时限内到达终点[-]。",	

				"[ffffff]车在行驶时会[-][ff0000]自动加速[-][ffffff]，您只需控制好车辆的行驶方向。[-]",	

				"[ffffff]点击下方的[-][ff0000]左方向键、右方向键[-][ffffff]，可以控制车辆行驶方向。[-]",	

				"[ffffff]另一种[-][ff0000]重力感应[-][ffffff]的驾驶方式，可以点击上方的[-][ff0000]驾驶切换键[-][ffffff]。[-]",	

				"点击上方的[ff0000]视角切换键[-]，可以更换车辆视角。",	"[ffffff]点击[-][ff0000]氮气道具键[-][ffffff]，可以给车辆瞬间提速。[-]",	

				"[ffffff]点击[-][ff0000]磁铁道具键[-][ffffff]，可以收集沿途的金币。[-]",

				"[ffffff]点击[-][ff0001]冲刺道具键[-][ffffff]，可以加速飞奔，撞翻路上一切障碍物。[-]",

				"点击[ff0000]关卡1-1[-]，正式踏上征服60个单机关卡的第一步吧。", 

				"点击[ff0000]继续[-]按钮，进入选车界面。", 

				"车辆根据性能值分配偏重，分为[ff0000]操控型、速度型、撞击型[-]。", 

				"[ff0000]操控型[-]的车更容易[ff0000]漂移[-]；\n[ff0000]速度型[-]的车跑的[ff0000]更快[-]；\n[ff0000]撞击型[-]的车能[ff0000]撞击[-]障碍车辆。",	

				"点击[ff0000]升级[-]按钮，进入本车的升级界面。", 

				"点击[ff0000]加速度[-]升级按键，为车辆升一次级。", 

				"在比赛前，建议多配备一些道具，以备比赛中的不时之需。",	

				"助理在比赛中也能起到很大辅助作用，点击[ff0000]助理[-]按钮，进入助理的升级界面。", 

				"助理的每次升级都能[ff0000]加强道具效果[-]，点击[ff0000]升级[-]按钮，将助理升到下一等级。", 

				"点击屏幕继续", "点击左右键控制车辆方向", 	"点击上面的驾驶切换键",

				"左右倾斜设备控制车辆方向", "点击上面的视角切换键", "点击氮气道具", "点击磁铁道具", 

				"累计充值[ffcc00] {0} [-]元人民币", "点击冲刺道具", "点击升级", "点击升级1次加速度", 

				"点击助理", "有钱任性","飞走的钱", "赛事达人",	"日行一善", "每日试驾", "星星达人", 

				"每日消耗[ffcc00] {0} [-]枚钻石", "每日消耗[ffcc00] {0} [-]金币", "每日内完成[ffcc00] {0} [-]局比赛",	"每日通过任一关卡",	"完成每日试驾",	"每日获得[ffcc00] {0} [-]颗星星", 

				"首次充值", "金币赢取", "行驶路程", "金币消费", "充值大亨", "完成首次充值", "在比赛中总获得[ffcc00] {0} [-]个金币", "在比赛中用氮气总行驶[ffcc00] {0} [-]公里", "累计使用[ffcc00] {0} [-]个金币", 

				"赛季七：世锦资格赛", "赛季八：世界锦标赛", "赛季九：全球争霸赛",	"埃及沙漠赛",	"香港黄昏赛",	"秋明隧道赛",	"韩国山路赛",	"日本港口赛",

				"冰岛雪地赛", "美国公路赛",	"上海夜景赛", "您今天的试驾机会已经用完！\n不妨试试[ffff00]单机闯关[-]中更刺激的赛车比赛吧。",

				"豪车试驾", "我的昵称", "我的头像", "您的钻石数量不足了，是否去商店购买？", "您的金币数量还差[ffff00] {0} [-]个，是否购买[ffff00] {1} [-]？",

				"您的钻石已经足够，是否继续购买[ffff00] {0} [-]？", "您的金币已经足够，是否继续购买[ffff00] {0} [-]？", "您使用的版本已过期，请下载官方的最新正式版。\nwww.chenguang.example",

        "[ffffff]点击[-][ff0001]攻击道具键[-][ffffff]，可以攻击前方出现目标。[-]",
        
        "点击攻击道具",
        "[ffffff]点击[-][ff0001]导弹道具键[-][ffffff]，可以炸毁前方出现目标。[-]",
        
        "点击导弹道具",
        "[ffffff]车在行驶时[-][ff0001]拾取路上的氮气瓶[-][ffffff]，可以集气。[-]",
        
        "点击屏幕继续",
        "[ffffff]车在行驶时[-][ff0001]前方有AI车辆[-][ffffff]，可以攻击。[-]",
        
        "点击屏幕继续",
        "[ffffff]车在行驶时[-][ff0001]前方有来往车辆[-][ffffff]，可以导弹击毁。[-]",
        
        "点击屏幕继续",
        
        "蓝色瓶子是氮气道具，捡取后会存储氮气能量",
        
        "赛道上的加速条，可以延长速度型道具使用时间",
        
        "多完成任务，可以获得丰厚的道具、金币和钻石奖励",
        
        "氮气——在施放时使车辆速度瞬间提升",
        
        "磁铁——在施放时可自动吸收附近的金币",
        
        "无敌——在施放时可使车辆加速暴走且，能撞飞任何障碍",
        
        "斧头——在施放时可攻击两边车辆，避免撞击",
        
        "道具可在比赛前购买，以备不时之需",
        
        "捡取金币能增加比赛结束后的奖励",
        
        "钻石可以用来购买高级车辆、装备额外道具",
        
        "金币可以用来升级车辆、购买道具",
        
        "赛道中的氮气被捡取后，3秒后自动刷新",
        
        "赛道中的金币被捡取后，1圈后自动刷新",
        
        "其他参赛车手会捡取赛道中的氮气",
        
        "极速前进——多使用氮气道具能轻松过关",
        
        "争分夺秒——使用无敌道具能轻松过关",
        
        "夺宝计划——使用磁铁道具能轻松过关",
        
        "死亡挑战——使用导弹道具能轻松过关",
        
        "极限挑战——使用导弹道具能轻松过关",
        
        "升级加速度，可以加强氮气道具的效果",
        
        "车辆根据初始性能从高到低分配为 S、A、B、C、D 五个等级",
        
        "车辆根据性能参数为 最高速度、加速度、操控性",
        
        "升级操控性，能使车辆更容易漂移",
        
        "升级加速度，能使车辆起步速度更快",
        
        "升级最大速度，能使突破车辆的速度上限",
        
        "一键升级只消耗钻石，更方便更快捷",
        
        "配合道具应对不同模式比赛，才是取胜关键",
        
        "多升级车辆性能，能让胜利来的更轻松",
        
        "极速前进——尽快到达终点，获得前三名",
        
        "争分夺秒——规定的时间内到达终点",
        
        "夺宝计划——规定的时间内，拾取规定金币",
        
        "死亡挑战——不被淘汰的情况下，获得前三名",
        
        "极限挑战——规定的时间内，攻击规定数量的车辆",
        
        "极速前进和争分夺秒，更看重车辆的最高速度",
        
        "每天登陆游戏，即有奖励可以领取",
        
        "连续登陆的次数越多，奖励越丰厚，第七天奖励最好",
        
        "完成每日任务中的任务要求，即可领取不错的奖励",
        
        "VIP系统暂未开放，敬请期待",
        
        "极限挑战和夺宝计划，更看重车辆的操控性",
        
        "对重力感应操作不适应，可以用方向键操作",
        
        "漂移过渡会减速明显",
        
        "有时候摩托速度快，更不好攻击到敌人",
        
        "撞击迎面而来的车辆车辆，会使你受较大的损失",
        
        "买车时注意下商店的车辆礼包，有优惠套餐",
        
        "一次充值钻石越多，享受的优惠越大",
        
        "每辆车都有多款绚丽精彩的车漆",
        
        "有好点子，来加入官方的玩家交流QQ群：123456789",
        
        "给我们打气，就去下载商店给我们好评",
        
        "喜欢本游戏，也请分享给您身边的朋友一起玩吧",

        "嗨~ \n还有很多对手等你挑战哦，确定不再玩一局就离开吗？",

        "闪灵",
        "白鲨",
        "骷髅",
        "神行",
        "夜绅士",
        "陆战队",
        "银河队",
        "蜘蛛侠",
        "死神",
        "钢铁侠",
        "：捡不起所有金币，快让磁铁来帮你！",
        "：有的时候第一名和第二名的区别，就是一个导弹轰击！",
        "：快使用强劲的氮气让画面飞起来吧~！",
        "骷髅",
        "毒蛛",
        "珍藏",
        "野兽",
        "龙魂",
        "珍藏",
        "珍藏",
        "魔血",
        "爱国者",
        "红云",
        "狂狮",
        "红海",
        "珍藏",
        "银幕",
        "毒蝎",
        "圣战",
        "紫辉",
        "青龙",
        "红莲",
        "噬魂",
        "壕金",
        "狼牙",

        
        "想得到世界冠军头衔吗？别急，先跟我来熟悉一下如何操作吧！",
        
        "完成",
        
        "到时候用一些调皮的文字替换即可",
        
        "是否花费[ffff00] {0} [-] 金币购买[ffff00] {1} [-]？",
        
        "你的星星数量不够是否用（每一个赛季解锁的钻石）解锁",
        
        "是否花费[ffff00] {0} [-] 元购买[ffff00] {1} [-]？",
        
        "是否花费[ffff00] {0} [-] 金币解锁关卡",
        
        "导弹",
        
        "磁石",
        
        "无敌",
        "[ffff00]新手大礼包[-]" ,
        "富裕大礼包",
        "幽灵骑士大礼包",
        "末日战魂大礼包",
        
        },
        {
			"Exit","About","Help","SteUp","Notice","SignIn",

            "About","","","","","","","",

			"123456789","","13800000000","","service@mail.example","",	"v1.1.0",

			"","","","",	"Help",	"","","","","","","","","","","","",

			"SETTING",	"Control Way:",	"Drive View:",	"MUSIC:",	"SOUND:",	"FLUENT:",	"KEY",	"GRAVITY",	"STD",	"OVER",	"ON",	"OFF",	

			"Buy CarPack", "Paint", "Upgrade", "Buy", "Performance [ffffff]{0}[-] / {1}", "Current:",	"Speed",	"Acc",	"Control",	"Crash",	"LOW",	"MEDIUM", "HIGH",	

			"The driver career", "Continue", "(", "）", "Jeep", "Toyota",	 "CAMARO",	"BMW", "Porsche", "Ferrair","Lamborghini", "Hummer", "Ford", "Benz", "Bugatti", "Agera", 

			"CHAPTER ONE", "CHAPTER TWO", "CHAPTER THREE", "CHAPTER FOUR", "CHAPTER FIVE", "CHAPTER TEST", "Coidition",	"pass or buy",	

			"Rank", "Time", "Impact", "Coin", "Survivor", "Drift", "Test", "Special", "Rank Limit", "Time Limit", "Kill all other cars",

			 "Coin Limit", "Be alive before arrived", "Drift Time Limit", "Car Recommend: ", "Car Limit: ", "Select Car",	"Shang Hai", 

			"Hong Kong", "Szechwan",	"Round Train", "Snow Mountain",	"Simple Track",	"City",	"QiuMin",	"Hebe",	"Ive", "James",	"Steve",	"Kenny", "Zhi", "Hai",	"HanHan", "Shu Ma He",	"Bulaien", 

			"Tang",	"Unknown","*","Get {0} {1}","N2O","Dash","Magnet","it can increase your speed",	

			"speedup and clean all roadblock", "attract the around coins","new", "Result",	"Condition",	"Award01",	"Award02",	"",

			"",	"The {0}", "Less than {0}", "Kill {0} Car",	"{0} Coins",	"{0} HP Remain",	"Drift {0} meter", 

			"Forward", "Backward",	"{0}Lap",	"Award Detail", "Break Record",	

			"EQUIP",	"buy the car first?",	"TIP",	"Confirm",	"Cancel",	"$",	"Diamond",	"Exchange",

			"CarPack",	"MAX",	"The {0}",	"At Least {0}",	"Unfinished",	"Win Way",	"Retry",	

			"Recommended Package",	"Result:",	"Condition:",	"Get Award",	"Medals:",	"Coins:",	"Main",	"Continue",	"Arrived",

			"test chance used","{0}",	"Not arrive",	"Less Than {0}",	"Kill {0} Car",	"Kill {0} Car in the limit time","Pick up {0} Coins",

			"Pick up {0} Coins in the limit time","Remain {0} HP","Keep Alive Before Arrived","Drift {0} meter","Drift {0} meter in the limit time",	

			"Car Upgrade",	"run faster",	"start faster",	"turn around esier",	"stronger",	"Up Max Once",	

			"GUIDE","THREE","N2O","IMPACT","COIN","LIFE","DRIFT","PASS","MEDAL","UPGRADE",

			"complete the guide","get {0} medals","n20 {0} miles","destroy {0} cars","get {0} coins","be lived","drift {0} miles","first pass {0}","get {0} medals total","any car upgrade max",

			"BASEIC","CLASSIC","PRECIOUS",

			"confirm to pay {0} dollars to buy?","confirm to pay {0} dollars to buy?","confirm to pay {0} dollars to buy?","confirm to pay {0} dollars to buy?",

			"Coin","Diamond","The {0} day","{0} *{1}","Gift","motor","Continue","Restart","Setting","Quit",

			"Few","Little","Middle","Big","Little","Middle","Big","Item Pack","CarPack01","CarPack02","CarPack03","CarPack04",

			"Diamond {0}","Diamond {0}","Diamond {0}","Diamond {0}",
			
			"Coin {0}","Coin {0}","Coin {0}",
			
			"Diamond can be used to unlock car","extra 6 \n Equals to discount {0}","extra 25 \n Equals to discount {0}",
			"extra 128 \n Equals to discount {0}","Coin can be used to upgrade","extra 2.5w \n Equals to discount {0}",
			"extra 21.5w \n Equals to discount {0}","",

			"Unlock level B - WRANGLER\nUnlock level C - CAMARO\n[ffcc00]（save 5 dollars）[-]",
			"Unlock level A - MUSTANG\nUnlock level C - EVO\n[ffcc00]（save 5 dollars）[-]",
			"Unlock level A - LP570\nUnlock level B - F458\n[ffcc00]（save 5 dollars）[-]",
			"Unlock level S - AGERA\nUnlock level A - X6\n[ffcc00]（save 15 dollars）[-]",
			
			"N2O 10\n Dash 10\n Diamond 10",
			
			"CarPack01","CarPack02","CarPack03","CarPack04",
			
			"Get Now","Charge","got","Reward","Get",
			
			"Task","Daily Task","Story Task",
			
			"Confirm to skip?","BuyCoin","BuyDiamond","",
			
			"{0}","{0}",
			
			"Continue","any car upgrade max",
			
			"new Guide",
			
			"teach01","teach02","teach03","teach04","teach05","teach06","teach07",
			
			"teach08","teach09","teach10","teach11","teach12","teach13","teach14",
			
			"teach15","teach16","teach17","teach18","teach19","teach20","teach21",
			
			"teach22","click to continue","click to control the car","click to switch operate","shake to control the car",
			
			"click to switch view","click the n2o","click the magnet","","click the dash",
			
			"click to upgrade","click to upgrade acc","click the assistant",
			
			"","","","","","","","","","",
			
			"","","","","","","","","","",
			
			"","","","","","","","","","",
			
			"","",
			"You have no chance to test drive,plase come tommorw~",
			
		  "Upgrade"," "," ",
		  
		  "","","","","","","","","","",
		  "","","","","",
		  
		  "Tip01","Tip02","Tip03","Tip04","Tip05","Tip06","Tip07","Tip08","Tip09",
		  "Tip10","Tip11","Tip12","Tip13","Tip14","Tip15","Tip16","Tip17","Tip18","Tip19",
		  "Tip20","Tip21","Tip22","Tip23","Tip24","Tip25","Tip26","Tip27","Tip28","Tip29",
		  "Tip30","Tip31","Tip32","Tip33","Tip34","Tip35","Tip36","Tip37","Tip38","Tip39",
		  "Tip40","Tip41","Tip42","Tip43","Tip44","Tip45","Tip46","Tip47","Tip48","Tip49",
		  
		  "","","","","","","","","","",
		  "","","","","","","","","","",
		  "","","","","","","","","","",
		  "","","","","","","","","","",
		  "","","","","","",
		  
		  "富裕大礼包",
		  "雷霆礼包",
		  "末世礼包",
		  "灵魂礼包"    
		}};
}
