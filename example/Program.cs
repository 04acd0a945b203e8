// Does Unity's part for the game's main path: it makes each scene's objects with the game's scripts, runs frames and clicks, and prints what happens.
using System;
using UnityEngine;

// Runs the game's opening path frame by frame through Player: the intro until its scene changes,
// then the menu and a Play click, then level 1 with a parking box, four wheels and the timer until
// zaman.isFinished, and last the level menu. Player.Levels must be set first, because
// Application.LoadLevel(int) picks names from it by index.
Player.Levels = new[] { "intro", "menupu3", "levelMenu", "level1new", "level2new", "level3new", "level4new", "level5new", "level6new", "level7new",
    "level8new", "level9new", "level10new", "level11new", "level12new", "level13new", "level14new", "level15new", "level16new", "level17new",
    "level18new", "level19new", "level20new", "Final" };

// The intro.
Player.Load("intro");
new GameObject("intro").AddComponent<introgecis>();
float seconds = 0;
for (; Application.loadedLevelName == "intro"; seconds += 0.5f)
    Player.Frame(0.5f);
// With k frames run, seconds is 0.5·k and this prints 0.5·(k−1), so three frames print 1 s.
Console.WriteLine("1. intro: " + Application.loadedLevelName + " loaded after " + (seconds - 0.5f) + " s");

// The main menu.
var menu = Make<PlayButtonmain>("menu");
Player.Frame(0.02f);
Console.WriteLine("2. menupu3: sound on icon shown " + menu.seson.active + ", sound off icon shown " + menu.sesof.active);
ClickGui(Screen.width / 1.5f + 10, Screen.height / 4.4f + 10);
Console.WriteLine("   Play: " + Application.loadedLevelName + " loaded");

// The first level: the car on its parking place.
var place = new GameObject("parking place").AddComponent<Collider>();
place.gameObject.tag = "Park";
// The box spans x −2 to 2, y −0.5 to 0.5 and z −3 to 3, so each wheel below, at y 0.8 with radius
// 0.5, meets its top 0.3 down.
place.bounds = new Bounds(new Vector3(0, 0, 0), new Vector3(4, 1, 6));
Make<crash>("Car");
var timer = Make<zaman>("zaman");
timer.wheelFL = Wheel("wheelFL", -1, 1.5f);
timer.wheelFR = Wheel("wheelFR", 1, 1.5f);
timer.wheelRL = Wheel("wheelRL", -1, -1.5f);
timer.wheelRR = Wheel("wheelRR", 1, -1.5f);
Player.Fill(timer);
var unlocker = Make<Level1_Unlocker>("Level1_Unlocker");
unlocker.birinci = 90;
unlocker.ikinci = 89;
unlocker.ikincison = 60;
unlocker.ucuncu = 59;
unlocker.ucuncuson = 1;
for (seconds = 0; !zaman.isFinished; seconds += 0.5f)
    Player.Frame(0.5f);
// Counts the highest star object shown: new3_yildiz hidden and new2_yildiz shown gives 2, whatever
// new1_yildiz shows.
int stars = timer.new3_yildiz.active ? 3 : timer.new2_yildiz.active ? 2 : timer.new1_yildiz.active ? 1 : 0;
Console.WriteLine("3. level1new: parked after " + seconds + " s, time left " + timer.FinalZaman.text + ", score " + timer.Skor.text + ", stars " + stars);
ClickGui(Screen.width / 1.73f + 10, Screen.height / 1.65f + 10);
Console.WriteLine("   Next: " + Application.loadedLevelName + " loaded");

// The level menu, from the saved progress.
var levels = Make<MenuLevelLock1>("MenuLevelLock1");
Player.Frame(0.02f);
Player.Frame(0.02f);
Console.WriteLine("4. levelMenu: level 2 unlocked " + levels.level2Unlocked.enabled + ", level 3 locked " + levels.level3Locked.enabled
    + ", level 1 stars " + (levels.lvl1_3yildiz.active ? 3 : levels.lvl1_2yildiz.active ? 2 : levels.lvl1_1yildiz.active ? 1 : 0) + ", level 1 score " + levels.lvl1score.text
    + ", total score " + levels.ToplamSkor.text);

// Every object gets an AudioSource before T is added.
static T Make<T>(string name) where T : Component
{
    var gameObject = new GameObject(name);
    gameObject.AddComponent<AudioSource>();
    return Player.Fill(gameObject.AddComponent<T>());
}

static WheelCollider Wheel(string name, float x, float z)
{
    var wheel = new GameObject(name).AddComponent<WheelCollider>();
    wheel.transform.position = new Vector3(x, 0.8f, z);
    return wheel;
}

static void ClickGui(float x, float y)
{
    // Takes y from the top left, as GUI rects use, and passes y from the bottom left; GUI.Clicked
    // undoes this with Screen.height − mousePosition.y, so on the 600-pixel screen the Play
    // click's y of 146.4 goes out as 453.6.
    Player.Click(x, Screen.height - y);
}
