/*
 * Tests the level-detail view: its labels, starting a race or a test drive from it, buying an item
 * on it, closing it, and its per-level counts and award rows. Tests reach the view through the
 * main screen's buttons, or load the level scene and create the view for a level id with
 * OpenDetail. After each step Host.Run lets that step's work play out before the checks.
 */
using UnityEngine;
using Xunit;

public class LevelDetailTests
{
    const string Detail = "ViewLevelDetail(Clone)";

    // The hero's motor as the race created it
    static VehicleInfo Hero()
    {
        return RaceManager.instance.racer.register.vehicle;
    }

    static void OpenLevelScene()
    {
        Game.Start();
        Host.LoadScene(Scenes.Level);
        Host.Run(0.5f);
    }

    static void OpenDetail(int levelId)
    {
        LevelInfo info = LevelInfoModel.GetLevelInfoById(levelId);
        LevelInfoModel.SetSelected(info);
        // Selects the level in the model first, then creates the view with null as the second
        // argument.
        LevelDetailController.Create(info, null);
        Host.Run(0.5f);
    }

    static Transform Equipment(string view, int index)
    {
        // Index 0 is the item whose count AddCountSuper raises, and index 2 is the magnet.
        return GameObject.Find(view + "/Equip").transform.GetChild(index);
    }

    static string Awards()
    {
        string text = "";
        foreach (Transform item in GameObject.Find(Detail + "/Award").transform)
        {
            int medals = 0;
            foreach (Transform child in item)
            {
                medals += child.name.StartsWith("Medal") ? 1 : 0;
            }
            // Each entry is the count of Medal children, a colon, then the Condition and Award
            // labels run together, then a space, so a row with three medals begins "3:".
            text += medals + ":" + item.Find("Condition").GetComponent<UILabel>().text + item.Find("Award").GetComponent<UILabel>().text + " ";
        }
        return text;
    }

    [Fact]
    public void TappedLevelShowsItsDetailAndChooseStartsItsRaceOnTheSelectedMotor()
    {
        Game.Start();
        Game.Tap("BtnLevel");
        Game.Tap("ViewLevelModel(Clone)/BtnLevel1");
        Game.Tap("Levels/ItemLevel(Clone)");
        Assert.Equal("新手试练赛道", Game.Label(Detail + "/Map"));
        Assert.Equal("极速前进", Game.Label(Detail + "/Mode"));
        Assert.Equal("（到达终点线并获得前 3 名）", Game.Label(Detail + "/ModeDesc"));

        // Set after the view opened, so motor id 2 in the race shows that Choose takes the main
        // motor at the moment it is tapped.
        GameSettings.MainCarId = 2;
        Game.Tap(Detail + "/BtnChoose");
        LevelInfo level = LevelInfoModel.GetLevelInfoById(0);
        Assert.Same(level, RaceManager.levelConfig.info);
        Assert.Equal("Map" + level.NameMapId, Application.loadedLevelName);
        Assert.Equal(level.PlayerArray.Length, RaceManager.GetPlayerCount());
        Assert.True(Hero().isHero);
        Assert.Equal(2, Hero().motorInfo.Id);
    }

    [Fact]
    public void TestDriveRacesTheTrialMotorAndCountsOneMoreChance()
    {
        Game.Start();
        // Cleared first, so the later check shows that Choose set it.
        CarController.TestMotor = false;
        Game.Tap("BtnTest");
        int trial = GameSettings.TestCarId;
        Assert.True(MotorInfoModel.GetMotorInfo(trial).Locked);
        Assert.Equal("豪车试驾1", Game.Label("ViewLevelHao(Clone)/Chapter"));
        Assert.Equal(0, GameObject.Find("ViewLevelHao(Clone)/Award").transform.childCount);
        GameObject drive = GameObject.Find("ViewLevelHao(Clone)");
        Assert.Same(drive.GetComponent<TestDrivecontroller>(), drive.GetComponent<TestDriveView>().parentController);

        Game.Tap("ViewLevelHao(Clone)/BtnChoose");
        Assert.Equal(1, GameSettings.CountTestChance);
        Assert.True(CarController.TestMotor);
        Assert.Equal(trial, Hero().motorInfo.Id);
        Assert.Same(LevelInfoModel.TestLevelInfo, RaceManager.levelConfig.info);
        Assert.Equal("Map" + LevelInfoModel.TestLevelInfo.NameMapId, Application.loadedLevelName);

        // After a saved restart both the chapter label and the count reach 2, so the chance count
        // is kept in saved data.
        Game.Restart();
        Game.Tap("BtnTest");
        Assert.Equal("豪车试驾2", Game.Label("ViewLevelHao(Clone)/Chapter"));
        Game.Tap("ViewLevelHao(Clone)/BtnChoose");
        Assert.Equal(2, GameSettings.CountTestChance);
    }

    [Fact]
    public void BuyingAMagnetRaisesItsCountOnTheDetail()
    {
        OpenLevelScene();
        OpenDetail(0);
        Transform magnet = Equipment(Detail, 2);
        Assert.Equal("超级磁铁 × 3", magnet.Find("Name").GetComponent<UILabel>().text);
        Assert.Equal("1200金币", magnet.Find("BtnBuy/Label").GetComponent<UILabel>().text);
        // Five magnets at first; the buy adds three for 1200 coins, taking 1500 down to 300.
        Assert.Equal("5", magnet.Find("Mark/Value").GetComponent<UILabel>().text);

        magnet.Find("BtnBuy").gameObject.SendMessage("OnClick");
        Host.Run(0.5f);
        Game.Tap("ViewDialog(Clone)/BtnOk");
        Assert.Equal("8", magnet.Find("Mark/Value").GetComponent<UILabel>().text);
        Assert.Equal("300", Game.Label("ViewLevel/PanelRoot/TitleBar/Coin"));
        Assert.NotNull(magnet.Find("EffectUpgradeAssistant(Clone)"));
    }

    [Fact]
    public void BackReturnsToThePageAndEachLevelShowsTheCountsAndAwardsOfItsOwn()
    {
        OpenLevelScene();
        Game.Tap("Levels/ItemLevel(Clone)");
        // The chapter title is hidden while the view is open and comes back after Back.
        Assert.Null(GameObject.Find("PanMain/ChapterTitle"));
        GameObject.Find(Detail).GetComponent<LevelDetailController>().Back(null);
        Host.Run(0.5f);
        Assert.Null(GameObject.Find(Detail));
        Assert.NotNull(GameObject.Find("PanMain/ChapterTitle"));

        GameSettings.AddCountSuper(2);
        OpenDetail(11);
        Assert.Equal("7", Equipment(Detail, 0).Find("Mark/Value").GetComponent<UILabel>().text);
        Assert.Equal("（在总时间 (2:25) 耗尽前到达终点）", Game.Label(Detail + "/ModeDesc"));
        // Level 11 is timed, and its rows go from three medals for the fastest time down to none
        // for a new record.
        Assert.Equal("3:1:55 内到达×600 2:2:10 内到达×400 1:2:25 内到达×200 0:刷新记录×200 ", Awards());
    }
}
