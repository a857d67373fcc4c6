// Stand-in for the Unity engine's services that the scripts call: PlayerPrefs (kept in a file), Application, Debug, WWW, scene loading, UnityEvent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        // The file that keeps the keys between runs; PLAYERPREFS names another.
        internal static string path = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.json";
        static Dictionary<string, JsonElement> keys;

        static Dictionary<string, JsonElement> Keys
        {
            get
            {
                if (keys == null)
                    keys = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>();
                return keys;
            }
        }

        // Points the prefs at another file (tests keep one of their own).
        internal static void Use(string file) { path = file; keys = null; }

        static void Set(string key, JsonElement value)
        {
            Keys[key] = value;
            File.WriteAllText(path, JsonSerializer.Serialize(Keys));
        }

        public static int GetInt(string key) => Keys.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetInt32() : 0;
        public static string GetString(string key) => Keys.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : "";
        public static void SetInt(string key, int value) => Set(key, JsonSerializer.SerializeToElement(value));
        public static void SetString(string key, string value) => Set(key, JsonSerializer.SerializeToElement(value));
        public static bool HasKey(string key) => Keys.ContainsKey(key);

        public static void DeleteKey(string key)
        {
            if (Keys.Remove(key)) File.WriteAllText(path, JsonSerializer.Serialize(Keys));
        }

        public static void DeleteAll()
        {
            Keys.Clear();
            File.WriteAllText(path, "{}");
        }
    }

    public static class Application
    {
        public static void Quit() { World.QuitRequested = true; World.Print("Application.Quit"); }
        public static void OpenURL(string url) => World.Print("OpenURL: " + url);
        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
    }

    public static class Debug
    {
        public static void Log(object message) => World.Print("Debug.Log: " + message);
        public static void Log(object message, Object context) => Log(message);
    }

    public class WWW
    {
        public static string EscapeURL(string s) => Uri.EscapeDataString(s);
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        // The swap happens at the end of the frame.
        public static void LoadScene(string sceneName) => World.LoadAtEndOfFrame(sceneName);
        public static void LoadScene(string sceneName, LoadSceneMode mode) => World.LoadAtEndOfFrame(sceneName);
        public static Scene GetActiveScene() => new Scene { name = World.SceneName };
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        // Its listeners are wired in the Unity editor's Inspector, which is not here: there are none.
        public void Invoke() { }
    }
}
