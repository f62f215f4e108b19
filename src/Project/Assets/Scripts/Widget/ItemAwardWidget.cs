/*
 * Shows a level's award rows, one prefab per row, stacked 30 units apart under a parent.
 * Create(parent, info) adds a row for each star condition above zero, from three stars down to
 * one, then always adds a break-record row. ShowInfo trims the row's medal icons to the star
 * count, or for a break-record row removes all medals and keeps the record image.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemAwardWidget : AbstractWidget
{
	public List<GameObject> medalList;
	public GameObject imgRecord;
	public UILabel labelCondition;
	public UISprite imgAward;
	public UILabel labelAward;
	public UILabel labelTreasure;
	
	public override void Start()
	{
		base.Start();
	}
	
	public void ShowInfo(int countMedal, string conditionShow, int award, int countTreasure)
	{
		if (countMedal > 0)
		{
			// For star rows the record image goes, and the first medalList.Count - countMedal
			// medals are destroyed; e.g. with 3 medals and countMedal 2, only the first is
			// removed, leaving 2.
			Destroy(imgRecord);
			for (int i = 0; i < medalList.Count - countMedal; i++)
			{
				Destroy(medalList[i]);
			}
			labelCondition.text = conditionShow;
			labelAward.text = i18n.GetString(124) + award;	
		}
		else
		{
			foreach (GameObject itemMedal in medalList)
			{
				Destroy(itemMedal);
			}
			
			// Break-record rows pass -1, so this branch clears every medal and shows a fixed red
			// condition text.
			labelCondition.text = i18n.GetString(149);
			labelCondition.color = new Color(255 / 255, 0 / 255, 0 / 255);
			
			labelAward.text = i18n.GetString(124) + award;
		}
	}

	public static void Create(GameObject parent, int index, int countMedal, string conditionShow, int award, int countTreasure)
	{
		GameObject itemAwardWidget = (GameObject)Object.Instantiate(Resources.Load("Prefabs/View/ItemAward"));
		itemAwardWidget.transform.parent = parent.transform;
		// Rows go down by 30 per index; e.g. index 2 sits at y -60.
		itemAwardWidget.transform.localPosition = new Vector3(0, -30 * index, 0);
		itemAwardWidget.transform.localScale = parent.transform.localScale;
		itemAwardWidget.transform.localEulerAngles = parent.transform.localEulerAngles;
		
		itemAwardWidget.GetComponent<ItemAwardWidget>().ShowInfo(countMedal, conditionShow, award, countTreasure);
	}
	
	public static void Create4Break(GameObject parent, int index, int award)
	{
		GameObject itemAwardWidget = (GameObject)Object.Instantiate(Resources.Load("Prefabs/View/ItemAward"));
		itemAwardWidget.transform.parent = parent.transform;
		itemAwardWidget.transform.localPosition = new Vector3(0, -30 * index, 0);
		itemAwardWidget.transform.localScale = parent.transform.localScale;
		itemAwardWidget.transform.localEulerAngles = parent.transform.localEulerAngles;
		
		itemAwardWidget.GetComponent<ItemAwardWidget>().ShowInfo(-1, null, award, -1);
	}
	
	public static void Create(GameObject parent, LevelInfo info)
	{
		// Without AwardInfo no rows are created at all.
		if (null != info.AwardInfo)
		{
			int indexItem = 0;
			
			// Award2ResultArray is read at 0, 1 and 2 for three, two and one stars. When, for
			// example, only the three- and one-star conditions are set, rows land at y 0 and -30
			// and the break-record row at -60.
			if (info.ConditionThreeStar > 0)
			{
				Create(parent, indexItem, 3, info.GetConditionShow(info.ConditionThreeStar), info.AwardInfo.Award2ResultArray[0], 3);
				indexItem++;
			}
			if (info.ConditionTwoStar > 0)
			{
				Create(parent, indexItem, 2, info.GetConditionShow(info.ConditionTwoStar), info.AwardInfo.Award2ResultArray[1], 2);
				indexItem++;
			}
			if (info.ConditionOneStar > 0)
			{
				Create(parent, indexItem, 1, info.GetConditionShow(info.ConditionOneStar), info.AwardInfo.Award2ResultArray[2], 1);
				indexItem++;
			}
			
			//Award of break record
			Create4Break(parent, indexItem, info.AwardInfo.Award2BreakRecord);	
		}
	}
}
