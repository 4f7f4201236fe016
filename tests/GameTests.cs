using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays a scene as the start command does: the host builds it, the marker is found, the ball rolls.</summary>
public class GameTests
{
    static readonly (float x, float z)[] level1 =
        { (-0.83f, 0), (0.83f, 0), (0, 0.83f), (0, -0.83f), (0.24f, -0.36f), (-0.24f, 0.36f), (-0.24f, -0.36f), (0.24f, 0.36f) };
    static readonly (float x, float z)[] levelScene =
        { (0.8f, 0), (0, -0.8f), (-0.8f, 0), (0, 0.8f), (0.6f, -0.6f), (-0.6f, -0.6f), (0.6f, 0.6f), (-0.6f, 0.6f) };

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with no saved levels or best
    /// times.
    /// </summary>
    public GameTests() => PlayerPrefs.DeleteAll();

    static void Open(string scene = Host.AllInOne)
    {
        Host.Open(scene);
        // The marker is found and one frame runs, so every test starts from a scene that has
        // already reacted to it.
        Host.Track(true);
        Steps(1);
    }

    /// <summary>Frames before the marker is first found log no error.</summary>
    static void StepBeforeTheMarker(string scene)
    {
        Host.Open(scene);
        Steps(2);
        Assert.Empty(Engine.Log);
    }

    /// <summary>
    /// The "(" restricts the match to copies and keeps a short prefix from also matching a longer
    /// name that starts with it.
    /// </summary>
    static int ActiveCopies(string prefab) => Engine.Objects.Count(o => o.active && o.name.StartsWith(prefab + "("));

    static void Steps(int frames)
    {
        for (int i = 0; i < frames; i++)
            Engine.Step();
    }

    static void RollAndStep(float x, float z, int frames = 1)
    {
        Host.Roll(x, z);
        Steps(frames);
    }

    static string Hud(string field) => Host.Fields<Text>().Single(t => t.gameObject.name == field).text;

    /// <summary>The newest active copy of a prefab placed at (x, z) on the marker.</summary>
    static GameObject At(string prefab, float x, float z) => Engine.Objects.LastOrDefault(o =>
        o.active && o.name.StartsWith(prefab + "(", StringComparison.OrdinalIgnoreCase)
        && MathF.Abs(o.transform.localPosition.x - x) < 0.001f && MathF.Abs(o.transform.localPosition.z - z) < 0.001f);

    /// <summary>
    /// Locked picker boxes sit at scale 0 and open ones at 0.1, as the tests below expect.
    /// </summary>
    static float Scale(string prefab, float x, float z) => At(prefab, x, z).transform.localScale.x;

    /// <summary>
    /// Counts active objects only, so hidden boxes are left out.
    /// </summary>
    static int FallingBoxes => GameObject.FindGameObjectsWithTag("fallBox").Length;

    /// <summary>
    /// The first roll opens level one from the picker, then each of its eight pickups is entered in
    /// turn.
    /// </summary>
    static void WinLevel1(int framesBetween = 1)
    {
        RollAndStep(-0.9f, 0.17f);
        foreach (var (x, z) in level1)
            RollAndStep(x, z, framesBetween);
    }

    static void OpenPicker2()
    {
        // A saved level nine unlocks the G2 box, which the roll then opens.
        PlayerPrefs.SetInt("Level9", 9);
        Open();
        RollAndStep(-0.86f, -0.36f);
    }

    [Fact]
    public void PickerShowsLevelOneAndKeepsLockedLevelsAtScaleZero()
    {
        StepBeforeTheMarker(Host.AllInOne);
        Open();

        Assert.Equal(0.1f, Scale("pickup1", -0.9f, 0.17f));
        Assert.Equal(0f, Scale("pickup1", -0.68f, 0.65f));
        Assert.Equal(0f, Scale("pickupG2", -0.86f, -0.36f));
        Assert.NotNull(At("L1", -0.93f, 0.17f));
    }

