/*
 * Start connects the nitro button and three item buttons to their handlers. Update rewrites every
 * button label each frame from the player's car and the GameSettings counts. Each item handler
 * acts only when its GameSettings.Use call returns true. BiBi shows the countdown and prompts, and
 * hides them after two seconds unless told to stay.
 */
using UnityEngine;

//比赛界面：提示语，左右转向按钮，氮气和关卡详情中购买的道具按钮
public class RaceUI_NGUI : MonoBehaviour
{
	private const float BIBI_TIME = 2f;

	public UILabel labelBiBi;
	public UserControlInput btnTurnLeft;
	public UserControlInput btnTurnRight;
	public LabelButtonWidget btnNitro;
	public LabelButtonWidget btnSuper;      //无敌氮气
	public LabelButtonWidget btnBullet;     //摧毁敌车
	public LabelButtonWidget btnMagnet;     //超级磁铁

	void Start()
	{
		btnNitro.SetDelegate(UseNitro);
		btnSuper.SetDelegate(UseSuper);
		btnBullet.SetDelegate(UseBullet);
		btnMagnet.SetDelegate(UseMagnet);
	}

	void Update()
	{
		// The cast drops the fraction, so a powerShift of 2.7 shows as "2".
		btnNitro.SetLabel(((int)RaceManager.instance.GetWatchMotor().powerShift).ToString());
		btnSuper.SetLabel(GameSettings.CountSuper.ToString());
		btnBullet.SetLabel(GameSettings.CountBullet.ToString());
		btnMagnet.SetLabel(GameSettings.CountMagnet.ToString());
	}

	private void UseNitro(GameObject button)
	{
		MotorPlayer hero = RaceManager.instance.GetWatchMotor();
		// Nitro needs some stored powerShift; a press with none does nothing.
		if (hero.powerShift > 0)
		{
			hero.shift = true;
		}
	}

	private void UseSuper(GameObject button)
	{
		if (GameSettings.UseSuper())
		{
			MotorPlayer hero = RaceManager.instance.GetWatchMotor();
			// Super mode also sets shift, so it fires nitro even with no powerShift left.
			hero.EnableSuperMode();
			hero.shift = true;
		}
	}

	private void UseBullet(GameObject button)
	{
		if (GameSettings.UseBullet())
		{
			RaceManager.instance.GetWatchMotor().Attack();
		}
	}

	private void UseMagnet(GameObject button)
	{
		if (GameSettings.UseMagnet())
		{
			RaceManager.instance.GetWatchMotor().MagnetFire();
		}
	}

	//显示提示语，stay 为 false 时过一会儿消失
	public void BiBi(string words, bool stay)
	{
		// Cancels any pending hide, so an earlier timed message cannot hide this new text.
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
