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
    public void FreshPlayerDataAndWhatTheSettersStoreReadBackAfterARestart()
    {
        Game.Start();
        Assert.Equal(new[] { 1500, 10, 5, 5, 5 }, new[] { GameSettings.CountCoin, GameSettings.CountDiamond, GameSettings.CountBullet, GameSettings.CountMagnet, GameSettings.CountSuper });
        Assert.False(LevelInfoModel.FirstLevelInfo.LockedLevel);
        Assert.False(GameSettings.SubCountCoin(1501));
        Assert.False(GameSettings.SubCountMagnet(6));
        Assert.False(GameSettings.SubCountDiamond(11));
        Assert.Equal(1500, GameSettings.CountCoin);
        Assert.Equal(5, GameSettings.CountMagnet);
        Assert.Equal(10, GameSettings.CountDiamond);

        LevelInfo level = LevelInfoModel.GetLevelInfoById(45);
        ChapterInfo chapter = ChapterInfoData.datas[6];
        MotorInfo motor = MotorInfoModel.GetMotorInfo(4);
        TaskInfo task = TaskInfoModel.GetTaskInfo(51);
        GameSettings.AddCountCoin(700);
        Assert.True(GameSettings.SubCountBullet(2));
        GameSettings.AddCountSuper(4);
        GameSettings.CompletedTask(task);
        GameSettings.GotTask(task);
        GameSettings.UnlockLevel(level);
        GameSettings.SetLevelMedal(level, 2);
        GameSettings.SetLevelRecord(level.Id, 61.5f);
        GameSettings.UnlockChapter(chapter);
        GameSettings.UnlockCar(motor);
        GameSettings.UpgradeLevelMaxspeed(motor, null);
        GameSettings.UpgradeLevelControl(motor, 3);
        GameSettings.DailyCountMedal = 7;
        GameSettings.DailyPassLevel = 2;
        GameSettings.N2oDist = 120.5f;
        Game.Restart();

        Assert.Equal(new[] { 2200, 3, 5, 9 }, new[] { GameSettings.CountCoin, GameSettings.CountBullet, GameSettings.CountMagnet, GameSettings.CountSuper });
        Assert.True(task.IsCompleted && task.IsGot);
        Assert.False(level.LockedLevel);
        Assert.Equal(2, level.CountMedal);
        Assert.Equal(61.5f, GameSettings.GetLevelRecord(level.Id));
        Assert.False(chapter.Locked);
        Assert.False(GameSettings.GetCarLocked(new MotorInfo(4, 71, true, 150, 50, 60)));
        Assert.Equal(150 + 3, motor.MaxSpeed);
        Assert.Equal(60 + 3 * 2, motor.Control);
        Assert.Equal(7, GameSettings.DailyCountMedal);
        Assert.Equal(2, GameSettings.DailyPassLevel);
        Assert.Equal(120.5f, GameSettings.N2oDist);
        GameSettings.SetCarLocked(motor, true);
    }

    [Fact]
    public void CoinPurchaseAsksTakesTheCoinsGrantsTheItemAndCountsTheSpending()
    {
        Game.Start();
        string name = i18n.GetString(128);
        Buy(BuyInfoData.BUY_ITEM_MAGNET, name);
        Assert.Equal(string.Format(i18n.GetString(215), name), Game.Label(Dialog + "/Content"));
        Assert.Equal("1200" + i18n.GetString(219), Game.Label(Dialog + "/Price/Label"));
        Game.Tap(Dialog + "/BtnCancel");
        Assert.Equal(new[] { 0, 1, 1500, 5 }, new[] { successes, failures, GameSettings.CountCoin, GameSettings.CountMagnet });

        Buy(BuyInfoData.BUY_ITEM_MAGNET, name);
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(new[] { 1, 0, 300, 8 }, new[] { successes, failures, GameSettings.CountCoin, GameSettings.CountMagnet });
        Assert.Null(GameObject.Find(Dialog));

        // refused purchases spend nothing, so they count nothing towards the "spend 5000 coins" task
        for (int i = 0; i < 3; i++)
        {
            Buy(BuyInfoData.BUY_ITEM_DASH, null);
            Game.Tap(Dialog + "/BtnOk");
            Game.Tap(Dialog + "/BtnCancel");
        }
        GameSettings.AddCountCoin(1500);
        Buy(BuyInfoData.BUY_ITEM_N2O, null);
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(8, GameSettings.CountSuper);
        Assert.False(SubcoinTask().IsCompleted);
        GameSettings.AddCountCoin(3600);
        Buy(BuyInfoData.BUY_ITEM_DASH, null);
        Game.Tap(Dialog + "/BtnOk");
        Buy(BuyInfoData.BUY_ITEM_DASH, null);
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(11, GameSettings.CountBullet);
        Assert.True(SubcoinTask().IsCompleted);

        Game.Restart();
        Assert.Equal(new[] { 300, 8, 11, 8 }, new[] { GameSettings.CountCoin, GameSettings.CountMagnet, GameSettings.CountBullet, GameSettings.CountSuper });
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
        Assert.Equal(string.Format(i18n.GetString(353), 700, i18n.GetString(233)), Game.Label(Dialog + "/Content"));
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal("是否花费 2 元购买[ffff00]小堆金币[-]", Game.Label(Dialog + "/Content"));
        Assert.Equal(i18n.GetString(155) + "2", Game.Label(Dialog + "/Price/Label"));
        Game.Tap(Dialog + "/BtnOk");
        Assert.Same(BuyInfoModel.GetInfo(BuyInfoData.BUY_ITEM_COINPACK_1), SDKManager.Instance.lastGood);
        Assert.Null(GameObject.Find(Dialog));
        Assert.Equal(new[] { 0, 500, 5 }, new[] { successes, GameSettings.CountCoin, GameSettings.CountMagnet });
    }

    [Fact]
    public void PaidBillingGrantsThePackMarksTheGiftsAndFinishesTheShortPurchase()
    {
        Game.Start();
        SDKManager.Instance.AnswerPaidForTest(true);
        Buy(BuyInfoData.BUY_ITEM_COINPACK_2, null);
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(new[] { 1, 51500 }, new[] { successes, GameSettings.CountCoin });
        Assert.Equal(4d, GameSettings.Expenditure);
        for (int id = BuyInfoData.BUY_GIFT_02; id <= BuyInfoData.BUY_GIFT_04; id++)
        {
            Buy(id, "gift");
            Game.Tap(Dialog + "/BtnOk");
        }
        Assert.True(GameSettings.ISReciveXSGIFT2 && GameSettings.ISReciveXSGIFT3 && GameSettings.ISReciveXSGIFT4);

        GameSettings.CountCoin = 100;
        Buy(BuyInfoData.BUY_ITEM_DASH, "dash");
        Game.Tap(Dialog + "/BtnOk");
        Game.Tap(Dialog + "/BtnOk");
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(20100, GameSettings.CountCoin);
        Assert.Equal(string.Format(i18n.GetString(355), "dash"), Game.Label(Dialog + "/Content"));
        Game.Tap(Dialog + "/BtnOk");
        Game.Tap(Dialog + "/BtnOk");
        Assert.Equal(new[] { 18300, 8 }, new[] { GameSettings.CountCoin, GameSettings.CountBullet });

        Buy(BuyInfoData.BUY_CAR_X6, "x6");
        Game.Tap(Dialog + "/BtnOk");
        Assert.False(MotorInfoModel.GetMotorInfo(3).Locked);
        GameSettings.SetCarLocked(MotorInfoModel.GetMotorInfo(3), true);
    }

    [Fact]
    public void CataloguesAndQueriesAnswerFromTheModels()
    {
        Game.Start();
        StoreInfo[] coins = StoreInfoModel.GetShopInfoArray("coin");
        Assert.Equal(new[] { 23, 24, 25, 109 }, System.Array.ConvertAll(coins, s => s.BuyInfo.Id));
        Assert.Equal(new[] { 10, 8, 6, 10 }, System.Array.ConvertAll(coins, StoreInfoModel.GetDiscount));
        Assert.Empty(StoreInfoModel.GetShopInfoArray("VIP"));
        Assert.Equal(BuyInfoData.BUY_GIFT_02, StoreInfoModel.GetShopInfo(9).BuyInfo.Id);
        for (int i = 0; i < EquipInfoModel.GetTotalCount(); i++)
            Assert.Equal(EquipInfoModel.GetInfo(i).Type, BuyInfoModel.GetInfo(EquipInfoModel.GetInfo(i).BuyId).TypeItem);

        Assert.Equal(12, MetaData.QueryTotalCars());
        Assert.Equal(74, MetaData.QueryCarInfo("7").NameId);
        int career = (int)LevelInfo.LevelModeEnum.career, zombie = (int)LevelInfo.LevelModeEnum.zombie;
        Assert.Equal(90, MetaData.QueryLevelCount(career) + MetaData.QueryLevelCount(zombie));
        MetaData.UnlockLevel(career, 3);
        Assert.False(GameSettings.GetLevelLocked(MetaData.QueryLevelInfo(career, 3), null, false));

        Assert.Equal(string.Format(i18n.GetString(125), i18n.GetString(128), 4), BuyInfoModel.GetItem("magnet", 4));
        Assert.Equal(9, GameSettings.CountMagnet);
        Assert.Equal(string.Format(i18n.GetString(125), "", 0), BuyInfoModel.GetItem("car", 99));
        Assert.Null(BuyInfoModel.GetItem(null, 1));
        Assert.Equal(400f, BuyInfoModel.ExchangeCurrency("RMB", 2, 1));
    }
}