    [Fact]
    public void LevelOneCountsEachPickupOnceThenWinsStopsTheTimerAndUnlocksLevelTwo()
    {
        Open();
        RollAndStep(-0.9f, 0.17f);
        Assert.Equal("Picked Up : 0/8", Hud("PickUpText"));
        Assert.Equal("Best Time: 0:00", Hud("BestTimeText"));
        Assert.True(Host.Fields<Button>()[0].enabled);

        RollAndStep(level1[0].x, level1[0].z, 60);
        Assert.Null(At("Flare", level1[0].x, level1[0].z));
        RollAndStep(level1[0].x, level1[0].z);
        Assert.Equal("Picked Up : 1/8", Hud("PickUpText"));
        Assert.Equal("Time: 0:01", Hud("TimeText"));

        foreach (var (x, z) in level1.Skip(1))
            RollAndStep(x, z, 50);
        Assert.Equal("LEVEL WON", Hud("PickUpText"));
        string time = Hud("TimeText");
        // A won level's timer no longer advances.
        Steps(100);
        Assert.Equal(time, Hud("TimeText"));
        Assert.True(PlayerPrefs.HasKey("Level1"));
        Assert.Equal(7, PlayerPrefs.GetInt("Level1Sec"));
        Assert.Equal("Best Time: 0:07", Hud("BestTimeText"));

        Host.Click();
        Steps(1);
        Assert.Equal(0.1f, Scale("pickup1", -0.68f, 0.65f));
    }

    [Fact]
    public void BackButtonClearsTheHudAndReturnsToPickerOne_ThenIsIgnoredThere()
    {
        Open();
        RollAndStep(-0.9f, 0.17f, 10);

        Host.Click();
        Steps(1);
        Button back = Host.Fields<Button>()[0];
        Assert.False(back.enabled);
        Assert.Equal(Color.clear, back.GetComponentInChildren<Text>().color);
        Assert.All(new[] { "PickUpText", "TimeText", "BestTimeText" }, field => Assert.Equal("", Hud(field)));
        Assert.Equal(0.1f, Scale("pickup1", -0.9f, 0.17f));

        // On picker one the button does nothing: the same picker object is still there five frames
        // later.
        GameObject picker = At("levOp2", 0, 0);
        Host.Click();
        Steps(5);
        Assert.Same(picker, At("levOp2", 0, 0));
        Assert.Empty(Engine.Log);
    }

    [Fact]
    public void G2OpensPickerTwo_LevelElevenPlays_G1ReturnsToPickerOne()
    {
        OpenPicker2();
        Assert.NotNull(At("L11", -0.95f, 0.17f));
        Assert.Equal(0f, Scale("pickup1", -0.68f, 0.65f));

        RollAndStep(-0.9f, 0.17f);
        Assert.Equal("Picked Up : 0/8", Hud("PickUpText"));
        RollAndStep(0, 0.82f);
        Assert.Equal("Picked Up : 1/8", Hud("PickUpText"));

        Host.Click();
        Steps(1);
        RollAndStep(-0.86f, -0.36f);
        Assert.NotNull(At("L1", -0.93f, 0.17f));
        Assert.Null(At("L11", -0.95f, 0.17f));
    }

    [Fact]
    public void BoxesFallOnLevelElevenTwoSecondsInThenEveryThreeAndGoWhenLeaving()
    {
        OpenPicker2();
        // After 99 frames no box has dropped; the hundredth frame brings two.
        RollAndStep(-0.9f, 0.17f, 99);
        Assert.Equal(0, FallingBoxes);
        Steps(1);
        Assert.Equal(2, FallingBoxes);
        Steps(60);
        Assert.All(GameObject.FindGameObjectsWithTag("fallBox"), box => Assert.Equal(0.2f, box.transform.localPosition.y));
        // 150 frames after the first drop the second pair has come, making four.
        Steps(90);
        Assert.Equal(4, FallingBoxes);

        Host.Click();
        Steps(1);
        Assert.Equal(0, FallingBoxes);
        Assert.NotNull(At("L11", -0.95f, 0.17f));
    }

