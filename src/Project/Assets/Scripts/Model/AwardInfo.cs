/// <summary>
/// Holds a level's coin rewards. award2ResultArray is ordered three, two, one star. GetAward2Result
/// returns 0 for any index outside the array, so with three entries, index 3 (no stars) gives 0.
/// </summary>
public class AwardInfo
{
	//依次为三星、二星、一星的金币奖励
	private int[] award2ResultArray;
	private int award2BreakRecord;
	
	public AwardInfo(int[] award2ResultArray, int award2BreakRecord)
	{
		this.award2ResultArray = award2ResultArray;
		this.award2BreakRecord = award2BreakRecord;
	}
	
	public int[] Award2ResultArray
	{
		get
		{
			return award2ResultArray;
		}
		set
		{
			award2ResultArray = value;
		}
	}
	
	public int Award2BreakRecord
	{
		get
		{
			return award2BreakRecord;
		}
		set
		{
			award2BreakRecord = value;
		}
	}
	
	//index = 3 - 星星数，没有星星时无奖励
	public int GetAward2Result(int index)
	{
		if (index < 0 || index >= award2ResultArray.Length)
		{
			return 0;
		}
		return award2ResultArray[index];
	}
}
