using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The strategy map with the speed-order battle.</summary>
    static void Scene5()
    {
        MainCamera();
        Label("SceneTitle", null, "Scene5");
    }
}
