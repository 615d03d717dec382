/*
 * Destroys its own GameObject Timer seconds after Start, 0.2 by default.
 */
using UnityEngine;

public class HitEffectController : MonoBehaviour {

    private void Start() {

        Destroy(gameObject, Timer);

    }

    private void Update() {

    }

    public float Timer=0.2f;
}
