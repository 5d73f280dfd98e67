/*
 * Runs the sports in versus mode, mode 1, where carousel slot n loads scene n + 13 and currentGame
 * must equal that scene. Rows go through the same PlaysToResult checks as the one-player rows. The
 * facts check RestartGame and RandomGame before the result and at the count limit, random play
 * among the unlocked games, and versus ad scene 24.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class VersusTests : Play
{
    /// <summary>
    /// A null counter checks no record field, because Counter in PlaysToResult then returns 1. Only
    /// rows 3, 4 and 9 raise a wins field.
    /// </summary>
    public static IEnumerable<object[]> Sports => new[]
    {
        new object[] { 1, Times(5, Blue), "BLUE WINS!", 5, null },
        new object[] { 2, Times(5, Red), "RED WINS!", 5, null },
        new object[] { 3, new[] { "touch zone p1", "touch zone p3", "touch zone p4; wait 0.1" }, "Blue Wins!", 3, "wins03" },
        new object[] { 4, new[] { "touch zone p2", "touch zone p3", "touch zone p4; wait 0.1" }, "Red Wins!", 3, "wins04" },
        new object[] { 5, Times(3, Blue), "BLUE WINS!", 3, null },
        new object[] { 6, Times(3, Blue).Append("touch ball NoGoalL").ToArray(), "BLUE WINS!", 11, null },
        new object[] { 7, Times(3, "touch puck PointR; wait 2"), "RED WINS!", 6, null },
        new object[] { 8, Times(5, Red), "RED WINS!", 5, null },
        new object[] { 9, Times(10, "hit pitball p2; touch zone pitball"), "BLUE WINS!", 20, "wins09" },
        new object[] { 10, Times(3, Blue), "BLUE WINS!", 5, null },
    };

    [Theory]
    [MemberData(nameof(Sports))]
    public void VersusPlaysToItsResult(int slot, string[] contacts, string result, int coins, string counter) =>
        PlaysToResult(1, slot, slot + 13, contacts, result, coins, counter);

    [Fact]
    public void RestartAndRandomFollowTheCount()
    {
        Select(3, 1);
        // The clicks come before any result, so scene 16 stays.
        Run("click Score_OutL2pVS.RestartGame", "click Score_OutL2pVS.RandomGame", "wait 0.5");
        Assert.Equal(16, Engine.SceneIndex);

        Control.maxGames = 3;
        Control.maxGamesMinusOne = 2;
        // With a limit of 3, touching three zones ends the match. One restart reloads 16 and lifts
        // secretint to 4, and the next restart goes to scene 24.
        Plays("touch zone p1", "touch zone p2", "touch zone p3; wait 0.1", "click Score_OutL2pVS.RestartGame; wait 0.1");
        Assert.Equal((16, 4), (Engine.SceneIndex, Control.secretint));
        Plays("touch zone p1", "touch zone p2", "touch zone p3; wait 0.1", "click Score_OutL2pVS.RestartGame; wait 0.1");
        Assert.Equal(24, Engine.SceneIndex);
    }

    [Fact]
    public void RandomPlaysAnUnlockedVersusGame()
    {
        Control.maxGames = 100;
        Select(6, 1);
        // Called after Select, which unlocked every flag, so only level16 stays unlocked. Random
        // may then land only on 14 or 19.
        OnlyUnlocked(16);
        Plays(Times(4, Blue));
        Run("click Score_Foot2pVS.RandomGame", "wait 0.5");

        Assert.Contains(Engine.SceneIndex, new[] { 14, 19 });
    }

    [Fact]
    public void AdSceneShowsAnAdThenOffersTheLastGame()
    {
        Select(10, 1);
        Plays(Times(3, Red).Append("wait 1").ToArray());
        string said = Run("click Score_Moon2pVS.RestartGame", "wait 0.1");

        Assert.Contains("ad: an ad played", said);
        Assert.Equal((24, "Back to Moon Ball"), (Engine.SceneIndex, Label("RestartText")));
        // Here three seconds are enough for secretint to return to 0 and the main buttons to
        // reappear.
        Run("wait 3");
        Assert.Equal((0, true), (Control.secretint, Obj("mainButtonsCanvas").activeSelf));
        // RestartCurrentGame returns to scene 23, which is slot 10 + 13, the game played before
        // the ad.
        Run("click PLAYADlevel24.RestartCurrentGame", "wait 0.1");
        Assert.Equal(23, Engine.SceneIndex);

        OnlyUnlocked();
        // With every flag locked, Random from the ad scene goes to scene 14.
        Run("load 24", "click PLAYADlevel24.Random", "wait 0.1");
        Assert.Equal(14, Engine.SceneIndex);
    }
}
