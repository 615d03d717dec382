/*
 * Holds one Text reference, BoutText; Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class sceneBoutShowA : MonoBehaviour
{

    public Text BoutText;

    private void Start()
    {
       
    }

    private void Update()
    {

    }
}
