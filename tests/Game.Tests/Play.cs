using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game as the player does: the same scene set-ups and the same commands.</summary>
public class Play
{
    public readonly Player Player;

    public Play(string scene, int seed = 1)
    {
        Engine.ErrorOut = null;
        Player = new Player(seed);
        Player.Load(scene);
    }

    /// <summary>
    /// A grid battle reached as the player reaches it: the title, a new game, a new campaign, node 3 at
    /// the first difficulty and QueRenButton; <paramref name="arrange"/> then changes what the test's
    /// rule needs while the loading screen shows, before Scene2 reads it.
    /// </summary>
    public static Play Battle(Action arrange = null)
    {
        var play = new Play("Sence0");
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1", "click SuiJiFuBen NewMaoXian",
            "click Node3 XuanZeNode", "click ChuangGuanController NanDuXuanZe 1", "click ChuangGuanController QueRenButton");
        arrange?.Invoke();
        play.Do("wait 1");
        return play;
    }

    /// <summary>Runs command lines and returns what the last one printed.</summary>
    public string Do(params string[] lines)
    {
        string output = "";
        foreach (var line in lines) output = Player.Do(line);
        return output;
    }

    public string Show() { return Do("show"); }
    public string Scene { get { return Engine.SceneName; } }
    public static int Int(string key) { return PlayerPrefs.GetInt(key); }
    public static string Str(string key) { return PlayerPrefs.GetString(key); }
    public static bool Active(string name) { return GameObject.Find(name) != null; }
    public static void NoErrors() { Assert.Empty(Engine.Errors); }
}
