/*
 * Drives the main menu through button clicks, keys and waits, with checks after each step. It
 * covers coins reloaded from the save, the eleven-slot sport carousel with its prices, buying a
 * sport, cycling the play mode, and which scene a slot and mode load. It also covers the ad scene
 * reached by the free-play count, the rewarded video, the store and stats buttons, the camera
 * stations, and what happens when the menu is reloaded or a command can't be read.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void MenuOpensOnTheSavedCoinsWithMusicAndAds()
    {
        // Coins saved before a restart must come back both in the controller and in the menu
        // label.
        Control.playerCoins = 40;
        Control.Save();
        Restart();

        Assert.Equal(40, Control.playerCoins);
        Assert.Equal("40", Label("coinsMenuText"));
        Assert.True(Obj("music").activeSelf);
        Assert.Equal(0, Engine.SceneIndex);
        Assert.True(Advertisement.IsReady());
    }

    [Fact]
    public void CarouselWalksElevenSlotsBothWays()
    {
        string[] prompts = { "Purchase for 25 coins?", "Purchase for 35 coins?", "Purchase for 20 coins?", "Purchase for 40 coins?",
            "Purchase for 50 coins?", "Purchase for 45 coins?", "Purchase for 30 coins?", "Purchase for 60 coins?", "Purchase for 80 coins?", "", "" };
        Run("click _SportSelect2.Next", "wait 3");
        // One slot is a turn of 360/11, about 32.7 degrees, about y. Half that angle has a sine
        // near 0.28 and a cosine near 0.96, so after three seconds the carousel has fully turned
        // one slot, and Previous turns it back to identity.
        Assert.Equal("(0, 0.28, 0, 0.96)", Obj("carousel").transform.rotation.ToString());
        Run("click _SportSelect2.Previous", "wait 3");
        Assert.Equal("(0, 0, 0, 1)", Obj("carousel").transform.rotation.ToString());
        // From the first slot, eleven Nexts show the prices of the next nine slots. The final two
        // Nexts reach the random slot and wrap back to the first slot, and neither shows a price.
        foreach (string prompt in prompts)
        {
            Run("click _SportSelect2.Next", "wait 0.02");
            Assert.Equal(prompt, Label("buytext"));
        }
        Run("click _SportSelect2.Previous", "click _SportSelect2.Previous", "wait 0.02");
        Assert.Equal("Purchase for 80 coins?", Label("buytext"));

        // Setting level20 unlocks the 80-coin slot, so its prompt clears on the next frame.
        Control.level20 = 1;
        Run("wait 0.02");
        Assert.Equal("", Label("buytext"));
    }

    [Fact]
    public void BuyingASportTakesThePriceAndSaves()
    {
        Control.playerCoins = 30;
        Run("click _SportSelect2.Next", "wait 0.02", "click _SportSelect2.SelectTrue", "wait 0.1");

        // 30 coins minus the 25-coin price leaves 5. The slot's unlock flag, the coins label, the
        // slot's image and the cleared prompt all follow, and after a restart the purchase still
        // holds.
        Assert.Equal(5, Control.playerCoins);
        Assert.Equal(1, Control.level12);
        Assert.Equal("5", Label("coinsMenuText"));
        Assert.Equal("newImgSuperSoc", Obj("ImgSuperSoc").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("", Label("buytext"));
        Restart();
        Assert.Equal((5, 1), (Control.playerCoins, Control.level12));
    }

    [Fact]
    public void TooFewCoinsBuyNothing()
    {
        // One coin short of 25: the refusal sound plays, neither coins nor the unlock flag change,
        // and no save file is written.
        Control.playerCoins = 24;
        string said = Run("click _SportSelect2.Next", "wait 0.02", "click _SportSelect2.SelectTrue", "wait 0.1");

        Assert.Contains("sound: nobuysound", said);
        Assert.Equal((24, 0), (Control.playerCoins, Control.level12));
        Assert.False(File.Exists(Path.Combine(Saves, "pData.bps")));
    }

    [Fact]
    public void ModeButtonCyclesThreeModes()
    {
        // The modes run 0, 1, 2 and back to 0, each with its own label and colour.
        Run("wait 0.5");
        Assert.Equal(("1-P Mode", Color.blue), (Label("modeText"), Obj("modeImage").GetComponent<Image>().color));
        Run("click _SportSelect2.GameModePlusOne");
        Assert.Equal(("2-P VS", Color.red), (Label("modeText"), Obj("modeImage").GetComponent<Image>().color));
        Run("click _SportSelect2.GameModePlusOne");
        Assert.Equal(("2-P Co Op", Color.magenta), (Label("modeText"), Obj("modeImage").GetComponent<Image>().color));
        Run("click _SportSelect2.GameModePlusOne");
        Assert.Equal((0, "1-P Mode"), (Control.gameMode, Label("modeText")));
    }

    [Theory]
    [InlineData(0, 0, 1)]
    [InlineData(1, 0, 14)]
    [InlineData(2, 0, 25)]
    [InlineData(1, 1, 15)]
    public void SelectLoadsTheGameOfSlotAndMode(int mode, int nexts, int scene)
    {
        Control.gameMode = mode;
        Control.level12 = 1;
        for (int i = 0; i < nexts; i++) Run("click _SportSelect2.Next");
        Run("wait 0.02", "click _SportSelect2.SelectTrue", "wait 0.1");

        Assert.Equal(scene, Engine.SceneIndex);
        Assert.Equal(scene, Control.currentGame);
    }

    [Fact]
    public void SelectGoesToTheAdSceneWhenFreePlaysAreUsedUp()
    {
        // With secretint at 1, selecting a game opens the ad scene 13 in its place.
        Control.secretint = 1;
        Run("click _SportSelect2.SelectTrue", "wait 0.1");
        Assert.Equal(13, Engine.SceneIndex);
    }

    [Theory]
    [InlineData(0, 1)]
    [InlineData(1, 14)]
    [InlineData(2, 25)]
    public void RandomSlotPlaysAnUnlockedGameOfTheMode(int mode, int scene)
    {
        Control.gameMode = mode;
        Control.maxGames = 5;
        Run("click _SportSelect2.Previous", "wait 0.02", "click _SportSelect2.SelectTrue", "wait 0.3");
        Assert.Equal(scene, Engine.SceneIndex);
    }

    [Fact]
    public void RandomSlotShowsTheAdSceneOnceTheCountIsReached()
    {
        // With maxGames left at its starting value, the random slot opens the ad scene 13 instead
        // of a game.
        Run("click _SportSelect2.Previous", "wait 0.02", "click _SportSelect2.SelectTrue", "wait 0.3");
        Assert.Equal(13, Engine.SceneIndex);
    }

    [Fact]
    public void RewardedVideoPaysThirtyFiveCoins()
    {
        // The start makes a save folder that is not there yet.
        Directory.Delete(Saves);
        Restart();
        Run("wait 0.1", "click RewardedVideoAdTest.ShowRewardedVideo");

        Assert.Equal(35, Control.playerCoins);
        Assert.Equal("35", Label("coinsMenuText"));
        Assert.True(Obj("rewardButton").activeSelf);
        Run("wait 1");
        Assert.False(Obj("rewardButton").activeSelf);
        Restart();
        Assert.Equal(35, Control.playerCoins);
    }

    [Theory]
    [InlineData("_SportSelect2.StoreButton", 11)]
    [InlineData("_SportSelect2.StoreButtonBlue", 37)]
    [InlineData("_SportSelect2.StatsButton", 12)]
    [InlineData("_SportSelect2.PaidStoreButton", 36)]
    [InlineData("_zShopMainMenuButton.ShopStart", 11)]
    public void MenuButtonsLoadTheirScenes(string button, int scene)
    {
        Run("click " + button, "wait 0.02");
        Assert.Equal(scene, Engine.SceneIndex);
    }

    [Fact]
    public void ReplaysButtonOpensTheReplaysScreen()
    {
        Assert.Contains("replays: the recorder's replays screen", Run("click _SportSelect2.ReplaysOnlineButton"));
    }

    [Fact]
    public void CameraGlidesBetweenStationsAndTheMenuMoves()
    {
        Transform cam = Obj("cam01").transform;
        Run("key Q", "wait 0.8");
        Assert.InRange(cam.rotation.x, Quaternion.Euler(4, 0, 0).x, Quaternion.Euler(6, 0, 0).x);
        Run("wait 1.3");
        Assert.Equal(new Vector3(0, 1, -17), cam.position);
        Run("key W", "wait 1");
        Assert.NotEqual(new Vector3(0, 1, -17), cam.position);
        Run("key E", "wait 1.1");
        Assert.Equal(new Vector3(0, 8, -17), cam.position);
        Run("key E", "wait 2.1");
        Assert.Equal(new Vector3(0, 1, -17), cam.position);
        Run("key R", "wait 2.1", "key I", "wait 0.02");
        Assert.Equal(new Vector3(0, 1, -10), cam.position);
        Assert.Equal(cam.rotation, Obj("camera").GetComponent<_MainMenuCamera>().currentRotation);

        // The title turns, the cloud drifts toward negative x, and a menu ball hitting a post
        // plays a sound.
        Assert.NotEqual(Quaternion.identity, Obj("title").transform.rotation);
        Assert.True(Obj("cloud").transform.position.x < 0);
        Assert.Contains("sound: hitpost", Run("touch menuBall Post"));
    }

    [Fact]
    public void ReturningToTheMenuKeepsOneControllerWithItsState()
    {
        Control.playerCoins = 7;
        GameControl first = Control;
        // Leaving the menu and loading it again must keep the same GameControl instance and its
        // coins. The reload must create no second controller and no second coins label.
        Run("load 12", "load 0");

        Assert.Same(first, Control);
        Assert.Equal(7, Control.playerCoins);
        Assert.Single(Engine.Objects, o => o.GetComponent<GameControl>() != null);
        Assert.Single(Engine.Objects, o => o.name == "coinsMenuText");
    }

    [Fact]
    public void UnreadableCommandChangesNothing()
    {
        // Each of the five unreadable commands prints its own "cannot read" line, and neither the
        // scene nor the coins change.
        string said = Run("click _SportSelect2.Nope", "wait soon", "touch nobody ball", "set GameControl.playerCoins", "jump");

        Assert.Equal(5, said.Split('\n').Count(l => l.StartsWith("cannot read")));
        Assert.Equal((0, 0), (Engine.SceneIndex, Control.playerCoins));
    }
}
