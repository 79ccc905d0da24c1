/*
 * Tests the level script by building it as the host does, driving frames by hand with a chosen
 * frame length and setting trigger flags, then checking screens, the time scale, PlayerPrefs keys
 * and logged output. StartLevel builds and starts a level, Frame runs one Update of any length,
 * Trigger fires a script's OnTriggerEnter, and Output captures what an action writes to the
 * console. Tests run one at a time because they share static state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep static state (PlayerPrefs, Time, the level's and the triggers' flags).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    // Builds and starts a level as the example does.
    static soundScript StartLevel(string scene, float seconds)
    {
        // Coins start at 0, so a test sees only the coins from its own win.
        PlayerPrefs.SetInt("Coins", 0);
        Application.LoadLevel(scene);
        // ExitBus has no Start of its own, so without this its static flag would stay set from an
        // earlier test's win.
        ExitBus.passangerreached = false;
        var level = new soundScript
        {
            gameover = new GameObject("gameover"), Won = new GameObject("Won"), pause = new GameObject("pause"),
            gameplay = new GameObject("gameplay"), quit = new GameObject("quit"), allbuses = new GameObject("allbuses"),
            soundon = new GameObject("soundon"), soundof = new GameObject("soundof"),
            extracamera = new GameObject("extracamera"), timer = new Text(), levelcoin = new Text(),
            adds = new ShowAds { bannerId = "banner", interstitialId = "interstitial" }, time = seconds,
        };
        // The ads' Awake runs before the level's Start, so the banner and interstitial exist
        // before the level can ask for them.
        level.adds.SendMessage("Awake");
        level.SendMessage("Start");
        // Fresh instances are enough: their Start clears static flags shared by every instance.
        new MoveTowardBus().SendMessage("Start");
        new Busstation().SendMessage("Start");
        return level;
    }

    /// <summary>
    /// deltaTime is the frame length times timeScale, so Frame(level, 84) counts 84 seconds in a
    /// single Update while timeScale is 1, and none at 0.
    /// </summary>
    static void Frame(soundScript level, float seconds)
    {
        Time.unscaledDeltaTime = seconds;
        level.SendMessage("Update");
    }

    static void Trigger(MonoBehaviour script)
    {
        script.SendMessage("OnTriggerEnter", new Collider());
    }

    /// <summary>
    /// Console.Out is restored in finally, so an action that throws does not leave later output
    /// captured.
    /// </summary>
    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    // 120 seconds on the clock: 36 left is 30%, 25 left is 20.8%, 30 left is exactly 25%.
    [Theory]
    [InlineData(84, 100, "You Earned: 100")]
    [InlineData(95, 90, "You Earned: 90")]
    [InlineData(90, 0, null)]
    public void WinningPaysCoinsByTheShareOfTimeLeftAndUnlocksTheNextLevel(float secondsUsed, int coins, string text)
    {
        // PlayerPrefs lasts for the whole process, so the unlock key is reset before it is
        // checked.
        PlayerPrefs.SetInt("Level1:3", 0);
        soundScript level = StartLevel("Level1.2", 120);
        Trigger(new MoveTowardBus());
        Trigger(new ExitBus());
        // Both flags are set before the only frame, so that frame counts the seconds and handles
        // the win together.
        Frame(level, secondsUsed);

        Assert.True(level.Won.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1:3"));
        Assert.Equal(coins, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(text, level.levelcoin.text);
        // A second frame after the win must pay nothing more.
        Frame(level, 1);
        Assert.Equal(coins, PlayerPrefs.GetInt("Coins"));
    }

    [Fact]
    public void TheLastLevelOfAWorldUnlocksNothing()
    {
        // Level1.5 is the fifth of LockLevel.levels, so the win leaves levelIndex at 0 and writes
        // no Level1:6 key.
        PlayerPrefs.SetInt("Level1:6", 0);
        soundScript level = StartLevel("Level1.5", 120);
        Trigger(new ExitBus());
        Frame(level, 84);

        Assert.True(level.Won.activeSelf);
        Assert.Equal(0, level.levelIndex);
        Assert.Equal(0, PlayerPrefs.GetInt("Level1:6"));
    }

    [Fact]
    public void RunningOutOfTimeShowsGameOverAndStopsTime()
    {
        soundScript level = StartLevel("Level1.4", 60);
        // One 61-second frame on a 60-second clock takes the time below zero, yet the timer must
        // read "0".
        Frame(level, 61);

        Assert.True(level.gameover.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("0", level.timer.text);
        // Main Menu restores the time scale; a later frame of the lost level must not stop it again.
        level.OnClickMainMenue();
        Frame(level, 1);
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData(false, true)]
    [InlineData(true, false)]
    public void ReachingTheEndStationWithoutThePassengerIsGameOver(bool boarded, bool gameover)
    {
        soundScript level = StartLevel("Level1.2", 120);
        if (boarded)
            Trigger(new MoveTowardBus());
        // The station trigger is a loss only when the passenger has not boarded.
        Trigger(new Busstation());
        Frame(level, 1);

        Assert.Equal(gameover, level.gameover.activeSelf);
        level.OnClickMainMenue();
        Frame(level, 1);
        Assert.Equal(1, Time.timeScale);
        // allbuses must be hidden after the loss and still shown when the bus arrived with its
        // passenger.
        Assert.Equal(!gameover, level.allbuses.activeSelf);
        // The flags are static: a restarted level must not lose at once.
        level = StartLevel("Level1.2", 120);
        Frame(level, 1);
        Assert.False(level.gameover.activeSelf);
    }

    [Fact]
    public void PauseStopsTheCountdownAndResumeStartsIt()
    {
        soundScript level = StartLevel("Level1.2", 120);
        level.OnclickPause();
        // A 10-second frame while paused leaves the clock at 120; after resume the same frame
        // takes it to 110.
        Frame(level, 10);
        Assert.True(level.pause.activeSelf);
        Assert.Equal(120, level.time);

        level.OnclickResume();
        Frame(level, 10);
        Assert.False(level.pause.activeSelf);
        Assert.Equal(110, level.time);
    }

    [Fact]
    public void SoundButtonsSwapTheIcons()
    {
        soundScript level = StartLevel("Level1.2", 120);
        level.OnClickSoundon();
        Assert.False(level.soundon.activeSelf);
        Assert.True(level.soundof.activeSelf);

        level.OnClickSoundOff();
        Assert.True(level.soundon.activeSelf);
        Assert.False(level.soundof.activeSelf);
    }

    // A device whose culture writes a decimal comma still reads and writes PlayLevel as "1.2".
    [Fact]
    public void NextLoadsTheFollowingLevel()
    {
        CultureInfo deviceCulture = CultureInfo.CurrentCulture;
        // In de-DE, 1.2 is written 1,2, so this checks the next level's string is still built with
        // a period.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            PlayerPrefs.SetString("PlayLevel", "1.2");
            soundScript level = StartLevel("Level1.2", 120);
            level.OnclickNext();

            Assert.Equal("1.3", PlayerPrefs.GetString("PlayLevel"));
            Assert.Equal("Level1.3", Application.loadedLevelName);
        }
        finally { CultureInfo.CurrentCulture = deviceCulture; }
    }

    [Fact]
    public void RestartMainMenuAndQuit()
    {
        soundScript level = StartLevel("Level1.2", 120);
        Assert.Contains("Loaded level Level1.2", Output(level.OnClickRestart));

        // The scale is zeroed first, so the assertion below shows that Main Menu restores it.
        Time.timeScale = 0;
        level.OnClickMainMenue();
        Assert.Equal("mainScene", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);

        // Application.Quit writes "Quit", which is what the captured output must hold.
        Assert.Contains("Quit", Output(level.OnClickYes));
    }

    [Theory]
    [InlineData(1, false, true, false)]
    [InlineData(3, true, true, true)]
    public void SelectbusShowsOnlyTheSavedBus(int bus, bool bus1, bool bus2, bool bus3)
    {
        // Expected rows: saved bus 1 leaves only bus2 active; saved bus 3 leaves all three active.
        PlayerPrefs.SetInt("BUS", bus);
        var buses = new selectbus { bus1 = new GameObject("bus1"), bus2 = new GameObject("bus2"), bus3 = new GameObject("bus3") };
        buses.SendMessage("Start");

        Assert.Equal(new[] { bus1, bus2, bus3 }, new[] { buses.bus1.activeSelf, buses.bus2.activeSelf, buses.bus3.activeSelf });
    }

    [Fact]
    public void ShareUrlHandsThePluginTitleAndUrl()
    {
        string output = Output(() => SocialNetworks.ShareURL("Bus", "https://example.com"));

        // AndroidJavaObject.Call writes class.method(args), so the plugin must get title and URL
        // joined by a newline.
        Assert.Contains("ShareOnClick(Bus\nhttps://example.com)", output);
    }

    [Fact]
    public void BannerShowsAtStartAndTheInterstitialOncePerLevel()
    {
        soundScript level = null;
        // The banner is shown during StartLevel, at the bottom position that ShowAds gives it.
        Assert.Contains("Banner ad banner shown at Bottom", Output(() => level = StartLevel("Level1.2", 60)));

        // The first 60-second frame ends the level; the interstitial is loaded only in Awake and
        // its Show clears that, so three frames may show it once.
        string output = Output(() => { for (int i = 0; i < 3; i++) Frame(level, 60); });
        Assert.Single(Regex.Matches(output, "Interstitial ad interstitial shown"));
    }
}
