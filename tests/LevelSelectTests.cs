/*
 * Tests the level menus, page arrows, garage, car choices and showroom against saved progress in
 * PlayerPrefs. Each test saves values, builds the script and its buttons with Make, then clicks or
 * touches. It checks what is shown or which level Application reports as loaded. ClickGui points
 * are worked out from the 800 x 600 screen that the base class sets.
 */
using UnityEngine;
using Xunit;

public class LevelSelectTests : GameTest
{
    public LevelSelectTests() : base("levelMenu")
    {
    }

    /// <summary>
    /// Saves levels 1 to 3 with scores of 100, 200 and 300, 600 in all, and one star key each:
    /// three stars for level 1, two for level 2 and one for level 3.
    /// </summary>
    static void SaveFirstThreeLevels()
    {
        for (int level = 1; level <= 3; level++)
        {
            PlayerPrefs.SetInt("SavedLevel" + level, level);
            PlayerPrefs.SetInt("lvl" + level + "score", level * 100);
        }
        PlayerPrefs.SetInt("lvl1_uc", 3);
        PlayerPrefs.SetInt("lvl2_iki", 2);
        PlayerPrefs.SetInt("lvl3_bir", 1);
    }

    // The level's button in the scene: a box in front of the camera, at its screen point.
    static GameObject LevelButton(int level, float x)
    {
        return Box("Level" + level + "Collider", x, 300, 5, 40).gameObject;
    }

    [Fact]
    public void LevelMenuOpensTheLevelsAfterTheSavedOnesAndShowsStarsAndScores()
    {
        SaveFirstThreeLevels();
        new GameObject("Main Camera").AddComponent<Camera>();
        var menu = Make<MenuLevelLock1>("MenuLevelLock1");
        menu.level4Collider = LevelButton(4, 100);
        menu.level5Collider = LevelButton(5, 200);
        Player.Frame(0.1f);

        // With three levels saved, level 4 opens and level 5 stays locked, its button object
        // inactive.
        Assert.True(menu.level4Unlocked.enabled);
        Assert.False(menu.level4Locked.enabled);
        Assert.False(menu.level5Unlocked.enabled);
        Assert.True(menu.level5Locked.enabled);
        Assert.False(menu.level5Collider.active);
        Assert.True(menu.lvl1_3yildiz.active);
        Assert.False(menu.lvl1_1yildiz.active);
        Assert.True(menu.lvl2_2yildiz.active);
        Assert.False(menu.lvl2_3yildiz.active);
        Assert.True(menu.lvl3_1yildiz.active);
        Assert.False(menu.lvl3_2yildiz.active);
        Assert.Equal("200", menu.lvl2score.text);
        Assert.Equal("600", menu.ToplamSkor.text);

        // A click on level 5's inactive button loads nothing, and the click on level 4 loads
        // level4new. Player.Levels doesn't hold that name, so Player.Load sets
        // Application.loadedLevel to -1 there.
        Player.Click(200, 300);
        Assert.Equal("levelMenu", Application.loadedLevelName);
        Player.Click(100, 300);
        Assert.Equal("level4new", Application.loadedLevelName);
    }

    [Fact]
    public void NewLevelMenuLocksScoresAndOpensALevel()
    {
        SaveFirstThreeLevels();
        new GameObject("Main Camera").AddComponent<Camera>();
        var menu = Make<MenuLevelLocknew>("MenuLevelLocknew");
        menu.level4Collider = LevelButton(4, 100);
        Player.Frame(0.1f);

        Assert.True(menu.level4Unlocked.enabled);
        Assert.True(menu.level5Locked.enabled);
        Assert.False(menu.level5Unlocked.enabled);
        Assert.Equal("300", menu.level3Score.text);
        Assert.Equal("600", menu.ToplamPuan.text);
        Player.Click(100, 300);
        Assert.Equal("level4new", Application.loadedLevelName);
    }

    static void Touch(float x, float y)
    {
        Input.touches = new[] { new Touch { fingerId = 0, position = new Vector2(x, y), phase = TouchPhase.Began } };
        Player.Frame(0.1f);
    }

    [Fact]
    public void TouchMenuOpensAnUnlockedLevelAndNotALockedOne()
    {
        PlayerPrefs.SetInt("SavedLevel2", 2);
        var menu = Make<MenuLevelLock>("MenuLevelLock");
        menu.level3Unlocked.pixelInset = new Rect(100, 100, 50, 50);
        menu.level4Unlocked.pixelInset = new Rect(200, 100, 50, 50);
        // SavedLevel2 unlocks only level 3. A touch at (220, 120), inside level 4's 50 x 50 inset
        // at (200, 100), must leave that button disabled and the menu loaded, while a touch inside
        // level 3's inset loads sozlevel3.
        Touch(220, 120);
        Assert.False(menu.level4Unlocked.enabled);
        Assert.Equal("levelMenu", Application.loadedLevelName);
        Touch(120, 120);
        Assert.Equal("sozlevel3", Application.loadedLevelName);
    }

