/*
 * Drives the scene built by Program.LoadScene through xUnit facts and checks both object state and
 * printed text. Output points Console at a StringWriter, runs an action and returns what it
 * printed, with one newline per line. PlayerPrefs, the object list and
 * RewardedVideo.objectUnlocked are static, so each test's LoadScene adds to what earlier tests
 * left.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit creates a new instance for each fact, so every test gets its own Program.
    /// </summary>
    Program game = new Program();

    static string Output(Action action)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void SelectionShowsUnlockedDragonsAndOpensPanelForLocked()
    {
        PlayerPrefs.SetInt("dragon2", 1);
        Assert.Equal("unlockPanel hidden\ndragon0 lock hidden\ndragon2 lock hidden\n", Output(game.LoadScene));
        game.selection.DragonButton(2);
        Assert.Equal(new[] { false, false, true }, game.selection.AllDragons.Select(dragon => dragon.activeSelf));
        game.selection.DragonButton(1);
        Assert.True(game.selection.unlockPanel.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("selected"));
        Assert.Equal("dragon1", RewardedVideo.objectUnlocked);
    }

    [Fact]
    public void ShopButtonsFlipBothPanels()
    {
        game.LoadScene();
        // costumeButton prints the same four SetBool lines as foodButton, with every value
        // flipped.
        Assert.Equal("foodButtons up = True\nfoodButtons down = False\ncostumeButtons up = False\ncostumeButtons down = True\n", Output(game.shop.foodButton));
        Assert.Equal("foodButtons up = False\nfoodButtons down = True\ncostumeButtons up = True\ncostumeButtons down = False\n", Output(game.shop.costumeButton));
    }

    [Fact]
    public void ActionPlaysItsClipOnTheSceneSource()
    {
        game.LoadScene();
        Assert.Equal("eating played\n", Output(() => game.sounds.actionSounds("eat")));
        Assert.Equal("", Output(() => game.sounds.actionSounds("Bark")));
    }
}
