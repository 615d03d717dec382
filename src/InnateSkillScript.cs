/*
 * Shows and upgrades ten player talents whose levels, per-level bonuses and base costs are all
 * read from PlayerPrefs keys. UpdatData writes each talent's level into button labels 0 to 9.
 * Innate_Interfac, given a talent index, fills the detail text and stores the chosen key in
 * innateNameTag and the index in Current_TianfuTag. Innate_Up reads that stored key to charge
 * money and raise the level, then redraws both views. Innate_Interfac must therefore be called
 * before Innate_Up.
 */
using UnityEngine;
using UnityEngine.UI;

public class InnateSkillScript : MonoBehaviour
{
    public GameObject InnateSkillInterface;
    public int[] TianFu;
    public Text innateText;
    /// <summary>
    /// PlayerPrefs key of the selected talent; it also prefixes the "_NextLv" key that holds the
    /// talent's base upgrade cost.
    /// </summary>
    private string innateNameTag;//天赋标签
    public Text _innateZongJiaChengText;
    public Text[] InnateButtons;
    /// <summary>
    /// Index from the last Innate_Interfac call; Innate_Up passes it back so the same talent is
    /// redrawn after an upgrade.
    /// </summary>
    private int Current_TianfuTag;//当前选择的天赋标签

    // Start is called before the first frame update
    void Start()
    {
        UpdatData();
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a talent that was never saved shows LV:0.
    /// </summary>
    public void UpdatData()
    {
        InnateButtons[0].text = "剑术 LV:" + PlayerPrefs.GetInt("JianShu");
        InnateButtons[1].text = "枪术 LV:" + PlayerPrefs.GetInt("QiangShu");
        InnateButtons[2].text = "斧技 LV:" + PlayerPrefs.GetInt("FuJi");
        InnateButtons[3].text = "刀术 LV:" + PlayerPrefs.GetInt("DaoShu");
        InnateButtons[4].text = "弓术 LV:" + PlayerPrefs.GetInt("GongShu");
        InnateButtons[5].text = "魔力 LV:" + PlayerPrefs.GetInt("MoFa");
        InnateButtons[6].text = "兵法 LV:" + PlayerPrefs.GetInt("BingFa");
        InnateButtons[7].text = "初始军资 LV:" + PlayerPrefs.GetInt("ChuShiJunZi");
        InnateButtons[8].text = "初始军粮 LV:" + PlayerPrefs.GetInt("ChuShiJunLiang");
        InnateButtons[9].text = "搜刮 LV:" + PlayerPrefs.GetInt("SouGua");
    }

    /// <summary>
    /// A tag outside 0 to 9 matches no case, so the detail text is left as it was and the cost line
    /// below is added to it for the previously selected talent.
    /// </summary>
    public void Innate_Interfac(int tag)
    {
        Current_TianfuTag = tag;
        switch (tag)
        {
            //技能
            case 0:
                // The bonus in brackets is the per-level value times the level; for example,
                // JianShu_Atk 3 at level 4 shows 12.
                innateText.text = "剑术精进:" + PlayerPrefs.GetInt("JianShu") + "\r\n[剑术攻击加成:" + PlayerPrefs.GetInt("JianShu_Atk") * PlayerPrefs.GetInt("JianShu") + "]\r\n每级增加物理攻击:" + PlayerPrefs.GetInt("JianShu_Atk");
                innateNameTag = "JianShu";
                break;

            case 1:
                innateText.text = "枪术精进:" + PlayerPrefs.GetInt("QiangShu") + "\r\n[枪术攻击加成:" + PlayerPrefs.GetInt("QiangShu_Atk") * PlayerPrefs.GetInt("QiangShu") + "]\r\n每级增加物理攻击:" + PlayerPrefs.GetInt("QiangShu_Atk");
                innateNameTag = "QiangShu";
                break;

            case 2:
                innateText.text = "斧技精进:" + PlayerPrefs.GetInt("FuJi") + "\r\n[斧技攻击加成:" + PlayerPrefs.GetInt("FuJi_Atk") * PlayerPrefs.GetInt("FuJi") + "]\r\n每级增加物理攻击:" + PlayerPrefs.GetInt("FuJi_Atk");
                innateNameTag = "FuJi";
                break;

            case 3:
                innateText.text = "刀术精进:" + PlayerPrefs.GetInt("DaoShu") + "\r\n[刀术攻击加成:" + PlayerPrefs.GetInt("DaoShu_Atk") * PlayerPrefs.GetInt("DaoShu") + "]\r\n每级增加物理攻击:" + PlayerPrefs.GetInt("DaoShu_Atk");
                innateNameTag = "DaoShu";
                break;

            case 4:
                innateText.text = "弓术精进:" + PlayerPrefs.GetInt("GongShu") + "\r\n[弓术攻击加成:" + PlayerPrefs.GetInt("GongShu_Atk") * PlayerPrefs.GetInt("GongShu") + "]\r\n每级增加物理攻击:" + PlayerPrefs.GetInt("GongShu_Atk");
                innateNameTag = "GongShu";
                break;

            case 5:
                innateText.text = "魔法精进:" + PlayerPrefs.GetInt("MoFa") + "\r\n[魔法攻击加成:" + PlayerPrefs.GetInt("MoFa_Atk") * PlayerPrefs.GetInt("MoFa") + "]\r\n每级增加魔法攻击:" + PlayerPrefs.GetInt("MoFa_Atk");
                innateNameTag = "MoFa";
                break;

            case 6:
                innateText.text = "兵法精进:" + PlayerPrefs.GetInt("BingFa") + "\r\n[兵法攻击加成:" + PlayerPrefs.GetInt("BingFa_Atk") * PlayerPrefs.GetInt("BingFa") + "]\r\n每级增加魔法攻击:" + PlayerPrefs.GetInt("BingFa_Atk");
                innateNameTag = "BingFa";
                break;

            case 7:
                innateText.text = "初始军资:" + PlayerPrefs.GetInt("ChuShiJunZi") + "\r\n[初始军资增加:" + PlayerPrefs.GetInt("ChuShiJunZi") * PlayerPrefs.GetInt("ChuShiJunZi_JunZi") + "]\r\n每级增加初始军资:" + PlayerPrefs.GetInt("ChuShiJunZi_JunZi");
                innateNameTag = "ChuShiJunZi";
                break;

            case 8:
                innateText.text = "初始军粮:" + PlayerPrefs.GetInt("ChuShiJunLiang") + "\r\n[初始军粮增加:" + PlayerPrefs.GetInt("ChuShiJunLiang") * PlayerPrefs.GetInt("ChuShiJunLiang_JunLiang") + "]\r\n每级增加初始军粮:" + PlayerPrefs.GetInt("ChuShiJunLiang_JunLiang");
                innateNameTag = "ChuShiJunLiang";
                break;

            case 9:
                // The per-level gain here is a float, and the int cast truncates the product, so
                // level 3 at 1.5 shows 4% rather than 4.5%.
                innateText.text = "搜刮:" + PlayerPrefs.GetInt("SouGua") + "\r\n[战利品搜刮率:" + (int)(PlayerPrefs.GetInt("SouGua") * PlayerPrefs.GetFloat("SouGua_ZengFu")) + "%]\r\n每级增加搜刮率:" + PlayerPrefs.GetFloat("SouGua_ZengFu") + "%";
                innateNameTag = "SouGua";
                break;
        }
        // InnateButtons 11 and 12 hold the money label and the status prompt, so the array needs
        // at least 13 entries.
        InnateButtons[11].text = "金币 :" + PlayerPrefs.GetInt("PLAYEY_MONEY");
        // The cost is base + base × level × 0.5, truncated, so base 100 at level 3 costs 100 + 150
        // = 250; Innate_Up repeats this formula, and the two must stay the same.
        innateText.text += "\r\n升级消耗:" + (int)(PlayerPrefs.GetInt(innateNameTag + "_NextLv") + PlayerPrefs.GetInt(innateNameTag + "_NextLv") * PlayerPrefs.GetInt(innateNameTag) * 0.5);
        InnateButtons[12].text = "要升级这个吗?";
    }
    public void Innate_Up()
    {
        int HaoHuaJinBi = (int)(PlayerPrefs.GetInt(innateNameTag + "_NextLv") + PlayerPrefs.GetInt(innateNameTag + "_NextLv") * PlayerPrefs.GetInt(innateNameTag) * 0.5);
        // The level check uses <=, so a talent already at the player's level can still be raised
        // once; with player level 5, a level-5 talent goes to 6.
        if (PlayerPrefs.GetInt("PLAYEY_MONEY") >= HaoHuaJinBi && PlayerPrefs.GetInt(innateNameTag) <= PlayerPrefs.GetInt("PLAYEY_LV"))
        {
            PlayerPrefs.SetInt(innateNameTag, PlayerPrefs.GetInt(innateNameTag) + 1);
            PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") - HaoHuaJinBi);
            // Innate_Interfac resets label 12 to the prompt, so the success message has to be
            // written after both redraws.
            UpdatData();
            Innate_Interfac(Current_TianfuTag);
            InnateButtons[12].text = "升级成功:" + PlayerPrefs.GetInt(innateNameTag);
        }
        else if (PlayerPrefs.GetInt("PLAYEY_MONEY") < HaoHuaJinBi)
        {
            InnateButtons[12].text = "金币不足";
        }
        else if (PlayerPrefs.GetInt(innateNameTag) > PlayerPrefs.GetInt("PLAYEY_LV"))
        {
            InnateButtons[12].text = "该天赋等级不能超过玩家等级";
        }
    }
    /// <summary>
    /// Only shows a message; no PlayerPrefs value is changed.
    /// </summary>
    public void ResetButton()
    {
        innateText.text = "暂无法重置";
    }
}
