// What every test shares: a PlayerPrefs file of its own, the printed lines, and the host's commands.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
    protected readonly List<string> Printed = new List<string>();

    protected GameTest()
    {
        PlayerPrefs.Use(Path.Combine(Path.GetTempPath(), $"prefs-{Guid.NewGuid():N}.json"));
        World.Print = Printed.Add;
    }

    // Opens a scene as the host does, after setting the given prefs.
    protected void Open(string scene, params (string key, object value)[] prefs)
    {
        foreach (var (key, value) in prefs)
            if (value is int i) PlayerPrefs.SetInt(key, i); else PlayerPrefs.SetString(key, (string)value);
        Host.Open(scene);
    }

    protected void Do(params string[] commands)
    {
        foreach (string c in commands) Host.Do(c);
    }

    protected static string Text(string name) => World.FindLive(name)?.GetComponent<TextMesh>().text;

    protected static T Script<T>(string name) where T : Component => World.FindLive(name).GetComponent<T>();

    // The last shown state's lines, fresh.
    protected List<string> Show()
    {
        int from = Printed.Count;
        Host.Do("show");
        return Printed.Skip(from).ToList();
    }

    protected void NoScriptErrors() => Assert.Empty(World.Errors);
}
