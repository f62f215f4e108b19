/*
 * Tests that player data survives a saved restart, and how coin purchases run through their
 * dialogs: a confirmed purchase, a refused one, too few coins leading to a coin-pack offer, and a
 * paid pack. Buy resets the two counters and passes callbacks that count successes and failures,
 * so each test can check both counts next to the coin and item totals.
 */
using UnityEngine;
using Xunit;

public class PlayerDataTests
{
    const string Dialog = "ViewDialog(Clone)";
    static int successes, failures;

    static void Buy(int buyId, string name)
    {
        successes = failures = 0;
        BuyInfoModel.Buy(buyId, name, SceneConstant.CommonController, go => successes++, go => failures++);
        Host.Run(0.5f);
    }

    static TaskInfo SubcoinTask()
    {
        return TaskInfoModel.GetTaskInfo(46);
    }

    [Fact]
    public void DailyMedalsPassedLevelsNitroDistanceItemCountsAndSkinIndexKeepTheirOwnKeysAfterARestart()
    {
        Game.Start();
        GameSettings.DailyCountMedal = 7;
        GameSettings.DailyPassLevel = 2;
        GameSettings.N2oDist = 120.5f;
        // Written straight to PlayerPrefs under these keys, so the later CountN2O and CountDash
        // checks show that GameSettings reads those keys.
        PlayerPrefs.SetInt("count_n2o", 3);
        PlayerPrefs.SetInt("count_dash", 4);
        YiFuPaintInfo yifu = YiFuPaintInfoModel.GetYiFuPaintInfoById(0);
        GameSettings.SetIndexCarYiFuPaint(yifu, 2);
        Game.Restart();
        Assert.Equal(7, GameSettings.DailyCountMedal);
        Assert.Equal(2, GameSettings.DailyPassLevel);
        Assert.Equal(120.5f, GameSettings.N2oDist);
        Assert.Equal(new[] { 3, 4, 2 }, new[] { GameSettings.CountN2O, GameSettings.CountDash, GameSettings.GetIndexCarYiFuPaint(yifu) });
    }

    [Fact]
    public void CoinPurchaseAsksTakesTheCoinsAndGrantsTheItem()
    {
        Game.Start();
        string name = i18n.GetString(128);
        Buy(BuyInfoData.BUY_ITEM_MAGNET, name);
        Assert.Equal(string.Format(i18n.GetString(215), name), Game.Label(Dialog + "/Content"));
        Assert.Equal("1200" + i18n.GetString(219), Game.Label(Dialog + "/Price/Label"));
        Game.Tap(Dialog + "/BtnOk");
        // 1500 coins minus the 1200 price leaves 300, and the magnet count goes from 5 to 8.
        Assert.Equal(new[] { 1, 0, 300, 8 }, new[] { successes, failures, GameSettings.CountCoin, GameSettings.CountMagnet });
        Assert.Null(GameObject.Find(Dialog));
        Game.Restart();
        Assert.Equal(new[] { 300, 8 }, new[] { GameSettings.CountCoin, GameSettings.CountMagnet });
    }

    [Fact]
    public void RefusedPurchaseGrantsNothingAndCountsNoSpending()
    {
        Game.Start();
        Buy(BuyInfoData.BUY_ITEM_MAGNET, i18n.GetString(128));
        Game.Tap(Dialog + "/BtnCancel");
        Assert.Equal(new[] { 0, 1, 1500, 5 }, new[] { successes, failures, GameSettings.CountCoin, GameSettings.CountMagnet });

        // refused purchases spend nothing, so they count nothing towards the "spend 5000 coins" task
        for (int i = 0; i < 3; i++)
        {
            // Each round confirms the first dialog and then cancels the dialog that follows it.
            Buy(BuyInfoData.BUY_ITEM_DASH, null);
            Game.Tap(Dialog + "/BtnOk");
            Game.Tap(Dialog + "/BtnCancel");
        }
        GameSettings.AddCountCoin(3900);
        Buy(BuyInfoData.BUY_ITEM_N2O, null);
        Game.Tap(Dialog + "/BtnOk");
        // After the N2O purchase the task is still open; two more dash purchases complete it.
        Assert.False(SubcoinTask().IsCompleted);
        Buy(BuyInfoData.BUY_ITEM_DASH, null);
        Game.Tap(Dialog + "/BtnOk");
        Buy(BuyInfoData.BUY_ITEM_DASH, null);
        Game.Tap(Dialog + "/BtnOk");
        Assert.True(SubcoinTask().IsCompleted);
    }

    [Fact]
    public void TooFewCoinsOfferTheSmallestCoinPackThatCoversThemAndBillingLeavesItUnpaid()
    {
        Game.Start();
        Buy(BuyInfoData.BUY_UPLOCK_CHAPTER_4, "x");
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(string.Format(i18n.GetString(353), 58500, i18n.GetString(235)), Game.Label(Dialog + "/Content"));
        Game.Tap(Dialog + "/BtnCancel");
        Assert.Equal(new[] { 0, 1, 1500 }, new[] { successes, failures, GameSettings.CountCoin });

        GameSettings.SubCountCoin(1000);
        Buy(BuyInfoData.BUY_ITEM_MAGNET, i18n.GetString(128));
        Game.Tap(Dialog + "/BtnOk");
        // After spending 1000, 500 coins remain against the 1200 price, so the shortfall shown is
        // 700 and the pack offered is the one named by string 233.
        Assert.Equal(string.Format(i18n.GetString(353), 700, i18n.GetString(233)), Game.Label(Dialog + "/Content"));
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal("是否花费 2 元购买[ffff00]小堆金币[-]", Game.Label(Dialog + "/Content"));
        Assert.Equal(i18n.GetString(155) + "2", Game.Label(Dialog + "/Price/Label"));
        Game.Tap(Dialog + "/BtnOk");
        // The pack is handed to the billing manager, but with no paid answer no success is
        // counted, and coins and magnets stay at 500 and 5.
        Assert.Same(BuyInfoModel.GetInfo(BuyInfoData.BUY_ITEM_COINPACK_1), SDKManager.Instance.lastGood);
        Assert.Null(GameObject.Find(Dialog));
        Assert.Equal(new[] { 0, 500, 5 }, new[] { successes, GameSettings.CountCoin, GameSettings.CountMagnet });
    }

    [Fact]
    public void PaidCoinPackGrantsItsCoins()
    {
        Game.Start();
        SDKManager.Instance.AnswerPaidForTest(true);
        Buy(BuyInfoData.BUY_ITEM_COINPACK_2, null);
        Game.Tap(Dialog + "/BtnOk");
        // 50000 is added to the starting 1500, and the pack's price of 4 is recorded as
        // expenditure.
        Assert.Equal(new[] { 1, 51500 }, new[] { successes, GameSettings.CountCoin });
        Assert.Equal(4d, GameSettings.Expenditure);
    }
}
