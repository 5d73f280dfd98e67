/*
 * Drives the one-player sports through the shared Play session. Each Sports row is handed with
 * mode 0 to PlaysToResult, which checks the scene, skins, win text, coins, record field and save.
 * The facts then check the score labels, the skin and recorder setup, and what RestartGame and
 * RandomGame do before the result and once the game count reaches maxGames. They also check ad
 * scene 13, which restarts the last game or picks a random one.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class OnePlayerTests : Play
{
    /// <summary>
    /// Columns are scene, contact commands, expected WinText, coins gained and the wins or losses
    /// field that must read 1 afterwards. Rows 3 and 4 differ only in touching p1 or p2 besides p3
    /// and p4, and that flips the result from Blue Wins! to You Win!. Row 6 adds a NoGoalR touch to
    /// row 5's three goals and pays 11 instead of 6.
    /// </summary>
    public static IEnumerable<object[]> Sports => new[]
    {
        new object[] { 1, Times(5, Red), "You WIN!", 10, "wins01" },
        new object[] { 2, Times(2, Red).Concat(Times(5, Blue)).ToArray(), "BLUE WINS!", 2, "losses02" },
        new object[] { 3, new[] { "touch zone p1", "touch zone p3", "touch zone p4; wait 0.1" }, "Blue Wins!", 1, "losses03" },
        new object[] { 4, new[] { "touch zone p2", "touch zone p3", "touch zone p4; wait 0.1" }, "You Win!", 3, "wins04" },
        new object[] { 5, Times(3, Red), "You WIN!", 6, "wins05" },
        new object[] { 6, Times(3, Red).Append("touch ball NoGoalR").ToArray(), "You WIN!", 11, "wins06" },
        new object[] { 7, Times(3, "touch puck PointL; wait 2"), "BLUE WINS!", 0, "losses07" },
        new object[] { 8, Times(5, Red), "You WIN!", 10, "wins08" },
        new object[] { 9, Times(10, "hit pitball p1; touch zone pitball"), "You WIN!", 20, "wins09" },
        new object[] { 10, Times(3, Red), "You WIN!", 10, "wins10" },
    };

    /// <summary>
    /// Scene is passed as both slot and scene because in mode 0 the slot-th carousel entry loads
    /// the scene of the same index. PlaysToResult starts coins at 1, so row 1 must end at 11.
    /// </summary>
    [Theory]
    [MemberData(nameof(Sports))]
    public void SportPlaysToItsResult(int scene, string[] contacts, string result, int coins, string counter) =>
        PlaysToResult(0, scene, scene, contacts, result, coins, counter);

    [Fact]
    public void ScoreLabelsCountAndTheMatchEndsOnce()
    {
        Select(2);
        // Two red goals and one blue goal leave the match open, so WinText is still empty.
        Plays(Red, Red, Blue);
        Assert.Equal(("Red: 2", "Blue: 1", ""), (Label("RedScore"), Label("BlueScore"), Label("WinText")));
        // Three more red goals make five and end the match with 10 coins on a fresh save.
        Plays(Times(3, Red));
        // Contacts after the end must neither move the score nor pay again, so the totals stay at
        // Red: 5 and 10 coins.
        Plays(Red, Blue);
        Assert.Equal(("Red: 5", "Blue: 1", 10), (Label("RedScore"), Label("BlueScore"), Control.playerCoins));
    }

    [Fact]
    public void GameSetsItsCodeCountSkinsAndRecorder()
    {
        // Skin counts are set before Select so the players' materials take the Rtex03 and Btex04
        // names on load.
        Control.RedTexCount = 3;
        Control.BlueTexCount = 4;
        Everyplay.StopRecording();
        Select(7);

        Assert.Equal((7, 3), (Control.currentGame, Control.secretint));
        Assert.Equal("Rtex03mat", Obj("p1").GetComponent<Renderer>().material.name);
        Assert.Equal("Btex04mat", Obj("p2").GetComponent<Renderer>().material.name);
        // Recording starts only after the 0.4 second wait, and it stops when the match ends and
        // the replay buttons appear.
        Assert.False(Everyplay.IsRecording());
        Run("wait 0.4");
        Assert.True(Everyplay.IsRecording());
        Assert.False(Obj("replayButtons").activeSelf);
        Plays(Times(3, "touch puck PointR; wait 2"));
        Assert.False(Everyplay.IsRecording());
        Assert.True(Obj("replayButtons").activeSelf);
        Assert.Equal(("Restart", "Random"), (Label("jumptext"), Label("kicktext")));
    }

    [Fact]
    public void RestartAndRandomWaitForTheResult()
    {
        Select(5);
        // Both buttons are clicked after a single goal, before any result, and the scene and score
        // must stay untouched.
        Plays(Red, "click Score_Basketball1p.RestartGame; click Score_Basketball1p.RandomGame; wait 0.5");
        Assert.Equal((5, "Red: 1"), (Engine.SceneIndex, Label("RedScore")));
    }

    [Fact]
    public void RestartReloadsTheGameUntilTheCountReachesTheLimit()
    {
        // With a limit of 6, one restart reloads scene 8 and lifts secretint to 6. The next
        // restart loads scene 13 instead.
        Control.maxGames = 6;
        Control.maxGamesMinusOne = 5;
        Select(8);
        Plays(Times(5, Red));
        Run("click Score_Volleyball1p.RestartGame", "wait 0.1");
        Assert.Equal((8, 6), (Engine.SceneIndex, Control.secretint));
        Assert.False(Obj("replayButtons").activeSelf);

        Plays(Times(5, Red));
        Run("click Score_Volleyball1p.RestartGame", "wait 0.1");
        Assert.Equal(13, Engine.SceneIndex);
    }

    [Fact]
    public void RandomPlaysAnUnlockedGame()
    {
        Control.maxGames = 100;
        Select(4);
        // This must follow Select, because Select unlocks every flag from level12 to level20
        // again.
        OnlyUnlocked(14);
        Plays("touch zone p2", "touch zone p3", "touch zone p4; wait 0.1", "click BD_DeathScore1p.RandomGame; wait 1");

        // With only level14 unlocked and maxGames at 100, so the limit does not redirect, Random
        // may land only on scene 1 or 4.
        Assert.Contains(Engine.SceneIndex, new[] { 1, 4 });
        Assert.False(Obj("replayButtons").activeSelf);
    }

    [Fact]
    public void AdSceneShowsAnAdThenOffersTheLastGame()
    {
        Select(9);
        Plays(Times(10, "hit pitball p1; touch zone pitball"));
        // The tenth pit ball point ends the match, so RestartGame runs with the result shown and
        // plays the ad.
        string said = Run("click PitballSlowdown1p.RestartGame", "wait 0.1");

        Assert.Contains("ad: an ad played", said);
        Assert.Equal((13, "Back to Pit Ball", 2), (Engine.SceneIndex, Label("RestartText"), Control.secretint));
        Assert.False(Obj("mainButtonsCanvas").activeSelf);
        // After 10.1 seconds secretint is back to 0, the main buttons are shown and the load
        // screen is hidden.
        Run("wait 10.1");
        Assert.Equal((0, true, false), (Control.secretint, Obj("mainButtonsCanvas").activeSelf, Obj("loadscreen").activeSelf));

        // RestartCurrentGame returns to scene 9, the game played before the ad.
        Run("click PLAYADlevel13.RestartCurrentGame", "wait 0.1");
        Assert.Equal(9, Engine.SceneIndex);
    }

    [Fact]
    public void AdSceneRandomPlaysAnUnlockedGame()
    {
        // currentGame is set directly and scene 13 is loaded with load, skipping the carousel, so
        // the restart label follows game 10.
        Control.currentGame = 10;
        Run("load 13");
        Assert.Equal("Back to Moon Ball", Label("RestartText"));
        Run("click PLAYADlevel13.Random", "wait 0.1");
        Assert.Equal(1, Engine.SceneIndex);
    }
}
