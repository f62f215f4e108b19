/*
 * Builds the end-of-race result screen and decides its outcome. Create loads the result prefab and
 * calls Init, which adds one row per racer to the ResultView. AnalyzeResult then grades the hero
 * against the selected level's star thresholds for its game mode, writes medals, records, coins
 * and task progress into GameSettings and TaskInfoModel, and fills a ResultInfo that the view
 * reads when it starts. ShowViewAfterResult then picks what Back does. Every button handler goes
 * through BtnClick, which on most levels defers the action until a gift view closes.
 */
using UnityEngine;
using System;

public class ResultController : AbstractController
{
    private ResultView resultView;
    private RaceRegister[] registers;
    private ItemPlayerResultWidget hero;
    /// <summary>
    /// Outcome of the last CheckResult call. AnalyzeResult sets it before ShowViewAfterResult reads
    /// it, so the call order in Init matters.
    /// </summary>
    private bool isPass = false;
    /// <summary>
    /// Medals earned, 0 to 3, always set together with isPass.
    /// </summary>
    private int medalCount = 0;
    /// <summary>
    /// Action for the back key; it stays null until ShowViewAfterResult runs.
    /// </summary>
    private UIEventListener.VoidDelegate delBack;
    /// <summary>
    /// Shared with ResultView through SetInfo. The view keeps this same object, so fields written
    /// after SetInfo are still seen when the view's Start reads them.
    /// </summary>
    private ResultInfo resultInfo = new ResultInfo();

    private void Awake()
    {
        // Runs during Instantiate in Create, so resultView exists before Init uses it. The view's
        // delegates are set here, before its Start hands them to the buttons.
        resultView = GetComponent<ResultView>();
        resultView.delGetAward = new UIEventListener.VoidDelegate(GetAward1);
        resultView.delRetrun = new UIEventListener.VoidDelegate(BtnReturn);
        resultView.delRetry = new UIEventListener.VoidDelegate(Retry);
        resultView.contrl = this;
        resultView.delFinish = new UIEventListener.VoidDelegate(BtnFinish);
    }

    private void Start()
    {
        // Start comes after Init, so the controller is pushed once the results are already
        // computed.
        PushView(this);
    }

    public override void Update()
    {
        base.Update();
    }

    //--------------------------------------------------
    // Button listener
    //--------------------------------------------------

    // Click to view award
    public void GetAward(GameObject button)
    {
        // Each handler only routes its action through BtnClick, so a gift view may appear before
        // the action runs.
        BtnClick(DelGetAward);
    }

    private void ShowMainView(GameObject button)
    {
        BtnClick(DelShowMainView);
    }

    // Click to return
    private void BtnReturn(GameObject button)
    {
        BtnClick(DelBtnReturn);
    }

    public void BtnReturn1(GameObject button)
    {
        BtnClick(DelBtnReturn1);
    }

    private void BtnFinish(GameObject button)
    {
        BtnClick(DelBtnFinish);
    }

    // Click to retry
    public void Retry(GameObject button)
    {
        BtnClick(DelRetry);
    }

    // Click to retain
    public void Retain(GameObject button)
    {
        BtnClick(DelRetain);
    }

    // Click to continue
    public void Continue(GameObject button)
    {
        BtnClick(DelContinue);
    }

    public void GetAward1(GameObject button)
    {
        BtnClick(DelGetAward1);
    }

    //--------------------------------------------------
    // EndOf Button listener
    //--------------------------------------------------

    public void ShowViewAfterResult()
    {
        // Called for every result, pass or fail.
        GuideConstant.FinishGuideOne();
        // On a pass, back leads to the award flow and the buttons that UpdateResult disabled are
        // enabled again. On a fail they stay disabled and back returns to the level scene.
        if (isPass)
        {
            delBack = new UIEventListener.VoidDelegate(GetAward);
            resultView.EnableAllButton();
        }
        else
        {
            delBack = new UIEventListener.VoidDelegate(BtnReturn);
        }
    }

    public override void Back(GameObject button)
    {
        // Relies on ShowViewAfterResult having set delBack, which Init does right after the
        // analysis.
        delBack(button);
    }

