// Chapter 4 (levels 49-64): a level opened from the loading screen plays to its out-of-moves window,
// and the chapter's last level hands over to chapter 5.
using UnityEngine;
using Xunit;

public class Chapter4Tests : GameTest
{
    static readonly string[] Directions = { "up", "down", "right", "left" };

    // Opens level N from the loading screen and waits for the goal's three seconds (real time).
    void OpenLevel(int n, int lives = 4)
    {
        Open("yukleniyor", ("levelbaslat", n), ("cansayisi", lives), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", System.DateTime.Now.ToString()), ("levelseviyemax", n), ("levelbolumu", 4), ("dilsecimi", "ingilizce"));
        Do("wait 4");
        Assert.Equal("level" + n, World.SceneName);
    }

    static bool Shown(string name) => World.FindLive(name) is GameObject go && go.GetComponent<Collider>().enabled;

    // A swipe, then frames until the flower has settled.
    void Swipe(string flower, string direction)
    {
        Do($"swipe {flower} {direction}");
        for (int i = 0; i < 120; i++) World.Frame();
    }

    [Fact]
    public void Level49PlaysToTheOutOfMovesWindowAndItsCloseButtonReturnsToTheChapterMap()
    {
        OpenLevel(49);
        Assert.Equal(3, PlayerPrefs.GetInt("cansayisi"));
        Assert.Equal("25", Text("hamletext"));
        for (int round = 0; round < 40 && !Shown("Tekraroyna"); round++)
            for (int c = 1; c <= 48 && !Shown("Tekraroyna"); c++)
                foreach (string d in Directions)
                    if (!Shown("Tekraroyna")) Swipe("c" + c, d);
        Assert.True(Shown("Tekraroyna"));
        Assert.True(Shown("arti1hamle"));
        Assert.True(Shown("hamlesifirlandikapatbutonu"));
        Do("click hamlesifirlandikapatbutonu", "wait 0.5");
        Assert.Equal("m5", World.SceneName);
        NoScriptErrors();
    }

    [Fact]
    public void Level64sGoalCompleteNextButtonOpensChapterFive()
    {
        OpenLevel(64);
        // Reads the board: two second-stage flowers of colour 1 side by side, and one flower of
        // that colour still to finish.
        var game = Script<level64kodgame>("script");
        var field = (string f) => typeof(level64kodgame).GetField(f, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        var kod = (int[])field("hucrekod").GetValue(game);
        var goal = (int[])field("hedefcs").GetValue(game);
        var done = (int[])field("hedeftcs").GetValue(game);
        for (int i = 1; i <= 4; i++) done[i] = goal[i];
        done[1] = goal[1] - 1;
        kod[1] = 21;
        kod[2] = 21;
        Swipe("c1", "right");
        for (int i = 0; i < 300 && !Shown("ileributonu"); i++) World.Frame();
        Assert.True(Shown("ileributonu"));
        Do("click ileributonu");
        for (int i = 0; i < 900 && World.SceneName != "m6"; i++) World.Frame();
        Assert.Equal("m6", World.SceneName);
        Assert.Equal(5, PlayerPrefs.GetInt("levelbolumu"));
        Assert.Equal(65, PlayerPrefs.GetInt("levelseviyemax"));
        NoScriptErrors();
    }
}
