using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The hub and campaign map.</summary>
    static void SenceB()
    {
        MainCamera();
        Label("SceneTitle", null, "SenceB");
    }
}
