using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The older city-map hub.</summary>
    static void Sence1()
    {
        MainCamera();
        Label("SceneTitle", null, "Sence1");
    }
}
