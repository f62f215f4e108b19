/*
 * Checks what the result screen shows and pays after each kind of level. Races reach ViewResult
 * through the menus or StartLevel; Judge instead hands ResultController.Create a single finished
 * RaceRegister, so medal, record and coin rules can be checked without racing. Payouts are read as
 * changes in GameSettings.CountCoin and set against the pickups in the hero's register. Views are
 * found by GameObject path, so the path constants must match the view names.
 */
using UnityEngine;
using Xunit;

public class ResultTests
{
    const string View = "ViewResult(Clone)";
    const string Detail = "ViewLevelDetail(Clone)";

    static void StartLevel(int id)
    {
        LevelInfo info = LevelInfoModel.GetLevelInfoById(id);
        LevelInfoModel.SetSelected(info);
        RaceManager.StartLevel(RaceConfig.GetLevelConfig(info), new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, MotorInfoModel.GetSelected()), info.PlayerArray.Length);
        // 3.5 s carries the race past its countdown.
        Host.Run(3.5f);
    }

    // The coins that the track's props gave the hero
    static int Picked()
    {
        return RaceManager.instance.racer.register.coins;
    }

    static void RunToResult()
    {
        // Waits up to 6000 frames of 1/30 s, about 200 s of game time, for the view, then steps
        // one more frame so it is filled before being read.
        for (int i = 0; i < 6000 && GameObject.Find(View) == null; i++) Host.Step(1 / 30f);
        Assert.NotNull(GameObject.Find(View));
        Host.Step(1 / 30f);
    }

    static int Medals()
    {
        Transform panel = GameObject.Find(View).transform.Find("Medal");
        // Returns -1 when the view has no Medal panel at all, as after a test drive; otherwise the
        // number of medals shown.
        return panel == null ? -1 : panel.childCount;
    }

    static string Title()
    {
        return GameObject.Find(View + "/Title").GetComponent<UISprite>().spriteName;
    }

    static void TapLevel(int index)
    {
        // Clicks the index-th level item directly through OnClick, then waits half a second for
        // the detail view.
        GameObject.Find("Levels").transform.GetChild(index).gameObject.SendMessage("OnClick");
        Host.Run(0.5f);
    }

    // A finished hero alone, judged on the level as RaceManager hands the result over; returns the coins paid
    static int Judge(int levelId, float time, int coins, bool finished = true)
    {
        GameObject old = GameObject.Find(View);
        // The previous view is destroyed immediately, so GameObject.Find returns only the new one.
        if (old != null) Object.DestroyImmediate(old);
        LevelInfoModel.SetSelected(LevelInfoModel.GetLevelInfoById(levelId));
        RaceRegister hero = new RaceRegister(new VehicleInfo(true, "hero", "head", MotorInfoModel.GetSelected()), -1);
        hero.finished = finished;
        hero.currentTime = time;
        hero.coins = coins;
        int before = GameSettings.CountCoin;
        ResultController.Create(new RaceRegister[] { hero });
        Host.Run(0.1f);
        // The payout is the CountCoin difference 0.1 s after Create.
        return GameSettings.CountCoin - before;
    }

    [Fact]
    public void WonRacePaysTheAwardsAndPickupsOnceAndUnlocksTheNextLevel()
    {
        Game.Start();
        Game.Tap("BtnLevel");
        Game.Tap("ViewLevelModel(Clone)/BtnLevel1");
        TapLevel(0);
        Game.Tap(Detail + "/BtnChoose");
        RunToResult();
        int picked = Picked();
        // The first win shows the finish button and a tip instead of retry, and turns
        // GuideFinishedOne on.
        Assert.Equal("完成", Game.Label(View + "/BtnFinish/Label"));
        Assert.NotNull(GameObject.Find(View + "/Tip"));
        Assert.Null(GameObject.Find(View + "/BtnRetry"));
        Assert.Equal((int)GameSettings.SwitchEnum.ON, GameSettings.GuideFinishedOne);
        Host.Run(5);
        // The total is the 1500 that lost runs also end on, plus 450 and 150, plus the pickups.
        Assert.Equal(1500 + 450 + 150 + picked, GameSettings.CountCoin);
        Game.Tap(View + "/BtnFinish");
        Host.Run(1);
        Assert.Equal("LevelScene", Application.loadedLevelName);

        int coins = GameSettings.CountCoin;
        TapLevel(1);
        Assert.Equal("赛季一：新手上路 1-2", Game.Label(Detail + "/Chapter"));
        Game.Tap(Detail + "/BtnChoose");
        RunToResult();
        picked = Picked();
        Assert.Equal("img_win_title", Title());
        Assert.Equal(3, Medals());
        Assert.Null(GameObject.Find(View + "/Condition"));
        Assert.StartsWith("本次成绩：0:", Game.Label(View + "/Result"));
        Assert.Equal("继续挑战", Game.Label(View + "/BtnRetry/Label"));
        // The second win credits 600 plus pickups at once, while the label counts up to that sum
        // (between 1 and 449 after 1.8 s); the total then stays put, so nothing is paid twice.
        Assert.Equal(coins + 600 + picked, GameSettings.CountCoin);
        Host.Run(1.8f);
        Assert.InRange(int.Parse(Game.Label(View + "/Coin")), 1, 449);
        Host.Run(5);
        Assert.Equal((600 + picked).ToString(), Game.Label(View + "/Coin"));
        Assert.Equal(coins + 600 + picked, GameSettings.CountCoin);
        Assert.Equal(3, GameSettings.CountMedal);

        // Retry after a win goes on: level 2 is unlocked and its detail is shown.
        Game.Tap(View + "/BtnRetry");
        Host.Run(1);
        Assert.False(LevelInfoModel.GetLevelInfoById(2).LockedLevel);
        Assert.Equal("香港九龙城市公路", Game.Label(Detail + "/Map"));
    }

    [Fact]
    public void SlowHeroLosesAndRetryRestartsTheSameLevel()
    {
        Game.Start();
        GameSettings.FinishGuideOne();
        StartLevel(0);
        // speeds[0] at 15 holds the hero back to 4th, outside the top 3, so only 1500 plus pickups
        // is held and level 1 stays locked.
        GameObject.Find("RaceResource").GetComponent<Track>().speeds[0] = 15;
        RunToResult();
        Assert.Equal("img_lose_title", Title());
        Assert.Equal("本次成绩：第 4 名", Game.Label(View + "/Result"));
        Assert.Equal("胜利条件：前 3 名", Game.Label(View + "/Condition"));
        Assert.Equal("再次挑战", Game.Label(View + "/BtnRetry/Label"));
        Assert.Equal(0, Medals());
        Assert.Equal(1500 + Picked(), GameSettings.CountCoin);
        Assert.True(LevelInfoModel.GetLevelInfoById(1).LockedLevel);

        Game.Tap(View + "/BtnRetry");
        // Retry removes the view and reloads level 0's map.
        Assert.Null(GameObject.Find(View));
        Assert.Equal(RaceConfig.GetLevelConfig(LevelInfoModel.GetLevelInfoById(0)).mapName, Application.loadedLevelName);
        Assert.Equal(0, RaceManager.levelConfig.info.Id);
    }

    [Fact]
    public void HeroStoppedShortOfTheLineHasNotArrived()
    {
        Game.Start();
        StartLevel(1);
        // speeds[0] = 0 leaves the hero short of the line after 60 s.
        GameObject.Find("RaceResource").GetComponent<Track>().speeds[0] = 0;
        Host.Run(60);
        MotorControl[] motors = RaceManager.instance.motors;
        RaceRegister[] ranked = new RaceRegister[motors.Length];
        // Rotating by one gives motors 1, 2, 3 and then the hero, so the hero is ranked last.
        for (int i = 0; i < motors.Length; i++) ranked[i] = motors[(i + 1) % motors.Length].register;
        ResultController.Create(ranked);
        Host.Run(0.5f);
        Assert.Equal("本次成绩：未到达终点", Game.Label(View + "/Result"));
        Assert.Equal("img_lose_title", Title());
        Assert.Equal(0, Medals());
        ItemPlayerResultWidget hero = GameObject.Find(View).GetComponent<ResultView>().ItemHero;
        Assert.Equal("未到达终点", hero.labelTime.text);
        Assert.False(hero.imgRecord.activeSelf);
        // No record is stored, so GetLevelRecord stays -1.
        Assert.Equal(-1f, GameSettings.GetLevelRecord(1));
    }

    [Fact]
    public void MedalsFollowTheStarConditionsOfLessAndMoreModes()
    {
        Game.Start();
        StartLevel(1);
        // Values sit on both sides of each boundary: on level 1, 120 s gives three medals, 120.5 s
        // two, 150 s one and 150.5 s none; on level 3, 45 coins give three, 44 two, 25 one and 24
        // none. No medals means the lose title.
        float[] times = { 120f, 120.5f, 150f, 150.5f };
        int[] coins = { 45, 44, 25, 24 };
        for (int i = 0; i < 4; i++)
        {
            Judge(1, times[i], 0);
            Assert.Equal(3 - i, Medals());
            Judge(3, 60f, coins[i]);
            Assert.Equal(3 - i, Medals());
            Assert.Equal(i < 3 ? "img_win_title" : "img_lose_title", Title());
        }
    }

    [Fact]
    public void OnlyAFasterPassBreaksTheRecordAndPaysItsAward()
    {
        Game.Start();
        StartLevel(1);
        // The first finish at 130 s pays 300 + 150 + 2 = 452 and marks a record; 140 s pays only
        // 150 with no mark; an unfinished 100 s pays nothing and keeps the record at 130; 110 s
        // pays 450 + 150 and becomes the record.
        Assert.Equal(300 + 150 + 2, Judge(1, 130f, 2));
        Assert.True(GameObject.Find(View).GetComponent<ResultView>().ItemHero.imgRecord.activeSelf);
        Assert.Equal(150, Judge(1, 140f, 0));
        Assert.False(GameObject.Find(View).GetComponent<ResultView>().ItemHero.imgRecord.activeSelf);
        Assert.Equal(0, Judge(1, 100f, 0, false));
        Assert.Equal(130f, GameSettings.GetLevelRecord(1));
        Assert.Equal(450 + 150, Judge(1, 110f, 0));
        Assert.Equal(110f, GameSettings.GetLevelRecord(1));
    }

    [Fact]
    public void TestDriveResultOffersOneMoreDriveAfterTheGifts()
    {
        Game.Start();
        // TestMotor is cleared before the drive and is still false at the end; the result has no
        // award button and no Medal panel.
        CarController.TestMotor = false;
        Game.Tap("BtnTest");
        Game.Tap("ViewLevelHao(Clone)/BtnChoose");
        RunToResult();
        Host.Run(4);
        Assert.Equal("已到达终点", Game.Label(View + "/Result"));
        Assert.Equal("你还有一次机会试驾", Game.Label(View + "/Condition"));
        Assert.Equal("再来一局", Game.Label(View + "/BtnRetry/Label"));
        Assert.Null(GameObject.Find(View + "/BtnAward"));
        Assert.Equal(-1, Medals());
        Assert.Equal(Picked().ToString(), Game.Label(View + "/Coin"));
        Assert.Equal(1500 + Picked(), GameSettings.CountCoin);
        Assert.False(CarController.TestMotor);

        // Retry first opens a gift view of 4 packs; closing it returns to CarScene with the second
        // test drive offered.
        Game.Tap(View + "/BtnRetry");
        Assert.Equal(4, GameObject.Find("ViewGift(Clone)/Gifts/ItemGird").transform.childCount);
        Game.Tap("ViewGift(Clone)/BtnClose");
        Host.Run(1);
        Assert.Equal("CarScene", Application.loadedLevelName);
        Assert.Equal("豪车试驾2", Game.Label("ViewLevelHao(Clone)/Chapter"));
    }

    [Fact]
    public void SecondTestDriveSpendsTheChanceAndTheMainScreenRefusesAThird()
    {
        Game.Start();
        Game.Tap("BtnTest");
        Game.Tap("ViewLevelHao(Clone)/BtnChoose");
        // Game.Restart separates the two drives; after the second one the retry button leads to
        // the gift view, and closing that shows no level view and no toast.
        Game.Restart();
        Game.Tap("BtnTest");
        Game.Tap("ViewLevelHao(Clone)/BtnChoose");
        RunToResult();
        Assert.Equal("礼包推荐", Game.Label(View + "/BtnRetry/Label"));
        Game.Tap(View + "/BtnRetry");
        Game.Tap("ViewGift(Clone)/BtnClose");
        Host.Run(1);
        Assert.Equal("CarScene", Application.loadedLevelName);
        Assert.Null(GameObject.Find("ViewLevelHao(Clone)"));
        Assert.Null(GameObject.Find("ViewToast(Clone)"));

        // A third BtnTest opens no level view and shows the toast instead.
        Game.Tap("BtnTest");
        Assert.Null(GameObject.Find("ViewLevelHao(Clone)"));
        Assert.StartsWith("您今天的试驾机会已经用完！", Game.Label("ViewToast(Clone)/Content"));
    }

    [Fact]
    public void ImpactLevelIsLostWithoutAnItemAndWonByDestroyingMotorsInAttack()
    {
        Game.Start();
        // With no item used, level 2 is lost with 0 cars; retrying and firing a bullet destroys 5
        // cars, wins and unlocks level 3.
        StartLevel(2);
        RunToResult();
        Assert.Equal("img_lose_title", Title());
        Assert.Equal("本次成绩：撞毁 0 辆车", Game.Label(View + "/Result"));

        Game.Tap(View + "/BtnRetry");
        Game.Tap("RaceUI(Clone)/BtnBullet");
        RunToResult();
        Assert.Equal("img_win_title", Title());
        Assert.Equal("本次成绩：撞毁 5 辆车", Game.Label(View + "/Result"));
        Assert.False(LevelInfoModel.GetLevelInfoById(3).LockedLevel);
    }

    [Fact]
    public void CoinLevelIsWonOnTheCoinsOfTheMap()
    {
        Game.Start();
        // Raced by Track alone, level 3 picks 85 coins, enough for three medals, and unlocks level
        // 4.
        StartLevel(3);
        RunToResult();
        Assert.Equal("img_win_title", Title());
        Assert.Equal(3, Medals());
        Assert.Equal("本次成绩：捡取 85 金币", Game.Label(View + "/Result"));
        Assert.False(LevelInfoModel.GetLevelInfoById(4).LockedLevel);
    }
}