    [Fact]
    public void ArrowsTurnThePages()
    {
        var pages = Make<arrow_Kontrol>("arrow_Kontrol");
        // Each arrow is a 40 x 40 GUITexture on its own button object, so a click at (710, 310)
        // lands inside the right arrow and (60, 310) inside the left one.
        pages.ArrowSag = Texture(Make<SagButton>("SagButton"), 700, 300);
        pages.ArrowSol = Texture(Make<solbutton>("solbutton"), 50, 300);
        Player.Frame(0.1f);
        Assert.False(pages.ArrowSol.active);
        Assert.True(pages.lvl_1_10.active);
        Assert.False(pages.lvl_11_20.active);
        Assert.True(pages.slider1.active);

        Player.Click(710, 310);
        Assert.False(pages.ArrowSag.active);
        Assert.True(pages.ArrowSol.active);
        Assert.True(pages.lvl_11_20.active);
        Assert.False(pages.lvl_1_10.active);
        Assert.True(pages.slider2.active);
        Assert.False(pages.slider1.active);

        Player.Click(60, 310);
        Assert.True(pages.ArrowSag.active);
        Assert.False(pages.ArrowSol.active);
        Assert.True(pages.lvl_1_10.active);
    }

    [Fact]
    public void GarageGivesTheSpoilerThatTheSavedLevelsOpen()
    {
        PlayerPrefs.SetInt("SavedLevel3", 3);
        var garage = Make<CarColorChange>("CarColorChange");
        // This GUI point, (171.7, 17) on 800 x 600, must switch on the spoiler view.
        ClickGui(Screen.width / 4.8f + 5, Screen.height / 50 + 5);
        Assert.True(garage.Kamera_Ruzgarlik.active);
        Assert.False(garage.Kamera_Jant.active);

        // SavedLevel3 opens spoiler 2 but not spoiler 3: the second button sets CarSpoilerSelect
        // to 2, and the third button's click leaves it at 2.
        ClickGui(Screen.width / 2.75f + 5, Screen.height / 1.17f + 5);
        Player.Frame(0.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("CarSpoilerSelect"));
        Assert.True(garage.ruzgarlik2.active);
        Assert.False(garage.ruzgarlik1.active);

        ClickGui(Screen.width / 2.215f + 5, Screen.height / 1.17f + 5);
        Player.Frame(0.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("CarSpoilerSelect"));
        Assert.False(garage.ruzgarlik3.active);
        Assert.True(garage.ruzgarlik2.active);
    }

    [Fact]
    public void GaragePlayButtonOpensTheLevelMenuAfterThreeSeconds()
    {
        Player.Load("garaj");
        Make<CarColorChange>("CarColorChange");
        // With Run's 0.5 s frames, 2.5 s is five frames; the scene is still garaj then and moves
        // to levelMenu only in the sixth, at 3 s.
        ClickGui(Screen.width / 1.3f + 5, Screen.height / 1.17f + 5);
        Run(2.5f);
        Assert.Equal("garaj", Application.loadedLevelName);
        Run(0.5f);
        Assert.Equal("levelMenu", Application.loadedLevelName);
    }

    [Fact]
    public void CarInALevelShowsTheSavedChoices()
    {
        PlayerPrefs.SetInt("CarColorSelect", 3);
        PlayerPrefs.SetInt("CarSpoilerSelect", 2);
        PlayerPrefs.SetInt("CarWheelSelect", 4);
        var car = Make<CarColorSelect>("Car");
        Player.Frame(0.1f);
        Assert.True(car.color_3.active);
        Assert.False(car.color_1.active);
        Assert.True(car.ruzgarlik2.active);
        Assert.False(car.ruzgarlik1.active);
        Assert.True(car.wheel4.active);
        Assert.False(car.wheel1.active);
    }

    [Fact]
    public void ColorButtonsGiveTheCarTheirMaterial()
    {
        var buttons = Make<CarChangeColor>("CarChangeColor");
        var car = new GameObject("car");
        car.AddComponent<Renderer>();
        buttons.car = car.transform;
        // The two GUI points are (568.4, 246.5) and (568.4, 300) on 800 x 600, and each must put
        // that button's material object itself on the car's Renderer.
        ClickGui(Screen.width / 1.42f + 5, Screen.height / 3.4f + 70);
        Assert.Same(buttons.greenMat, car.GetComponent<Renderer>().material);
        ClickGui(Screen.width / 1.42f + 5, Screen.height / 2.4f + 50);
        Assert.Same(buttons.blueMat, car.GetComponent<Renderer>().material);
    }

    [Fact]
    public void ShowroomCarTurns()
    {
        var car = Make<Car_Rotation>("Car");
        car.Speed = 90;
        Player.Frame(0.5f);
        // 90 degrees a second over one 0.5 s frame gives 45 about y.
        Assert.Equal(45, car.transform.eulerAngles.y, 3);
    }
}
