// The screens around the levels: chapter ends, reset, quit, sharing, the ad test scene and the loading screen's fallback.
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
    [Fact]
    public void ChapterEndEntryOpensTheNextChaptersMapWithItsFirstLevel()
    {
        // The stored bolumtamamlandi makes m2 offer its chapter-end entry, and levelseviyemax 17
        // decides how many markers the next map opens.
        Open("m2", ("levelbolumu", 1), ("levelseviyemax", 17), ("bolumtamamlandi", 1));
        Do("wait 1.5", "click bolumsonugiris", "wait 1.5");
        // The scene number runs one above levelbolumu: the entry moves from m2 to m3 while the
        // stored value goes from 1 to 2.
        Assert.Equal("m3", World.SceneName);
        Assert.Equal(2, PlayerPrefs.GetInt("levelbolumu"));
        // Markers up to levelseviyemax are clickable: L17 matches the stored 17 and is open, while
        // L18 is one past it and stays closed.
        Assert.True(World.FindLive("L17").GetComponent<Collider>().enabled);
        Assert.False(World.FindLive("L18").GetComponent<Collider>().enabled);
        NoScriptErrors();
    }

    [Fact]
    public void ResetClearsProgressAndStartsOverAtTheLanguageChoice()
    {
        Open("m4", ("levelbolumu", 3), ("levelseviyemax", 40), ("dilsecimi", "almanca"), ("cansayisi", 1));
        Do("wait 0.2", "click levellerisifirla", "wait 0.2");
        // Reset lands on m1 first, and the stored values must already be reset by the time it gets
        // there.
        Assert.Equal("m1", World.SceneName);
        Assert.Equal(1, PlayerPrefs.GetInt("levelseviyemax"));
        Assert.Equal(1, PlayerPrefs.GetInt("levelbolumu"));
        // cansayisi goes from 1 back to 4, so reset restores it as well as the level progress.
        Assert.Equal(4, PlayerPrefs.GetInt("cansayisi"));
        // With the stored language cleared, the splash goes to dilsecimi rather than to a map, as
        // it does on a first run.
        Do("wait 3.5");
        Assert.Equal("dilsecimi", World.SceneName);
        NoScriptErrors();
    }

    [Fact]
    public void QuitEndsTheRun()
    {
        Open("m2", ("levelbolumu", 1), ("levelseviyemax", 1));
        Do("wait 0.2", "click oyunukapat");
        // Both the world's flag and the printed Application.Quit line are checked, so the click
        // must reach the real quit call.
        Assert.True(World.QuitRequested);
        Assert.Contains("Application.Quit", Printed);
    }

    [Fact]
    public void ShareButtonOnTheLastChaptersShareScenePrintsItsAddress()
    {
        Open("m6", ("levelbolumu", 5), ("levelseviyemax", 81), ("bolumtamamlandi", 1), ("dilsecimi", "ingilizce"));
        // From the last map, levelbolumu 5 with bolumtamamlandi set leads to the share scene
        // m6paylas instead of a next map.
        Do("wait 1.5", "click bolumsonugiris", "wait 0.2");
        Assert.Equal("m6paylas", World.SceneName);
        Do("click gpluspaylass");
        Assert.Contains("OpenURL: https://plus.google.com/share?url=https://play.google.com/store/apps/details?id=com.bees.daisies", Printed);
        NoScriptErrors();
    }

    [Fact]
    public void AdTestSlotShowsARewardedVideoThroughTheStandIn()
    {
        Open("reklam1");
        Do("wait 0.2");
        // The count is taken after the scene settles, so only lines printed after the click are
        // examined.
        int from = Printed.Count;
        Do("click r3", "wait 2");
        var after = Printed.Skip(from).ToList();
        Assert.Contains("ad: rewarded video opening", after);
        Assert.Contains("ad: rewarded video closed", after);
        // yazdebug ends up showing the name of the clicked slot, r3.
        Assert.Equal("r3", Text("yazdebug"));
        NoScriptErrors();
    }

    // The rewarded video is one shared instance; a scene that is left must stop listening to it.
    [Fact]
    public void AReopenedAdSceneHandlesAClosedVideoOnce()
    {
        Open("reklam1");
        Do("wait 0.2");
        Open("reklam1");
        Do("wait 0.2");
        int from = Printed.Count;
        Do("click r3", "wait 2");
        // If the first scene's listener were still attached, the closed line would be printed
        // twice, and Single would fail.
        Assert.Single(Printed.Skip(from), l => l == "Debug.Log: OnRewardBasedVideoClosed()");
        NoScriptErrors();
    }

    [Fact]
    public void LoadingScreenFallsBackToTheMapForAnUnknownLevel()
    {
        // levelbaslat 500 names no level scene, so the loading screen falls back to the map for
        // levelbolumu 3, which is m4.
        Open("yukleniyor", ("levelbaslat", 500), ("levelbolumu", 3), ("levelseviyemax", 40));
        Do("wait 2");
        Assert.Equal("m4", World.SceneName);
        // The banner has to be destroyed on the way out of the loading screen.
        Assert.Contains("ad: banner destroyed", Printed);
        NoScriptErrors();
    }
}
