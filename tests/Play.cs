using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A player's session: a clean engine on its own save folder, started as the example starts,
/// driven by the example's typed commands.
/// </summary>
public abstract class Play : IDisposable
{
    /// <summary>A red goal and a blue goal, each followed by the slow-motion pause.</summary>
    protected const string Red = "touch ball PointR; wait 2", Blue = "touch ball PointL; wait 2";

    protected readonly string Saves = Directory.CreateTempSubdirectory("game-test").FullName;
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    protected Play()
    {
        Console.SetOut(output);
        Program.Start(Saves);
    }

    /// <summary>Runs the commands and returns what they printed.</summary>
    protected string Run(params string[] lines) => Printed(() => { foreach (string line in lines) Program.Execute(line); });

    /// <summary>Quits and starts the program again on the same save folder; returns what it printed.</summary>
    protected string Restart() => Printed(() => Program.Start(Saves));

    string Printed(Action act)
    {
        int start = output.GetStringBuilder().Length;
        act();
        return output.ToString().Substring(start);
    }

    /// <summary>Leaves unlocked only these sports, by their flags level12 to level20.</summary>
    protected static void OnlyUnlocked(params int[] levels)
    {
        for (int level = 12; level <= 20; level++) typeof(GameControl).GetField("level" + level).SetValue(Control, levels.Contains(level) ? 1 : 0);
    }

    /// <summary>From the menu, with every sport unlocked: walks the carousel to the slot in the mode and selects it.</summary>
    protected void Select(int slot, int mode = 0)
    {
        OnlyUnlocked(Enumerable.Range(12, 9).ToArray());
        Control.gameMode = mode;
        for (int i = 1; i < slot; i++) Run("click _SportSelect2.Next");
        Run("wait 0.04", "click _SportSelect2.SelectTrue", "wait 0.1");
    }

    /// <summary>Runs the lines, each one or more commands split by ';', and returns what they printed.</summary>
    protected string Plays(params string[] lines) => string.Concat(lines.Select(l => Run(l.Split(';'))));

    /// <summary>
    /// Selects the slot in the mode with both players' skins chosen, plays the contacts, and
    /// checks the result: the text, the coins paid, the counter raised, the save, the game's
    /// code, the skins and the replay buttons.
    /// </summary>
    protected void PlaysToResult(int mode, int slot, int scene, string[] contacts, string result, int coins, string counter)
    {
        Control.playerCoins = 1;
        Control.RedTexCount = 2;
        Control.BlueTexCount = 3;
        Select(slot, mode);
        Assert.Equal((scene, scene), (Engine.SceneIndex, Control.currentGame));
        Assert.Equal("Rtex02mat", Obj("p1").GetComponent<Renderer>().material.name);
        Assert.All(Engine.Objects.Where(o => o.tag == "P2"), p2 => Assert.Equal("Btex03mat", p2.GetComponent<Renderer>().material.name));
        Plays(contacts);

        Assert.Equal(result, Label("WinText"));
        Assert.Equal("+ " + coins, Label("CoinsEarnedText"));
        Assert.Equal(1 + coins, Control.playerCoins);
        Assert.Equal((1 + coins).ToString(), Label("coinsMenuText"));
        Assert.True(Obj("replayButtons").activeSelf);
        int Counter() => counter == null ? 1 : (int)typeof(GameControl).GetField(counter).GetValue(Control);
        Assert.Equal(1, Counter());
        Restart();
        Assert.Equal((1 + coins, 1), (Control.playerCoins, Counter()));
    }

    /// <summary>The lines, count times over.</summary>
    protected static string[] Times(int count, params string[] lines) => Enumerable.Repeat(lines, count).SelectMany(l => l).ToArray();

    protected static GameObject Obj(string name) => Engine.Objects.First(o => o.name == name);

    protected static string Label(string name) => Obj(name).GetComponent<Text>().text;

    protected static GameControl Control => GameControl.control;

    public void Dispose()
    {
        Engine.Reset();
        Console.SetOut(console);
        Directory.Delete(Saves, true);
    }
}
