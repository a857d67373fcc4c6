// Chapter 5 (levels 65-80): a level opened from the loading screen plays, runs out of moves and closes back to the map.
using System.Reflection;
using UnityEngine;
using Xunit;

public class Chapter5Tests : GameTest
{
    static readonly BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static readonly string[] Directions = { "", "up", "down", "right", "left" };

    Component controller;

    T Field<T>(string name) => (T)controller.GetType().GetField(name, Fields).GetValue(controller);

    // Opens level N from the loading screen, as the map does, and waits for the first swipe to be taken.
    void OpenLevel(int n)
    {
        Open("yukleniyor", ("levelbaslat", n), ("levelseviyemax", n), ("levelbolumu", 5), ("cansayisi", 4), ("maxcansayisi", 4),
            ("cansure", 1200), ("canzaman", DateTime.Now.ToString()), ("dilsecimi", "ingilizce"));
        Do("wait 4");
        Assert.Equal($"level{n}", World.SceneName);
        controller = World.FindLive("script").components.First(c => c.GetType().Name == $"level{n}kodgame");
        Assert.True(Field<bool>("hamlezamani"));
    }

    // Swipes a flower that moves (onto an empty cell or an equal flower), read from the controller's board,
    // then waits until the controller takes swipes again or shows the out-of-moves window.
    void SwipeAMove()
    {
        int[] kod = Field<int[]>("hucrekod"), isim = Field<int[]>("hucrecicekisimleri"), bocek = Field<int[]>("hucrebocek");
        MethodInfo target = controller.GetType().GetMethod("hareketlicicekneredennereye", Fields);
        FieldInfo from = controller.GetType().GetField("hareketlicicek", Fields), way = controller.GetType().GetField("myonu", Fields);
        for (int i = 1; i <= Field<int>("hs"); i++)
            for (int d = 1; d <= 4; d++)
            {
                if (kod[i] == 0 || kod[i] == 100 || bocek[i] == 1) continue;
                from.SetValue(controller, "c" + isim[i]);
                way.SetValue(controller, d);
                target.Invoke(controller, null);
                way.SetValue(controller, 0);
                int to = Field<int>("hc2");
                if (to == 0 || bocek[to] == 1 || (kod[to] != 0 && kod[to] != kod[i])) continue;
                Do($"swipe c{isim[i]} {Directions[d]}");
                for (int k = 0; k < 100 && Field<int>("drm") != 6 && Field<int>("drm") != 52; k++) Do("wait 0.1");
                return;
            }
        Assert.Fail("no flower to move");
    }

    [Fact]
    public void Level77RunsOutOfMovesAndItsCloseButtonReturnsToTheChapterMap()
    {
        OpenLevel(77);
        Assert.Equal(3, PlayerPrefs.GetInt("cansayisi"));
        Assert.Equal("30", Text("hamletext"));
        SwipeAMove();
        Assert.Equal("29", Text("hamletext"));
        while (Field<int>("drm") != 52) SwipeAMove();
        foreach (string button in new[] { "arti1hamle", "Tekraroyna", "hamlesifirlandikapatbutonu" })
            Assert.True(World.FindLive(button).GetComponent<Collider>().enabled, button);
        Do("click hamlesifirlandikapatbutonu", "wait 0.5");
        Assert.Equal("m6", World.SceneName);
        var map = Script<levelsec5bolum>("levelsec5bolum");
        Assert.Equal(77, typeof(levelsec5bolum).GetField("oynananlevel", Fields).GetValue(map));
        NoScriptErrors();
    }
}
