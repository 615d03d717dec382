/*
 * Applies damage to roles standing exactly on this object's position. The array overloads count
 * down LifeTiem once per call, whether or not anything was hit, and destroy the object when it
 * reaches zero; the single-target overload does not count down.
 */
using UnityEngine;

public class ChiXuHit : MonoBehaviour {

    /// <summary>
    /// Set for each target hit: false when it faces rotation y 0.
    /// </summary>
    bool IsRight = true;

    public int LifeTiem;

    public int CurrentScope;

    public void HitStart(GameObject[] Role) {
        foreach (var role in Role) {
            if (role.transform.position == transform.position) {
                // Reads the y component of the quaternion rotation of the role's Roal object.
                IsRight = role.GetComponent<VariableController>().Roal.transform.rotation.y != 0;
                role.GetComponent<PlayerHealth>().Damage(CurrentScope, false, IsRight);
            }
        }
        LifeTiem -= 1;
        if (LifeTiem <= 0) {
            Destroy(gameObject);
        }
    }


    public void HitStart(VariableController[] Role) {
        foreach (var role in Role) {
            if (role.transform.position == transform.position) {
                IsRight = role.Roal.transform.rotation.y != 0;
                // Objects tagged SceneObject take a fixed 10 damage instead of CurrentScope.
                if (role.tag == "SceneObject") {
                   role.GetComponent<PlayerHealth>().Damage(10, false, IsRight);
                }
                else {
                    role.GetComponent<PlayerHealth>().Damage(CurrentScope, false, IsRight);

                }
            }
        }
        LifeTiem -= 1;
        if (LifeTiem <= 0) {
            Destroy(gameObject);
        }
    }

    public void HitStart(GameObject Role) {
        if (Role.transform.position == transform.position) {
            IsRight = Role.GetComponent<VariableController>().Roal.transform.rotation.y != 0;
            Role.GetComponent<PlayerHealth>().Damage(CurrentScope, false, IsRight); ;
        }


    }
}
