// Stand-in for the Unity engine, not Unity itself: objects, components, scenes and the frame loop,
// with only the members that the scripts of src/ call and what the example needs to drive them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o) => o != null && !o.destroyed;

        /// <summary>
        /// Only a GameObject can be copied here; Unity's Instantiate also accepts a component,
        /// which this cast rejects.
        /// </summary>
        public static Object Instantiate(Object original) => ((GameObject)original).Clone();

        /// <summary>
        /// The flag takes effect at once, so the object reads as false right away. Unity destroys
        /// it only after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;

        internal Object CloneFields() => (Object)MemberwiseClone();
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;

        public bool activeInHierarchy =>
            activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (destroyed) throw new MissingReferenceException(name + " was destroyed with its scene");
            activeSelf = value;
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() where T : class => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component, new()
        {
            // Awake is deferred to the next start pass together with Start, whereas Unity calls
            // Awake as soon as the component is added to an active object.
            var c = new T { gameObject = this, name = name };
            components.Add(c);
            return c;
        }

        public static GameObject Find(string name) =>
            Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        internal GameObject Clone()
        {
            // The children are not copied, unlike Unity, which copies the whole hierarchy.
            // Components are copied field by field, so references inside them still point at the
            // original's objects.
            var clone = new GameObject(name + "(Clone)") { tag = tag, activeSelf = activeSelf };
            clone.transform.position = transform.position;
            foreach (var c in components.Where(c => !(c is Transform)))
            {
                var copy = (Component)c.CloneFields();
                copy.gameObject = clone;
                if (copy is MonoBehaviour m) m.started = false;
                clone.components.Add(copy);
            }
            return clone;
        }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        private Vector3 local;
        public Transform parent { get; private set; }

        public Vector3 position
        {
            // The position is only a translation. There is no rotation or scale, unlike a Unity
            // Transform.
            get => parent == null ? local : parent.position + local;
            set => local = parent == null ? value : value - parent.position;
        }

        public void SetParent(Transform p)
        {
            var world = position;
            parent = p;
            position = world;
        }
    }

    /// <summary>The engine's part: the current scene, its frames, taps and what it prints.</summary>
    public static class Engine
    {
        /// <summary>Builders of the scenes by name; LoadScene runs the one named.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static string SceneName { get; private set; }
        internal static List<GameObject> objects = new List<GameObject>();
        internal static string pending;
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>The objects of the current scene, in creation order.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        public static void Print(string line) => Console.WriteLine(line);

        public static void Load(string scene)
        {
            foreach (var b in Scripts().Where(b => b.started).ToList()) Call(b, "OnDestroy");
            foreach (var o in objects) o.destroyed = true;
            objects = new List<GameObject>();
            pending = null;
            SceneName = scene;
            Print("scene: " + scene);
            if (Scenes.TryGetValue(scene, out var build)) build();
            else Print("no such scene: " + scene);
            StartPending();
        }

        /// <summary>One frame of dt seconds: Start where due, the input (a click's handler), every
        /// Update, then a scene load that was asked for.</summary>
        public static void Frame(float dt, Action input = null)
        {
            Time.deltaTime = dt;
            StartPending();
            if (input != null) Guard(input, "click");
            foreach (var b in Scripts().ToList())
                if (b.started && Live(b)) Call(b, "Update");
            Input.down = false;
            objects.RemoveAll(o => o.destroyed);
            if (pending != null) Load(pending);
        }

        /// <summary>A touch at a world point for one frame.</summary>
        public static void Tap(Vector2 world, float dt)
        {
            var cam = Camera.main ? Camera.main.transform.position : new Vector3(0, 0, 0);
            Input.mousePosition = new Vector3(world.x - cam.x, world.y - cam.y, 0);
            Input.down = true;
            Frame(dt);
        }

        /// <summary>Runs a method of a script by name, as the engine does for Start, Update and
        /// animation events; an exception is printed, as the engine logs it, and play goes on.</summary>
        public static bool Call(MonoBehaviour script, string method)
        {
            var key = (script.GetType(), method);
            if (!methods.TryGetValue(key, out var m))
                methods[key] = m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null) return false;
            Guard(() => m.Invoke(script, null), script.GetType().Name + "." + method);
            return true;
        }

        private static void Guard(Action a, string where)
        {
            try { a(); }
            catch (Exception e)
            {
                if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
                Print("exception in " + where + ": " + e.GetType().Name + ": " + e.Message);
            }
        }

        private static IEnumerable<MonoBehaviour> Scripts() =>
            objects.SelectMany(o => o.components.OfType<MonoBehaviour>());

        private static bool Live(MonoBehaviour b) => b.enabled && !b.destroyed && b.gameObject.activeInHierarchy;

        private static void StartPending()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (var b in Scripts().ToList())
                {
                    if (b.started || !Live(b)) continue;
                    b.started = any = true;
                    Call(b, "Awake");
                    Call(b, "Start");
                }
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Replaces the current scene at the end of the frame.</summary>
        public static void LoadScene(string sceneName) => Engine.pending = sceneName;
    }
}
