using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The grid battle.</summary>
    static void Scene2()
    {
        MainCamera();
        Label("SceneTitle", null, "Scene2");
    }
}
