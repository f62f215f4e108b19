/// <summary>
/// Fixed table of the nine chapters in id order, so datas[id - 1] is the chapter with that id. Star
/// requirements rise from 20 for chapter 1 to 205 for chapter 9. Chapter 1 alone has buyId -1;
/// chapters 2 to 9 each name their own BuyInfoData unlock entry.
/// </summary>
public class ChapterInfoData
{
	public const int CHAPTER_1 = 1;
	public const int CHAPTER_2 = 2;
	public const int CHAPTER_3 = 3;
	public const int CHAPTER_4 = 4;
	public const int CHAPTER_5 = 5;
	public const int CHAPTER_6 = 6;
	public const int CHAPTER_7 = 7;
	public const int CHAPTER_8 = 8;
	public const int CHAPTER_9 = 9;
	
	public static readonly ChapterInfo[] datas = new ChapterInfo[]{
	new ChapterInfo(CHAPTER_1, 79, -1, 20),
	new ChapterInfo(CHAPTER_2, 80, BuyInfoData.BUY_UPLOCK_CHAPTER_2, 45),
	new ChapterInfo(CHAPTER_3, 81, BuyInfoData.BUY_UPLOCK_CHAPTER_3, 65),
	new ChapterInfo(CHAPTER_4, 82, BuyInfoData.BUY_UPLOCK_CHAPTER_4, 90),
	new ChapterInfo(CHAPTER_5, 83, BuyInfoData.BUY_UPLOCK_CHAPTER_5, 120),
	new ChapterInfo(CHAPTER_6, 84, BuyInfoData.BUY_UPLOCK_CHAPTER_6, 140),
	new ChapterInfo(CHAPTER_7, 337, BuyInfoData.BUY_UPLOCK_CHAPTER_7, 165),
	new ChapterInfo(CHAPTER_8, 338, BuyInfoData.BUY_UPLOCK_CHAPTER_8, 185),
	new ChapterInfo(CHAPTER_9, 339, BuyInfoData.BUY_UPLOCK_CHAPTER_9, 205),
	};
}
