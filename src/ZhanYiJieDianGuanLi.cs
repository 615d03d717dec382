/*
 * Holds an array of NodeController references and defines no behavior of its own.
 */
using UnityEngine;

public class ZhanYiJieDianGuanLi : MonoBehaviour
{
    public NodeController[] nodeControllers;
    
}
