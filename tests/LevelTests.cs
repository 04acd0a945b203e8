/*
 * Tests a level's parking timer, bonus, crash, pause menus, level labels and ads. The helpers
 * build a parking place tagged Park and four WheelColliders, mostly running 0.5 s frames. The
 * tests check the static finished and crash flags, Time.timeScale, saved PlayerPrefs and which
 * level is loaded. Star limits are handed to the timer or to an unlocker, so that the 117 seconds
 * left after 2.5 s fall into the band each test needs.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    public LevelTests() : base("level1new")
    {
    }

    static WheelCollider Wheel(float x, float z)
    {
        var wheel = new GameObject("wheel").AddComponent<WheelCollider>();
        wheel.transform.position = new Vector3(x, 0.8f, z);
        return wheel;
    }

    // The level's timer, with the car's four wheels on the parking place or the last one beside it.
    static zaman ParkedCar(bool lastWheelOnPark = true)
    {
        // The 6 x 6 place centred at the origin spans x and z from -3 to 3, so wheels at x ±1 and
        // z ±1.5 are on it and a wheel at x 10 is off it.
        Box("parking place", 0, 0, 0, 6).gameObject.tag = "Park";
        var timer = Make<zaman>("zaman");
        timer.wheelFL = Wheel(-1, 1.5f);
        timer.wheelFR = Wheel(1, 1.5f);
        timer.wheelRL = Wheel(-1, -1.5f);
        timer.wheelRR = Wheel(lastWheelOnPark ? 1 : 10, -1.5f);
        return timer;
    }

    // The last wheel leaves the parking place after 1 s and is back 2 s later: the level finishes 2 s after that, not before.
    static void DriveOffAndBack(WheelCollider lastWheel, System.Func<bool> finished)
    {
        Run(1);
        lastWheel.transform.position = new Vector3(10, 0.8f, -1.5f);
        Run(2);
        Assert.False(finished());
        lastWheel.transform.position = new Vector3(1, 0.8f, -1.5f);
        Run(2);
        Assert.False(finished());
        Run(0.5f);
        Assert.True(finished());
    }

    // A parked car's level at 117 seconds left, with the unlocker's star limits.
    static dynamic FinishedLevel<T>(float birinci, float ikincison, float ucuncuson) where T : MonoBehaviour
    {
        // The limits make three bands: three stars from birinci up, two from ikincison to birinci
        // - 1, and one from ucuncuson to ikincison - 1. Run(2.5f) is five 0.5 s frames, after
        // which the parked car must have finished with 117 seconds left.
        ParkedCar();
        // It is dynamic because each level's unlocker is its own type, and only the field names
        // are shared.
        dynamic unlocker = Make<T>("unlocker");
        unlocker.birinci = birinci;
        unlocker.ikinci = birinci - 1;
        unlocker.ikincison = ikincison;
        unlocker.ucuncu = ikincison - 1;
        unlocker.ucuncuson = ucuncuson;
        Run(2.5f);
        Assert.True(zaman.isFinished);
        return unlocker;
    }

    static void ClickNext()
    {
        // On 800 x 600 this clicks the Next button at GUI point (467.4, 368.6).
        ClickGui(Screen.width / 1.73f + 5, Screen.height / 1.65f + 5);
    }

    [Fact]
    public void ParkingWithLotsOfTimeLeftFinishesTheLevelWithThreeStars()
    {
        var timer = ParkedCar();
        timer.birinci = 90;
        timer.ikinci = 89;
        timer.ikincison = 60;
        timer.ucuncu = 59;
        timer.ucuncuson = 1;
        // Four 0.5 s frames are not enough; the fifth finishes with 117 shown from the 120 s
        // start, and the score 1755 is 117 × 15.
        Run(2);
        Assert.False(zaman.isFinished);
        Assert.False(timer.LevelCompeteDeisgn.active);
        Run(0.5f);
        Assert.True(zaman.isFinished);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("117", timer.FinalZaman.text);
        Assert.Equal("1755", timer.Skor.text);
        Assert.True(timer.LevelCompeteDeisgn.active);
        Assert.True(timer.Skor.active);
        Assert.True(timer.new3_yildiz.active);
        Assert.False(timer.new2_yildiz.active);
        Assert.False(timer.new1_yildiz.active);
        Assert.Contains("levelup", Player.Sounds);
    }

    [Fact]
    public void DrivingOffBeforeTwoSecondsStartsTheWaitAgain()
    {
        var timer = ParkedCar();
        DriveOffAndBack(timer.wheelRR, () => zaman.isFinished);
    }

    [Fact]
    public void ThreeWheelsOnTheParkingPlaceDoNotFinish()
    {
        var timer = ParkedCar(false);
        // Ten frames, 5 s, without finishing leave 115 of the 120 seconds, and time still runs at
        // scale 1.
        Run(5);
        Assert.False(zaman.isFinished);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("115", timer.TimeString.text);
    }

    [Fact]
    public void TheLevelLoadsAgainWhenTheTimeRunsOut()
    {
        ParkedCar(false);
        // Twelve 10 s frames use up the 120 s and the timer still exists. The next frame reloads
        // level1new, and Player.Load clears the scene and sets timeSinceLevelLoad to 0.
        Run(120, 10);
        Assert.NotNull(GameObject.Find("zaman"));
        Player.Frame(10);
        Assert.Null(GameObject.Find("zaman"));
        Assert.Equal("level1new", Application.loadedLevelName);
        Assert.Equal(0, Time.timeSinceLevelLoad);
    }

    [Fact]
    public void BonusAddsItsSecondsAndGoes()
    {
        var bonus = Make<ikincitur>("bonus");
        bonus.Sec = 10;
        // startTime is static, so the test sets it and then reads the bonus's change on it. An
        // untagged collider adds nothing; one tagged ikincitur adds Sec, and the bonus is gone
        // after the next frame.
        zaman.startTime = 120;
        Player.Frame(0.1f);
        var car = new GameObject("Car").AddComponent<Collider>();
        bonus.gameObject.SendMessage("OnTriggerEnter", car);
        Player.Frame(0.1f);
        Assert.Equal(120, zaman.startTime);
        Assert.NotNull(GameObject.Find("bonus"));

        car.gameObject.tag = "ikincitur";
        bonus.gameObject.SendMessage("OnTriggerEnter", car);
        Player.Frame(0.1f);
        Assert.Equal(130, zaman.startTime);
        Assert.Null(GameObject.Find("bonus"));
    }

    [Fact]
    public void OlderParkingCheckFinishesAfterTwoSeconds()
    {
        var park = Make<Park>("Park");
        Box("parking place", 0, 0, 0, 6).gameObject.tag = "Park";
        park.wheelFL = Wheel(-1, 1.5f);
        park.wheelFR = Wheel(1, 1.5f);
        park.wheelRL = Wheel(-1, -1.5f);
        park.wheelRR = Wheel(1, -1.5f);
        DriveOffAndBack(park.wheelRR, () => Park.isFinished);
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("levelup", Player.Sounds);
    }

    [Fact]
    public void NextAtThreeStarsSavesWhatTheLevelMenuShows()
    {
        // Limits of 90, 60 and 1 put 117 seconds in the three-star band.
        FinishedLevel<Level1_Unlocker>(90, 60, 1);
        ClickNext();
        Assert.Equal("levelMenu", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
        Assert.Equal(3, PlayerPrefs.GetInt("lvl1_uc"));
        Assert.Equal(1755, PlayerPrefs.GetInt("lvl1score"));
        // Next resets the finished flag and the time scale. The menu built after the load reads
        // the saved stars and score from PlayerPrefs, which Player.Load leaves alone.
        Assert.False(zaman.isFinished);
        Assert.Equal(1, Time.timeScale);

        var menu = Make<MenuLevelLock1>("MenuLevelLock1");
        Player.Frame(0.1f);
        Assert.True(menu.lvl1_3yildiz.active);
        Assert.False(menu.lvl1_1yildiz.active);
        Assert.Equal("1755", menu.lvl1score.text);
        Assert.Equal("1755", menu.ToplamSkor.text);
    }

    [Fact]
    public void NextAtOneStarSavesWhatTheLevelMenuShows()
    {
        // Limits of 200, 150 and 100 put 117 in the one-star band, 100 to 149; crash.dead is set
        // first to check that Next clears it.
        FinishedLevel<Level5_Unlocker>(200, 150, 100);
        crash.dead = true;
        ClickNext();
        Assert.Equal("levelMenu", Application.loadedLevelName);
        Assert.False(crash.dead);
        Assert.Equal(5, PlayerPrefs.GetInt("SavedLevel5"));
        Assert.Equal(1, PlayerPrefs.GetInt("lvl5_bir"));
        Assert.Equal(0, PlayerPrefs.GetInt("lvl5_uc"));

        var menu = Make<MenuLevelLock1>("MenuLevelLock1");
        Player.Frame(0.1f);
        Assert.True(menu.level6Unlocked.enabled);
        Assert.True(menu.lvl5_1yildiz.active);
        Assert.False(menu.lvl5_3yildiz.active);
        Assert.Equal("1755", menu.lvl5score.text);
    }

    [Fact]
    public void NextAtTwoStarsSavesWhatTheLevelMenuShows()
    {
        // 117 falls between 100 and 199, the two-star band.
        FinishedLevel<Level12_Unlocker>(200, 100, 1);
        ClickNext();
        Assert.Equal("levelMenu", Application.loadedLevelName);
        Assert.Equal(2, PlayerPrefs.GetInt("lvl12_iki"));

        var menu = Make<MenuLevelLock1>("MenuLevelLock1");
        Player.Frame(0.1f);
        Assert.True(menu.lvl12_2yildiz.active);
        Assert.False(menu.lvl12_3yildiz.active);
        Assert.False(menu.lvl12_1yildiz.active);
    }

    [Fact]
    public void LastLevelGoesToTheEnd()
    {
        FinishedLevel<Level20_Unlocker>(90, 60, 1);
        ClickNext();
        Assert.Equal("Final", Application.loadedLevelName);
        Assert.Equal(20, PlayerPrefs.GetInt("SavedLevel20"));
    }

    [Fact]
    public void ReplayLoadsTheLevelAgain()
    {
        FinishedLevel<Level10_Unlocker>(90, 60, 1);
        // The Replay button at GUI point (401, 368.6) reloads the loaded level without saving it.
        ClickGui(Screen.width / 2.02f + 5, Screen.height / 1.65f + 5);
        Assert.Equal("level1new", Application.loadedLevelName);
        Assert.Null(GameObject.Find("zaman"));
        Assert.False(zaman.isFinished);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel10"));
    }

    [Fact]
    public void WithoutStarsThereIsNoNext()
    {
        // The lowest limit, 118, is above 117, so no band holds the time, and the Next click
        // leaves the level as it is.
        FinishedLevel<Level15_Unlocker>(300, 200, 118);
        ClickNext();
        Assert.Equal("level1new", Application.loadedLevelName);
        Assert.NotNull(GameObject.Find("zaman"));
        Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel15"));
    }

    [Fact]
    public void CrashStopsTheDriveAndRetryLoadsTheLevelAgain()
    {
        var car = Make<crash>("Car");
        Player.Frame(0.1f);
        var wall = new GameObject("wall");
        // A collision with an untagged wall changes nothing; only a wall tagged crash kills the
        // car, plays Crash and slows time to 0.1.
        car.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = wall });
        Player.Frame(0.1f);
        Assert.False(crash.dead);
        Assert.False(car.CrashDeisgn.active);

        wall.tag = "crash";
        car.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = wall });
        Player.Frame(0.1f);
        Assert.True(crash.dead);
        Assert.Contains("Crash", Player.Sounds);
        Assert.True(car.CrashDeisgn.active);
        Assert.Equal(0.1f, Time.timeScale);

        // Retry, at GUI point (454.4, 362.1), reloads the level, so the Car object is gone and the
        // static dead flag and time scale are reset.
        ClickGui(Screen.width / 1.78f + 5, Screen.height / 1.68f + 5);
        Assert.Equal("level1new", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Car"));
        Assert.False(crash.dead);
        Assert.Equal(1, Time.timeScale);

        Crash();
        // The menu button at (290.7, 362.1) loads menupu3; the level is then loaded by hand to
        // check that a new car shows no trace of the crash.
        ClickGui(Screen.width / 2.8f + 5, Screen.height / 1.68f + 5);
        Assert.Equal("menupu3", Application.loadedLevelName);
        Player.Load("level1new");
        AssertUncrashed();
    }

    static void Crash()
    {
        var car = Make<crash>("Car");
        Player.Frame(0.1f);
        var wall = new GameObject("wall") { tag = "crash" };
        car.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = wall });
        Player.Frame(0.1f);
        Assert.True(car.CrashDeisgn.active);
    }

    // The level's car after it loads again.
    static void AssertUncrashed()
    {
        var car = Make<crash>("Car");
        Player.Frame(0.1f);
        Assert.False(car.CrashDeisgn.active);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PauseStopsTimeAndResumeGoesOn()
    {
        Make<pausemenu>("pausemenu");
        // The pause button is at GUI point (677.3, 5). The stub's Frame sends OnGUI whatever the
        // time scale, so GUI buttons still answer while it is 0.
        ClickGui(Screen.width / 1.19f + 5, 5);
        Assert.Equal(0, Time.timeScale);
        ClickGui(Screen.width / 2.52f + 5, Screen.height / 3.4f + 5);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("level1new", Application.loadedLevelName);
    }

    [Fact]
    public void PauseIconShowsThePanelAndRestartLoadsTheLevelAgain()
    {
        var pause = Make<duraklat>("duraklat");
        Texture(pause, 700, 500);
        // crash.dead is set before the click to check that Restart clears it.
        crash.dead = true;
        // (710, 510) is inside the 40 x 40 texture at (700, 500), so the click reaches the pause
        // script through OnMouseDown.
        Player.Click(710, 510);
        Assert.Equal(0, Time.timeScale);
        Assert.True(pause.PauseDeisgn.active);
        Assert.True(pause.PauseMenuBackGround.active);

        ClickGui(Screen.width / 2.55f + 5, 250);
        Assert.Equal("level1new", Application.loadedLevelName);
        Assert.Null(GameObject.Find("duraklat"));
        Assert.False(crash.dead);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void OtherPauseIconResumesAndAfterACrashRestartsUncrashed()
    {
        var pause = Make<duraklat1>("duraklat1");
        Texture(pause, 700, 500);
        Player.Click(710, 510);
        Assert.Equal(0, Time.timeScale);
        Assert.True(pause.PauseMenuBackGround.active);
        ClickGui(Screen.width / 2.52f + 5, Screen.height / 3.4f + 5);
        Assert.Equal(1, Time.timeScale);
        Assert.False(pause.PauseMenuBackGround.active);

        Crash();
        Player.Click(710, 510);
        // After the crash, the button at (322.5, 255) restarts the level.
        ClickGui(Screen.width / 2.52f + 5, Screen.height / 2.4f + 5);
        Assert.Equal("level1new", Application.loadedLevelName);
        Assert.Null(GameObject.Find("duraklat1"));
        AssertUncrashed();
    }

    [Fact]
    public void LevelLabelsShowForTwoSeconds()
    {
        var label = Make<levelpatch>("levelpatch");
        label.sayi.text = "7";
        // The level script draws a single label whose content is 1, while levelpatch shows LEVEL
        // and keeps the 7 set on sayi.
        Make<level>("level");
        Player.Frame(0.5f);
        Assert.Equal("LEVEL", label.level.text);
        Assert.Equal("7", label.sayi.text);
        Assert.True(label.level.enabled);
        Assert.Equal("1", Assert.Single(Player.Drawn).content);
        // Four more 0.5 s frames take it to 2.5 s, by which time both labels are hidden.
        Run(2);
        Assert.False(label.level.enabled);
        Assert.False(label.sayi.enabled);
    }

    [Fact]
    public void PassLoadsTheLevelAfterTheSavedOneAndSkipsTheLoadedOne()
    {
        // This test uses its own level list. In it level2, at index 2, is both the level after
        // saved level 1 and the loaded one, so the pass must skip to level3, and it does so
        // between 2 s and 2.5 s.
        Player.Levels = new[] { "intro", "level1", "level2", "level3" };
        Player.Load("level2");
        PlayerPrefs.SetInt("son_level", 1);
        Make<gecis>("gecis");
        Run(2);
        Assert.Equal("level2", Application.loadedLevelName);
        Run(0.5f);
        Assert.Equal("level3", Application.loadedLevelName);
    }

    [Fact]
    public void AdsShowLateAndCloseOnAClick()
    {
        var ad = Make<LevelMenu_Reklam>("LevelMenu_Reklam");
        ad.ReklamAni = 100;
        var close = Make<iptalreklam>("iptalreklam");
        Texture(close, 10, 10);
        // Forty 0.5 s frames, 20 s in all, leave the ad hidden; it must show within the next
        // second.
        Run(20);
        Assert.False(ad.CarAndroid_Text.active);
        Run(1);
        Assert.True(ad.CarAndroid_Text.active);

        Assert.True(close.ReklamFull1.active);
        // (20, 20) falls inside the 40 x 40 close texture at (10, 10).
        Player.Click(20, 20);
        Assert.False(close.ReklamFull1.active);
    }
}
