/*
 * Maps a skill number to a prefab: 0 to 31 index JiNengPrefabs, higher numbers index
 * JiNengPrefabsA minus 32, so 35 gives JiNengPrefabsA[3].
 */
using UnityEngine;


public class JiNengGuanLi : MonoBehaviour
{
    public GameObject[] JiNengPrefabs;
    public GameObject[] JiNengPrefabsA;
    public GameObject HuoQu(int JiNengTag)
    {
        if(JiNengTag <= 31)
        {
            return JiNengPrefabs[JiNengTag];
        }
        return JiNengPrefabsA[JiNengTag - 32];
    }
}
