/*
 * Unity component whose only state is a public, serialized equipTag string.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class EquipInfomation : MonoBehaviour
{
    public string equipTag;
}
