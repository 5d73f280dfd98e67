/*
 * Checks the red and blue skin shops, the stats page, and the saving and loading of progress, each
 * on the temporary save folder Play makes per test. Shop tests step through skins with the arrow
 * buttons, reading the name, price or select label and the preview material. One ChooseTrue press
 * buys a skin and a second press selects it and leaves, with Restart proving the choice was saved.
 * Save tests write through GameControl.Save and SaveSkinData or MasterControl.Save. They then
 * damage or replace pData.bps, pSkinData.bps or pData.abc and expect zeroed values with no
 * exception printed.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

public class ShopTests : Play
{
    /// <summary>
    /// Material on the shop's preview figure, which changes with the arrows.
    /// </summary>
    static string Skin => Obj("figure").GetComponent<Renderer>().material.name;

    void Press(string shop, int times = 1)
    {
        // Each click is followed by a 0.02 second wait, so a call with times of 30 is thirty
        // separate presses.
        for (int i = 0; i < times; i++) Run($"click {shop}.ChooseTrue", "wait 0.02");
    }

    [Fact]
    public void RedShopWalksBuysAndSelectsSkins()
    {
        Control.playerCoins = 40;
        Run("click _SportSelect2.StoreButton", "wait 0.04");
        Assert.Equal(("DEFAULT RED", "select", "Rtex00mat"), (Label("texturetext"), Label("selecttext"), Skin));

        // ArrowLeft from the first skin wraps to the last, Rtex56 at 50 coins, and two ArrowRight
        // clicks wrap on to Rtex01.
        Run("click _zShopStart.ArrowLeft");
        Assert.Equal(("Venezuela", "50 coins", "Rtex56mat"), (Label("texturetext"), Label("selecttext"), Skin));
        Run("click _zShopStart.ArrowRight", "click _zShopStart.ArrowRight");
        Assert.Equal(("ROCK ON", "35 coins", "Rtex01mat"), (Label("texturetext"), Label("selecttext"), Skin));

        // The first press buys ROCK ON: 40 - 35 = 5 coins, Rtex01 becomes 1 and the label turns to
        // select.
        Press("_zShopStart");
        Assert.Equal((5, 1, "select"), (Control.playerCoins, Control.Rtex01, Label("selecttext")));
        Assert.Equal("5", Label("coinsMenuText"));

        // The second press on an owned skin selects it and returns to scene 0. After the restart,
        // coins, ownership and RedTexCount 1 are all reloaded.
        Press("_zShopStart");
        Assert.Equal(0, Engine.SceneIndex);
        Restart();
        Assert.Equal((5, 1, 1), (Control.playerCoins, Control.Rtex01, Control.RedTexCount));
    }

    [Fact]
    public void ShopRefusesASkinThePlayerCannotPay()
    {
        Control.playerCoins = 20;
        // load 11 opens the red shop directly. ROCK ON costs 35, more than the 20 held.
        Run("load 11", "click _zShopStart.ArrowRight");
        Press("_zShopStart");

        Assert.Equal((20, 0, "35 coins"), (Control.playerCoins, Control.Rtex01, Label("selecttext")));
        Assert.Equal(11, Engine.SceneIndex);
        // A refused purchase leaves the scene, the coins and the label as they were and writes no
        // skin save.
        Assert.False(File.Exists(Path.Combine(Saves, "pSkinData.bps")));
    }

    [Fact]
    public void StoreQuitReturnsWithTheDefaultSkin()
    {
        // Quitting while an unowned, priced skin is shown leaves RedTexCount at 0, the default
        // skin.
        Run("load 11", "click _zShopStart.ArrowRight", "click _zShopStart.StoreQuit", "wait 0.02");
        Assert.Equal((0, 0), (Engine.SceneIndex, Control.RedTexCount));
    }

    [Fact]
    public void BlueShopWalksBuysAndSelectsSkins()
    {
        Control.playerCoins = 30;
        Run("click _SportSelect2.StoreButtonBlue", "wait 0.04", "click _zShopStartBlue.ArrowRight", "click _zShopStartBlue.ArrowRight");
        // Two ArrowRight clicks reach Btex02 at 25 coins, and the figure is tagged P2 in the blue
        // shop.
        Assert.Equal(("25 coins", "Btex02mat"), (Label("selecttext"), Skin));
        Assert.Equal("P2", Obj("figure").tag);

        // Buying pays 30 - 25 = 5, and the next press selects the skin, whose BlueTexCount of 2
        // survives the restart.
        Press("_zShopStartBlue");
        Assert.Equal((5, 1, "select"), (Control.playerCoins, Control.Btex02, Label("selecttext")));
        Press("_zShopStartBlue");
        Assert.Equal(0, Engine.SceneIndex);
        Restart();
        Assert.Equal((5, 1, 2), (Control.playerCoins, Control.Btex02, Control.BlueTexCount));

        // load 37 opens the blue shop directly. Quitting there after an arrow click resets
        // BlueTexCount to 0 even though Btex02 was selected before.
        Run("load 37", "click _zShopStartBlue.ArrowRight", "click _zShopStartBlue.StoreQuit", "wait 0.02");
        Assert.Equal((0, 0), (Engine.SceneIndex, Control.BlueTexCount));
    }

    [Fact]
    public void RefusedTriesOfBlueSkinThreePayAtThirty()
    {
        // With no coins, three ArrowRight clicks reach Btex03, and each refused press raises
        // secretint2.
        Run("load 37", "click _zShopStartBlue.ArrowRight", "click _zShopStartBlue.ArrowRight", "click _zShopStartBlue.ArrowRight");
        Press("_zShopStartBlue", 30);
        Assert.Equal((0, 30), (Control.playerCoins, Control.secretint2));
        // The 31st press resets secretint2 to 0 and sets coins to 350, while Btex03 stays unowned.
        Press("_zShopStartBlue");
        Assert.Equal((350, 0, 0), (Control.playerCoins, Control.secretint2, Control.Btex03));
    }

    [Fact]
    public void StatsPageShowsEachSportsRecord()
    {
        // Record fields are set straight on GameControl before the stats page opens, and untouched
        // fields show 0.
        Control.wins03 = 4;
        Control.losses10 = 2;
        Run("click _SportSelect2.StatsButton", "wait 0.04");

        Assert.Equal(("4", "0", "2", "0"), (Label("game03w"), Label("game03l"), Label("game10l"), Label("game01w")));
    }

    [Fact]
    public void ProgressSurvivesARestart()
    {
        Control.playerCoins = 12;
        Control.secretint = 16;
        Control.level15 = 1;
        Control.gameMode = 2;
        Control.wins04 = 3;
        Control.losses07 = 1;
        // Save writes the progress fields and SaveSkinData the skin fields, so both must run
        // before Restart for all of them to come back.
        Control.Save();
        Control.Rtex05 = 1;
        Control.RedTexCount = 5;
        Control.Btex09 = 1;
        Control.BlueTexCount = 9;
        Control.SaveSkinData();
        Restart();

        Assert.Equal((12, 16, 1, 2, 3, 1), (Control.playerCoins, Control.secretint, Control.level15, Control.gameMode, Control.wins04, Control.losses07));
        Assert.Equal((1, 5, 1, 9), (Control.Rtex05, Control.RedTexCount, Control.Btex09, Control.BlueTexCount));
        Run("wait 0.5");
        // After half a second the menu shows the reloaded gameMode 2 as its mode text.
        Assert.Equal("2-P Co Op", Label("modeText"));
        Control.secretint = 0;
        // From the first carousel slot in mode 2, SelectTrue loads scene 25 with the reloaded
        // skins 05 and 09 on p1 and p2.
        Run("click _SportSelect2.SelectTrue", "wait 0.1");
        Assert.Equal(25, Engine.SceneIndex);
        Assert.Equal(("Rtex05mat", "Btex09mat"), (Obj("p1").GetComponent<Renderer>().material.name, Obj("p2").GetComponent<Renderer>().material.name));
    }

    [Fact]
    public void GameCountOfSeventeenOrMoreStartsAtThirteen()
    {
        // Only 17 is tried here, and it loads back as 13.
        Control.secretint = 17;
        Control.Save();
        Restart();
        Assert.Equal(13, Control.secretint);
    }

    [Fact]
    public void SaveOfAnotherTypeIsRefused()
    {
        using (FileStream file = File.Create(Path.Combine(Saves, "pData.bps")))
#pragma warning disable SYSLIB0011
            new BinaryFormatter().Serialize(file, new System.Collections.Generic.List<int> { 500 });
#pragma warning restore SYSLIB0011

        // Loading must print no exception text and must not take the 500 as coins.
        Assert.DoesNotContain("Exception", Restart());
        Assert.Equal(0, Control.playerCoins);
    }

    [Fact]
    public void DamagedSavesStartFreshAndAreWrittenAgain()
    {
        Control.playerCoins = 40;
        Control.Save();
        Control.RedTexCount = 5;
        Control.SaveSkinData();
        foreach (string name in new[] { "pData.bps", "pSkinData.bps" })
        {
            string path = Path.Combine(Saves, name);
            // Each file is cut to its first 100 bytes. The slice throws if a save is shorter than
            // 100 bytes.
            File.WriteAllBytes(path, File.ReadAllBytes(path)[..100]);
        }

        Assert.DoesNotContain("Exception", Restart());
        // Both truncated saves load as fresh values of 0. The saves that follow overwrite them and
        // load normally.
        Assert.Equal((0, 0), (Control.playerCoins, Control.RedTexCount));
        Control.playerCoins = 9;
        Control.Save();
        Control.SaveSkinData();
        Restart();
        Assert.Equal(9, Control.playerCoins);
    }

    [Fact]
    public void MasterControlKeepsItsRecordsInJson()
    {
        // MasterControl is driven through set commands and a Save click, and its state is read
        // from MasterControl.control after the restart.
        Run("set MasterControl.playerCoins 9", "set MasterControl.wins02 4", "click MasterControl.Save");
        Restart();
        Assert.Equal((9, 4), (MasterControl.control.playerCoins, MasterControl.control.wins02));

        // Text that is not JSON in pData.abc makes the next start reset both records to 0.
        File.WriteAllText(Path.Combine(Saves, "pData.abc"), "{ not json");
        Restart();
        Assert.Equal((0, 0), (MasterControl.control.playerCoins, MasterControl.control.wins02));
    }
}
