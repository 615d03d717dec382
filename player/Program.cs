/*
 * Reads --scene, --seed and --data from the arguments, builds a Player over the data folder and
 * loads the scene. It then passes each line of standard input to Player.Do and prints the result.
 * This goes on until input ends or a quit is requested, and the prefs are saved at the end.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts the game: `dotnet run --project player [-- --scene NAME] [--seed N] [--data DIR]`, then
/// reads commands, one a line (see <see cref="Player"/>).
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string scene = "Sence0", data = Path.Combine(AppContext.BaseDirectory, "data");
        // Without --seed, the tick count is used, so runs differ unless a seed is given.
        int seed = Environment.TickCount;
        // A flag needs a following value, so a flag given as the last argument is ignored. Unknown
        // words are skipped one at a time.
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--scene") scene = args[++i];
            else if (args[i] == "--seed") seed = int.Parse(args[++i]);
            else if (args[i] == "--data") data = args[++i];
        }
        // CreateDirectory also makes the data folder itself when it is missing, and does nothing
        // when both already exist.
        Directory.CreateDirectory(Path.Combine(data, "SaveData"));
        var player = new Player(seed, Path.Combine(data, "PlayerPrefs.json"), data);
        player.Load(scene);
        Console.WriteLine("scene " + Engine.SceneName + "; commands: click OBJECT METHOD [ARG], tap X Y, wait SECONDS, show, prefs KEY..., quit");
        // With piped input, each command is echoed with "> ", so the transcript shows every
        // command before its output.
        bool echo = Console.IsInputRedirected;
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (echo) Console.WriteLine("> " + line);
            string output = player.Do(line);
            if (output.Length > 0) Console.Write(output);
        }
        player.Quit();
        return 0;
    }
}
