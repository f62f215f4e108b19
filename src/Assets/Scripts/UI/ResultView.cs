/*
 * Displays the result screen: a row per racer, the win or lose title with result and condition
 * text, the earned medals and an animated coin total. ResultController fills it through SetInfo,
 * AddPlayerResult, UpdateResult and UpdateRecord, all before this component's Start. Start then
 * hands the button delegates to the buttons and starts the medal and coin display. The coin
 * count-up in Update stays idle until the controller sets updateAward, and each award step is
 * scheduled with Invoke by method name, so renaming those methods silently stops them.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResultView : AbstractView
{
    private static Color COLOR_CONDITION_WIN = new Color(0.0f, 0.6f, 1.0f);
    private static Color COLOR_CONDITION_LOSE = new Color(1.0f, 0.0f, 0.0f);

    private const string IMG_WIN = "img_win_title";
    private const string IMG_LOSE = "img_lose_title";

    /// <summary>
    /// Passed to each player row; it is also the medal count at which the condition label is
    /// removed.
    /// </summary>
    private const int showCount = 3;

    public ResultController contrl;

    private const float DURATION_COIN = 1f;

    private float elapsed = 0f;
    /// <summary>
    /// Count-up state: coinStart is null while idle. IncreaseCoin sets a segment from the last
    /// shown value, coinFinal, to the running total, coinCount, and Update animates it over
    /// DURATION_COIN seconds.
    /// </summary>
    private int? coinStart = null;
    private int coinOffset;
    private int coinFinal;
    private int coinCount = 0;
    /// <summary>
    /// Sum of all three awards, credited to GameSettings at once in UpdateCoin.
    /// </summary>
    private int countCoinTotal;

    private ItemPlayerResultWidget itemHero;

    public GameObject parentPan;
    public UITexture mask;
    public UISprite imgTitle;
    public UILabel labelResult;
    public UILabel labelCondition;

    public GameObject panPlayerList;
    public UIPanel viewScroll;
    public GameObject itemGird;

    public LabelButtonWidget btnGetAward;
    public LabelButtonWidget btnReturn;
    public LabelButtonWidget btnRetry;

    //----------------------------------------------------
    // Medal & coin
    //----------------------------------------------------

    public GameObject panMedal;

    public LabelButtonWidget btnFinish;

    public UILabel labelTip;

    public List<GameObject> medalList;
    public UILabel labelItemCoin;
    public UILabel labelCoin;

    //----------------------------------------------------
    // Sound
    //----------------------------------------------------

    public AudioSource soundResult;
    public AudioClip soundWin;

    /// <summary>
    /// Set by the controller in Awake and possibly replaced by UpdateResult. Start reads them, so
    /// any change must happen before Start.
    /// </summary>
    public UIEventListener.VoidDelegate delGetAward;
    public UIEventListener.VoidDelegate delRetrun;
    public UIEventListener.VoidDelegate delRetry;
    public UIEventListener.VoidDelegate delFinish;

    //----------------------------------
    // Data
    //----------------------------------
    private ResultInfo resultInfo;
    /// <summary>
    /// Gate for the coin count-up. The controller sets it after the win effect, or right away on a
    /// loss or when there is no medal panel.
    /// </summary>
    public bool updateAward = false;

    //--------------------------------------------------
    // Override
    //--------------------------------------------------

    private void Awake()
    {
        // Stretches the scroll view's y position and clip height by Constant.ratioChanged, keeping
        // x and width as set in the prefab.
        viewScroll.transform.localPosition = Vector3.Scale(viewScroll.transform.localPosition,
                                                           new Vector3(1, Constant.ratioChanged, 1));
        viewScroll.clipRange = Vector4.Scale(viewScroll.clipRange, new Vector4(1, 1, 1, Constant.ratioChanged));

        btnGetAward.SetLabel(i18n.GetString(165));
        btnReturn.SetLabel(i18n.GetString(163));
        btnRetry.SetLabel(i18n.GetString(164));
        btnFinish.SetLabel(i18n.GetString(453));
    }

    private void Start()
    {
        // Buttons get whatever delegates the fields hold now, after UpdateResult's swaps. Medals
        // and coins start here because resultInfo is complete by this point.
        btnGetAward.SetDelegate(delGetAward);
        btnRetry.SetDelegate(delRetry);
        btnReturn.SetDelegate(delRetrun);
        btnFinish.SetDelegate(delFinish);

        UpdateMedal();
        UpdateCoin();
    }

    public void SetInfo(ResultInfo info)
    {
        resultInfo = info;
    }

    //--------------------------------------------------
    // Event Activities
    //--------------------------------------------------

    public void Update()
    {
        // IncreaseCoin may already have queued a segment; it waits here without advancing until
        // updateAward is set.
        if (!updateAward)
        {
            return;
        }
        if (coinStart != null)
        {
            elapsed += Time.deltaTime;
            if (elapsed < DURATION_COIN)
            {
                // While the segment runs, the label shows Easing.Linear of the elapsed time,
                // rounded. Once DURATION_COIN is reached, it snaps to coinFinal and the segment
                // ends.
                labelCoin.text = Mathf.RoundToInt(Easing.Linear(elapsed, coinStart.Value, coinOffset, DURATION_COIN)).ToString();
            }
            else
            {
                labelCoin.text = coinFinal.ToString();
                elapsed = 0f;
                coinStart = null;
            }
        }
    }

    private void UpdateMedal()
    {
        int count = resultInfo.CountMedal;

        // Three or more medals remove the condition label. Fewer destroy the medal objects from
        // index count on, so 1 medal keeps only medalList[0].
        if (count >= ResultView.showCount)
        {
            Destroy(labelCondition.gameObject);
        }
        else for (int i = count; i < medalList.Count; i++)
        {
            Destroy(medalList[i]);
        }

        // With sound off, the medal objects' AudioSources are muted.
        if (GameSettings.SoundSwitch == (int)GameSettings.SwitchEnum.OFF)
        {
            for (int i = 0; i < medalList.Count; i++)
            {
                medalList[i].GetComponent<AudioSource>().volume = 0;
            }
        }
    }

    private void UpdateCoin()
    {
        int coinRank = resultInfo.CoinRank;
        int coinBreak = resultInfo.CoinBreak;
        int coinPickup = resultInfo.CountCoinPickup;
        // The total is credited in full right away; the animation below only displays it.
        countCoinTotal = Mathf.RoundToInt(coinRank + coinBreak + coinPickup);
        GameSettings.AddCountCoin(countCoinTotal);

        // Delays the count-up by 0.42 s per medal, e.g. 1.26 s for 3 medals and none for 0.
        Invoke("UpdateCoinInvoke", 0.42f * resultInfo.CountMedal);
    }

    protected void UpdateCoinInvoke()
    {
        // The rank award starts at once; the record and pickup awards follow one second apart,
        // skipping any that are zero. Example: rank 50, record 0, pickup 30 gives rank at 0 s and
        // pickup at 1 s.
        if (resultInfo.CoinRank > 0)
        {
            ShowResultAwardRank();
        }

        float time = 1f;

        if (resultInfo.CoinBreak > 0)
        {
            Invoke("ShowResultAwardBreak", time);
            time++;
        }

        if (resultInfo.CountCoinPickup > 0)
        {
            Invoke("ShowResultAwardPickup", time);
            time++;
        }
    }

    private void ShowResultAwardRank()
    {
        // The rank award resets the running total; the next two add to it.
        coinCount = resultInfo.CoinRank;
        IncreaseCoin();
    }

    protected void ShowResultAwardBreak()
    {
        coinCount += resultInfo.CoinBreak;
        IncreaseCoin();
    }

    protected void ShowResultAwardPickup()
    {
        coinCount += resultInfo.CountCoinPickup;
        IncreaseCoin();
    }

    private void IncreaseCoin()
    {
        // Starts a new segment from the last shown value. Example: rank 50 then record 20 counts 0
        // to 50, then 50 to 70.
        elapsed = 0;
        coinStart = coinFinal;
        coinFinal = coinCount;
        coinOffset = coinFinal - coinStart.Value;
    }

    //--------------------------------------------------
    // Function
    //--------------------------------------------------

    public void AddPlayerResult(RaceRegister r, int index, int countTotal)
    {
        // The row is created under itemGird, and the hero's row is kept for ItemHero.
        ItemPlayerResultWidget playerResultWidget = ItemPlayerResultWidget.Create(itemGird, r, index, countTotal, showCount);
        if (r.vehicle.isHero)
        {
            itemHero = playerResultWidget;
        }
    }

    public void UpdateResult(bool isPass, string result, string condition)
    {
        // Guide level: shows the tip, swaps return and retry for the finish button and drops the
        // medal panel.
        if (RaceConst.IsNewGuideLevel)
        {
            Debug.Log("1128");
            labelTip.gameObject.SetActive(true);
            btnReturn.Remove();
            btnRetry.Remove();
            btnFinish.Show();
            Destroy(panMedal);
        }

        // A pass turns retry into continue and a fail keeps retry. Only the field changes here;
        // Start later hands it to the button.
        if (isPass)
        {
            imgTitle.spriteName = IMG_WIN;
            btnRetry.SetLabel(i18n.GetString(279));
            labelCondition.color = COLOR_CONDITION_WIN;
            delRetry = new UIEventListener.VoidDelegate(contrl.Continue);
        }
        else
        {
            imgTitle.spriteName = IMG_LOSE;
            btnRetry.SetLabel(i18n.GetString(164));
            labelCondition.color = COLOR_CONDITION_LOSE;
            delRetry = new UIEventListener.VoidDelegate(contrl.Retry);
        }

        if (result != null)
        {
            labelResult.gameObject.SetActive(true);
            // Hero rows failing IsPassSketchy show fixed text in place of the given result.
            if (itemHero.IsPassSketchy)
            {
                labelResult.text = i18n.GetString(166) + result;
            }
            else
            {
                labelResult.text = i18n.GetString(166) + i18n.GetString(176);
            }
        }
        if (condition != null)
        {
            labelCondition.gameObject.SetActive(true);
            labelCondition.text = i18n.GetString(167) + condition;
        }

        LevelInfo levelInfo = LevelInfoModel.GetSelected();
        // Test-drive result: runs while CountTestChance is 2 or less, TestMotor is set and
        // PlayLevelTest returns true. The medal panel is destroyed immediately, so the controller
        // sees it as null and skips medals and records. TestMotor is cleared, so a later call
        // needs it set again.
        if (GameSettings.CountTestChance <= 2 && CarController.TestMotor && LevelInfoModel.PlayLevelTest())
        {
            DestroyImmediate(panMedal);
            labelResult.pivot = UIWidget.Pivot.Center;
            labelCondition.pivot = UIWidget.Pivot.Center;
            labelResult.transform.localPosition = new Vector3(0, labelResult.transform.localPosition.y, labelResult.transform.localPosition.z);
            labelCondition.transform.localPosition = new Vector3(0, labelCondition.transform.localPosition.y, labelCondition.transform.localPosition.z);
            labelResult.text = i18n.GetString(173);
            Debug.Log(panMedal + "panMedal");
            CarController.TestMotor = false;

            // When CountTestChance is 1, retry and return lead to the car-scene paths and the
            // award button hides. Otherwise retry points at the award path, a test chance is used
            // up and the guide task is completed.
            if (GameSettings.CountTestChance == 1)
            {
                labelCondition.text = "你还有一次机会试驾";
                btnRetry.SetLabel("再来一局");
                delRetry = new UIEventListener.VoidDelegate(contrl.Retain);
                delRetrun = new UIEventListener.VoidDelegate(contrl.BtnReturn1);
                btnGetAward.gameObject.SetActive(false);
            }
            else
            {
                labelCondition.text = i18n.GetString(174);
                btnGetAward.gameObject.SetActive(false);
                delRetrun = new UIEventListener.VoidDelegate(contrl.BtnReturn1);
                btnRetry.SetLabel("礼包推荐");
                delRetry = new UIEventListener.VoidDelegate(contrl.GetAward1);
                GameSettings.UseTestChance();
                TaskInfoModel.CompleteTask(TaskInfo.ScopeEnum.inning.ToString(),
                                           TaskInfo.ConditionEnum.equal.ToString(),
                                           TaskInfo.TypeEnum.guide_base.ToString());
            }
        }

        // Every result starts with its buttons disabled; the controller's ShowViewAfterResult
        // enables them only on a pass.
        UnableAllButton();
    }

    public void UpdateRecord(bool isBreak)
    {
        itemHero.UpdateRecord(isBreak);
    }

    public void UnableAllButton()
    {
        // Unity's bool check skips buttons that are missing or destroyed.
        if (btnGetAward)
        {
            btnGetAward.Disabled(false);
        }
        if (btnReturn)
        {
            btnReturn.Disabled(false);
        }
        if (btnRetry)
        {
            btnRetry.Disabled(false);
        }
    }

    public void EnableAllButton()
    {
        if (btnGetAward)
        {
            btnGetAward.Enabled(false);
        }
        if (btnReturn)
        {
            btnReturn.Enabled(false);
        }
        if (btnRetry)
        {
            btnRetry.Enabled(false);
        }
    }

    public void ShowViewAfterLose(LevelInfo levelInfo)
    {
    }

    public void ShowGuideResultWin()
    {
    }

    public void PlaySoundWin(float[] timeArray)
    {
        if (GameSettings.SoundSwitch == (int)GameSettings.SwitchEnum.ON)
        {
            foreach (float time in timeArray)
            {
                // Schedules one win sound per time in timeArray, and only with sound on.
                Invoke("PlaySoundWinInvoke", time);
            }
        }
    }

    protected void PlaySoundWinInvoke()
    {
        // Each play gets its own AudioSource, removed after the clip's length, so overlapping
        // sounds don't cut each other off.
        AudioSource win = gameObject.AddComponent<AudioSource>();
        win.clip = soundWin;
        win.playOnAwake = false;
        win.Play();
        Destroy(win, soundWin.length);
    }

    public ItemPlayerResultWidget ItemHero
    {
        // Null until AddPlayerResult has seen the hero's register.
        get { return itemHero; }
    }
}
