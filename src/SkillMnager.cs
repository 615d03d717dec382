/*
 * Fills a skill panel from the VariableController on CurrentRoal: SkillShow walks slots 0 to 12
 * and, for each slot with a name, writes that name into Skills and a text into Skills_JieShao
 * giving power, range and magic cost, followed by a ready marker or the remaining cooldown.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillMnager : MonoBehaviour
{
    // 用于调用当前角色
    public GameObject CurrentRoal;
    // 用于显示技能的文本
    public Text Skill_1;
    // 用于显示技能的数组
    public Text[] Skills;
    // 用于显示技能解释的数组
    public Text[] Skills_JieShao;

    // 技能小图
    public GameObject SkillImage_1;

    public void SkillShow()
    {
        
        // 选择技能
        for (int i = 0; i <= 12; i++)
        {
            
            {
                // A null name skips the slot and leaves its texts as they were; otherwise Skills
                // and Skills_JieShao need an entry at this index.
                if (CurrentRoal.GetComponent<VariableController>().SkillName[i] != null)
                {
                    Skills_JieShao[i].GetComponent<Text>().color = Color.black;
                    Skills[i].GetComponent<Text>().text = CurrentRoal.GetComponent<VariableController>().SkillName[i];
                    Skills_JieShao[i].GetComponent<Text>().text = "威力:" + CurrentRoal.GetComponent<VariableController>().Scope[i] + "\r\n距离:" + CurrentRoal.GetComponent<VariableController>().AttackRange[i] + "\r\n魔法:" + CurrentRoal.GetComponent<VariableController>().SkillConsum[i];
                    // A cooldown of 0 adds a green ready line; any other value, e.g. 3, adds a red
                    // line ending in 3, using rich-text color tags.
                    if (CurrentRoal.GetComponent<VariableController>().SkillCD[i] == 0)
                    {
                        Skills_JieShao[i].GetComponent<Text>().text += "\r\n <color=green>已就绪!</color>";
                    }
                    else
                    Skills_JieShao[i].GetComponent<Text>().text += "\r\n <color=red>剩余:" + CurrentRoal.GetComponent<VariableController>().SkillCD[i] + "</color>";
                }
            }
        }
        
    }
}
