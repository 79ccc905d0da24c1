/*
 * Runs one timed bus level. Update counts the inspector-set time down while the static checkTime
 * flag is set, and on timeout, win or loss it swaps panels and freezes play with Time.timeScale 0.
 * Other scripts signal outcomes through static flags on ExitBus, Busstation and MoveTowardBus;
 * Update reads these every frame and clears them once handled. A win unlocks the next level in
 * PlayerPrefs and pays coins by the share of time left. Button handlers pause, resume, restart,
 * return to the menu, quit or advance to the next level.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class soundScript : MonoBehaviour {

    public GameObject gameover;
    public GameObject Won;
    public GameObject pause;
    public GameObject gameplay;
    public GameObject quit;
    public GameObject allbuses;
    public GameObject soundon;
    public GameObject soundof;
    public Text timer;
    /// <summary>
    /// These flags are static, so they outlive this instance and other scripts can see them; Start
    /// resets all three on each level load.
    /// </summary>
    public static bool checkTime;
    public static bool checkpause;
    public static bool levelcomplete;
    private Image breaki;
    public ShowAds adds;
    public string currentLevel;
    public int worldIndex;
    /// <summary>
    /// Set to 1 once coins are paid, so the reward block in Update pays at most once per level
    /// load.
    /// </summary>
    public int posi;
    public int levelIndex;
    public GameObject extracamera;
    private int coins;
    public Text levelcoin;
    /// <summary>
    /// Holds the starting time copied in Start, used as the base for the time-left percentage.
    /// </summary>
    private float totaltime;
    void Start()
    {
       
        posi = 0;
        totaltime = time;

        coins = PlayerPrefs.GetInt("Coins");

        extracamera.SetActive(false);
         allbuses.SetActive(true);
        checkTime = true;
        currentLevel = Application.loadedLevelName;
        checkpause = true;
        levelcomplete = false;
        gameover.SetActive(false);
        Won.SetActive(false);
        pause.SetActive(false);
        gameplay.SetActive(true);
        soundof.SetActive(false);
        // timeScale is global and survives scene loads, so this undoes a 0 left behind by a pause,
        // win or loss before this scene loaded.
        Time.timeScale = 1;
        adds.ShowBanner();
    }

    public void OnclickPause()
    {
        extracamera.SetActive(true);
        gameplay.SetActive(false);
        pause.SetActive(true);
        allbuses.SetActive(false);
        // Time.deltaTime is scaled, so at a timeScale of 0 it is 0 and the countdown in Update
        // stops.
        Time.timeScale = 0;
        adds.ShowInterstitial();
    }
    public void OnclickResume()
    {
        extracamera.SetActive(false);
        gameplay.SetActive(true);
        pause.SetActive(false);
        allbuses.SetActive(true);
        Time.timeScale = 1;

    }
    public float time;
    private float percentage;
  
    void Update()
    {
        // Re-read every frame so an award adds to the latest stored total rather than to a stale
        // copy.
        coins = PlayerPrefs.GetInt("Coins");
        if (checkTime == true)
        {
            time -= Time.deltaTime;
        }
        // Time stays at 0 once it gets there; clearing checkTime makes this block run once.
        if (time <= 0 && checkTime == true)
        {
            time = 0;
            checkTime = false;
            checkpause = true;
            Time.timeScale = 0;
            gameplay.SetActive(false);

            allbuses.SetActive(false);
            extracamera.SetActive(true);
            gameover.SetActive(true);
            adds.ShowInterstitial();
        }
       
        if (ExitBus.passangerreached == true)
        {
            levelcomplete = true;
        }
        else if (Busstation.busEndReached == true && MoveTowardBus.passanger == false)
        {
            // This branch is a loss: the bus reached the station with no passenger. Clearing
            // busEndReached keeps it from firing again next frame.
            time = 0;
            checkTime = false;
            checkpause = true;

            Time.timeScale = 0;
            gameplay.SetActive(false);

            allbuses.SetActive(false);
            extracamera.SetActive(true);
            gameover.SetActive(true);
            adds.ShowInterstitial();
            Busstation.busEndReached = false;
        }
        if (ExitBus.passangerreached == true)
        {
            extracamera.SetActive(true);
            checkTime = false;
            checkpause = true;
            levelcomplete = false;
            gameplay.SetActive(false);
            Won.SetActive(true);
            allbuses.SetActive(false);
            UnlockLevels();
            print("level Complete");
            adds.ShowInterstitial();
            // For example, a totaltime of 120 with 42 seconds left gives 35, which falls in the 25
            // to 50 band and pays 100 coins.
            percentage = time / totaltime;
            percentage = percentage * 100;
                // The bounds are strict, so a value of exactly 50, 25, 20, 15, 10, 5 or 1,
                // anything above 50, or anything at or below 1 pays nothing and leaves levelcoin
                // unchanged.
                if (percentage < 50 && percentage > 25&&posi==0)
                {
                   
                    posi = 1;
                    coins += 100;
                   
                    print(coins);
                    PlayerPrefs.SetInt("Coins", coins);

                   PlayerPrefs.Save();
                    levelcoin.text = "You Earned: 100";

                    print(PlayerPrefs.GetInt("Coins"));

                  
                   
                }
                else if (percentage < 25 && percentage > 20 && posi == 0)
                {

                    posi = 1;
                    coins += 90;
                    PlayerPrefs.SetInt("Coins", coins);

                    PlayerPrefs.Save();
                    levelcoin.text = "You Earned: 90";
                    print(PlayerPrefs.GetInt("Coins"));

                }
                else if (percentage < 20 && percentage > 15 && posi == 0)
                {

                    posi = 1;
                        coins += 80;
                    PlayerPrefs.SetInt("Coins", coins);
                    PlayerPrefs.Save();
                    levelcoin.text = "You Earned: 80";
                    print(PlayerPrefs.GetInt("Coins"));

                }
                else if (percentage < 15 && percentage > 10 && posi == 0)
                {

                    posi = 1;
                    coins += 60;
                    PlayerPrefs.SetInt("Coins", coins);
                    PlayerPrefs.Save();
                    levelcoin.text = "You Earned: 60";
                    print(PlayerPrefs.GetInt("Coins"));
                  posi=1;
                }
                else if (percentage < 10 && percentage > 5 && posi == 0)
                {


                    posi = 1;
                    coins += 50;
                    PlayerPrefs.SetInt("Coins", coins);
                    PlayerPrefs.Save();
                    levelcoin.text = "You Earned: 50";
                    print(PlayerPrefs.GetInt("Coins"));
                    posi=1;
                   
                }
                else if (percentage < 5 && percentage > 1 && posi == 0)
                {
                   
                    posi = 1;
                    coins += 10;
                    PlayerPrefs.SetInt("Coins", coins);
                    PlayerPrefs.Save();
                    levelcoin.text = "You Earned: 10";
                    print(PlayerPrefs.GetInt("Coins"));
                    posi = 1;
                   
                }
            if (ExitBus.passangerreached == true)
            {
                // Clearing the flag ends win handling after this frame, once UnlockLevels and the
                // interstitial have each run.
                Time.timeScale = 0;
                ExitBus.passangerreached = false;
            }

        }
        // The "0" format rounds to whole seconds, so 12.6 shows as 13.
        timer.text = time.ToString("0");
    }
    public void OnClickSoundon()
    {
        // This only swaps which button is shown; no audio state changes here.
        soundon.SetActive(false);
        soundof.SetActive(true);
    }
    public void OnClickSoundOff()
    {
        soundon.SetActive(true);
        soundof.SetActive(false);
    }
    public void OnClickMainMenue()
    {
        print("MainMenu");
        Time.timeScale = 1;
        Application.LoadLevel("mainScene");

    }
    public void OnClickRestart()
    {
        print("Restart");
        Time.timeScale = 1;
        Application.LoadLevel( Application.loadedLevel);
    }
    public void OnClickYes()
    {
        Application.Quit();
    }
    public void UnlockLevels()
    {
        for (int i = 0; i < LockLevel.worlds; i++)
        {

            for (int j = 1; j < LockLevel.levels; j++)
            {
                // A scene named "Level2.3" stores key "Level2:4" as 1, unlocking the next level of
                // that world. Because j runs from 1 to levels - 1, the last level of a world
                // unlocks nothing.
                if (currentLevel == "Level" + (i + 1).ToString() + "." + j.ToString())
                {

                    worldIndex = i + 1;
                    levelIndex = j+1;
                   
                    PlayerPrefs.SetInt("Level" + worldIndex.ToString() + ":" + levelIndex.ToString(), 1);

                    
                }
            }
        }
    }

    public void OnclickNext()
    {
        Time.timeScale = 1;
        string levelString = PlayerPrefs.GetString("PlayLevel");
       // Invariant culture keeps '.' as the decimal separator on any locale; Parse throws if the
       // stored value is not a number.
       float levelNumber= float.Parse(levelString, CultureInfo.InvariantCulture);
        // Adding 0.1 steps to the next tenth, so level 1.2 moves toward 1.3, and the scene loaded
        // is "Level" followed by that number's invariant text.
        float nextLevelNumber=levelNumber + 0.1f;
        string nextLevelString=nextLevelNumber.ToString(CultureInfo.InvariantCulture);
        PlayerPrefs.SetString("PlayLevel",nextLevelString);
        print(PlayerPrefs.GetString("PlayLevel"));
        Application.LoadLevel("Level"+nextLevelString);
    }
}
