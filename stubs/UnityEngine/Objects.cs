// Stand-in for the Unity engine's objects and components that the scripts call: GameObject, Transform, scripts, renderers, colliders, text, particles, sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// There is no overloaded ==, so a destroyed object does not compare equal to null, unlike in
    /// Unity.
    /// </summary>
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        public static void Destroy(Object obj) => World.DestroyAfter(obj, 0f);
        public static void Destroy(Object obj, float t) => World.DestroyAfter(obj, t);
        public static void DontDestroyOnLoad(Object target) => World.Keep(target);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        // Set from the scene list: renderers and colliders made for this object start disabled.
        internal bool startsHidden;
        internal bool kept;

        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform), false);
            World.objects.Add(this);
        }

        // There are no scene files: a name never seen in the scene is made, empty, at the origin.
        public static GameObject Find(string name) => World.FindLive(name) ?? new GameObject(name);

        /// <summary>
        /// A missing component is added and returned, a Renderer as a MeshRenderer and a Collider
        /// as a BoxCollider; Unity's GetComponent gives null.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            Type type = typeof(T);
            if (type == typeof(Renderer)) type = typeof(MeshRenderer);
            else if (type == typeof(Collider)) type = typeof(BoxCollider);
            return (T)AddComponent(type, true);
        }

        internal Component AddComponent(Type type, bool awake)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            // A text mesh is drawn by its object's mesh renderer, which comes with it.
            if (c is TextMesh && !components.OfType<Renderer>().Any()) AddComponent(typeof(MeshRenderer), false);
            if (c is Renderer r) { r.enabled = !startsHidden; r.material = new Material(name); }
            if (c is Collider col) col.enabled = !startsHidden;
            if (c is MonoBehaviour mb)
            {
                // What the engine's serialization does: an Inspector event field is never null.
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (f.FieldType == typeof(Events.UnityEvent) && f.GetValue(mb) == null)
                        f.SetValue(mb, new Events.UnityEvent());
                World.scripts.Add(mb);
                if (awake) World.Send(mb, "Awake");
            }
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        internal Vector3 eulerAngles;

        /// <summary>
        /// Translate ignores rotation and Rotate ignores relativeTo and just adds the angles, where
        /// Unity turns about the chosen axes.
        /// </summary>
        public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) => eulerAngles += new Vector3(xAngle, yAngle, zAngle);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Calls the named method after t seconds of game time.
        public void Invoke(string methodName, float time) => World.InvokeLater(this, methodName, time);
    }

    public class Material : Object
    {
        public Material(string name) { this.name = name; }
    }

    public abstract class Renderer : Component
    {
        public bool enabled;
        public Material material;
        public int sortingOrder;
    }

    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { }

    public abstract class Collider : Component
    {
        public bool enabled;
    }

    public class BoxCollider : Collider { }
    public class SphereCollider : Collider { }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color;
        public int fontSize;
        public TextAlignment alignment;
        public TextAnchor anchor;
    }

    public class ParticleSystem : Component
    {
        public Color startColor;
        internal bool playing;
        /// <summary>
        /// Play and Stop only flip a flag; no particles are made.
        /// </summary>
        public void Play() => playing = true;
        public void Stop() => playing = false;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// An empty body: no sound plays, unlike in Unity.
        /// </summary>
        public void Play() { }
    }
}
