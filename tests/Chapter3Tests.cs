// Chapter 3 (levels 33-48): a level opened from the loading screen, played by swipes, and its windows.
using System.Reflection;
using UnityEngine;
using Xunit;

public class Chapter3Tests : GameTest
{
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    Component game;

    object Get(string field) => game.GetType().GetField(field, Fields).GetValue(game);
    void Set(string field, object value) => game.GetType().GetField(field, Fields).SetValue(game, value);
    bool WaitsForSwipe => (bool)Get("hamlezamani");
    static bool Clickable(string name) => World.FindLive(name)?.GetComponent<Collider>().enabled == true;

    // Runs frames (about 60 a second) until the condition holds, for at most the given seconds.
    void WaitFor(Func<bool> done, float seconds)
    {
        for (float t = 0; t < seconds && !done(); t += 0.1f) Do("wait 0.1");
        Assert.True(done(), $"still waiting, drm {Get("drm")}");
    }

    // Opens level N from the loading screen, as the map does, and waits for the three-second goal screen to pass.
    void OpenLevel(int n, int lives = 4)
    {
        Open("yukleniyor", ("levelbaslat", n), ("cansayisi", lives), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", DateTime.Now.ToString()), ("levelseviyemax", n), ("levelbolumu", 3), ("dilsecimi", "ingilizce"));
        Do("wait 0.5");
        Assert.Equal($"level{n}", World.SceneName);
        game = World.FindLive("script").components.First(c => c.GetType().Name == $"level{n}kodgame");
    }

    // Reads the controller's board: every swipe of a shown flower that lands on a cell, with both cells.
    IEnumerable<(string swipe, int from, int to)> Swipes()
    {
        int[] code = (int[])Get("hucrekod"), flower = (int[])Get("hucrecicekisimleri");
        MethodInfo target = game.GetType().GetMethod("hareketlicicekneredennereye", Fields);
        string[] directions = { "", "up", "down", "right", "left" };
        var found = new List<(string, int, int)>();
        for (int cell = 1; cell <= (int)Get("hs"); cell++)
        {
            if (code[cell] <= 0 || !Clickable("c" + flower[cell])) continue;
            for (int d = 1; d <= 4; d++)
            {
                Set("hareketlicicek", "c" + flower[cell]);
                Set("myonu", d);
                target.Invoke(game, null);
                if ((int)Get("hc2") > 0) found.Add(($"swipe c{flower[cell]} {directions[d]}", cell, (int)Get("hc2")));
            }
        }
        Set("myonu", 0);
        return found;
    }

    // Swipes a flower onto an equal one, a joker, or an empty cell: a swipe that takes a move.
    void SwipeTakingAMove()
    {
        int[] code = (int[])Get("hucrekod");
        var (swipe, _, _) = Swipes().OrderByDescending(s => code[s.to] == 0 ? 1 : code[s.from] == code[s.to] || code[s.from] == 100 || code[s.to] == 100 ? 2 : 0)
            .First();
        Do(swipe);
    }

    // Swipes until the level leaves play: the out-of-moves window (step 52) or the goal-complete window.
    void PlayUntilAWindow()
    {
        for (int i = 0; i < 80 && (int)Get("drm") != 52 && !Clickable("ileributonu"); i++)
        {
            WaitFor(() => WaitsForSwipe || (int)Get("drm") == 52 || Clickable("ileributonu"), 10);
            if (WaitsForSwipe) SwipeTakingAMove();
            Do("wait 0.1");
        }
    }

    [Fact]
    public void Level36FromTheLoadingScreenShowsItsGoalStartsATryAndASwipeTakesAMove()
    {
        OpenLevel(36);
        Assert.Equal("Gather\nflowers", Text("hedefyaziText2"));
        Assert.Equal(4, PlayerPrefs.GetInt("cansayisi"));
        Assert.False(WaitsForSwipe);

        WaitFor(() => WaitsForSwipe, 4);
        Assert.Equal(3, PlayerPrefs.GetInt("cansayisi"));
        Assert.Equal("45", Text("hamletext"));
        Assert.Equal("5/0", Text("htext1"));

        SwipeTakingAMove();
        WaitFor(() => WaitsForSwipe, 5);
        Assert.Equal("44", Text("hamletext"));
        NoScriptErrors();
    }

    [Fact]
    public void Level39OutOfMovesOffersExtraMovesRetryAndCloseRetryCostsALifeCloseRecordsTheLevel()
    {
        OpenLevel(39);
        WaitFor(() => WaitsForSwipe, 4);
        PlayUntilAWindow();
        Assert.Equal(52, (int)Get("drm"));
        Assert.True(Clickable("arti1hamle"));
        Assert.True(Clickable("Tekraroyna"));
        Assert.True(Clickable("hamlesifirlandikapatbutonu"));
        Assert.Equal("Retry", Text("Tekraroynatext"));

        Do("click Tekraroyna");
        WaitFor(() => WaitsForSwipe, 3);
        Assert.Equal(2, PlayerPrefs.GetInt("cansayisi"));
        Assert.Equal("25", Text("hamletext"));

        Do("click hamlesifirlandikapatbutonu", "wait 0.3");
        Assert.Equal("m4", World.SceneName);
        Assert.True(World.FindLive("L39").GetComponent<Collider>().enabled);
        NoScriptErrors();
    }

    // The goals are set one flower short and two equal twice-merged flowers are put side by side,
    // so that one swipe completes the level through the controller's own steps.
    void CompleteByOneSwipe()
    {
        WaitFor(() => WaitsForSwipe, 4);
        int[] goal = (int[])Get("hedefcs"), got = (int[])Get("hedeftcs"), code = (int[])Get("hucrekod");
        for (int i = 1; i < goal.Length; i++) got[i] = goal[i];
        got[1] = goal[1] - 1;
        var (swipe, from, to) = Swipes().First(s => code[s.to] > 0);
        code[from] = code[to] = 21;
        Do(swipe);
        WaitFor(() => Clickable("ileributonu"), 8);
    }

    [Fact]
    public void Level36GoalCompleteWindowsNextButtonOpensLevel37OnTheMap()
    {
        OpenLevel(36);
        CompleteByOneSwipe();
        Assert.Equal("Level 36\n completed", Text("hedeftamamlandi"));

        Do("click ileributonu", "wait 2");
        Assert.Equal("m4", World.SceneName);
        Assert.Equal(37, PlayerPrefs.GetInt("levelseviyemax"));
        Assert.True(World.FindLive("L37").GetComponent<Collider>().enabled);
        NoScriptErrors();
    }

    [Fact]
    public void Level48NextButtonOpensChapterFour()
    {
        OpenLevel(48);
        CompleteByOneSwipe();

        Do("click ileributonu", "wait 0.3");
        Assert.Equal("m4", World.SceneName);
        WaitFor(() => World.SceneName == "m5", 10);
        Assert.Equal(4, PlayerPrefs.GetInt("levelbolumu"));
        Assert.Equal(49, PlayerPrefs.GetInt("levelseviyemax"));
        NoScriptErrors();
    }
}
