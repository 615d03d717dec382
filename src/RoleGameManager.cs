/*
 * Keeps role GameObjects assigned in the inspector in the Roles array.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RoleGameManager : MonoBehaviour
{
    public GameObject[] Roles;
    void Start()
    {
    }

    public void CreatRolesBatter(GameObject parent)
    {
    }
}
