// The start: splash, language choice, the map and a level, as a new player goes through them.
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void FirstRunGoesThroughTheLanguageChoiceToTheFirstMapWithOnlyL1Open()
    {
        // With no prefs stored, the splash finds no language and leads to dilsecimi after its
        // wait.
        Open("m1");
        Do("wait 3.5");
        Assert.Equal("dilsecimi", World.SceneName);
        Do("click ingilizce", "wait 3.5");
        // The stored language is the name of the clicked button, and the following wait leads on
        // to the first map, m2.
        Assert.Equal("ingilizce", PlayerPrefs.GetString("dilsecimi"));
        Assert.Equal("m2", World.SceneName);
        Assert.True(World.FindLive("L1").GetComponent<Collider>().enabled);
        // With no levelseviyemax stored, only L1 is open.
        Assert.False(World.FindLive("L2").GetComponent<Collider>().enabled);
        NoScriptErrors();
    }

    [Fact]
    public void MarkerOpensTheLoadingScreenAndItsLevelOnTheSixthFrame()
    {
        Open("m2", ("levelbolumu", 1), ("levelseviyemax", 5), ("cansayisi", 4), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", System.DateTime.Now.ToString()));
        Do("wait 0.2", "click L5");
        Assert.Equal("yukleniyor", World.SceneName);
        // The clicked marker's number, 5, is stored in levelbaslat for the loading screen to read.
        Assert.Equal(5, PlayerPrefs.GetInt("levelbaslat"));
        // The click's last frame was the loading screen's first.
        for (int frame = 2; frame <= 5; frame++) World.Frame();
        Assert.Equal("yukleniyor", World.SceneName);
        // The click's frame counts as frame 1 and the loop adds frames 2 to 5, so this sixth frame
        // is the one that loads level5.
        World.Frame();
        Assert.Equal("level5", World.SceneName);
        NoScriptErrors();
    }

    [Fact]
    public void LanguageChosenOnTheMapReachesTheLoadingLabelAndTheLevelTexts()
    {
        Open("m2", ("levelbolumu", 1), ("levelseviyemax", 2), ("dilsecimi", "ingilizce"), ("cansayisi", 4), ("maxcansayisi", 4),
            ("cansure", 1200), ("canzaman", System.DateTime.Now.ToString()));
        // The language is changed on the map through the dunyadilleri menu, and after the wait the
        // player is back on m2.
        Do("wait 0.2", "click dunyadilleri", "click rusca", "wait 3.5");
        Assert.Equal("m2", World.SceneName);
        Do("click L2");
        // The loading label is set on the click frame itself, before the level loads, and it ends
        // with a space.
        Assert.Equal("Погрузка... ", Text("hedefyaziText"));
        Do("wait 0.2");
        Assert.Equal("level2", World.SceneName);
        Assert.Equal("Повторить попытку", Text("Tekraroynatext"));
        // The completion text carries the level number 2 from levelbaslat and a line break.
        Assert.Equal("Уровень 2\nзавершен", Text("hedeftamamlandi"));
        NoScriptErrors();
    }

    // After the last chapter's share scene the chapter is 6: the splash opens the last map.
    [Fact]
    public void SplashOpensTheLastMapOnceTheGameIsFinished()
    {
        // A stored language skips dilsecimi, and with levelbolumu at 6 the splash opens m6, not a
        // scene one number higher.
        Open("m1", ("dilsecimi", "ingilizce"), ("levelbolumu", 6), ("levelseviyemax", 81));
        Do("wait 3.5");
        Assert.Equal("m6", World.SceneName);
        NoScriptErrors();
    }
}
