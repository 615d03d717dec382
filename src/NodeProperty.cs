/*
 * Holds one map node's owner, garrison, flags and reachable neighbours; a click passes this node
 * to the scene manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class NodeProperty : MonoBehaviour {
    public string NodeAffiliation;
    public Image NodeColor;
    public GameObject NodeGarrison;
    public int _recruitLv;
    public bool _supply;
    public bool _training;
    public GameObject[] AccessibleNode;
    public SceneMainManagerContorller sceneMainManagerContorller;

    public void ClickNode() {
        sceneMainManagerContorller.CurrentNodeButton(gameObject);

    }
}
