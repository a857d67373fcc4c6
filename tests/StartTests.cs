// The start: splash, language choice, the map and a level, as a new player goes through them.
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void FirstRunGoesThroughTheLanguageChoiceToTheFirstMapWithOnlyL1Open()
    {
        Open("m1");
        Do("wait 3.5");
        Assert.Equal("dilsecimi", World.SceneName);
        Do("click ingilizce", "wait 3.5");
        Assert.Equal("ingilizce", PlayerPrefs.GetString("dilsecimi"));
        Assert.Equal("m2", World.SceneName);
        Assert.True(World.FindLive("L1").GetComponent<Collider>().enabled);
        Assert.False(World.FindLive("L2").GetComponent<Collider>().enabled);
        NoScriptErrors();
    }
}
