// Chapter 1 (levels 1-16, map m2) and its tutorials, played through the host as a player would.
using UnityEngine;
using Xunit;

public class Chapter1Tests : GameTest
{
    // Level 1's board is fixed (no new flowers): pairs merge along the top and bottom rows, then the two
    // twice-merged flowers meet down the right column and make one finished flower.
    static readonly string[] Level1Win =
    {
        "c1 right", "c3 right", "c2 right", "c2 right", "c13 right", "c15 right", "c14 right", "c14 right",
        "c4 down", "c4 down", "c4 down",
    };

    // Opens level 1 from the loading screen and waits until it takes swipes.
    void StartLevel1(int lives = 4, int secondsSinceLifeTimer = 0)
    {
        Open("yukleniyor", ("levelbaslat", 1), ("cansayisi", lives), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", DateTime.Now.AddSeconds(-secondsSinceLifeTimer).ToString()), ("levelseviyemax", 1),
            ("levelbolumu", 1), ("dilsecimi", "ingilizce"));
        for (int i = 0; i < 40 && !(World.SceneName == "level1" && Script<level1kodgame>("script").hamlezamani); i++)
            Do("wait 0.25");
        Assert.True(Script<level1kodgame>("script").hamlezamani);
        Do("wait 0.05");
    }

    void Swipe(string flowerAndDirection)
    {
        Do("swipe " + flowerAndDirection);
        for (int i = 0; i < 50 && !Script<level1kodgame>("script").hamlezamani && !Clickable("Tekraroyna") && !Clickable("ileributonu"); i++)
            Do("wait 0.1");
        Do("wait 0.05"); // the flowers read the controller's hamlezamani in their own Update, a frame later
    }

    static bool Clickable(string name) => World.FindLive(name)?.GetComponent<Collider>().enabled == true;

    // Runs frames one at a time until the scene is the given one (its scripts have had Awake, not yet Start).
    void UntilScene(string scene)
    {
        for (int i = 0; i < 120 && World.SceneName != scene; i++) Do("wait 0.016");
        Assert.Equal(scene, World.SceneName);
    }

    [Fact]
    public void Level1ShowsItsGoalSpendsALifeAndASwipeMergesFlowersForAMove()
    {
        StartLevel1();
        Assert.Equal("1/0", Text("htext1"));
        Assert.Equal("30", Text("hamletext"));
        Assert.Equal(3, PlayerPrefs.GetInt("cansayisi"));
        Swipe("c1 right");
        Assert.Equal("29", Text("hamletext"));
        Assert.Contains(Show(), l => l.Contains("c2=mc2"));
        NoScriptErrors();
    }

    // A tap is a press and release in one place: it names no direction, so no flower moves.
    [Fact]
    public void ATapOnAFlowerSpendsNoMove()
    {
        StartLevel1();
        Do("click c2", "wait 0.5");
        Assert.Equal("30", Text("hamletext"));
        Assert.True(Script<level1kodgame>("script").hamlezamani);
        NoScriptErrors();
    }

    [Fact]
    public void OutOfMovesRetryCostsALifeAndCloseReturnsToTheMapWithTheLevelRecorded()
    {
        StartLevel1();
        for (int i = 0; i < 30 && !Clickable("Tekraroyna"); i++) Swipe(i % 2 == 0 ? "c1 down" : "c1 up");
        Do("wait 1");
        Assert.True(Clickable("Tekraroyna"));
        Assert.True(Clickable("arti1hamle"));
        Assert.True(Clickable("hamlesifirlandikapatbutonu"));
        Do("click Tekraroyna", "wait 1");
        Assert.Equal(2, PlayerPrefs.GetInt("cansayisi"));
        Assert.Equal("30", Text("hamletext"));
        Assert.True(Script<level1kodgame>("script").hamlezamani);
        for (int i = 0; i < 30 && !Clickable("hamlesifirlandikapatbutonu"); i++) Swipe(i % 2 == 0 ? "c1 down" : "c1 up");
        Do("wait 1", "click hamlesifirlandikapatbutonu");
        UntilScene("m2");
        Assert.Equal(1, PlayerPrefs.GetInt("oynananlevel"));
        NoScriptErrors();
    }

    [Fact]
    public void WinningLevel1ShowsTheGoalWindowWhoseNextButtonOpensL2OnTheMap()
    {
        StartLevel1();
        foreach (string s in Level1Win) Swipe(s);
        Do("wait 2");
        Assert.Equal("1/1", Text("htext1"));
        Assert.True(Clickable("ileributonu"));
        Do("click ileributonu", "wait 1");
        Assert.Equal("m2", World.SceneName);
        Assert.Equal(2, PlayerPrefs.GetInt("levelseviyemax"));
        Assert.True(Clickable("L2"));
        Assert.False(Clickable("L3"));
        NoScriptErrors();
    }

    [Fact]
    public void LivesRefillAfterTheirPeriodBeforeTheLevelStarts()
    {
        StartLevel1(lives: 0, secondsSinceLifeTimer: 1200 + 60);
        Assert.Equal("30", Text("hamletext"));
        Assert.Equal(0, PlayerPrefs.GetInt("cansayisi"));
        NoScriptErrors();
    }

    // With no lives the level waits on a countdown to the next life; once the period is over it starts a try.
    [Fact]
    public void WithNoLivesTheLevelCountsDownToTheNextLifeThenStarts()
    {
        Open("yukleniyor", ("levelbaslat", 1), ("cansayisi", 0), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", DateTime.Now.AddSeconds(-60).ToString()), ("levelseviyemax", 1), ("levelbolumu", 1), ("dilsecimi", "ingilizce"));
        Do("wait 4.5");
        Assert.Equal(202, Script<level1kodgame>("script").drm);
        Assert.Matches("^1[89]:[0-9][0-9]$", Text("Tekraroynatext"));
        Assert.False(Script<level1kodgame>("script").hamlezamani);
        PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-1201).ToString());
        for (int i = 0; i < 40 && !Script<level1kodgame>("script").hamlezamani; i++) Do("wait 0.25");
        Assert.True(Script<level1kodgame>("script").hamlezamani);
        Assert.Equal(0, PlayerPrefs.GetInt("cansayisi"));
        NoScriptErrors();
    }

    [Fact]
    public void MarkersL1AndL10GoThroughTheirTutorialsIntoTheLevel()
    {
        Open("m2", ("levelseviyemax", 10), ("levelbolumu", 1), ("cansayisi", 4), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", DateTime.Now.ToString()), ("dilsecimi", "ingilizce"));
        Do("wait 1", "click L1", "wait 1", "click play", "wait 1");
        Open("m2");
        Do("wait 1", "click L10", "wait 1", "click level9basla", "wait 1");
        Assert.Equal(new[] { "m2", "yukleniyor", "level1basla", "yukleniyor", "level1", "m2", "yukleniyor", "jokerkullanimi", "yukleniyor", "level10" },
            Printed.Where(l => l.StartsWith("scene: ")).Select(l => l.Substring(7)));
        NoScriptErrors();
    }
}
