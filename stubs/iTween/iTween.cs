// A small working replacement for the iTween tweening plug-in (third-party code that no package
// registry serves), written from how the game calls it: MoveTo and RotateBy over time, then the
// oncomplete message. Only the options the game passes are read; keys are matched without case.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    [NonSerialized] Hashtable args;
    [NonSerialized] bool rotate;
    [NonSerialized] Vector3 from, to;
    [NonSerialized] float duration, delay, elapsed;
    [NonSerialized] int direction = 1;

    /// <summary>Builds the option table from name, value pairs.</summary>
    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    /// <summary>Moves the object to a point in the given time.</summary>
    public static void MoveTo(GameObject target, Vector3 position, float time)
    {
        MoveTo(target, Hash("position", position, "time", time));
    }

    /// <summary>Moves the object to "position" (a point or an object) by "time" or "speed".</summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        Start(target, args, false);
    }

    /// <summary>Turns the object by "x" whole turns.</summary>
    public static void RotateBy(GameObject target, Hashtable args)
    {
        Start(target, args, true);
    }

    static void Start(GameObject target, Hashtable args, bool rotate)
    {
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        foreach (DictionaryEntry e in args) table[e.Key] = e.Value;
        // A new move (or turn) stops the object's running one; its oncomplete is never sent.
        foreach (var old in target.GetComponents<iTween>())
            if (old.rotate == rotate) { old.args = null; Destroy(old); }
        var tween = target.AddComponent<iTween>();
        tween.args = table;
        tween.rotate = rotate;
        tween.delay = Number(table["delay"], 0);
        tween.Begin();
    }

    static float Number(object value, float fallback)
    {
        return value == null ? fallback : Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture);
    }

    void Begin()
    {
        if (rotate)
        {
            from = transform.localEulerAngles;
            to = from + new Vector3(Number(args["x"], 0), 0, 0) * 360;
            duration = Number(args["time"], 1);
            return;
        }
        from = transform.position;
        object p = args["position"];
        to = p is Vector3 v ? v : p is GameObject g ? g.transform.position : from;
        duration = args.ContainsKey("speed") ? Vector3.Distance(from, to) / Number(args["speed"], 1) : Number(args["time"], 1);
    }

    static float Ease(string type, float t)
    {
        // Every curve other than linear is eased in and out; the end points are what the game relies on.
        return type == "linear" ? t : t * t * (3 - 2 * t);
    }

    void Update()
    {
        if (args == null) { Destroy(this); return; }
        if (delay > 0) { delay -= Time.deltaTime; return; }
        elapsed += Time.deltaTime;
        float t = duration <= 0 ? 1 : Mathf.Clamp01(elapsed / duration);
        float k = Ease(args["easetype"] as string, direction > 0 ? t : 1 - t);
        Vector3 value = from + (to - from) * k;
        if (rotate) transform.localEulerAngles = value; else transform.position = value;
        if (t < 1) return;
        if (args["looptype"] as string == "pingPong")
        {
            elapsed = 0;
            direction = -direction;
            return;
        }
        Destroy(this);
        string message = args["oncomplete"] as string;
        if (message == null) return;
        var receiver = args["oncompletetarget"] as GameObject ?? gameObject;
        receiver.SendMessage(message, args["oncompleteparams"]);
    }
}
