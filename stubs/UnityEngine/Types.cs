// Stand-in for the Unity engine, not Unity itself: values, components and services that the scripts
// of src/ use. There is no renderer, speaker or browser here: they print what they would do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    /// <summary>A picture; here a blank placeholder that has only its name.</summary>
    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public int sortingOrder;
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// No audio is played; the sound is only printed by name.
        /// </summary>
        public void Play() => Engine.Print("sound: " + name);
    }

    /// <summary>A box collider: the object's position plus or minus half its size.</summary>
    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public static class Physics2D
    {
        /// <summary>The last made active collider whose box holds the point, else null.</summary>
        public static Collider2D OverlapPoint(Vector2 point) =>
            Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Collider2D>())
                .LastOrDefault(c => c.enabled && Math.Abs(point.x - c.transform.position.x) <= c.size.x / 2
                                              && Math.Abs(point.y - c.transform.position.y) <= c.size.y / 2);
    }

    public class Camera : Behaviour
    {
        public static Camera main =>
            Engine.objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault();

        /// <summary>
        /// There is no projection: one screen unit is one world unit, offset by the camera
        /// position. Unity converts pixels through the camera's view.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) =>
            new Vector3(p.x + transform.position.x, p.y + transform.position.y, p.z);
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        internal static bool down;
        /// <summary>
        /// This is true only during a tap's frame and only for button 0, because Engine.Frame
        /// clears the flag after the Updates.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        private static System.Random rng = new System.Random();
        public static void InitState(int seed) => rng = new System.Random(seed);
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static float Range(float min, float max) => min + (max - min) * rng.Next(0, 1000001) / 1000000f;
    }

    public static class Application
    {
        /// <summary>
        /// A settable field here, so a folder can be chosen; in Unity this is read-only.
        /// </summary>
        public static string persistentDataPath = ".";
        public static void OpenURL(string url) => Engine.Print("open url: " + url);
    }

    public static class Resources
    {
        /// <summary>Nothing is loaded here, so there is nothing to free.</summary>
        public static void UnloadUnusedAssets() { }
    }

    public static class ScreenCapture
    {
        private const string BlankPng =
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==";

        /// <summary>No renderer here: writes a blank placeholder image.</summary>
        public static void CaptureScreenshot(string filename)
        {
            var path = Path.Combine(Application.persistentDataPath, filename);
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllBytes(path, Convert.FromBase64String(BlankPng));
            Engine.Print("screenshot: " + path);
        }
    }

    /// <summary>Saved values, kept in a file under Application.persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;
        private static string loadedFrom;
        private static bool dirty;

        private static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        private static Dictionary<string, string> Values
        {
            get
            {
                // The file is read again whenever persistentDataPath changes, so each save folder
                // keeps its own values.
                if (loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                        foreach (var line in File.ReadAllLines(FilePath))
                        {
                            var parts = line.Split('\t');
                            if (parts.Length == 2) values[Uri.UnescapeDataString(parts[0])] = Uri.UnescapeDataString(parts[1]);
                        }
                }
                return values;
            }
        }

        private static void Set(string key, string value) { Values[key] = value; dirty = true; }
        private static string Get(string key, char type) =>
            Values.TryGetValue(key, out var v) && v.Length > 0 && v[0] == type ? v.Substring(1) : null;

        public static void SetInt(string key, int value) => Set(key, "i" + value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, "f" + value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, "s" + value);
        public static int GetInt(string key) => int.Parse(Get(key, 'i') ?? "0", CultureInfo.InvariantCulture);
        public static float GetFloat(string key) => float.Parse(Get(key, 'f') ?? "0", CultureInfo.InvariantCulture);
        public static string GetString(string key) => Get(key, 's') ?? "";

        public static void DeleteAll() { Values.Clear(); dirty = true; }

        public static void Save()
        {
            if (!dirty) return;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(kv.Value)));
            dirty = false;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() { foreach (var l in listeners) l(); }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
        /// <summary>Placeholders have no pixel size, so there is nothing to resize.</summary>
        public void SetNativeSize() { }
    }

    public class Text : Behaviour
    {
        string content = "";
        // As in the engine, a null set here reads back as an empty string.
        public string text { get { return content; } set { content = value ?? ""; } }
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public readonly Events.UnityEvent onClick = new Events.UnityEvent();
    }
}
