using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene of its own level, with no saved progress.
public abstract class GameTest
{
    /// <summary>
    /// The prefs file name carries the process id, so two test processes running at once each write
    /// their own file. The static constructor sets the variable before the first test starts.
    /// </summary>
    static GameTest()
    {
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Path.Combine(Path.GetTempPath(), "parking-tests-" + Environment.ProcessId + ".txt"));
    }

    protected GameTest(string level)
    {
        // Tests run one at a time (see the assembly attribute) but share static state. Every saved
        // key and static flag is therefore reset here, or one test's progress would leak into the
        // next.
        PlayerPrefs.DeleteAll();
        Player.Levels = new[] { "intro", "menupu3", "levelMenu", "level1new", "level5new", "level20new" };
        Player.Load(level);
        Player.Opened.Clear();
        Player.Sounds.Clear();
        Player.QuitAsked = false;
        Player.Axes.Clear();
        Player.Buttons.Clear();
        // The GUI click points in the tests are fractions of this size. For example, Screen.width
        // / 4.8f is about 166.7 at 800 wide.
        Screen.width = 800;
        Screen.height = 600;
        Time.timeScale = 1;
        AudioListener.volume = 1;
        zaman.isFinished = false;
        Park.isFinished = false;
        crash.dead = false;
        arrow_Kontrol.arrow = 1;
        MenuLevelLock1.DeleteGame = false;
    }

    // A scene's object with the script, an audio source, and the script's references handed in.
    protected static T Make<T>(string name) where T : Component
    {
        var gameObject = new GameObject(name);
        gameObject.AddComponent<AudioSource>();
        return Player.Fill(gameObject.AddComponent<T>());
    }

    protected static GUITexture Texture(Component script, float x, float y)
    {
        var texture = script.gameObject.AddComponent<GUITexture>();
        // Every texture is 40 by 40, so a click 10 above and right of its corner lands inside it.
        texture.pixelInset = new Rect(x, y, 40, 40);
        return texture;
    }

    protected static Collider Box(string name, float x, float y, float z, float size = 1)
    {
        var collider = new GameObject(name).AddComponent<Collider>();
        // The size spans x and z; the height is always 1.
        collider.bounds = new Bounds(new Vector3(x, y, z), new Vector3(size, 1, size));
        return collider;
    }

    // A click at a point of the GUI's coordinates (origin top left).
    protected static void ClickGui(float x, float y)
    {
        // Player.Click counts y from the bottom. At 600 high, a GUI point at y 10 becomes 590.
        Player.Click(x, Screen.height - y);
    }

    protected static void Run(float seconds, float frame = 0.5f)
    {
        // Math.Round rounds halves to even. Run(2.5f) is 5 frames, Run(120, 10) is 12 frames, and
        // Run(0.25f) rounds 0.5 down to 0 frames.
        for (int i = 0; i < Math.Round(seconds / frame); i++)
            Player.Frame(frame);
    }
}
