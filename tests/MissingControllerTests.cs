// The controllers written for levels 2, 24, 52 and 62: each level opens, starts a try and takes a move.
using UnityEngine;
using Xunit;

public class MissingControllerTests : GameTest
{
    // From the loading screen: the goal shows, three seconds on the controller spends a life and waits for a swipe, and a swipe takes a move.
    void OpensStartsAndTakesAMove(int level)
    {
        Open("yukleniyor", ("levelbaslat", level), ("cansayisi", 4), ("maxcansayisi", 4), ("cansure", 1200),
            ("canzaman", DateTime.Now.ToString()), ("levelseviyemax", level), ("dilsecimi", "ingilizce"));
        Do("wait 1");
        Assert.Equal("level" + level, World.SceneName);
        Assert.NotNull(World.FindLive("hedefiyaz"));
        var game = World.FindLive("script").components.OfType<MonoBehaviour>().First(c => c.GetType().Name == $"level{level}kodgame");
        dynamic controller = game;
        for (int i = 0; i < 30 && controller.drm != 6; i++) Do("wait 0.5");
        Assert.Equal(6, (int)controller.drm);
        Assert.Equal(3, PlayerPrefs.GetInt("cansayisi"));
        int moves = int.Parse(Text("hamletext"));
        for (int c = 1; c <= 16 && int.Parse(Text("hamletext")) == moves; c++)
        {
            foreach (string way in new[] { "right", "down", "left", "up" })
            {
                Do($"swipe c{c} {way}", "wait 1.5");
                if (int.Parse(Text("hamletext")) != moves) break;
            }
        }
        Assert.Equal(moves - 1, int.Parse(Text("hamletext")));
        NoScriptErrors();
    }

    [Fact] public void Level2() => OpensStartsAndTakesAMove(2);
    [Fact] public void Level24() => OpensStartsAndTakesAMove(24);
    [Fact] public void Level52() => OpensStartsAndTakesAMove(52);
    [Fact] public void Level62() => OpensStartsAndTakesAMove(62);
}
