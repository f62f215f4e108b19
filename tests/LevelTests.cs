/*
 * Tests the chapter pages of the level scene: which page opens, which neighbouring pages and
 * arrows are shown, the lock overlays, the first-visit guide, unlocking a chapter with coins, and
 * scene changes through the loading screen. OpenChapterPages stores the page index and the guide
 * flag, restarts so both are read back from saved data, then reaches the pages by the main
 * screen's buttons. The other helpers read the built pages and index points.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LevelTests
{
    // The main screen's level button, then the level-1 button of the level modes.
    static void OpenChapterPages(int storedPage, bool guideDone)
    {
        Game.Start();
        GameSettings.IndexLevelPage = storedPage;
        if (guideDone)
        {
            GameSettings.FinishGuideTwo();
        }
        // Restart saves these values and relaunches, so the pages read them as stored data.
        Game.Restart();
        Game.Tap("BtnLevel");
        Game.Tap("ViewLevelModel(Clone)/BtnLevel1");
    }

    static Transform Page(int index)
    {
        return GameObject.Find("ViewScroll/Grid").transform.GetChild(index);
    }

    static string ShownPages()
    {
        string text = "";
        for (int i = 0; i < LevelInfoModel.GetLevelPageCount(); i++)
        {
            // Only the open page and its neighbours are active, so stored page 3 gives "234" and
            // the last page 8 gives "78".
            text += Page(i).gameObject.activeSelf ? i.ToString() : "";
        }
        return text;
    }

    static int IndexOn()
    {
        List<UISprite> points = new List<UISprite>();
        foreach (Transform point in GameObject.Find("PanMain/Index").transform)
        {
            if (point.gameObject.activeSelf) points.Add(point.GetComponent<UISprite>());
        }
        // Every page has one active index point; the result is -1 if none shows the on sprite.
        Assert.Equal(LevelInfoModel.GetLevelPageCount(), points.Count);
        return points.FindIndex(p => p.spriteName == "img_index_on");
    }

    static bool Locked(int page, int item)
    {
        return Page(page).Find("Levels").GetChild(item).Find("Locked").gameObject.activeSelf;
    }

    static bool Shown(string path)
    {
        return GameObject.Find(path) != null;
    }

    [Fact]
    public void ChapterPagesOpenAtTheStoredPage()
    {
        OpenChapterPages(3, true);

        Assert.Equal("LevelScene", Application.loadedLevelName);
        Assert.Equal(LevelInfoModel.GetChapterName(3), Game.Label("PanMain/ChapterTitle"));
        Assert.Equal(3, IndexOn());
        Assert.Equal("234", ShownPages());
        Assert.True(Shown("PanMain/Prev") && Shown("PanMain/Next"));
        // Page index 3 shows the chapter that GetChapterArray takes as 4, whose first level is
        // named "4-1".
        Assert.Equal(LevelInfoModel.GetChapterArray(4).Length, Page(3).Find("Levels").childCount);
        Assert.Equal("4-1", Page(3).Find("Levels").GetChild(0).Find("Name").GetComponent<UILabel>().text);
        Assert.True(Locked(3, 0));
        Assert.True(Page(3).Find("Locked").gameObject.activeSelf);
        Assert.False(Shown("LevelGuide(Clone)"));
    }

    [Fact]
    public void StoredPageBeyondTheLastOpensOnTheLastWithoutNext()
    {
        OpenChapterPages(42, true);

        // A stored index past the last page is clamped to 8 and written back.
        Assert.Equal(8, GameSettings.IndexLevelPage);
        Assert.Equal(LevelInfoModel.GetChapterName(8), Game.Label("PanMain/ChapterTitle"));
        Assert.Equal(8, IndexOn());
        Assert.Equal("78", ShownPages());
        Assert.True(Shown("PanMain/Prev"));
        Assert.False(Shown("PanMain/Next"));
    }

    [Fact]
    public void FirstVisitShowsTheGuideOnTheFirstPageWithoutPrev()
    {
        OpenChapterPages(5, false);

        Assert.True(Shown("LevelGuide(Clone)"));
        // Until the guide is done, the stored page 5 is ignored and the index is reset to 0.
        Assert.Equal(0, GameSettings.IndexLevelPage);
        Assert.Equal(0, IndexOn());
        Assert.Equal("01", ShownPages());
        Assert.False(Shown("PanMain/Prev"));
        Assert.True(Shown("PanMain/Next"));
        Assert.False(Locked(0, 0));
        Assert.True(Locked(0, 1));
        Assert.False(Page(0).Find("Locked").gameObject.activeSelf);

        Game.Tap("LevelGuide(Clone)");
        Assert.False(Shown("LevelGuide(Clone)"));
        Assert.False(GuideConstant.NeedShowGuideTwo());
    }

    [Fact]
    public void LockedChapterUnlockedWithCoinsUnlocksItsPage()
    {
        OpenChapterPages(1, true);
        // This adds 20000 to the starting 1500; 1500 remain after the unlock, so the chapter cost
        // 20000.
        GameSettings.AddCountCoin(20000);
        Page(1).Find("Locked/BtnUnlock").gameObject.SendMessage("OnClick");
        Host.Run(0.5f);
        Game.Tap("ViewDialog(Clone)/BtnOk");

        Assert.Equal(1500, GameSettings.CountCoin);
        Assert.False(Page(1).Find("Locked").gameObject.activeSelf);
        Assert.False(Locked(1, 0));
        // Unlocking the chapter opens only its first level.
        Assert.True(Locked(1, 1));
        Assert.False(GameSettings.GetChapterLocked(ChapterInfoData.datas[1]));
    }

    // Steps frame by frame until the scene is loaded, noting each scene and the loading screen's progress.
    static string FollowTo(string scene)
    {
        List<string> seen = new List<string>();
        // Stops once the target scene is the last entry, or after 100 frames.
        for (int i = 0; i < 100 && (seen.Count == 0 || seen[seen.Count - 1] != scene); i++)
        {
            Host.Step(1f / 30f);
            string step = Application.loadedLevelName;
            if (step == Scenes.Loading)
            {
                step += " " + Game.Label("ViewLoading/Progress");
            }
            // A loading entry whose progress label is empty is dropped, and an entry is kept only
            // when it differs from the one before.
            if (step != Scenes.Loading + " " && (seen.Count == 0 || seen[seen.Count - 1] != step)) seen.Add(step);
        }
        return string.Join(", ", seen);
    }

    [Fact]
    public void ScenesChangeThroughTheLoadingScreen()
    {
        Game.Start();
        Game.Tap("BtnLevel");
        // Host.Click is used rather than Game.Tap, which would run half a second and step past the
        // loading frames.
        Host.Click("ViewLevelModel(Clone)/BtnLevel1");
        Assert.Equal("CarScene, LoadingScene 0%, LoadingScene 30%, LevelScene", FollowTo(Scenes.Level));

        Host.Run(0.5f);
        Host.Click("ViewLevel/PanelRoot/TitleBar/BtnBack");
        Assert.Equal("LevelScene, LoadingScene 0%, LoadingScene 30%, CarScene", FollowTo(Scenes.Car));

        // Here the expected list starts at the loading screen, with no entry for the level scene
        // being left.
        SceneConstant.ShowCommonScene(SceneConstant.LEVEL_SCENE);
        Assert.Equal("LoadingScene 0%, LoadingScene 30%, LevelScene", FollowTo(Scenes.Level));
    }
}
