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
        new GameObject("intro").AddComponent<introgecis>();
        Player.Frame(0.5f);
        Run(3.5f);
        Assert.Equal("intro", Application.loadedLevelName);
        Player.Frame(0.5f);
        Assert.Equal("menupu3", Application.loadedLevelName);
    }
}