    [Fact]
    public void FallingOffTheBoardRebuildsTheLevelWithTheTimerFromZero()
    {
        Open();
        RollAndStep(-0.9f, 0.17f);
        RollAndStep(level1[0].x, level1[0].z);

        // (2, 0) is off the board; the rebuild has not happened after 700 frames but has 100
        // frames later.
        RollAndStep(2, 0, 700);
        Assert.Equal("Picked Up : 1/8", Hud("PickUpText"));
        Steps(100);
        Assert.Equal("Picked Up : 0/8", Hud("PickUpText"));
        Assert.Equal("Time: 0:01", Hud("TimeText"));
        Assert.NotNull(At("Flare", level1[0].x, level1[0].z));
    }

    [Fact]
    public void MarkerFoundAgainBuildsTheLevelAgainWithTheTimerFromZero()
    {
        Open();
        RollAndStep(-0.9f, 0.17f, 160);
        Assert.Equal("Time: 0:03", Hud("TimeText"));
        GameObject board = At("lev1", 0, 0);

        // Losing and finding the marker again rebuilds the level as a new board.
        Host.Track(false);
        Host.Track(true);
        Steps(1);
        Assert.Equal("Time: 0:00", Hud("TimeText"));
        Assert.NotSame(board, At("lev1", 0, 0));
        // Exactly one board, one ball and eight pickups stay active, so the old copies do not
        // linger.
        Assert.Equal((1, 1, 8), (ActiveCopies("lev1"), ActiveCopies("sphere2"), ActiveCopies("pickup1")));
    }

    [Fact]
    public void ImageTargetScene_BoxOneOrTheButtonLoadsTheLevelScene()
    {
        StepBeforeTheMarker("Vuforia-ImageTarget");
        Open("Vuforia-ImageTarget");
        Host.Track(false);
        Host.Track(true);
        Assert.Equal((1, 10), (ActiveCopies("sphere2"), ActiveCopies("pickup1")));
        Assert.NotNull(At("L10", -0.86f, -0.567f));

        RollAndStep(-1.003f, 0);
        Assert.Equal("Vuforia-ImageTargetl1", Application.loadedLevelName);
        Assert.IsType<MyPrefabInstantiator>(Host.Script);
        Assert.NotNull(At("level1b", 0, 0));

        // The marker scene is opened again because the roll above left the level scene loaded.
        Open("Vuforia-ImageTarget");
        Host.Click();
        Steps(1);
        Assert.Equal("Vuforia-ImageTargetl1", Application.loadedLevelName);
    }

    [Fact]
    public void LevelScene_CountsEightPickupsToAWin_ButtonShowsTheIndicatorAndLoadsTheMarkerScene()
    {
        StepBeforeTheMarker("Vuforia-ImageTargetl1");
        Open("Vuforia-ImageTargetl1");
        RollAndStep(levelScene[0].x, levelScene[0].z);
        Host.Track(false);
        Host.Track(true);
        Assert.Equal((1, 8), (ActiveCopies("sphere2"), ActiveCopies("pickup1")));
        for (int i = 0; i < 7; i++)
            RollAndStep(levelScene[i].x, levelScene[i].z);
        Assert.Equal("Picked Up : 7/8", Hud("PickUpText"));
        Assert.Null(At("Flare", levelScene[0].x, levelScene[0].z));
        RollAndStep(levelScene[7].x, levelScene[7].z);
        Assert.Equal("YOU WON THE LEVEL", Hud("PickUpText"));

        Host.Click();
        Steps(1);
        Assert.True(Handheld.activityIndicatorStarted);
        Assert.Equal("Vuforia-ImageTarget", Application.loadedLevelName);
    }

