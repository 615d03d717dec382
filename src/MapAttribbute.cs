/*
 * Holds values for one map that are set in the inspector.
 */
using UnityEngine;

public class MapAttribbute : MonoBehaviour
{
    public int MapTag;
    public string MapName;
    public int MapClear;
    public int MapBGMTag;
    public bool CamereLock;

    public void RestData()
    {
    }
}
