/*
 * Only holds inspector-assigned data for a hero button and has no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroButton : MonoBehaviour
{
    public string NameTag;//标识物体名称
    public int JueSeHaoMa=0;
    public GameObject TouXiang;//头像；   
    public Text Nametext;//名字显示；点击时小物体替换
   
}
