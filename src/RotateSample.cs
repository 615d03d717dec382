/*
 * Uses iTween at Start to rock the object back and forth about x, ping-ponging after a 0.4 second
 * delay.
 */
using UnityEngine;

public class RotateSample : MonoBehaviour {

	// Use this for initialization
	private void Start () {
	
		iTween.RotateBy(gameObject, iTween.Hash("x", .25, "easeType", "easeInOutBack", "loopType", "pingPong", "delay", .4));
		
	}
	
}
