using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class NameShow : MonoBehaviour
{
    public GameObject Name;
    // Use this for initialization
    void Start()
    {
        // Runs once at start, so players spawned later get no label.
        var s1 = GameObject.FindGameObjectsWithTag("Player");
        foreach (var key in s1)
        {
           // Each label sits 55 units above its player and is parented so it follows it.
           GameObject NameCreat = Instantiate(Name, new Vector2(key.transform.position.x, key.transform.position.y+55), Quaternion.identity);
            NameCreat.transform.parent = key.transform;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
