/*
 * Writes fixed base entries for the ZHANSHI and MINBING role types into PlayerPrefs on Start,
 * overwriting any saved values each time it runs. Every key is the type tag plus a suffix, which
 * is the form BarracksController reads, such as "ZHANSHI_MHP" for max HP.
 */
using UnityEngine;

public class DataControllerManager : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
        //战士
        PlayerPrefs.SetString("ZHANSHI_NAME", "战士");
        // Both types get the same numbers; only their _NAME strings differ.
        PlayerPrefs.SetInt("ZHANSHI_MONEY",0);
        PlayerPrefs.SetInt("ZHANSHI_IFGM",0);
        PlayerPrefs.SetInt("ZHANSHI_PRO",0);
        //命格
        PlayerPrefs.SetInt("ZHANSHI_MHP",100);
        PlayerPrefs.SetInt("ZHANSHI_MMP",100);
        PlayerPrefs.SetInt("ZHANSHI_POW",20);
        PlayerPrefs.SetInt("ZHANSHI_SPI",5);
        PlayerPrefs.SetInt("ZHANSHI_PDEF",5);
        PlayerPrefs.SetInt("ZHANSHI_MDEF",5);
        PlayerPrefs.SetInt("ZHANSHI_CRI",0);
        PlayerPrefs.SetInt("ZHANSHI_SPE",5);
        //技能
        PlayerPrefs.SetInt("ZHANSHI_SKILL_1",28);
        PlayerPrefs.SetInt("ZHANSHI_SKILL_2",29);
        PlayerPrefs.SetInt("ZHANSHI_SKILL_3",103);
        PlayerPrefs.SetInt("ZHANSHI_SKILL_4",30);
        //装备
        PlayerPrefs.SetInt("ZHANSHI_WEAPON",0);
        PlayerPrefs.SetInt("ZHANSHI_BODY",0);
        PlayerPrefs.SetInt("ZHANSHI_ACCESSORIES",0);

        //民兵
        PlayerPrefs.SetString("MINBING_NAME", "民兵");
        PlayerPrefs.SetInt("MINBING_MONEY", 0);
        PlayerPrefs.SetInt("MINBING_IFGM", 0);
        PlayerPrefs.SetInt("MINBING_PRO", 0);
        //命格
        PlayerPrefs.SetInt("MINBING_MHP", 100);
        PlayerPrefs.SetInt("MINBING_MMP", 100);
        PlayerPrefs.SetInt("MINBING_POW", 20);
        PlayerPrefs.SetInt("MINBING_SPI", 5);
        PlayerPrefs.SetInt("MINBING_PDEF", 5);
        PlayerPrefs.SetInt("MINBING_MDEF", 5);
        PlayerPrefs.SetInt("MINBING_CRI", 0);
        PlayerPrefs.SetInt("MINBING_SPE", 5);
        //技能
        PlayerPrefs.SetInt("MINBING_SKILL_1", 28);
        PlayerPrefs.SetInt("MINBING_SKILL_2", 29);
        PlayerPrefs.SetInt("MINBING_SKILL_3", 103);
        PlayerPrefs.SetInt("MINBING_SKILL_4", 30);
        //装备
        PlayerPrefs.SetInt("MINBING_WEAPON", 0);
        PlayerPrefs.SetInt("MINBING_BODY", 0);
        PlayerPrefs.SetInt("MINBING_ACCESSORIES", 0);
    }
}
