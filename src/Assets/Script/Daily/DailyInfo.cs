/*
 * Holds one daily reward entry: an id, an award type string, a sprite name, a text id for its
 * description and a count, all settable after construction.
 */
using UnityEngine;

public class DailyInfo
{

    private int id;
    private string awardType;
    private string awardImg;
    private int awardDescId;
    private int awardCount;

    /// <summary>
    /// Copies each argument into its field without checks; DailyInfoData builds every entry through
    /// this constructor.
    /// </summary>
    public DailyInfo(int id, string awardType, string awardImg, int awardDescId, int awardCount)
    {
        this.id = id;
        this.awardType = awardType;
        this.awardImg = awardImg;
        this.awardDescId = awardDescId;
        this.awardCount = awardCount;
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

    public string AwardType
    {
        get
        {
            return this.awardType;
        }
        set
        {
            this.awardType = value;
        }
    }

    public string AwardImg
    {
        get
        {
            return this.awardImg;
        }
        set
        {
            this.awardImg = value;
        }
    }

    public int AwardDescId
    {
        get
        {
            return this.awardDescId;
        }
        set
        {
            this.awardDescId = value;
        }
    }

    public int AwardCount
    {
        get
        {
            return this.awardCount;
        }
        set
        {
            this.awardCount = value;
        }
    }

}
