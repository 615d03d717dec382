using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Registers the scene set-ups, each what the Unity scene would hold: its objects, their scripts,
/// references and inspector values. Also the small builders they share.
/// </summary>
public static partial class Scenes
{
    public static void RegisterAll()
    {
        Engine.RegisterScene("Sence0", Sence0);
        Engine.RegisterScene("LoadingSence", LoadingSence);
        Engine.RegisterScene("senceB", SenceB);
        Engine.RegisterScene("Scene2", Scene2);
        Engine.RegisterScene("Scene5", Scene5);
        Engine.RegisterScene("Sence1", Sence1);
    }

    /// <summary>A new object, under a parent where given.</summary>
    public static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var g = new GameObject(name);
        if (parent != null) g.transform.SetParent(parent.transform, false);
        g.SetActive(active);
        return g;
    }

    /// <summary>An object with a script of type T.</summary>
    public static T Add<T>(string name, GameObject parent = null, bool active = true) where T : Component
    {
        return Obj(name, parent, active).AddComponent<T>();
    }

    /// <summary>An object with a Text, starting with the given text.</summary>
    public static Text Label(string name, GameObject parent = null, string text = "")
    {
        var t = Add<Text>(name, parent);
        t.text = text;
        return t;
    }

    /// <summary>An array of n new objects named name0..name(n-1).</summary>
    public static GameObject[] Objs(string name, int n, GameObject parent = null, bool active = true)
    {
        var list = new GameObject[n];
        for (int i = 0; i < n; i++) list[i] = Obj(name + i, parent, active);
        return list;
    }

    /// <summary>An array of n new Texts named name0..name(n-1).</summary>
    public static Text[] Labels(string name, int n, GameObject parent = null)
    {
        var list = new Text[n];
        for (int i = 0; i < n; i++) list[i] = Label(name + i, parent);
        return list;
    }

    /// <summary>The camera the scripts find as Camera.main.</summary>
    public static GameObject MainCamera(string name = "Main Camera")
    {
        var g = Obj(name);
        g.tag = "MainCamera";
        g.AddComponent<Camera>();
        g.AddComponent<AudioListener>();
        g.AddComponent<AudioSource>();
        g.transform.position = new Vector3(0, 0, -10);
        return g;
    }

    /// <summary>A named audio clip (the sound files are not in the repository).</summary>
    public static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    public static AudioClip[] Clips(string name, int n)
    {
        var list = new AudioClip[n];
        for (int i = 0; i < n; i++) list[i] = Clip(name + i);
        return list;
    }
}
