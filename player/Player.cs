/*
 * Runs one play session from text commands. The constructor resets the engine with a seed, loads
 * the prefs file and registers the scenes. Load enters a scene and runs one frame. Do splits each
 * line into a click, tap, wait, show, prefs or quit command. Click and tap are followed by a fixed
 * run of frames. After every command, a pending quit request saves the prefs.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for one run: registers every scene set-up, loads the first scene and
/// carries out the typed commands, running frames between them.
/// </summary>
public class Player
{
    /// <summary>Frames run after each command, so its results and the next frame's Start show.</summary>
    public const int FramesPerCommand = 2;

    public Player(int seed, string prefsFile = null, string dataPath = null)
    {
        Engine.Reset(seed);
        Engine.LogOut = null;
        PlayerPrefs.File = prefsFile;
        PlayerPrefs.Load();
        // Application.dataPath is replaced only when a path is given; with null, the engine's
        // current value stays.
        if (dataPath != null) Application.dataPath = dataPath;
        Scenes.RegisterAll();
    }

    public void Load(string scene)
    {
        Engine.LoadScene(scene);
        // One frame runs right after the load, so the first command meets a scene that has already
        // had a frame.
        Engine.Frame();
    }

    public void Quit()
    {
        PlayerPrefs.Save();
    }

    /// <summary>Carries out one command line and returns what it prints.</summary>
    public string Do(string line)
    {
        // Empty entries are dropped, so a run of spaces counts as one separator. A blank or
        // all-space line yields no words and returns an empty string.
        var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        var output = new StringBuilder();
        switch (words[0])
        {
            // The when guards send short forms to default, so "click A" prints unknown command.
            // Words from the fourth on are joined back with single spaces: "click A SetName Big
            // Hero" passes "Big Hero".
            case "click" when words.Length >= 3:
                output.Append(Click(words[1], words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null));
                Run(FramesPerCommand);
                break;
            case "tap" when words.Length == 3:
                // Both coordinates parse with the invariant culture, so a dot is the decimal mark.
                // A word that is not a number throws FormatException out of Do.
                Input.Tap(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                Run(FramesPerCommand);
                break;
            case "wait" when words.Length == 2:
                Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "show":
                output.Append(Show());
                break;
            case "prefs":
                // Each word after "prefs" is looked up as a key, and a key with no value prints
                // "(none)". With no keys given, nothing is printed.
                foreach (var key in words.Skip(1))
                    output.AppendLine(key + " = " + (PlayerPrefs.Peek(key) ?? "(none)"));
                break;
            case "quit":
                Application.Quit();
                break;
            default:
                output.AppendLine("unknown command: " + line.Trim());
                break;
        }
        // This check runs after every command, not only after quit, so a quit requested by a
        // script during the frames also saves the prefs.
        if (Engine.QuitRequested) Quit();
        return output.ToString();
    }

    static void Run(int frames)
    {
        // The quit flag is tested before each frame, so no frame runs once a quit has been
        // requested.
        for (int i = 0; i < frames && !Engine.QuitRequested; i++) Engine.Frame();
    }

    /// <summary>What a UI button's on-click does: calls a public method of a script on the active object.</summary>
    static string Click(string objectName, string method, string arg)
    {
        var target = GameObject.Find(objectName);
        if (target == null) return "no active object " + objectName + "\n";
        foreach (var script in target.GetComponents<Behaviour>())
        {
            // The first public instance method with this name is used. It must take no parameters
            // when there is no argument, and exactly one when there is.
            var m = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
            if (m == null) continue;
            object[] args = null;
            if (arg != null)
            {
                var type = m.GetParameters()[0].ParameterType;
                // An int parameter gets the argument parsed. A string gets it as it is. A Unity
                // object type gets an object looked up by that name. Any other parameter type
                // skips this script and tries the next one.
                if (type == typeof(int)) args = new object[] { int.Parse(arg) };
                else if (type == typeof(string)) args = new object[] { arg };
                else if (typeof(UnityEngine.Object).IsAssignableFrom(type))
                {
                    var go = GameObject.Find(arg);
                    // A GameObject parameter receives the found object itself, and a component
                    // type receives that component on it. Either one is null when no active object
                    // has that name.
                    args = new object[] { type == typeof(GameObject) ? (object)go : go?.GetComponent(type) };
                }
                else continue;
            }
            // The first script that can take the call wins, and the rest are not tried. A
            // parameterless method gets an empty argument array.
            Engine.Call(script, method, args ?? new object[0]);
            return "";
        }
        return "no public method " + method + (arg == null ? "()" : "(arg)") + " on " + objectName + "\n";
    }

    /// <summary>Every active Text (object name and text) and what OnGUI drew.</summary>
    public static string Show()
    {
        var output = new StringBuilder();
        output.AppendLine("[" + Engine.SceneName + "]");
        // Disabled or empty Texts are skipped. Line breaks become " / ", so each Text stays on one
        // output line.
        foreach (var text in UnityEngine.Object.FindObjectsOfType<Text>())
            if (text.enabled && !string.IsNullOrEmpty(text.text))
                output.AppendLine(text.name + ": " + text.text.Replace("\r\n", " / ").Replace("\n", " / "));
        foreach (var line in Engine.GuiLines) output.AppendLine("gui: " + line);
        return output.ToString();
    }
}
