// Chapter 2 (levels 17-32): a level starts from the loading screen, moves merge flowers, and the last level opens chapter 3.
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Chapter2Tests : GameTest
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    // Opens level n from the loading screen as the map does and waits for the controller to take a swipe.
    MonoBehaviour StartLevel(int n)
    {
        Open("yukleniyor", ("levelbaslat", n), ("levelseviyemax", n), ("levelbolumu", 2), ("dilsecimi", "ingilizce"),
            ("cansayisi", 4), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", DateTime.Now.ToString(CultureInfo.InvariantCulture)));
        Do("wait 4.5");
        Assert.Equal("level" + n, World.SceneName);
        return World.FindLive("script").GetComponent<MonoBehaviour>();
    }

    static object Get(object o, string field) => o.GetType().GetField(field, All).GetValue(o);
    static void Set(object o, string field, object value) => o.GetType().GetField(field, All).SetValue(o, value);

    // Reads the controller's board for a flower that a swipe merges with an equal neighbour: "cK direction".
    static string MergingSwipe(MonoBehaviour game)
    {
        var code = (int[])Get(game, "hucrekod");
        var names = (int[])Get(game, "hucrecicekisimleri");
        MethodInfo target = game.GetType().GetMethod("hareketlicicekneredennereye", All);
        string found = null;
        for (int cell = 1; cell <= (int)Get(game, "hs") && found == null; cell++)
            for (int dir = 1; dir <= 4 && found == null; dir++)
            {
                Set(game, "hareketlicicek", "c" + names[cell]);
                Set(game, "myonu", dir);
                Set(game, "hc2", 0);
                target.Invoke(game, null);
                int to = (int)Get(game, "hc2");
                if (to != 0 && code[cell] != 0 && code[cell] != 100 && code[cell] == code[to])
                    found = $"c{names[cell]} {new[] { "", "up", "down", "right", "left" }[dir]}";
            }
        Set(game, "myonu", 0);
        Set(game, "hareketlicicek", "");
        Assert.NotNull(found);
        return found;
    }

    [Fact]
    public void Level32StartsFromTheLoadingScreenAndASwipeTakesAMove()
    {
        MonoBehaviour game = StartLevel(32);
        Assert.Equal("level32kodgame", game.GetType().Name);
        Assert.Contains("Find", Text("hedefyaziText2"));
        Assert.Equal("2/0", Text("htext1"));
        Assert.Equal(3, PlayerPrefs.GetInt("cansayisi"));
        Assert.True((bool)Get(game, "hamlezamani"));
        Assert.Equal("45", Text("hamletext"));
        Do("swipe " + MergingSwipe(game), "wait 2");
        Assert.Equal("44", Text("hamletext"));
        Assert.True((bool)Get(game, "hamlezamani"));
        NoScriptErrors();
    }

    [Fact]
    public void Level32NextButtonOpensChapter3MapWithLevel33Open()
    {
        MonoBehaviour game = StartLevel(32);
        // The goal is met (the jars' counters full) and the controller checks it, as after a finished flower.
        var goal = (int[])Get(game, "hedefcs");
        var reached = (int[])Get(game, "hedeftcs");
        Array.Copy(goal, reached, goal.Length);
        Set(game, "drm", 24);
        Do("wait 3");
        Assert.True(World.FindLive("ileributonu").GetComponent<Collider>().enabled);
        Do("click ileributonu", "wait 12");
        Assert.Equal("m4", World.SceneName);
        Assert.Equal(3, PlayerPrefs.GetInt("levelbolumu"));
        Assert.Equal(33, PlayerPrefs.GetInt("levelseviyemax"));
        Assert.True(World.FindLive("L33").GetComponent<Collider>().enabled);
        Assert.False(World.FindLive("L34").GetComponent<Collider>().enabled);
        NoScriptErrors();
    }

    // The extra-moves draw awards 1, 3, 5 or 7 moves: over many draws each prize comes up.
    [Fact]
    public void Level28ExtraMovesDrawAwardsEveryPrize()
    {
        StartLevel(28);
        var offer = Script<level28kodartihamlekazanbutonu>("arti1hamle");
        var won = new HashSet<int>();
        for (int i = 0; i < 600; i++)
        {
            offer.drm = 8;
            World.Frame();
            won.Add(offer.artipuan);
        }
        Assert.Equal(new[] { 1, 3, 5, 7 }, won.OrderBy(x => x));
        NoScriptErrors();
    }

    // level22kodgame's landing step sent a merge to a step it doesn't have (11) instead of the merge check (15), and the level froze.
    [Fact]
    public void Level22MergeOfEqualFlowersGoesOnToTheNextMove()
    {
        MonoBehaviour game = StartLevel(22);
        Do("swipe " + MergingSwipe(game), "wait 2");
        Assert.Equal("29", Text("hamletext"));
        Assert.True((bool)Get(game, "hamlezamani"));
        NoScriptErrors();
    }
}