    //--------------------------------------------
    // Static function
    //--------------------------------------------

    public static AbstractController Create(RaceRegister[] registers)
    {
        // Pauses the race music, then loads and instantiates the result prefab. Init must run
        // here, before the object's Start, so the view's Start finds ResultInfo filled.
        RaceManager.instance.sound.PauseBackgroundMusic();
        GameObject gameObject = (GameObject)Instantiate(Resources.Load("Prefabs/View/ViewResult"));
        gameObject.GetComponent<ResultController>().Init(registers);
        return gameObject.GetComponent<ResultController>();
    }

    private void Init(RaceRegister[] registers)
    {
        this.registers = registers;

        // Each racer gets a row, and the view notes which row is the hero's, so hero is valid only
        // after this loop.
        for (int i = 0; i < registers.Length; i++)
        {
            resultView.AddPlayerResult(registers[i], i, registers.Length);
        }
        hero = resultView.ItemHero;

        // Analysis must come before ShowViewAfterResult, which reads isPass.
        AnalyzeResult();
        ShowViewAfterResult();
    }

    private void AnalyzeResult()
    {
        // Grades against the level currently selected in LevelInfoModel, not against anything in
        // registers.
        LevelInfo levelInfo = LevelInfoModel.GetSelected();
        resultInfo.LevelInfo = levelInfo;
        // Keeps the level's medal count from before this race.
        resultInfo.CountMedalOld = levelInfo.CountMedal;
        resultView.SetInfo(resultInfo);

        // Update result
        switch (levelInfo.ModeId)
        {
            // Rank, Survivor and Time use the lower-is-better check, on finishing place or on race
            // time. Impact and Coin use the higher-is-better check, on destroyed cars or on
            // picked-up coins. Other modes pass no texts and leave isPass false and medalCount 0.
            case GameMode.Rank:
                UpdateResult4Rank(levelInfo);
                break;
            case GameMode.Time:
                UpdateResult4Time(levelInfo);
                break;
            case GameMode.Impact:
                UpdateResult4Impact(levelInfo);
                break;
            case GameMode.Coin:
                UpdateResult4Coin(levelInfo);
                break;
            case GameMode.Survivor:
                UpdateResult4Survivor(levelInfo);
                break;
            default:
                // Null texts make UpdateResult leave both labels' text untouched.
                resultView.UpdateResult(false, null, null);
                break;
        }

        // Check medal
        if (resultView.panMedal == null)
        {
            // Without a medal panel (ResultView.UpdateResult destroys it immediately in the
            // test-drive case), no medals, records or tasks are saved. Only the pickup coins feed
            // the award, and the count-up is released at once.
            resultInfo.CountCoinPickup = hero.Player.coins;
            resultView.updateAward = true;
        }
        else
        {
            // Saves this race's medals and adds the hero's n2o distance and coins to the running
            // totals used by the overall tasks below.
            GameSettings.SetLevelMedal(levelInfo, medalCount);
            GameSettings.N2oDist += hero.Player.n2oDistance;
            GameSettings.CoinGet += hero.Player.coins;

            bool isBreakRecord = false;
            if (isPass)
            {
                // A guide level completes the guide task; any other passed level completes the
                // level-pass task for its own Id.
                if (RaceConst.IsNewGuideLevel)
                {
                    TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.overall.ToString(),
                                               TaskInfo.ConditionEnum.equal.ToString(),
                                               TaskInfo.TypeEnum.guide_base.ToString());
                }
                else
                {
                    TaskInfoModel.CompleteTask4Level(levelInfo, TaskInfo.ScopeEnum.overall.ToString(),
                                                     TaskInfo.ConditionEnum.equal.ToString(),
                                                     TaskInfo.TypeEnum.level_pass.ToString(),
                                                     levelInfo.Id);
                }
                // Counts the pass toward the daily total before the daily task check below reads
                // it. The win effect starts one second later and sets updateAward, so the coin
                // count-up waits for it.
                GameSettings.DailyPassLevel++;
                Invoke("PlayEffectWinInvoke", 1);

                // A negative stored record counts as no record. Example: with 62.5 stored and a
                // hero time of 60.1, 60.1 is saved and the hero row shows a new record; with -1
                // stored, any time is saved.
                float timeRecorded = GameSettings.GetLevelRecord(levelInfo.Id);
                if (hero.Time < timeRecorded || timeRecorded < 0)
                {
                    GameSettings.SetLevelRecord(levelInfo.Id, hero.Time);
                    isBreakRecord = true;
                    resultView.UpdateRecord(true);
                }
                else
                {
                    resultView.UpdateRecord(false);
                }

                // Only racing levels unlock the next level on a pass.
                if (levelInfo.IsRacingLevel)
                {
                    LevelInfoModel.UnlockNextLevel();
                }
            }
            else
            {
                // A failed race has no win effect, so the coin count-up is released right away.
                resultView.UpdateRecord(false);
                resultView.updateAward = true;
            }
            // The hero row's final record display comes from isBreakRecord, whichever branch ran.
            resultView.UpdateRecord(isBreakRecord);

            // Update result info
            resultInfo.CountMedal = medalCount;
            // Together with CountMedal just above, these decide the view's coin award: CountMedal
            // picks the rank award and IsBreakRecord enables the record award.
            resultInfo.Rank = hero.Rank;
            resultInfo.IsBreakRecord = isBreakRecord;
            resultInfo.CountCoinPickup = hero.Player.coins;

            // Task progress: inning-scope checks use this race's numbers or today's totals, and
            // overall-scope checks use the running totals updated above. Each check is a "more"
            // condition given the current value.
            TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.inning.ToString(),
                                       TaskInfo.ConditionEnum.more.ToString(),
                                       TaskInfo.TypeEnum.level_pass_daily.ToString(),
                                       GameSettings.DailyPassLevel);
            TaskInfoModel.CompleteTask4Level(levelInfo, TaskInfo.ScopeEnum.inning.ToString(),
                                             TaskInfo.ConditionEnum.more.ToString(),
                                             TaskInfo.TypeEnum.daily_medal_amount.ToString(),
                                             GameSettings.DailyCountMedal);
            TaskInfoModel.CompleteTask4Level(levelInfo, TaskInfo.ScopeEnum.inning.ToString(),
                                             TaskInfo.ConditionEnum.more.ToString(),
                                             TaskInfo.TypeEnum.impact_amount.ToString(),
                                             hero.Player.destoryCars);
            TaskInfoModel.CompleteTask4Level(levelInfo, TaskInfo.ScopeEnum.inning.ToString(),
                                             TaskInfo.ConditionEnum.more.ToString(),
                                             TaskInfo.TypeEnum.n2o_distance.ToString(),
                                             hero.Player.n2oDistance);
            TaskInfoModel.CompleteTask4Level(levelInfo, TaskInfo.ScopeEnum.inning.ToString(),
                                             TaskInfo.ConditionEnum.more.ToString(),
                                             TaskInfo.TypeEnum.coin_get.ToString(),
                                             hero.Player.coins);
            TaskInfoModel.CompleteTask4Level(levelInfo, TaskInfo.ScopeEnum.inning.ToString(),
                                             TaskInfo.ConditionEnum.more.ToString(),
                                             TaskInfo.TypeEnum.daily_singleLevel_medel_amount.ToString(),
                                             medalCount);
            TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.overall.ToString(),
                                       TaskInfo.ConditionEnum.more.ToString(),
                                       TaskInfo.TypeEnum.drift_distance.ToString(),
                                       GameSettings.N2oDist);
            TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.overall.ToString(),
                                       TaskInfo.ConditionEnum.more.ToString(),
                                       TaskInfo.TypeEnum.coin_get.ToString(),
                                       GameSettings.CoinGet);
        }
    }

    protected void PlayEffectWinInvoke()
    {
        // Shows the win particles on the view. Each returned time schedules one win sound, and the
        // coin count-up is released now.
        float[] timeArray = ParticleConstant.ShowEffectWin(resultView.parentPan, resultView.imgTitle.gameObject);
        resultView.updateAward = true;
        resultView.PlaySoundWin(timeArray);
    }

    //--------------------------------------------
    // Check result
    //--------------------------------------------

    private void UpdateResult4Rank(LevelInfo levelInfo)
    {
        // Graded lower-is-better on the finishing place. ConditionPass is used only in the
        // condition text here; the medals come from the star thresholds.
        CheckResult4Less(levelInfo, hero, hero.Rank);
        resultView.UpdateResult(isPass, string.Format(i18n.GetString(160), hero.Rank),
                                        string.Format(i18n.GetString(161), levelInfo.ConditionPass));
    }

    private void UpdateResult4Time(LevelInfo levelInfo)
    {
        // Graded lower-is-better on the hero's time. When the hero row fails IsPassSketchy, a
        // fixed text replaces the time.
        CheckResult4Less(levelInfo, hero, hero.Time);
        string result;
        if (hero.IsPassSketchy)
        {
            result = string.Format(i18n.GetString(175), Utils.convertTime2String(hero.Time));
        }
        else
        {
            result = i18n.GetString(176);
        }
        resultView.UpdateResult(isPass, result,
                                string.Format(i18n.GetString(177), Utils.convertTime2String(levelInfo.ConditionPass)));
    }

    private void UpdateResult4Impact(LevelInfo levelInfo)
    {
        // More destroyed cars is better.
        CheckResult4More(levelInfo, hero, hero.Player.destoryCars);
        resultView.UpdateResult(isPass, string.Format(i18n.GetString(178), hero.Player.destoryCars),
                                        string.Format(i18n.GetString(179), levelInfo.ConditionPass));
    }

    private void UpdateResult4Coin(LevelInfo levelInfo)
    {
        // More picked-up coins is better.
        CheckResult4More(levelInfo, hero, hero.Player.coins);
        resultView.UpdateResult(isPass, string.Format(i18n.GetString(180), hero.Player.coins),
                                        string.Format(i18n.GetString(181), levelInfo.ConditionPass));
    }

    private void UpdateResult4Survivor(LevelInfo levelInfo)
    {
        // Survivor is graded and shown exactly like Rank.
        CheckResult4Less(levelInfo, hero, hero.Rank);
        resultView.UpdateResult(isPass, string.Format(i18n.GetString(160), hero.Rank),
                                        string.Format(i18n.GetString(161), levelInfo.ConditionPass));
    }

    private void UpdateResult4Drift(LevelInfo levelInfo)
    {
    }

    /// <summary>
    /// Lower-is-better grading: the best tier whose threshold is positive and not below the result
    /// wins, and a threshold of 0 or less turns that tier off. Example with thresholds 1, 2, 3 and
    /// result 2: 2 &lt;= 1 fails and 2 &lt;= 2 holds, so a pass with 2 medals; result 4 is a fail
    /// with 0. A hero row failing IsPassSketchy is a fail whatever the result.
    /// </summary>
    private void CheckResult4Less(LevelInfo levelInfo, ItemPlayerResultWidget register, int result)
    {
        if (register.IsPassSketchy)
        {
            if (levelInfo.ConditionThreeStar > 0 && result <= levelInfo.ConditionThreeStar)
            {
                isPass = true;
                medalCount = 3;
            }
            else if (levelInfo.ConditionTwoStar > 0 && result <= levelInfo.ConditionTwoStar)
            {
                isPass = true;
                medalCount = 2;
            }
            else if (levelInfo.ConditionOneStar > 0 && result <= levelInfo.ConditionOneStar)
            {
                isPass = true;
                medalCount = 1;
            }
            else
            {
                isPass = false;
                medalCount = 0;
            }
        }
        else
        {
            isPass = false;
            medalCount = 0;
        }
    }

    /// <summary>
    /// Mirror of CheckResult4Less for higher-is-better results. Example with thresholds 300, 200,
    /// 100 and 250 coins: 250 &gt;= 300 fails and 250 &gt;= 200 holds, so a pass with 2 medals; 50
    /// coins gives 0.
    /// </summary>
    private void CheckResult4More(LevelInfo levelInfo, ItemPlayerResultWidget register, int result)
    {
        if (register.IsPassSketchy)
        {
            if (levelInfo.ConditionThreeStar > 0 && result >= levelInfo.ConditionThreeStar)
            {
                isPass = true;
                medalCount = 3;
            }
            else if (levelInfo.ConditionTwoStar > 0 && result >= levelInfo.ConditionTwoStar)
            {
                isPass = true;
                medalCount = 2;
            }
            else if (levelInfo.ConditionOneStar > 0 && result >= levelInfo.ConditionOneStar)
            {
                isPass = true;
                medalCount = 1;
            }
            else
            {
                isPass = false;
                medalCount = 0;
            }
        }
        else
        {
            isPass = false;
            medalCount = 0;
        }
    }

    /// <summary>
    /// Float version of the lower-is-better check, picked by overload resolution when the result
    /// argument is a float; same tiers and same rule for thresholds of 0 or less.
    /// </summary>
    private void CheckResult4Less(LevelInfo levelInfo, ItemPlayerResultWidget register, float result)
    {
        if (register.IsPassSketchy)
        {
            if (levelInfo.ConditionThreeStar > 0 && result <= levelInfo.ConditionThreeStar)
            {
                isPass = true;
                medalCount = 3;
            }
            else if (levelInfo.ConditionTwoStar > 0 && result <= levelInfo.ConditionTwoStar)
            {
                isPass = true;
                medalCount = 2;
            }
            else if (levelInfo.ConditionOneStar > 0 && result <= levelInfo.ConditionOneStar)
            {
                isPass = true;
                medalCount = 1;
            }
            else
            {
                isPass = false;
                medalCount = 0;
            }
        }
        else
        {
            isPass = false;
            medalCount = 0;
        }
    }

    /// <summary>
    /// Float version of the higher-is-better check, with the same tiers and the same rule for
    /// thresholds of 0 or less.
    /// </summary>
    private void CheckResult4More(LevelInfo levelInfo, ItemPlayerResultWidget register, float result)
    {
        if (register.IsPassSketchy)
        {
            if (levelInfo.ConditionThreeStar > 0 && result >= levelInfo.ConditionThreeStar)
            {
                isPass = true;
                medalCount = 3;
            }
            else if (levelInfo.ConditionTwoStar > 0 && result >= levelInfo.ConditionTwoStar)
            {
                isPass = true;
                medalCount = 2;
            }
            else if (levelInfo.ConditionOneStar > 0 && result >= levelInfo.ConditionOneStar)
            {
                isPass = true;
                medalCount = 1;
            }
            else
            {
                isPass = false;
                medalCount = 0;
            }
        }
        else
        {
            isPass = false;
            medalCount = 0;
        }
    }
    //--------------------------------------------
    // Event activities
    //--------------------------------------------

    private void BtnClick(Action _Del)
    {
        // On levels 0, 1 and 2 the action runs at once. On any other level a gift view is shown
        // first and the action is added to its CloseListener, so it runs only through that view.
        if (!CheckShowGift())
        {
            if (null != _Del) _Del();
        }
        else
        {
            GiftViewContrl.MaskGiftView(this.transform).CloseListener += _Del;
        }
    }

    private void DelGetAward()
    {
        // Sets CarController's static flag before switching to the car scene; DelRetain does the
        // same.
        CarController.showAfterWinTest = true;
        SceneConstant.ShowCommonScene(SceneConstant.CAR_SCENE);
    }

    private void DelShowMainView()
    {
        SceneConstant.ShowCommonScene(SceneConstant.LEVEL_SCENE);
    }

    private void DelBtnReturn()
    {
        // Both return paths request ads before changing scene: DelBtnReturn goes to the level
        // scene and DelBtnReturn1 to the car scene.
        SDKManager.Instance.ShowAds(true);
        SceneConstant.ShowCommonScene(SceneConstant.LEVEL_SCENE);
    }

    private void DelBtnReturn1()
    {
        SDKManager.Instance.ShowAds(true);
        SceneConstant.ShowCommonScene(SceneConstant.CAR_SCENE);
    }

    private void DelBtnFinish()
    {
        SceneConstant.ShowCommonScene(SceneConstant.LEVEL_SCENE);
    }

    private void DelRetry()
    {
        // Restarts the selected level with a fresh hero VehicleInfo built from the current name,
        // head and selected motor, and with as many players as the level defines.
        LevelInfo levelInfo = LevelInfoModel.GetSelected();
        VehicleInfo vehicleInfo = new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead,
                                                  MotorInfoModel.GetSelected());
        RaceManager.StartLevel(RaceConfig.GetLevelConfig(levelInfo), vehicleInfo, levelInfo.PlayerArray.Length);
    }

    private void DelRetain()
    {
        CarController.showAfterWinTest = true;
        SceneConstant.ShowCommonScene(SceneConstant.CAR_SCENE);
    }

    private void DelContinue()
    {
        // Normally goes to the level scene with ItemLevelWidget's after-win flag set. For the
        // listed level Ids it first compares the total medals with the XingXingCount of the
        // chapter entry found by looking up ChapterId - 1 in chapterIdList. With too few medals,
        // an alert given ShowMainView is shown instead.
        LevelInfo levelInfo = LevelInfoModel.GetSelected();

        LevelInfo[] array = LevelInfoModel.GetChapterArray(levelInfo.ChapterId);
        LevelInfo last = array[array.Length - 1];

        if (levelInfo.Id == 10 ||
            levelInfo.Id == 21 ||
            levelInfo.Id == 30 ||
            levelInfo.Id == 40 ||
            levelInfo.Id == 52 ||
            levelInfo.Id == 61 ||
            levelInfo.Id == 71 ||
            levelInfo.Id == 80 ||
            levelInfo.Id == 89)
        {
            if (GameSettings.CountMedal < ChapterInfoData.datas[LevelInfoModel.chapterIdList.IndexOf(levelInfo.ChapterId - 1)].XingXingCount)
            {
                ComponentConstant.CreateAlert(null, null, i18n.GetString(456), ShowMainView, null);
            }
            else
            {
                ItemLevelWidget.showAfterWin = true;
                SceneConstant.ShowCommonScene(SceneConstant.LEVEL_SCENE);
            }
        }
        else
        {

            ItemLevelWidget.showAfterWin = true;
            SceneConstant.ShowCommonScene(SceneConstant.LEVEL_SCENE);
        }
    }

    private void DelGetAward1()
    {
        SceneConstant.ShowCommonScene(SceneConstant.CAR_SCENE);
    }

    private bool CheckShowGift()
    {
        // Reads the Id from RaceManager's level config, not from LevelInfoModel's selection.
        int levelId = RaceManager.levelConfig.info.Id;
        bool show = true;
        if (levelId == 0 || levelId == 1 || levelId == 2)
        {
            show = false;
        }
        return show;
    }
}

