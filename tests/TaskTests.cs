/*
 * Drives the game through its task system and checks both the task model and the task view. Each
 * test starts with Game.Start and records progress with TaskInfoModel.CompleteTask or
 * CompleteTask4Level. Scope, condition and type are passed as enum names turned into strings, and
 * the tests then check which task ids end up completed. The first test also taps through the view
 * to claim an award, and restarts the game to show that the completed and claimed states last.
 */
using UnityEngine;
using Xunit;

public class TaskTests
{
    /// <summary>
    /// Path of the story tab's item list. First is its first item, which the test expects to be the
    /// completed task.
    /// </summary>
    const string Story = "ViewTask(Clone)/Scroll/Grid/Story";
    const string First = Story + "/ItemTask(Clone)";

    /// <summary>
    /// The model takes scope and condition as strings, so these return the enum member names.
    /// </summary>
    static string Inning { get { return TaskInfo.ScopeEnum.inning.ToString(); } }
    static string Overall { get { return TaskInfo.ScopeEnum.overall.ToString(); } }
    static string Equal { get { return TaskInfo.ConditionEnum.equal.ToString(); } }
    static string More { get { return TaskInfo.ConditionEnum.more.ToString(); } }

    static bool Completed(int id)
    {
        return TaskInfoModel.GetTaskInfo(id).IsCompleted;
    }

    [Fact]
    public void CompletedTaskIsListedFirstAndPaysItsAwardOnce()
    {
        Game.Start();
        // 6900 is above the 5000 that the first story task shows, so that task completes under the
        // more condition.
        TaskInfoModel.CompleteTask(Inning, More, TaskInfo.TypeEnum.subcoin.ToString(), 6900f);
        // Restarting before the checks shows that the completion was kept, which is why the badge
        // reads 1.
        Game.Restart();
        Assert.Equal("1", Game.Label("BtnTask/Count"));
        int dash = GameSettings.CountBullet;

        Game.Tap("BtnTask");
        Assert.NotNull(GameObject.Find("ViewTask(Clone)/Scroll/Grid/Daily/ItemTask(Clone)"));
        Game.Tap("ViewTask(Clone)/Tabs/Story");
        Assert.Null(GameObject.Find("ViewTask(Clone)/Scroll/Grid/Daily"));
        Assert.Equal("金币消费", Game.Label(First + "/Title"));
        Assert.Equal("累计使用[ffcc00] 5000 [-]个金币", Game.Label(First + "/Desc"));
        Assert.Equal("2", Game.Label(First + "/AwardCount"));
        Assert.Equal("领取", Game.Label(First + "/BtnGet/Label"));
        // The second item has no active claim button, so only the completed task can be claimed.
        Assert.False(GameObject.Find(Story).transform.GetChild(1).Find("BtnGet").gameObject.activeSelf);

        Game.Tap(First);
        Assert.Equal(dash + 2, GameSettings.CountBullet);
        Assert.Equal("0", Game.Label("BtnTask/Count"));
        Assert.Equal("获得 摧毁敌车 2 个", Game.Label("ViewToast(Clone)/Content"));
        Assert.Equal("已领取", Game.Label(First + "/Got"));
        Assert.Null(GameObject.Find(First + "/BtnGet"));
        // The claim button is gone, so a click on the item itself must not pay the award a second
        // time.
        Host.Click(First);
        Assert.Equal(dash + 2, GameSettings.CountBullet);

        Game.Tap("ViewTask(Clone)/Close");
        Assert.Null(GameObject.Find("ViewTask(Clone)"));
        // Closing the view hands mouse rotation back to the car display.
        Assert.True(GameObject.Find("Mtr_A/CarShow").GetComponent<RotateWithMouse>().enabled);

        Game.Restart();
        // Id 46 is the task claimed above, and its claimed state survives the restart.
        Assert.True(TaskInfoModel.GetTaskInfo(46).IsGot);
        Assert.Equal("0", Game.Label("BtnTask/Count"));
    }

    [Fact]
    public void EqualCompletesOnlyTheTaskOfThatCount()
    {
        Game.Start();
        // With equal, a count of 20 completes only id 12, not 11 or 13.
        TaskInfoModel.CompleteTask(Overall, Equal, TaskInfo.TypeEnum.level_pass.ToString(), 20f);
        Assert.False(Completed(11));
        Assert.True(Completed(12));
        Assert.False(Completed(13));
        Assert.Equal(1, TaskInfoModel.GetCountWaitToGet());
    }

    [Fact]
    public void MoreCompletesEveryTaskUpToTheCount()
    {
        Game.Start();
        // With more, a count of 20000 completes ids 46 and 47 but not 48, leaving two awards to
        // claim.
        TaskInfoModel.CompleteTask(Inning, More, TaskInfo.TypeEnum.subcoin.ToString(), 20000f);
        Assert.True(Completed(46));
        Assert.True(Completed(47));
        Assert.False(Completed(48));
        Assert.Equal(2, TaskInfoModel.GetCountWaitToGet());
    }

    [Fact]
    public void SuitedTaskIsTheFirstWhoseAwardCoversTheShortfall()
    {
        Assert.Equal(4, TaskInfoModel.GetSuitedTaskInfo(TaskInfo.BtnTypeEnum.DailyTask.ToString(), 100).Id);
    }

    [Fact]
    public void WithoutCountTheTasksOfThatScopeComplete()
    {
        Game.Start();
        // No count is passed here. Only the overall task (10) completes, and the inning task (3)
        // waits for its own call.
        TaskInfoModel.CompleteTask(Overall, Equal, TaskInfo.TypeEnum.guide_base.ToString());
        Assert.True(Completed(10));
        Assert.False(Completed(3));
        TaskInfoModel.CompleteTask(Inning, Equal, TaskInfo.TypeEnum.guide_base.ToString());
        Assert.True(Completed(3));
    }

    [Fact]
    public void OnlyRacingLevelsCompleteLevelTasks()
    {
        Game.Start();
        string impact = TaskInfo.TypeEnum.impact_amount.ToString();
        // The test level does not count toward level tasks, but level 1 does.
        TaskInfoModel.CompleteTask4Level(LevelInfoModel.TestLevelInfo, Inning, More, impact, 25f);
        Assert.False(Completed(5));
        TaskInfoModel.CompleteTask4Level(LevelInfoModel.GetLevelInfoById(1), Inning, More, impact, 25f);
        Assert.True(Completed(5));
    }
}
