/*
 * Shows the coin and diamond counts from GameSettings in a title bar and wires its buttons. The
 * coin button opens the shop for the controllers passed to SetNeededController. The optional back
 * button sends Back to whatever AbstractController.GetTopView returns. UpdateDataAfterGetReward
 * re-reads the counts into every TitleBarInfoWidget that FindObjectsOfType returns.
 */
using UnityEngine;

public class TitleBarInfoWidget : AbstractWidget
{
	private AbstractController controller;
	private CommonController commonController;
	public UILabel labelCoin;
	public UILabel labelDiamond;
	public ImageButtonWidget btnCoin;
	//Optional: not every title bar has a back
	public ImageButtonWidget btnBack;

	public override void Start()
	{
		base.Start();
		btnCoin.SetDelegate(ShowShop);
		if (null != btnBack)
		{
			btnBack.SetDelegate(Back);
		}
		UpdateHeroInfo(null);
	}

	//Refresh every title bar shown
	public static void UpdateDataAfterGetReward()
	{
		foreach (TitleBarInfoWidget item in FindObjectsOfType(typeof(TitleBarInfoWidget)))
		{
			item.UpdateHeroInfo(null);
		}
	}

	//Get AbstractController Who Needs The Resource
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.controller = controller;
		this.commonController = commonController;
	}

	public void UpdateHeroInfo(GameObject button)
	{
		labelCoin.text = GameSettings.CountCoin.ToString();
		labelDiamond.text = GameSettings.CountDiamond.ToString();
	}

	private void ShowShop(GameObject button)
	{
		// Until SetNeededController has been called, both controllers passed to the shop here are
		// still null.
		ShopControl.Create(controller, 0, commonController);
	}

	//Back leaves the view on top
	private void Back(GameObject button)
	{
		AbstractController top = AbstractController.GetTopView();
		if (null != top)
		{
			top.Back(button);
		}
	}
}
