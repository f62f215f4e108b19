/*
 * Checks the shop's coin and gift pages and the gift pack purchase. The title bar's coin button
 * opens ViewShop, and its tabs swap the page in the scroll grid. Buying a pack goes through a
 * confirm dialog, and what it grants depends on the payment answer set on SDKManager.Instance.
 * Granted items land in GameSettings counts and flags and are listed in a toast on the shop.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
    const string Gifts = "ViewShop(Clone)/Scroll/Grid/Gift/ItemGird";

    static void OpenGiftPage()
    {
        Game.Tap("TitleBar/BtnCoin");
        Game.Tap("ViewShop(Clone)/Tabs/Gift");
    }

    static float TabY(string name)
    {
        return GameObject.Find("ViewShop(Clone)/Tabs/" + name).transform.localPosition.y;
    }

    [Fact]
    public void CoinButtonOpensTheShopWithItsPacksAndBackClosesIt()
    {
        Game.Start();
        Game.Tap("TitleBar/BtnCoin");
        Transform coins = GameObject.Find("ViewShop(Clone)/Scroll/Grid/Coin").transform;
        Assert.Equal(4, coins.childCount);
        Assert.Equal(" 20000 ", coins.GetChild(0).Find("Title").GetComponent<UILabel>().text);
        Assert.Equal("￥20", coins.GetChild(3).Find("Buy/Label").GetComponent<UILabel>().text);
        // The chosen tab sits at y 185 and the others at 191. The car preview's RotateWithMouse is
        // disabled while the shop is open and enabled again after Back.
        Assert.Equal(185, TabY("Coin"));
        Assert.False(GameObject.Find("Mtr_A/CarShow").GetComponent<RotateWithMouse>().enabled);

        Game.Tap("ViewShop(Clone)/Tabs/Gift");
        Assert.Equal(185, TabY("Gift"));
        Assert.Equal(191, TabY("Coin"));
        Assert.Equal(191, TabY("VIP"));
        Assert.Null(GameObject.Find("ViewShop(Clone)/Scroll/Grid/Coin"));
        // Switching to Gift removes the coin grid and moves the scroll to x -960.
        Assert.Equal(-960, GameObject.Find("ViewShop(Clone)/Scroll").transform.localPosition.x);
        Transform gifts = GameObject.Find(Gifts).transform;
        Assert.Equal(4, gifts.childCount);
        Assert.Equal("幽灵骑士大礼包", gifts.GetChild(2).Find("Title").GetComponent<UILabel>().text);
        Assert.Equal("10", gifts.GetChild(2).Find("Coin").GetComponent<UILabel>().text);
        Assert.Equal("10", gifts.GetChild(2).Find("Diamond").GetComponent<UILabel>().text);

        Game.Tap("ViewShop(Clone)/BtnBack");
        Assert.Null(GameObject.Find("ViewShop(Clone)"));
        Assert.True(GameObject.Find("Mtr_A/CarShow").GetComponent<RotateWithMouse>().enabled);
    }

    [Fact]
    public void UnpaidGiftPackGrantsNothing()
    {
        Game.Start();
        int super = GameSettings.CountSuper;
        OpenGiftPage();
        Game.Tap(Gifts + "/ItemGiftGoodsScroll(Clone)/Buy");
        // With no paid answer, confirming leaves the counts, the received flag and the toast
        // untouched.
        Game.Tap("ViewDialog(Clone)/BtnOk");
        Assert.Equal(super, GameSettings.CountSuper);
        Assert.False(GameSettings.ISReciveXSGIFT1);
        Assert.Null(GameObject.Find("ViewToast(Clone)"));
    }

    [Fact]
    public void PaidGiftPackGrantsItsGiftsAndToastsThemOnTheShop()
    {
        Game.Start();
        // A paid answer makes the first pack add 2 super and 3 bullets and set ISReciveXSGIFT1.
        SDKManager.Instance.AnswerPaidForTest(true);
        int super = GameSettings.CountSuper;
        int bullet = GameSettings.CountBullet;
        OpenGiftPage();
        // Coins are added after the shop opens, and at the end the title bar must still match
        // CountCoin.
        GameSettings.AddCountCoin(100);
        Game.Tap(Gifts + "/ItemGiftGoodsScroll(Clone)/Buy");
        Game.Tap("ViewDialog(Clone)/BtnOk");

        Assert.Equal(super + 2, GameSettings.CountSuper);
        Assert.Equal(bullet + 3, GameSettings.CountBullet);
        Assert.True(GameSettings.ISReciveXSGIFT1);
        string toast = Game.Label("ViewShop(Clone)/ViewToast(Clone)/Content");
        // Each toast line is format string 125 filled with an item name (126 or 127) and its
        // count.
        Assert.Contains(string.Format(i18n.GetString(125), i18n.GetString(126), 2), toast);
        Assert.Contains(string.Format(i18n.GetString(125), i18n.GetString(127), 3), toast);
        Assert.Equal(GameSettings.CountCoin.ToString(), Game.Label("TitleBar/Coin"));
    }

    [Fact]
    public void ReceivedGiftPackAnswersItsDialogAndStops()
    {
        Game.Start();
        SDKManager.Instance.AnswerPaidForTest(true);
        // Pack 2 is marked received beforehand: its Buy button is hidden, clicking the pack shows
        // a dialog naming it, and OK closes it without granting anything.
        GameSettings.ISReciveXSGIFT3 = true;
        int super = GameSettings.CountSuper;
        OpenGiftPage();
        Transform pack = GameObject.Find(Gifts).transform.GetChild(2);
        Assert.False(pack.Find("Buy").gameObject.activeSelf);
        pack.gameObject.SendMessage("OnClick");
        Host.Run(0.5f);

        Assert.Equal("您已经领取过[ffff00]幽灵骑士大礼包[-]了", Game.Label("ViewDialog(Clone)/Content"));
        Game.Tap("ViewDialog(Clone)/BtnOk");
        Assert.Null(GameObject.Find("ViewDialog(Clone)"));
        Assert.Equal(super, GameSettings.CountSuper);
    }
}
