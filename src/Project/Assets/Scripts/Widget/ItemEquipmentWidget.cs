/*
 * Shows one buyable equipment item with its owned count. Create instantiates the row, positions it
 * and calls Init, which looks up the EquipInfo by index and its BuyInfo by BuyId. Init then fills
 * sprite, name and price and sets the corner count. Start binds the buy button to BuyRequest; on
 * success the count, the title bar and a particle effect are refreshed.
 */
using UnityEngine;

public class ItemEquipmentWidget : AbstractWidget
{
	private AbstractController parentController = null;
	private EquipInfo info = null;
	private BuyInfo buyInfo = null;
	public UIWidget background;
	public UISprite imgItem;
	public ItemMarkCornerWidget markCorner;
	public UILabel labelItemName;
	public IconButtonWidget btnBuy;
	
	public override void Start()
	{
		base.Start();
		
		// Start runs after Create's Init call, so buyInfo and info are set before the button can
		// be pressed.
		btnBuy.SetDelegate(BuyRequest);
	}
	
	public void BuyRequest(GameObject button)
	{
		// BuySuccess is the callback for a completed purchase.
		BuyInfoModel.Buy(buyInfo, i18n.GetString(info.NameId), parentController, BuySuccess, null);
	}
	
	private void BuySuccess(GameObject button)
	{
		this.UpdateInfo();
		TitleBarInfoWidget.UpdateDataAfterGetReward();
		ParticleConstant.ShowEffectUpgradeAssistant(this.gameObject, btnBuy.transform, background);
	}
	
	public ItemEquipmentWidget Init(AbstractController parentController, int index)
	{
		info = EquipInfoModel.GetInfo(index);
		this.parentController = parentController;
		buyInfo = BuyInfoModel.GetInfo(info.BuyId);
		
		imgItem.spriteName = info.ImgEquip;
		// The item count from the buy entry is appended only when a buy entry exists; otherwise
		// only the name is shown.
		labelItemName.text = buyInfo != null?(i18n.GetString(info.NameId) + " " + i18n.GetString(124) + " " + buyInfo.ItemCount) : i18n.GetString(info.NameId);
		btnBuy.ShowCurrencyContent(info.BuyId);
		
		//Show Number
		this.UpdateInfo();
		
		return this;
	}
	
	public void UpdateInfo()
	{
		string type = info.Type;
		int num = 0;
		
		// Maps the item type text to a GameSettings counter: n2o to CountSuper, dash to
		// CountBullet, magnet to CountMagnet, coin to CountCoin. Any other type shows 0.
		if(type.Equals(GameData.ItemTypeEnum.coin.ToString())){
			num = GameSettings.CountCoin;
		}
		else if(type.Equals(GameData.ItemTypeEnum.magnet.ToString())){
			num = GameSettings.CountMagnet;
		}
		else if(type.Equals(GameData.ItemTypeEnum.n2o.ToString())){
			num = GameSettings.CountSuper;
		}
		else if(type.Equals(GameData.ItemTypeEnum.dash.ToString())){
			num = GameSettings.CountBullet;
		}
		markCorner.SetValue(num);
	}
	
	public static ItemEquipmentWidget Create(AbstractController parentController, GameObject parent, int index, int count)
	{
		GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/View/ItemEquipment"));
		obj.transform.parent = parent.transform;
		// Every call moves the shared parent to (-450, 330, 0); the item itself is placed at x
		// 100.
		obj.transform.parent.localPosition = new Vector3(-450, 330, 0);
		obj.transform.localPosition = new Vector3(100, Utils.GetPositionOfList(index, count, 100), 0);
		// Items are drawn at half the parent's scale.
		obj.transform.localScale = parent.transform.localScale * 0.5f;
		obj.transform.localEulerAngles = parent.transform.localEulerAngles;
		return obj.GetComponent<ItemEquipmentWidget>().Init(parentController, index);
	}
}
