// Stand-in for the Unity engine, not the engine itself: time, input, saved values, scenes, art,
// cameras, 2D physics, the animator, audio, immediate-mode GUI and the yield instructions, with only
// the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; } = 1f / 30f;
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public enum TouchPhase { Moved, Ended, Canceled }
    public struct Touch
    {
        public Vector2 position, deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        static bool down, held;
        public static Vector3 mousePosition { get; private set; }
        public static bool multiTouchEnabled { get; set; }
        public static bool simulateMouseWithTouches { get; set; }
        /// <summary>
        /// Always 0 in this stub, unlike Unity, which reports the current number of touches.
        /// </summary>
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds: no touches."); }
        /// <summary>
        /// Only button 0 can be pressed, and only through Tap, unlike Unity, which also reports the
        /// right and middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButton(int button) { return button == 0 && held; }
        /// <summary>A click at a screen point, pressed for the next frame.</summary>
        public static void Tap(float x, float y) { mousePosition = new Vector3(x, y, 0); down = held = true; }
        internal static void EndFrame() { down = held = false; }
    }

    /// <summary>The saved values: typed, kept in memory and written to <see cref="File"/> on Save.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>The file the values are loaded from and saved to; null keeps them in memory.</summary>
        public static string File;

        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value ?? ""; }
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0) { return values.TryGetValue(key, out var v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }
        internal static void Clear() { values.Clear(); }
        /// <summary>The stored value of a key as text, or null.</summary>
        public static object Peek(string key) { return values.TryGetValue(key, out var v) ? v : null; }

        public static void Save()
        {
            if (File == null) return;
            var rows = values.Select(p => new[] { p.Value is int ? "i" : p.Value is float ? "f" : "s", p.Key,
                p.Value is float f ? f.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : p.Value.ToString() });
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(rows));
        }

        public static void Load()
        {
            values.Clear();
            if (File == null || !System.IO.File.Exists(File)) return;
            foreach (var r in JsonSerializer.Deserialize<string[][]>(System.IO.File.ReadAllText(File)))
                values[r[1]] = r[0] == "i" ? int.Parse(r[2]) : r[0] == "f" ? (object)float.Parse(r[2], System.Globalization.CultureInfo.InvariantCulture) : r[2];
        }
    }

    public static class Application
    {
        public static string dataPath { get; set; } = Directory.GetCurrentDirectory();
        public static void LoadLevel(string name) { Engine.RequestLoad(name); }
        public static AsyncOperation LoadLevelAsync(string name) { return Engine.RequestLoadAsync(name); }
        public static void Quit() { Engine.QuitRequested = true; }
        /// <summary>
        /// Only logs the address in this stub, unlike Unity, which opens it in the browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.LogOut?.WriteLine(message); }
    }

    public class Sprite : Object { }

    public static class Resources
    {
        static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
        /// <summary>The art is not in the repository: every sprite is a blank placeholder named after its path.</summary>
        public static Object Load(string path, Type type)
        {
            // Every type except Sprite gives null in this stub, unlike Unity, which loads assets
            // of any type.
            if (type != typeof(Sprite)) return null;
            if (!sprites.TryGetValue(path, out var s)) sprites[path] = s = new Sprite { name = path };
            return s;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed value in this stub, unlike Unity, which reports the real screen height.
        /// </summary>
        public static int height { get { return 1080; } }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            // The camera's enabled state is not checked in this stub, unlike Unity, which returns
            // the first enabled camera tagged MainCamera.
            get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }
        /// <summary>Screen and world points are the same here.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }

    public class AudioListener : Behaviour { }

    // ------------------------------------------------------------------ 2D physics

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        internal virtual bool Contains(Vector2 p) { return false; }
        internal virtual bool Overlaps(Collider2D other) { return false; }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal (float x0, float y0, float x1, float y1) Box()
        {
            Vector3 s = transform.localScale;
            for (var p = transform.parent; p != null; p = p.parent) s = new Vector3(s.x * p.localScale.x, s.y * p.localScale.y, 1);
            Vector2 c = transform.position;
            // The box keeps its axes aligned and ignores rotation in this stub, unlike Unity,
            // which turns a BoxCollider2D with its transform.
            float hw = Math.Abs(size.x * s.x) / 2, hh = Math.Abs(size.y * s.y) / 2;
            return (c.x - hw, c.y - hh, c.x + hw, c.y + hh);
        }
        internal override bool Contains(Vector2 p) { var b = Box(); return p.x >= b.x0 && p.x <= b.x1 && p.y >= b.y0 && p.y <= b.y1; }
        internal override bool Overlaps(Collider2D other)
        {
            // Only box-to-box overlaps are detected; every other collider type never overlaps or
            // contains a point in this stub, unlike Unity.
            if (!(other is BoxCollider2D o)) return false;
            var a = Box(); var b = o.Box();
            return a.x0 < b.x1 && b.x0 < a.x1 && a.y0 < b.y1 && b.y0 < a.y1;
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
    }

    public static class Physics2D
    {
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        static List<Collider2D> Colliders()
        {
            return Object.FindObjectsOfType<Collider2D>().Where(c => c.enabled).OrderBy(c => c.gameObject.order).ToList();
        }

        /// <summary>Only a point cast is used: the first-made enabled collider containing the point.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            var hit = Colliders().FirstOrDefault(c => c.Contains(origin));
            return new RaycastHit2D { collider = hit };
        }

        /// <summary>Sends OnTriggerEnter2D to both sides when a trigger starts to overlap another collider.</summary>
        internal static void Step()
        {
            var all = Colliders();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    var a = all[i]; var b = all[j];
                    // No Rigidbody2D is required on either side in this stub, unlike Unity, which
                    // sends trigger messages only when at least one side has one.
                    if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && (Listens(a) || Listens(b)) && a.Overlaps(b)) now.Add((a, b));
                }
            foreach (var p in now.Where(p => !touching.Contains(p)).ToList())
            {
                Send(p.Item1, p.Item2);
                Send(p.Item2, p.Item1);
            }
            touching = now;
        }

        static bool Listens(Collider2D c) { return c.gameObject.GetComponents<MonoBehaviour>().Any(m => Engine.Has(m, "OnTriggerEnter2D")); }
        static void Send(Collider2D to, Collider2D other)
        {
            if (to.destroyed || other.destroyed) return;
            foreach (var m in to.gameObject.GetComponents<MonoBehaviour>())
                if (m.isActiveAndEnabled && Engine.Has(m, "OnTriggerEnter2D")) Engine.Call(m, "OnTriggerEnter2D", other);
        }
    }

    // ------------------------------------------------------------------ rendering and animation

    public class Renderer : Behaviour
    {
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    /// <summary>
    /// Stores parameters. What the animation assets would do is given as data by the scene set-up:
    /// when a parameter takes a value, the listed events (a method and a delay) reach the object's scripts.
    /// </summary>
    public class Animator : Behaviour
    {
        public Dictionary<string, object> parameters = new Dictionary<string, object>();
        public List<(string parameter, object value, string method, float delay)> events = new List<(string, object, string, float)>();

        /// <summary>Set-up data: when <paramref name="parameter"/> becomes <paramref name="value"/>, send <paramref name="method"/> after <paramref name="delay"/>.</summary>
        public Animator On(string parameter, object value, string method, float delay)
        {
            events.Add((parameter, value, method, delay));
            return this;
        }

        void Set(string name, object value)
        {
            parameters[name] = value;
            if (!gameObject.activeInHierarchy) return;
            foreach (var e in events.Where(e => e.parameter == name && Equals(e.value, value)).ToList())
                Engine.Schedule(this, e.delay, () => gameObject.SendMessage(e.method));
        }
        public void SetInteger(string name, int value) { Set(name, value); }
        public void SetBool(string name, bool value) { Set(name, value); }
        public int GetInteger(string name) { return parameters.TryGetValue(name, out var v) && v is int i ? i : 0; }
    }

    public class AudioClip : Object { }

    /// <summary>Plays nothing.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public void Play() { }
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float volumeScale) { }
    }

    // ------------------------------------------------------------------ immediate-mode GUI

    public class GUIStyle { public int fontSize; }
    public class GUISkin { public GUIStyle label = new GUIStyle(); }

    /// <summary>Records what is drawn; no button is ever pressed.</summary>
    public static class GUI
    {
        public static Color color = Color.white;
        public static GUISkin skin = new GUISkin();
        public static void Label(Rect position, string text) { Engine.GuiLines.Add(text); }
    }

    public static class GUILayout
    {
        public static void Label(string text) { Engine.GuiLines.Add(text); }
        public static bool Button(string text) { Engine.GuiLines.Add("[" + text + "]"); return false; }
        public static void BeginHorizontal() { }
        public static void EndHorizontal() { }
    }

    // ------------------------------------------------------------------ yield instructions

    public class YieldInstruction { }
    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds, until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal bool done;
        internal int frame = -1;
    }
    public class AsyncOperation : YieldInstruction
    {
        internal string scene;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }

    // ------------------------------------------------------------------ attributes

    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }
    [AttributeUsage(AttributeTargets.Class)] public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName, int order) { } }
}

namespace UnityEngine.Serialization
{
    /// <summary>Imported by a script; nothing in it is used.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class FormerlySerializedAsAttribute : Attribute { }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>Imported by scripts; nothing in it is used.</summary>
    public static class SceneManager { }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour { }
}
