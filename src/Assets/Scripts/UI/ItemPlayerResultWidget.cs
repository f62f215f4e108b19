/*
 * One row of a race result list. Create instantiates the ItemPlayerResult prefab, places it by its
 * index and fills it from a race register. The rank is the index plus one. A finished racer shows
 * its time as m:ss, any other racer shows a localized string, and the record badge stays hidden
 * until UpdateRecord is called.
 */
using UnityEngine;

public class ItemPlayerResultWidget : AbstractWidget
{
    private const int HEIGHT_ITEM = 50;

    private RaceRegister player;
    private int rank;

    public UILabel labelRank;
    public UILabel labelName;
    public UILabel labelTime;
    public GameObject imgRecord;

    // The registers come ranked: index 0 is the first
    private void Init(RaceRegister register, int index)
    {
        player = register;
        rank = index + 1;
        labelRank.text = string.Format(i18n.GetString(160), rank);
        labelName.text = register.vehicle.name;
        labelTime.text = IsPassSketchy ? Utils.convertTime2String(Time) : i18n.GetString(176);
        imgRecord.SetActive(false);
    }

    public void UpdateRecord(bool isBreak)
    {
        imgRecord.SetActive(isBreak);
    }

    public RaceRegister Player
    {
        get { return player; }
    }

    public int Rank
    {
        get { return rank; }
    }

    public float Time
    {
        get { return player.currentTime; }
    }

    // Reached the finish line
    public bool IsPassSketchy
    {
        get { return player.finished; }
    }

    // The first showCount rows sit centred in the list, the others below them
    public static ItemPlayerResultWidget Create(GameObject parent, RaceRegister register, int index, int countTotal, int showCount)
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/View/ItemPlayerResult"));
        obj.transform.parent = parent.transform;
        // Rows are 50 apart and centred on the first min(countTotal, showCount) rows. With 3
        // shown, index 0 sits at y 50, index 1 at 0, index 2 at -50 and index 4 at -150.
        obj.transform.localPosition = new Vector3(0, -Utils.GetPositionOfList(index, Mathf.Min(countTotal, showCount), HEIGHT_ITEM), 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localEulerAngles = parent.transform.localEulerAngles;
        obj.GetComponent<ItemPlayerResultWidget>().Init(register, index);
        return obj.GetComponent<ItemPlayerResultWidget>();
    }
}
