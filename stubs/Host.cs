// Stand-in for the Unity player: opens a scene from the scene list, runs frames at about 60 a second, and takes typed clicks, swipes, waits and looks.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using GoogleMobileAds.Api;
using UnityEngine;

public static class Host
{
    static Dictionary<string, List<(string name, bool hidden, string[] classes)>> scenes;

    public static void Main(string[] args)
    {
        Open(args.Length > 0 ? args[0] : "m1");
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        while (!World.QuitRequested)
        {
            if (lines.TryTake(out string line)) Do(line);
            else if (lines.IsCompleted) break;
            else World.Run(World.FrameTime);
        }
    }

    // Reads the scene list beside the host (once) and opens the scene.
    public static void Open(string scene)
    {
        if (scenes == null)
        {
            scenes = new Dictionary<string, List<(string, bool, string[])>>();
            foreach (string raw in File.ReadLines(Path.Combine(AppContext.BaseDirectory, "scenes.txt")))
            {
                string line = raw.Trim();
                int colon = line.IndexOf(':');
                if (line.Length == 0 || line.StartsWith("#") || colon < 0) continue;
                var objects = new List<(string, bool, string[])>();
                foreach (Match m in Regex.Matches(line.Substring(colon + 1), "(!?)(\"[^\"]+\"|[^\\s=]+)(?:=(\\S+))?"))
                    objects.Add((m.Groups[2].Value.Trim('"'), m.Groups[1].Value == "!", m.Groups[3].Success ? m.Groups[3].Value.Split(',') : Array.Empty<string>()));
                scenes[line.Substring(0, colon).Trim()] = objects;
            }
            World.SceneContents = name => scenes.GetValueOrDefault(name);
        }
        World.Open(scene);
    }

    // One typed command: click NAME, swipe NAME up|down|left|right, wait SECONDS, show, quit.
    public static void Do(string command)
    {
        string[] w = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        switch (w[0])
        {
            case "click" when w.Length == 2: Press(w[1], null); break;
            case "swipe" when w.Length == 3: Press(w[1], w[2]); break;
            case "wait" when w.Length == 2 && float.TryParse(w[1], out float seconds): World.Run(seconds); break;
            case "show": Show(); break;
            case "quit": World.QuitRequested = true; break;
            default: World.Print("commands: click NAME, swipe NAME up|down|left|right, wait SECONDS, show, quit"); break;
        }
    }

    // The mouse enters, presses, releases and leaves the object, a frame apart; a swipe moves it between press and release.
    static void Press(string name, string direction)
    {
        // A click picks the object by name, not by a raycast from the mouse, so nothing in front
        // of it blocks the click, unlike in Unity.
        GameObject go = World.FindLive(name);
        if (go == null) { World.Print($"no object {name} to click"); return; }
        // Where the object has no collider, the stub's GetComponent adds one, enabled unless the
        // scene list hides the object, so it still takes clicks; Unity sends mouse events only to
        // objects with a collider.
        if (!go.GetComponent<Collider>().enabled) { World.Print($"{name} can't be clicked: its collider is disabled"); return; }
        var move = direction switch
        {
            null => Vector3.zero,
            "up" => new Vector3(0f, 100f, 0f),
            "down" => new Vector3(0f, -100f, 0f),
            "right" => new Vector3(100f, 0f, 0f),
            "left" => new Vector3(-100f, 0f, 0f),
            _ => (Vector3?)null,
        };
        if (move == null) { World.Print("swipe NAME up|down|left|right"); return; }
        Input.mousePosition = new Vector3(400f, 300f, 0f);
        foreach (string message in new[] { "OnMouseEnter", "OnMouseDown", "OnMouseUp", "OnMouseExit" })
        {
            if (message == "OnMouseUp") Input.mousePosition += move.Value;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                if (!mb.destroyed) World.Send(mb, message);
            World.Frame();
        }
    }

    // The scene's name, the visible texts, the banner, and a level's flowers with their material.
    static void Show()
    {
        World.Print("scene: " + World.SceneName);
        foreach (GameObject go in World.Objects.ToList())
        {
            TextMesh text = go.components.OfType<TextMesh>().FirstOrDefault();
            Renderer r = go.components.OfType<Renderer>().FirstOrDefault();
            if (text != null && r.enabled) World.Print($"  {go.name}: {text.text.Replace("\n", " / ")}");
        }
        World.Print("  banner: " + BannerView.State);
        var flowers = World.Objects.Where(o => Regex.IsMatch(o.name, "^c[0-9]+$")).OrderBy(o => int.Parse(o.name.Substring(1)))
            .Select(o => o.components.OfType<Renderer>().FirstOrDefault() is Renderer r && r.enabled ? $"{o.name}={r.material.name}" : $"{o.name}=-");
        if (flowers.Any()) World.Print("  flowers: " + string.Join(" ", flowers));
    }
}
