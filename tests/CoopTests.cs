/*
 * Runs each sport's two-player co-op game to its end through scripted contacts and checks the
 * result text, coins and named counter it leaves. Further cases check that a team in the boulder
 * game is out only when both its players are, and how the restart and random buttons follow the
 * game count. The last case covers the ad scene between games and the two ways out of it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CoopTests : Play
{
    /// <summary>
    /// Each row holds a slot, the contacts played in order, the expected result text, the expected
    /// coins and the name of the counter that should rise. Rows 3 and 4 show that p3 and p4
    /// reaching the zone gives "Red Wins!", while p1 and p2 reaching it gives "Blue Wins!".
    /// </summary>
    public static IEnumerable<object[]> Sports => new[]
    {
        new object[] { 1, Times(5, Red), "You WIN!", 10, "wins01" },
        new object[] { 2, Times(1, Red).Concat(Times(5, Blue)).ToArray(), "BLUE WINS!", 1, "losses02" },
        new object[] { 3, new[] { "touch zone p3", "touch zone p4; wait 0.1" }, "Red Wins!", 3, "wins03" },
        new object[] { 4, new[] { "touch zone p1", "touch zone p2; wait 0.1" }, "Blue Wins!", 1, "losses04" },
        new object[] { 5, Times(3, Red), "You WIN!", 6, "wins05" },
        new object[] { 6, Times(4, Red), "You WIN!", 12, "wins06" },
        new object[] { 7, Times(3, "touch puck PointR; wait 2"), "RED WINS!", 6, "wins07" },
        new object[] { 8, Times(5, Blue), "BLUE WINS!", 0, "losses08" },
        new object[] { 9, Times(10, "hit pitball p1; touch zone pitball"), "RED WINS!", 10, "wins09" },
        new object[] { 10, Times(3, Red), "RED WINS!", 10, "wins10" },
    };

    /// <summary>
    /// The scene is the slot plus 24, so slot 1 opens scene 25 and slot 10 opens scene 34.
    /// </summary>
    [Theory]
    [MemberData(nameof(Sports))]
    public void CoopPlaysToItsResult(int slot, string[] contacts, string result, int coins, string counter) =>
        PlaysToResult(2, slot, slot + 24, contacts, result, coins, counter);

    /// <summary>
    /// After p1 and p3 (one from each side) and a boulder reach the zone, no winner shows. p4 then
    /// joins p3, the p3/p4 side is out, and the red result appears.
    /// </summary>
    [Fact]
    public void TeamIsOutOnlyWhenBothPlayersAre()
    {
        Select(4, 2);
        Assert.Equal("P1-2", Obj("p2").tag);
        Plays("touch zone p1", "touch zone p3", "touch zone boulderLeft; wait 0.1");
        Assert.Equal("", Label("WinText"));
        Plays("touch zone p4; wait 0.1");
        Assert.Equal("Red Wins!", Label("WinText"));
    }

    /// <summary>
    /// With the default count, one goal followed by RestartGame and RandomGame stays on scene 31
    /// (slot 7) and keeps the blue score. Once the count is lowered to four, the first restart
    /// still stays on 31 with secretint at 6, and the next one goes to the ad scene 35.
    /// </summary>
    [Fact]
    public void RestartAndRandomFollowTheCount()
    {
        Select(7, 2);
        Plays("touch puck PointL; wait 2", "click Score_Hock2pCO.RestartGame; click Score_Hock2pCO.RandomGame; wait 0.5");
        Assert.Equal((31, "Blue: 1"), (Engine.SceneIndex, Label("BlueScore")));

        Control.maxGames = 4;
        Control.maxGamesMinusOne = 3;
        Plays(Times(2, "touch puck PointL; wait 2").Append("click Score_Hock2pCO.RestartGame; wait 0.1").ToArray());
        Assert.Equal((31, 6), (Engine.SceneIndex, Control.secretint));
        Plays(Times(3, "touch puck PointL; wait 2").Append("click Score_Hock2pCO.RestartGame; wait 0.1").ToArray());
        Assert.Equal(35, Engine.SceneIndex);
    }

    /// <summary>
    /// maxGames is set high so the count can't send play to the ad scene, and the random pick must
    /// land on scene 25 or 26.
    /// </summary>
    [Fact]
    public void RandomPlaysAnUnlockedCoopGame()
    {
        Control.maxGames = 100;
        Select(2, 2);
        OnlyUnlocked(12);
        Plays(Times(5, Red));
        Run("click Score_Soc2pCo.RandomGame", "wait 0.5");

        Assert.Contains(Engine.SceneIndex, new[] { 25, 26 });
    }

    /// <summary>
    /// Three red goals in basketball (scene 29) followed by a restart lead to the ad scene 35,
    /// which names the last sport. Three seconds later secretint is back to 0 and the main buttons
    /// show. From there the ad scene's restart returns to 29, and its random button goes to 25.
    /// </summary>
    [Fact]
    public void AdSceneShowsAnAdThenOffersTheLastGame()
    {
        Select(5, 2);
        Plays(Times(3, Red));
        string said = Run("click Score_Bask2pCO.RestartGame", "wait 0.1");

        Assert.Contains("ad: an ad played", said);
        Assert.Equal((35, "Back to Basketball"), (Engine.SceneIndex, Label("RestartText")));
        Run("wait 3");
        Assert.Equal((0, true), (Control.secretint, Obj("mainButtonsCanvas").activeSelf));
        Run("click PLAYADlevel35.RestartCurrentGame", "wait 0.1");
        Assert.Equal(29, Engine.SceneIndex);

        OnlyUnlocked();
        Run("load 35", "click PLAYADlevel35.Random", "wait 0.1");
        Assert.Equal(25, Engine.SceneIndex);
    }
}
