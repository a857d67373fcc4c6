// Stand-in for the Unity player loop: the one loaded scene, its objects and scripts, and the frame (Start, FixedUpdate, Update, Invokes, destroys with OnDestroy, scene swap).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class World
    {
        public const float FrameTime = 1f / 60f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<(float due, Object target)> destroys = new List<(float, Object)>();
        static readonly List<(float due, MonoBehaviour script, string method)> invokes = new List<(float, MonoBehaviour, string)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static string pendingScene;

        public static string SceneName { get; private set; } = "";
        public static bool QuitRequested { get; internal set; }
        // Every line the engine prints (scene loads, Debug.Log, OpenURL, script errors) goes through here.
        public static Action<string> Print = Console.WriteLine;
        // Exceptions thrown by scripts, as the engine's console would show them.
        public static readonly List<string> Errors = new List<string>();
        // What a scene holds: for each object, its name, whether it starts hidden, and its script classes; null for a scene the build doesn't have.
        public static Func<string, IEnumerable<(string name, bool hidden, string[] classes)>> SceneContents = _ => null;

        public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed);

        // The live object of that name, without making one.
        public static GameObject FindLive(string name) => objects.FirstOrDefault(o => !o.destroyed && o.name == name);

        // Drops everything, kept objects too, and opens the scene at once.
        public static void Open(string scene)
        {
            foreach (GameObject o in objects.ToList()) DestroyNow(o);
            objects.Clear(); scripts.Clear(); destroys.Clear(); invokes.Clear(); Errors.Clear();
            pendingScene = null; QuitRequested = false; Time.time = 0f;
            Load(scene);
        }

        internal static void LoadAtEndOfFrame(string scene) => pendingScene = scene;

        static void Load(string scene)
        {
            var contents = SceneContents(scene);
            // As in the engine, a scene that isn't in the build is not loaded: the current one stays.
            if (contents == null) { Print($"scene {scene} couldn't be loaded: it is not in the scene list"); return; }
            foreach (GameObject o in objects.Where(o => !o.kept).ToList()) DestroyNow(o);
            SceneName = scene;
            Print("scene: " + scene);
            var made = new List<MonoBehaviour>();
            foreach (var (name, hidden, classes) in contents)
            {
                var go = new GameObject(name) { startsHidden = hidden };
                foreach (string cls in classes)
                {
                    Type t = typeof(World).Assembly.GetType(cls);
                    if (t == null || !typeof(Component).IsAssignableFrom(t)) { Print($"scene {scene}: no script class {cls} (on {name})"); continue; }
                    if (go.AddComponent(t, false) is MonoBehaviour mb) made.Add(mb);
                }
            }
            foreach (MonoBehaviour mb in made) Send(mb, "Awake");
        }

        static bool Live(MonoBehaviour mb) => !mb.destroyed && !mb.gameObject.destroyed;

        // One frame of game time, as the engine runs it.
        public static void Frame()
        {
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;
            foreach (MonoBehaviour mb in scripts.ToList())
                if (Live(mb) && mb.enabled && !mb.started) { mb.started = true; Send(mb, "Start"); }
            foreach (MonoBehaviour mb in scripts.ToList())
                if (Live(mb) && mb.enabled && mb.started) Send(mb, "FixedUpdate");
            foreach (MonoBehaviour mb in scripts.ToList())
                if (Live(mb) && mb.enabled && mb.started) Send(mb, "Update");
            foreach (var inv in invokes.Where(i => i.due <= Time.time).ToList())
            {
                invokes.Remove(inv);
                if (Live(inv.script)) Send(inv.script, inv.method);
            }
            foreach (var d in destroys.Where(d => d.due <= Time.time).ToList())
            {
                destroys.Remove(d);
                DestroyNow(d.target);
            }
            scripts.RemoveAll(mb => !Live(mb));
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                Load(scene);
            }
        }

        // Runs frames for that many seconds at about 60 a second in real time (some scripts wait on the clock).
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            var clock = System.Diagnostics.Stopwatch.StartNew();
            for (int i = 0; i < frames && !QuitRequested; i++)
            {
                Frame();
                int ahead = (int)((i + 1) * FrameTime * 1000 - clock.ElapsedMilliseconds);
                if (ahead > 0) Thread.Sleep(ahead);
            }
        }

        // Sends a message (Awake, Start, Update, OnMouseDown, an Invoke target...) to a script, if it has that method.
        public static void Send(MonoBehaviour mb, string message)
        {
            Type t = mb.GetType();
            if (!methods.TryGetValue((t, message), out MethodInfo m))
            {
                for (Type s = t; m == null && s != null && s != typeof(MonoBehaviour); s = s.BaseType)
                    m = s.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[(t, message)] = m;
            }
            if (m == null) return;
            try { m.Invoke(mb, null); }
            catch (TargetInvocationException e)
            {
                string line = $"{t.Name}.{message}: {e.InnerException}";
                if (!Errors.Contains(line)) { Errors.Add(line); Print("error in " + line); }
            }
        }

        internal static void InvokeLater(MonoBehaviour mb, string method, float seconds) => invokes.Add((Time.time + seconds, mb, method));

        internal static void DestroyAfter(Object obj, float seconds)
        {
            if (obj != null) destroys.Add((Time.time + seconds, obj));
        }

        static void DestroyNow(Object obj)
        {
            if (obj is MonoBehaviour script) Send(script, "OnDestroy");
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                foreach (Component c in go.components.ToList()) { if (c is MonoBehaviour mb) Send(mb, "OnDestroy"); c.destroyed = true; }
                objects.Remove(go);
            }
            else if (obj is Component c) c.gameObject.components.Remove(c);
        }

        internal static void Keep(Object obj)
        {
            if (obj is GameObject go) go.kept = true;
            else if (obj is Component c) c.gameObject.kept = true;
        }
    }
}