/// <summary>
/// Holds one race's outcome for ResultView and derives the rank and record coin awards from it.
/// </summary>
public class ResultInfo
{
    private LevelInfo levelInfo;
    private int countMedalOld;
    private int countMedal;
    private int rank;
    private bool isBreakRecord;
    private int countCoinPickup;

    public int CoinRank
    {
        get
        {
            // The value passed is 3 minus the medals: 3 medals pass 0, 1 medal passes 2 and 0
            // medals pass 3. Without AwardInfo the rank award is 0.
            if (levelInfo.AwardInfo != null)
            {
                return levelInfo.AwardInfo.GetAward2Result(3 - countMedal);
            }
            else
            {
                return 0;
            }
        }
    }

    public int CoinBreak
    {
        get
        {
            // The record award is paid only when the record was broken and the level has
            // AwardInfo.
            if (isBreakRecord && levelInfo.AwardInfo != null)
            {
                return levelInfo.AwardInfo.Award2BreakRecord;
            }
            else
            {
                return 0;
            }
        }
    }

    public LevelInfo LevelInfo
    {
        get { return levelInfo; }
        set { levelInfo = value; }
    }

    public int CountMedalOld
    {
        get { return countMedalOld; }
        set { countMedalOld = value; }
    }

    public int CountMedal
    {
        get { return countMedal; }
        set { countMedal = value; }
    }

    public int Rank
    {
        get { return rank; }
        set { rank = value; }
    }

    public bool IsBreakRecord
    {
        get { return isBreakRecord; }
        set { isBreakRecord = value; }
    }

    public int CountCoinPickup
    {
        get { return countCoinPickup; }
        set { countCoinPickup = value; }
    }
}
