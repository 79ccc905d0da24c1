// Does the engine's part for one level: loads the scene, creates its objects, wires soundScript's
// fields, then runs one-second frames until the win or game-over screen shows.
// Usage: Example.exe [scene] [seconds on the clock] [second the bus reaches the end station] [bus 0-2]
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main(string[] args)
    {
        // The defaults run Level1.2 with 120 seconds and the bus reaching the end station at
        // second 84, which leaves 36 seconds, 30% of the clock.
        string scene = args.Length > 0 ? args[0] : "Level1.2";
        float seconds = args.Length > 1 ? float.Parse(args[1]) : 120;
        int endSecond = args.Length > 2 ? int.Parse(args[2]) : 84;
        int bus = args.Length > 3 ? int.Parse(args[3]) : 0;

        // As the menu would.
        PlayerPrefs.SetInt("BUS", bus);
        // For "Level1.2", Substring(5) gives "1.2"; a scene name shorter than five characters
        // throws ArgumentOutOfRangeException.
        PlayerPrefs.SetString("PlayLevel", scene.Substring("Level".Length));
        // Loading the scene first gives it an index in Application before any script starts.
        Application.LoadLevel(scene);

        // The ad ids are set before Awake, which builds the banner and interstitial from them.
        var ads = new ShowAds { bannerId = "level-banner", interstitialId = "level-interstitial" };
        // Fields are set before Awake and Start, as the scene's saved values would be.
        var level = new soundScript
        {
            gameover = new GameObject("gameover"), Won = new GameObject("Won"), pause = new GameObject("pause"),
            gameplay = new GameObject("gameplay"), quit = new GameObject("quit"), allbuses = new GameObject("allbuses"),
            soundon = new GameObject("soundon"), soundof = new GameObject("soundof"),
            extracamera = new GameObject("extracamera"), timer = new Text(), levelcoin = new Text(),
            adds = ads, time = seconds,
        };
        var buses = new selectbus { bus1 = new GameObject("bus1"), bus2 = new GameObject("bus2"), bus3 = new GameObject("bus3") };
        var boarding = new MoveTowardBus();
        var station = new Busstation();
        var exit = new ExitBus();
        // The ads come first, so their ad objects exist before any other script's Start could ask
        // for them.
        MonoBehaviour[] scripts = { ads, level, buses, boarding, station, exit };
        // Every Awake runs before any Start, as in the engine; MoveTowardBus and Busstation clear
        // their static flags in Start.
        foreach (MonoBehaviour script in scripts)
            script.SendMessage("Awake");
        foreach (MonoBehaviour script in scripts)
            script.SendMessage("Start");

        // Every GameObject starts active, so this is bus1 unless selectbus's Start hid it; First
        // throws if all three are hidden.
        GameObject shown = new[] { buses.bus1, buses.bus2, buses.bus3 }.First(b => b.activeSelf);
        Console.WriteLine("Bus shown: " + shown.name);
        // The passenger boards before the first frame, so reaching the end station later is not a
        // loss.
        boarding.SendMessage("OnTriggerEnter", new Collider());

        Time.unscaledDeltaTime = 1;
        // The seconds have no limit of their own; the loop ends only when the level's Update shows
        // the win or game-over screen.
        for (int second = 1; !level.Won.activeSelf && !level.gameover.activeSelf; second++)
        {
            if (second == endSecond)
            {
                // Both triggers fire before this second's Update, so that Update sees the bus at
                // the station and the passenger arrived together.
                station.SendMessage("OnTriggerEnter", new Collider());
                exit.SendMessage("OnTriggerEnter", new Collider());
            }
            level.SendMessage("Update");
            buses.SendMessage("Update");
        }

        Console.WriteLine("Timer: " + level.timer.text);
        Console.WriteLine(level.Won.activeSelf ? "Won. " + level.levelcoin.text : "Game over");
        Console.WriteLine("Coins: " + PlayerPrefs.GetInt("Coins"));
        // After a win on Level1.2 this reads "Level1:3"; a levelIndex of 0 means no level was
        // unlocked.
        string key = "Level" + level.worldIndex + ":" + level.levelIndex;
        Console.WriteLine(level.levelIndex > 0 ? "Unlocked " + key + " = " + PlayerPrefs.GetInt(key) : "No level unlocked");
        if (level.Won.activeSelf)
        {
            Console.WriteLine("Next");
            level.OnclickNext();
        }
    }
}
