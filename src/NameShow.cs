/*
 * At Start, spawns one Name prefab 55 units above each Player-tagged object and parents it there
 * so it follows; players spawned later get none.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class NameShow : MonoBehaviour
{
    public GameObject Name;
    // Use this for initialization
    void Start()
    {
        foreach (var player in GameObject.FindGameObjectsWithTag("Player"))
        {
           GameObject NameCreat = Instantiate(Name, new Vector2(player.transform.position.x, player.transform.position.y+55), Quaternion.identity);
            NameCreat.transform.parent = player.transform;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
