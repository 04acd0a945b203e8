/*
 * Tests for the menu scripts, run in a simulated player. Each test class starts in the level named
 * in its base constructor, creates components with Make and moves time on with Player.Frame or
 * Run. Each test clicks with Player.Click or ClickGui, then checks the loaded level,
 * AudioListener.volume, PlayerPrefs and the sounds, opened addresses and quit requests that Player
 * records. AudioListener.volume, PlayerPrefs and the static MenuLevelLock1.DeleteGame persist
 * across levels, so some tests rely on earlier steps in the same test.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    public MenuTests() : base("intro")
    {
    }

    [Fact]
    public void IntroLoadsTheMenuAfterFourSeconds()
    {
        // The timings add up to 0.5 + 3.5 = 4 seconds, when the level is still "intro". One more
        // 0.5-second frame, 4.5 seconds in all, must have switched to "menupu3".
        new GameObject("intro").AddComponent<introgecis>();
        Player.Frame(0.5f);
        Run(3.5f);
        Assert.Equal("intro", Application.loadedLevelName);
        Player.Frame(0.5f);
        Assert.Equal("menupu3", Application.loadedLevelName);
    }
}

public class MainMenuTests : GameTest
{
    public MainMenuTests() : base("menupu3")
    {
    }

    [Fact]
    public void SoundToggleTurnsTheSoundOffAndOnAndPlayStartsTheFirstLevel()
    {
        var menu = Make<PlayButtonmain>("menu");
        // One frame runs first so the component can set up seson and sesof before their states are
        // checked.
        Player.Frame(0.1f);
        Assert.True(menu.seson.active);
        Assert.False(menu.sesof.active);

        // Each ClickGui point repeats a fraction of the screen size plus 5, which puts it 5 pixels
        // past the corner that fraction gives. The same point is clicked twice, so one button both
        // turns the volume off and turns it back on.
        ClickGui(Screen.width / 2.65f + 5, Screen.height / 2.25f + 5);
        Assert.Equal(0, AudioListener.volume);
        Assert.True(menu.sesof.active);
        Assert.False(menu.seson.active);
        ClickGui(Screen.width / 2.65f + 5, Screen.height / 2.25f + 5);
        Assert.Equal(1, AudioListener.volume);
        Assert.True(menu.seson.active);
        Assert.False(menu.sesof.active);

        ClickGui(Screen.width / 1.5f + 5, Screen.height / 4.4f + 5);
        Assert.Equal("level1new", Application.loadedLevelName);
        // Besides loading "level1new", the play click is expected to have played the "sound" clip.
        Assert.Contains("sound", Player.Sounds);
    }

    [Fact]
    public void LevelsButtonOpensTheLevelMenuAndAClickBesideTheButtonsDoesNothing()
    {
        Make<PlayButtonmainnew>("menu");
        // A click at the top middle of the screen falls outside every button, so nothing may
        // change, open or play.
        ClickGui(Screen.width / 2, 10);
        Assert.Equal("menupu3", Application.loadedLevelName);
        Assert.Empty(Player.Opened);
        Assert.Empty(Player.Sounds);
        ClickGui(Screen.width / 1.3f + 5, Screen.height / 1.2f + 5);
        Assert.Equal("levelMenu", Application.loadedLevelName);
    }

    [Fact]
    public void SoundButtonFlipsTheVolume()
    {
        // Clicks at 20,20 land 10 pixels past the 10,10 corner given to Texture.
        Texture(Make<ses>("ses"), 10, 10);
        Player.Click(20, 20);
        Assert.Equal(0, AudioListener.volume);
        Player.Click(20, 20);
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void LinkButtonsShowTheirHoverTextureAndOpenTheirAddress()
    {
        var twitterButton = Make<twitter>("twitter");
        var twitterTexture = Texture(twitterButton, 10, 10);
        var playButton = Make<GP_E30>("GP_E30");
        var playTexture = Texture(playButton, 100, 10);
        // Hovering only the twitter rectangle swaps its texture to ExitHover and leaves the other
        // texture null until that one is hovered.
        Input.mousePosition = new Vector3(20, 20, 0);
        Player.Frame(0.1f);
        Assert.Same(twitterButton.ExitHover, twitterTexture.texture);
        Assert.Null(playTexture.texture);

        // Moving the pointer away restores ExitNormal on the first button while the second one now
        // shows its hover texture.
        Input.mousePosition = new Vector3(110, 20, 0);
        Player.Frame(0.1f);
        Assert.Same(twitterButton.ExitNormal, twitterTexture.texture);
        Assert.Same(playButton.ExitHover, playTexture.texture);

        Player.Click(110, 20);
        Assert.Equal(new[] { "https://play.google.com/store/apps/details?id=com.Zalverel.ModifiyeliE30ParkEt" }, Player.Opened);
    }

    [Fact]
    public void HornPlaysItsClipOnce()
    {
        var horn = Make<korna>("korna");
        Texture(horn, 10, 10);
        Player.Click(20, 20);
        Assert.Equal(new[] { "ap" }, Player.Sounds);
    }

    [Fact]
    public void ResetKeepsTheProgressOnNoAndTheLevelMenuWipesItAfterYes()
    {
        PlayerPrefs.SetInt("SavedLevel1", 1);
        var settings = Make<p>("p");
        Player.Frame(0.1f);
        // SorSifirlansin starts hidden. The reset button shows it, and the "no" point hides it
        // again without touching the saved level.
        Assert.False(settings.SorSifirlansin.active);

        ClickGui(Screen.width / 1.3f + 5, Screen.height / 4.6f + 5);
        Assert.True(settings.SorSifirlansin.active);
        ClickGui(Screen.width / 2.66f + 5, Screen.height / 1.65f + 5);
        Assert.False(settings.SorSifirlansin.active);
        Player.Frame(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));

        ClickGui(Screen.width / 1.3f + 5, Screen.height / 4.6f + 5);
        ClickGui(Screen.width / 1.95f + 5, Screen.height / 1.65f + 5);
        // "Yes" only sets the static flag and asks to quit. The saved value stays 1 until
        // MenuLevelLock1 runs in "levelMenu".
        Assert.True(MenuLevelLock1.DeleteGame);
        Assert.True(Player.QuitAsked);
        Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));

        Player.Load("levelMenu");
        Make<MenuLevelLock1>("MenuLevelLock1");
        Player.Frame(0.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));

        // After one wipe, a later "levelMenu" load keeps the value, so the wipe happens only once
        // per "yes".
        PlayerPrefs.SetInt("SavedLevel1", 1);
        Player.Load("levelMenu");
        Make<MenuLevelLock1>("MenuLevelLock1");
        Player.Frame(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
    }

    [Fact]
    public void OtherMenuButtonsReachTheirTargets()
    {
        Texture(Make<anasayfa>("anasayfa"), 10, 10);
        Player.Click(20, 20);
        Assert.Equal("menu", Application.loadedLevelName);

        Texture(Make<home>("home"), 10, 10);
        Player.Click(20, 20);
        Assert.Equal("intro", Application.loadedLevelName);
        Make<home>("home");
        // This ClickGui uses fixed pixels, not screen fractions.
        ClickGui(455, 415);
        Assert.Equal(new[] { "http://www.renmeto.com" }, Player.Opened);

        Make<LevelMenu_Menu>("LevelMenu_Menu");
        ClickGui(Screen.width / 60 + 5, Screen.height / 1.2f + 5);
        // Index 1 is checked because the home click above already put an address at index 0.
        Assert.Equal("http://www.y8.com/", Player.Opened[1]);

        Player.Load("Final");
        Make<final>("final");
        ClickGui(505, 385);
        Assert.Equal("level1", Application.loadedLevelName);
    }

    [Fact]
    public void EscapeAsksToQuit()
    {
        Make<quit>("quit");
        Player.Frame(0.1f);
        Assert.False(Player.QuitAsked);
        Player.PressKey(KeyCode.Escape);
        Player.Frame(0.1f);
        Assert.True(Player.QuitAsked);
    }

    [Fact]
    public void FixedTextureIsScaledToTheScreen()
    {
        // At 1600 by 1200 the expected rectangle is 1/20 and 3/40 of the width (80, 120) and 3/4
        // and 7/30 of the height (900, 280). The checks compare to 3 decimal places.
        Screen.width = 1600;
        Screen.height = 1200;
        var picture = Make<sabittexture_cop>("sabittexture_cop");
        Player.Frame(0.1f);
        var drawn = Assert.Single(Player.Drawn);
        Assert.Equal(80, drawn.rect.x, 3);
        Assert.Equal(900, drawn.rect.y, 3);
        Assert.Equal(120, drawn.rect.width, 3);
        Assert.Equal(280, drawn.rect.height, 3);
        Assert.Same(picture.aTexture, drawn.content);
    }
}
