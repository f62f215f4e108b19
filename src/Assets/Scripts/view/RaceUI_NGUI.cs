using UnityEngine;

//比赛界面：提示语和左右转向按钮
public class RaceUI_NGUI : MonoBehaviour
{
	private const float BIBI_TIME = 2f;

	public UILabel labelBiBi;
	public UserControlInput btnTurnLeft;
	public UserControlInput btnTurnRight;

	//显示提示语，stay 为 false 时过一会儿消失
	public void BiBi(string words, bool stay)
	{
		CancelInvoke("HideBiBi");
		labelBiBi.text = words;
		labelBiBi.gameObject.SetActive(true);
		if (!stay)
		{
			Invoke("HideBiBi", BIBI_TIME);
		}
	}

	private void HideBiBi()
	{
		labelBiBi.gameObject.SetActive(false);
	}
}
