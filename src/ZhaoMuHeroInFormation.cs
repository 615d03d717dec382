/*
 * Holds per-hero hiring data that sceneB reads for the hire panels.
 */
using UnityEngine;
using UnityEngine.UI;
public class ZhaoMuHeroInFormation : MonoBehaviour
{
    public string NameTag;
    public int Gold;
    public int DianGold;

    public Text ZhaoMuText;

}