    [Fact]
    public void TheBallHidesWhatItEnters_ButNotAFallingBox()
    {
        Open("Vuforia-ImageTargetl1");
        GameObject box = At("pickup1", 0.8f, 0);
        // A pickup retagged fallBox checks that the ball leaves falling boxes visible.
        box.tag = "fallBox";
        RollAndStep(0.8f, 0);
        Assert.True(box.activeSelf);

        GameObject pickup = At("pickup1", 0, -0.8f);
        RollAndStep(0, -0.8f);
        Assert.False(pickup.activeSelf);
    }

    [Fact]
    public void Unlocking_EachPickerShowsLevelNPlusOneOnlyOnceLevelNIsSaved()
    {
        PlayerPrefs.SetInt("Level4", 4);
        PlayerPrefs.SetInt("Level8", 8);
        Open();
        // With levels 4 and 8 saved, two boxes open and two stay shut; G2 stays shut without level
        // 9.
        Assert.Equal(0.1f, Scale("pickup1", 0.72f, 0.58f));
        Assert.Equal(0f, Scale("pickup1", 0.91f, 0.09f));
        Assert.Equal(0.1f, Scale("pickup1", -0.04f, -0.91f));
        Assert.Equal(0f, Scale("pickup1", -0.55f, -0.75f));
        Assert.Equal(0f, Scale("pickupG2", -0.86f, -0.36f));

        PlayerPrefs.SetInt("Level9", 9);
        PlayerPrefs.SetInt("Level11", 11);
        Open();
        Assert.Equal(0.1f, Scale("pickupG2", -0.86f, -0.36f));
        RollAndStep(-0.86f, -0.36f);
        Assert.Equal(0.1f, Scale("pickup1", -0.68f, 0.65f));
        Assert.Equal(0f, Scale("pickup1", -0.22f, 0.89f));
    }

    [Fact]
    public void BestTime_OnlyAStrictlyFasterWinReplacesTheSavedOne()
    {
        PlayerPrefs.SetInt("Level1Min", 1);
        PlayerPrefs.SetInt("Level1Sec", 5);
        Open();
        RollAndStep(-0.9f, 0.17f);
        Assert.Equal("Best Time: 1:05", Hud("BestTimeText"));
        WinLevel1();
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("Level1Min"), PlayerPrefs.GetInt("Level1Sec")));
        Assert.Equal("Best Time: 0:00", Hud("BestTimeText"));

        // Level1Min is still 0 from the win above, so the saved best is 0:01.
        PlayerPrefs.SetInt("Level1Sec", 1);
        Open();
        // Twenty frames between pickups make a slower win than the saved 0:01, so the saved time
        // stays.
        WinLevel1(framesBetween: 20);
        Assert.Equal("LEVEL WON", Hud("PickUpText"));
        Assert.Equal((0, 1), (PlayerPrefs.GetInt("Level1Min"), PlayerPrefs.GetInt("Level1Sec")));
        Assert.Equal("Best Time: 0:01", Hud("BestTimeText"));
    }

    [Fact]
    public void FallingBoxes_NeverOnPickersOrLevelsOneToTen_AndGoneWhenALevelRestarts()
    {
        PlayerPrefs.SetInt("Level9", 9);
        Open();
        Steps(200);
        // A level from one to ten plays for 200 frames without a box falling.
        RollAndStep(-0.55f, -0.75f, 200);
        Assert.Equal("Picked Up : 0/8", Hud("PickUpText"));
        Assert.Equal(0, FallingBoxes);

        OpenPicker2();
        Steps(200);
        Assert.Equal(0, FallingBoxes);
        RollAndStep(-0.9f, 0.17f, 100);
        Assert.Equal(2, FallingBoxes);
        // Falling off restarts level eleven with the timer at zero and its boxes gone.
        RollAndStep(2, 0, 720);
        Assert.Equal("Time: 0:00", Hud("TimeText"));
        Assert.Equal(0, FallingBoxes);

        // The restarted level drops its first pair 100 frames in, and losing the marker clears
        // them again.
        Steps(100);
        Assert.Equal(2, FallingBoxes);
        Host.Track(false);
        Host.Track(true);
        Assert.Equal(0, FallingBoxes);
    }
}
