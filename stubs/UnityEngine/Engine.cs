// Stand-in for the Unity engine, not the engine itself: the part that runs the game. It keeps the
// scene's objects, sends the life-cycle messages, runs frames with a fixed time step, timers and
// coroutines, clones objects for Instantiate, destroys them and loads the scenes registered by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Timer { public Component owner; public string name; public float due; public Action action; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float due)> doomed = new List<(Object, float)>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
        static long counter;
        static int assetDepth, loadingDepth;
        static string pendingScene;
        static AsyncOperation pendingAsync;

        /// <summary>The length of one frame in seconds.</summary>
        public static float FixedStep = 1f / 30f;
        public static string SceneName { get; private set; }
        public static bool QuitRequested { get; internal set; }
        /// <summary>Where Debug.Log goes; null drops it.</summary>
        public static TextWriter LogOut;
        /// <summary>Where script exceptions go, as the engine's console shows them.</summary>
        public static TextWriter ErrorOut = Console.Error;
        /// <summary>Every script exception of the run, newest last.</summary>
        public static readonly List<string> Errors = new List<string>();
        /// <summary>What OnGUI drew in the last frame.</summary>
        public static readonly List<string> GuiLines = new List<string>();

        /// <summary>Forgets every object, timer, scene and stored value: a fresh engine.</summary>
        public static void Reset(int seed)
        {
            // The old objects are gone: references kept in static fields compare equal to null.
            foreach (var g in objects) { g.destroyed = true; foreach (var c in g.components) c.destroyed = true; }
            objects.Clear(); timers.Clear(); coroutines.Clear(); doomed.Clear(); scenes.Clear();
            Errors.Clear(); GuiLines.Clear();
            pendingScene = null; pendingAsync = null; QuitRequested = false; SceneName = null;
            assetDepth = loadingDepth = 0;
            Time.time = 0; Time.frameCount = 0;
            PlayerPrefs.Clear();
            Random.InitState(seed);
            Input.EndFrame();
        }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Builds a prefab: objects made inside are assets, out of the scene, never updated.</summary>
        public static GameObject Prefab(string name, Action<GameObject> fill)
        {
            assetDepth++;
            try { var g = new GameObject(name); fill?.Invoke(g); return g; }
            finally { assetDepth--; }
        }

        internal static IEnumerable<GameObject> Live() { return objects.Where(g => !g.destroyed); }

        internal static void Register(GameObject g)
        {
            g.order = counter++;
            if (assetDepth > 0) g.asset = true; else objects.Add(g);
        }

        internal static IEnumerable<Object> FindAll(Type type)
        {
            foreach (var g in objects.ToList())
            {
                if (!g.activeInHierarchy) continue;
                if (type.IsAssignableFrom(typeof(GameObject))) yield return g;
                foreach (var c in g.components.ToList())
                    if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }

        // ---------------------------------------------------------------- messages

        /// <summary>Calls a script's method by name (private ones too); an exception is printed, not thrown.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            var m = Find(target.GetType(), name, args.Length);
            if (m == null) return null;
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e) { Report(e.InnerException ?? e); }
            catch (ArgumentException e) { Report(e); }
            return null;
        }

        internal static bool Has(object target, string name) { return Find(target.GetType(), name, 0) != null || Find(target.GetType(), name, 1) != null; }

        static MethodInfo Find(Type type, string name, int argc)
        {
            if (!methods.TryGetValue((type, name), out var list))
            {
                var found = new List<MethodInfo>();
                for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    found.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(x => x.Name == name));
                methods[(type, name)] = list = found.ToArray();
            }
            return list.FirstOrDefault(x => x.GetParameters().Length == argc) ?? (argc > 0 ? list.FirstOrDefault(x => x.GetParameters().Length == 0) : null);
        }

        internal static void Report(Exception e)
        {
            string text = e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
            Errors.Add(text);
            ErrorOut?.WriteLine(text);
        }

        // ---------------------------------------------------------------- life cycle

        internal static void Added(Component c)
        {
            if (c.go.asset || loadingDepth > 0 || !c.go.activeInHierarchy) return;
            Wake(c, false);
        }

        static void Wake(Component c, bool activating)
        {
            if (c.destroyed) return;
            if (!c.awoken)
            {
                c.awoken = true;
                if (c is MonoBehaviour) Call(c, "Awake");
                if (c is Behaviour b && b.enabled && !c.destroyed) Call(c, "OnEnable");
            }
            else if (activating && c is Behaviour b && b.enabled) Call(c, "OnEnable");
        }

        static IEnumerable<GameObject> Tree(GameObject g)
        {
            yield return g;
            foreach (var child in g.transform.children.ToList())
                foreach (var x in Tree(child.gameObject)) yield return x;
        }

        internal static void ActiveChanged(GameObject g, bool active)
        {
            if (g.asset || loadingDepth > 0) return;
            foreach (var x in Tree(g).ToList())
            {
                if (active && !x.activeInHierarchy) continue;
                foreach (var c in x.components.ToList())
                {
                    if (active) Wake(c, true);
                    else if (c.awoken && c is Behaviour b && b.enabled) Call(c, "OnDisable");
                }
                if (!active) coroutines.RemoveAll(r => r.owner.go == x);
            }
        }

        // ---------------------------------------------------------------- Instantiate

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            loadingDepth++;
            GameObject copy;
            try
            {
                copy = CopyTree(source, null, map);
                foreach (var pair in map.ToList())
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            finally { loadingDepth--; }
            copy.transform.localPosition = position ?? source.transform.position;
            copy.transform.localRotation = rotation ?? source.transform.rotation;
            if (copy.activeInHierarchy) ActiveChanged(copy, true);
            return original is GameObject ? copy : map[original];
        }

        static GameObject CopyTree(GameObject s, Transform parent, Dictionary<Object, Object> map)
        {
            var c = new GameObject(s.name) { tag = s.tag, layer = s.layer };
            c.activeSelfValue = s.activeSelfValue;
            map[s] = c;
            map[s.transform] = c.transform;
            c.transform.localPosition = s.transform.localPosition;
            c.transform.localRotation = s.transform.localRotation;
            c.transform.localScale = s.transform.localScale;
            if (parent != null) c.transform.SetParent(parent, false);
            foreach (var sc in s.components.Where(x => !(x is Transform) && !x.destroyed))
            {
                var cc = (Component)Activator.CreateInstance(sc.GetType());
                cc.go = c;
                c.components.Add(cc);
                if (sc is Behaviour sb) ((Behaviour)cc).enabled = sb.enabled;
                map[sc] = cc;
            }
            foreach (var child in s.transform.children.ToList()) CopyTree(child.gameObject, c.transform, map);
            return c;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            var engine = typeof(Engine).Assembly;
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly) continue;
                    // Only public fields of scripts are copied to a clone (every field of the
                    // engine's own types is copied). Unity also copies private fields marked
                    // SerializeField, so in this stub those keep their initial values on an
                    // Instantiate copy.
                    bool serialized = f.IsPublic || t.Assembly == engine;
                    if (serialized) f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                // References to objects and components inside the copied tree are redirected to
                // their copies, as Unity does. Any other reference type falls to the default case
                // and is shared with the original, where Unity deep-copies serializable classes.
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case Array a:
                    var array = (Array)a.Clone();
                    for (int i = 0; i < array.Length; i++) array.SetValue(Remap(array.GetValue(i), map), i);
                    return array;
                case IList list when value.GetType().IsGenericType:
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (var x in list) copy.Add(Remap(x, map));
                    return copy;
                // Generic dictionaries are copied into the clone here; Unity does not serialize
                // dictionaries, so its clones keep whatever the field initializer made.
                case IDictionary dict when value.GetType().IsGenericType:
                    var d = (IDictionary)Activator.CreateInstance(value.GetType());
                    foreach (DictionaryEntry e in dict) d[e.Key] = Remap(e.Value, map);
                    return d;
                default: return value;
            }
        }

        // ---------------------------------------------------------------- Destroy

        internal static void Destroy(Object obj, float delay)
        {
            if (obj == null) return;
            doomed.Add((obj, Time.time + delay));
        }

        static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject g)
            {
                foreach (var x in Tree(g).Reverse().ToList())
                {
                    foreach (var c in x.components.ToList())
                    {
                        if (c.awoken && c is MonoBehaviour) Call(c, "OnDestroy");
                        c.destroyed = true;
                    }
                    x.destroyed = true;
                    coroutines.RemoveAll(r => r.owner.go == x);
                    timers.RemoveAll(r => r.owner.go == x);
                }
                g.transform.parent?.children.Remove(g.transform);
                objects.RemoveAll(x => x.destroyed);
            }
            else if (obj is Component c && !(c is Transform))
            {
                if (c.awoken && c is MonoBehaviour) Call(c, "OnDestroy");
                c.destroyed = true;
                c.go.components.Remove(c);
                coroutines.RemoveAll(r => r.owner == c);
                timers.RemoveAll(r => r.owner == c);
            }
        }

        // ---------------------------------------------------------------- timers and coroutines

        internal static void AddInvoke(MonoBehaviour owner, string name, float delay)
        {
            timers.Add(new Timer { owner = owner, name = name, due = Time.time + delay, action = () => Call(owner, name) });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string name) { timers.RemoveAll(t => t.owner == owner && t.name == name); }

        /// <summary>Runs an action after a delay while its owner's object exists and is active.</summary>
        public static void Schedule(Component owner, float delay, Action action)
        {
            timers.Add(new Timer { owner = owner, due = Time.time + delay, action = () => { if (owner.gameObject.activeInHierarchy) action(); } });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            if (routine == null) return c;
            Step(c);
            if (!c.done) coroutines.Add(c);
            return c;
        }

        static bool Ready(object wait)
        {
            switch (wait)
            {
                case WaitForSeconds w: return Time.time >= w.until;
                case AsyncOperation a: return a.isDone;
                case Coroutine c: return c.done;
                default: return true;
            }
        }

        static void Step(Coroutine c)
        {
            c.frame = Time.frameCount;
            while (true)
            {
                bool more;
                try { more = c.stack.Count > 0 ? c.stack.Peek().MoveNext() : c.routine.MoveNext(); }
                catch (Exception e) { Report(e); c.done = true; return; }
                var current = c.stack.Count > 0 ? c.stack.Peek() : c.routine;
                if (!more)
                {
                    if (c.stack.Count == 0) { c.done = true; return; }
                    c.stack.Pop();
                    continue;
                }
                object y = current.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) w.until = Time.time + w.seconds;
                c.wait = y;
                return;
            }
        }

        // ---------------------------------------------------------------- frames

        /// <summary>Loads a scene at once (the first scene of a run).</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out var build)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded: it is not registered.");
            foreach (var g in objects.Where(g => !g.dontDestroy && g.transform.parent == null).ToList()) DestroyNow(g);
            timers.RemoveAll(t => t.owner.destroyed);
            SceneName = name;
            loadingDepth++;
            try { build(); }
            finally { loadingDepth--; }
            foreach (var g in objects.Where(g => g.transform.parent == null && g.activeInHierarchy).ToList()) ActiveChanged(g, true);
        }

        internal static void RequestLoad(string name)
        {
            if (name == null || !scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
            pendingScene = name;
        }

        internal static AsyncOperation RequestLoadAsync(string name)
        {
            if (name == null || !scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
            pendingAsync = new AsyncOperation { scene = name };
            return pendingAsync;
        }

        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var g in objects.ToList())
                if (g.activeInHierarchy)
                    foreach (var c in g.components)
                        if (c is MonoBehaviour m && m.enabled && m.awoken) list.Add(m);
            return list;
        }

        static void Each(List<MonoBehaviour> list, string message)
        {
            foreach (var b in list)
                if (!b.destroyed && b.isActiveAndEnabled && b.started && Find(b.GetType(), message, 0) != null) Call(b, message);
        }

        /// <summary>Runs one frame.</summary>
        public static void Frame()
        {
            Time.deltaTime = FixedStep;
            Physics2D.Step();
            var list = Behaviours();
            foreach (var b in list)
            {
                if (b.started || b.destroyed || !b.isActiveAndEnabled) continue;
                b.started = true;
                if (Call(b, "Start") is IEnumerator r) StartCoroutine(b, r);
            }
            // FixedUpdate runs exactly once a frame, just before Update; Unity runs it zero or
            // more times a frame, depending on elapsed time.
            Each(list, "FixedUpdate");
            Each(list, "Update");
            foreach (var t in timers.Where(t => t.due <= Time.time + 1e-4f).OrderBy(t => t.due).ToList())
            {
                if (!timers.Contains(t)) continue;
                if (t.owner.destroyed) { timers.Remove(t); continue; }
                timers.Remove(t);
                t.action();
            }
            foreach (var c in coroutines.ToList())
            {
                if (c.done || c.frame == Time.frameCount || !coroutines.Contains(c) || !Ready(c.wait)) continue;
                Step(c);
                if (c.done) coroutines.Remove(c);
            }
            Each(list, "LateUpdate");
            GuiLines.Clear();
            GUI.color = Color.white;
            Each(Behaviours(), "OnGUI");
            Input.EndFrame();
            Time.frameCount++;
            Time.time += FixedStep;
            foreach (var d in doomed.Where(d => d.due <= Time.time).ToList()) { doomed.Remove(d); DestroyNow(d.obj); }
            if (pendingAsync != null && !pendingAsync.isDone)
            {
                // An async load finishes after a fixed number of frames, about nine (0.1 of
                // progress each frame up to 0.9), whatever the scene. In Unity the load takes as
                // long as the real work.
                pendingAsync.progress = Math.Min(0.9f, pendingAsync.progress + 0.1f);
                if (pendingAsync.progress >= 0.9f)
                {
                    var op = pendingAsync;
                    pendingAsync = null;
                    LoadScene(op.scene);
                    op.progress = 1;
                    op.isDone = true;
                }
            }
            if (pendingScene != null) { var s = pendingScene; pendingScene = null; LoadScene(s); }
        }

        /// <summary>Runs frames for the given time.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FixedStep));
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }
    }
}
