/*
 * Holds one flag, ifZhaoMu, which starts true.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZhaoMuDian : MonoBehaviour
{
    public bool ifZhaoMu=true;


}
