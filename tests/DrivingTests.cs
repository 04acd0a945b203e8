/*
 * Drives the steering wheels, the walker, the swinging leg and the download banner through the
 * stubbed player. Each test builds objects with Make and sets mouse, touch, axis or button input
 * on the static Input and Player fields. It then advances time with Frame or Run and checks the
 * scripts' angles, positions or textures. MouseAt and Touches set the input and then step one 0.1
 * s frame, so each move gets a frame of its own.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class DrivingTests : GameTest
{
    public DrivingTests() : base("level1new")
    {
    }

    static void MouseAt(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        Player.Frame(0.1f);
    }

    // The wheel's centre is at (597, 203) on an 800 x 600 screen.
    [Fact]
    public void DraggingTheWheelTurnsItUpToItsLimit()
    {
        // Screen points have their origin bottom left, so (597, 303) is 100 above the centre and
        // (697, 203) is 100 to its right: a quarter turn clockwise, read as -90. The drawn wheel
        // is a 256 square centred at (597, 397), the centre in GUI coordinates (600 - 203). Its
        // matrix takes the point 100 right of the centre to 100 below it, the same quarter turn.
        var wheel = Make<Direksiyon>("Direksiyon");
        wheel.maksimumDonusAcisi = 100;
        Player.Press(0);
        MouseAt(597, 303);
        MouseAt(697, 203);
        Assert.Equal(-90, wheel.EgimiAl(), 3);
        var drawn = Assert.Single(Player.Drawn);
        Assert.Equal(new Rect(469, 269, 256, 256), drawn.rect);
        var centre = drawn.matrix.MultiplyPoint(new Vector3(597, 397, 0));
        var right = drawn.matrix.MultiplyPoint(new Vector3(697, 397, 0));
        Assert.Equal(597, centre.x, 3);
        Assert.Equal(397, centre.y, 3);
        Assert.Equal(597, right.x, 3);
        Assert.Equal(497, right.y, 3);
        Assert.Equal(0, GUI.matrix[0, 1]);

        // A point just right of 100 below the centre asks for about -180 degrees, so the exact
        // -100 shows the limit clamping the angle.
        MouseAt(598, 103);
        Assert.Equal(-100, wheel.EgimiAl());
    }

    [Fact]
    public void ReleasedWheelTurnsBackAndAPressBesideItGrabsNothing()
    {
        var wheel = Make<Direksiyon>("Direksiyon");
        Player.Press(0);
        // A press at (100, 100), far from the wheel, grabs nothing, so the later drag leaves it at
        // 0.
        MouseAt(100, 100);
        MouseAt(697, 203);
        Assert.Equal(0, wheel.EgimiAl());

        Player.Press(0);
        MouseAt(597, 303);
        MouseAt(697, 203);
        Player.Release(0);
        MouseAt(697, 203);
        Assert.Equal(-90, wheel.EgimiAl(), 3);
        // After the release the wheel comes back 50 degrees in 0.25 s, from -90 to -40, and the
        // next 0.25 s ends at exactly 0 rather than past it.
        Player.Frame(0.25f);
        Assert.Equal(-40, wheel.EgimiAl(), 3);
        Player.Frame(0.25f);
        Assert.Equal(0, wheel.EgimiAl());
    }

    static void Touches(params Touch[] touches)
    {
        Input.touches = touches;
        Player.Frame(0.1f);
    }

    // The touch wheel's centre is at (637, 163).
    [Fact]
    public void TheFingerThatTookTheTouchWheelSteersIt()
    {
        var car = new GameObject("Car");
        var wheel = Make<DireksiyonAndroid>("DireksiyonAndroid");
        // Finger 2 touches first, away from the wheel, and finger 1 begins 100 above the centre.
        // Finger 1's quarter turn to the right then gives -90, while finger 2's move is ignored.
        Touches(new Touch { fingerId = 2, position = new Vector2(100, 100), phase = TouchPhase.Began });
        Touches(new Touch { fingerId = 1, position = new Vector2(637, 263), phase = TouchPhase.Began });
        Assert.Same(car.transform, DireksiyonAndroid.CarControl);
        Touches(new Touch { fingerId = 2, position = new Vector2(537, 163), phase = TouchPhase.Moved },
            new Touch { fingerId = 1, position = new Vector2(737, 163), phase = TouchPhase.Moved });
        Assert.Equal(-90, wheel.EgimiAl(), 3);
        Touches(new Touch { fingerId = 1, position = new Vector2(737, 163), phase = TouchPhase.Ended });
        Player.Frame(0.25f);
        Assert.Equal(-40, wheel.EgimiAl(), 3);
    }

    [Fact]
    public void WalkerFallsOntoTheFloorThenWalksWhereItFaces()
    {
        // The floor is a 100 x 100 box one unit thick centred at y -0.5, so its top is at y 0,
        // where the walker must come to rest.
        Box("floor", 0, -0.5f, 0, 100);
        var walker = Make<FPSWalker>("walker");
        walker.transform.position = new Vector3(0, 2, 0);
        // At a 90 degree turn about y, TransformDirection maps forward (0, 0, 1) to (1, 0, 0), so
        // walking forward changes x and not z.
        walker.transform.Rotate(0, 90, 0);
        Run(1, 0.1f);
        Assert.Equal(0, walker.transform.position.y, 3);
        Assert.Equal(0, walker.transform.position.x, 3);

        Player.Axes["Vertical"] = 1;
        Run(1, 0.1f);
        Assert.Equal(0, walker.transform.position.y, 3);
        Assert.Equal(6, walker.transform.position.x, 0);
        Assert.Equal(0, walker.transform.position.z, 3);
    }

    // Unity's fixed step is 0.02 s: the jump climbs 1.52 while the button is held, and no higher.
    [Fact]
    public void WalkerJumpsOnlyFromTheGroundAndLands()
    {
        Box("floor", 0, -0.5f, 0, 100);
        var walker = Make<FPSWalker>("walker");
        Run(0.1f, 0.02f);
        Player.Buttons.Add("Jump");
        Run(0.4f, 0.02f);
        Assert.Equal(1.52f, walker.transform.position.y, 2);
        Run(0.1f, 0.02f);
        Assert.InRange(walker.transform.position.y, 1.3f, 1.5f);
        Player.Buttons.Clear();
        Run(1, 0.02f);
        Assert.Equal(0, walker.transform.position.y, 3);
    }

    [Fact]
    public void LegSwingsBackPastTenDegrees()
    {
        var leg = Make<BacakCirp>("leg");
        // The asserted angles fit a swing of 3.5 degrees per 0.1 s frame. Three frames reach 10.5,
        // past 10, and six more take it down 21 to -10.5, which the stub's wrap keeps as 349.5.
        Run(0.3f, 0.1f);
        Assert.Equal(10.5f, leg.transform.eulerAngles.z, 3);
        Assert.False(leg.yon);
        Run(0.6f, 0.1f);
        Assert.Equal(349.5f, leg.transform.eulerAngles.z, 3);
        Assert.True(leg.yon);
    }

    static Texture Banner(string url)
    {
        var banner = Make<WWWReklam>("banner");
        banner.gameObject.AddComponent<Renderer>();
        banner.url = url;
        // Polls for at most 100 frames with 10 ms sleeps between them, and returns the texture
        // then set, or null if none came.
        for (int i = 0; i < 100 && banner.renderer.material.mainTexture == null; i++)
        {
            Player.Frame(0.1f);
            System.Threading.Thread.Sleep(10);
        }
        return banner.renderer.material.mainTexture;
    }

    [Fact]
    public void BannerShowsTheDownloadedPictureAndAPlaceholderWhenTheDownloadFails()
    {
        var png = Path.Combine(Path.GetTempPath(), "parking-banner.png");
        File.WriteAllBytes(png, new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 1, 44, 0, 0, 0, 50, 8, 6, 0, 0, 0, 0, 0, 0, 0 });
        var picture = Banner(new System.Uri(png).AbsoluteUri);
        Assert.Equal(300, picture.width);
        Assert.Equal(50, picture.height);

        var placeholder = Banner(new System.Uri(png + ".missing").AbsoluteUri);
        Assert.Equal(2, placeholder.width);
        Assert.Equal(2, placeholder.height);
    }
}
