using UnityEngine;

public class JianShiBullet : MonoBehaviour {

    public Transform enemyRoal;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Faces the target every frame, so the bullet keeps turning toward it while it moves.
        transform.LookAt(enemyRoal);
        // Moves along local x at 800 units per second, independent of frame rate.
        transform.Translate(Vector2.right* Time.deltaTime * 800);

    }
}
