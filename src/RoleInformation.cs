/*
 * Shows one roster character's stats, skills and avatar, and lets the player spend war funds to
 * raise that character's level or step to another roster slot. The slot number CurrentJueSeHaoMa
 * maps through PlayerPrefs "JueSe_<n>" to a name tag, which prefixes the character's other keys.
 * PropertyUpdate sets both values, fills the panel and passes them to EquipScript on the same
 * object. Stats come from JueSeShuXingGuanLi, whose HuoQuZuiDaZhaungTai is called before its JS_
 * fields are read. Upgrades raise "JueSeDengJi_<n>" and deduct funds from "ZhanYi_JunZi".
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RoleInformation : MonoBehaviour
{
    public GameObject RoleInformationImage;
    public GameObject CurrentRole;
    public Text[] InformationText;
    private string CurrentNameTag;
    public int CurrentJueSeHaoMa;
    public Text SkillText;
    public Image TouXiang;
    
    public GameObject ShengJiJieMian;
    public Text[] ShengJiJieMianText;

    public sceneB sceneB;

    /// <summary>
    /// Fixed price in war funds for each level bought.
    /// </summary>
    int JiaGe = 100;
    public void PropertyUpdate(int JueSeHaoMa)
    {
        // CurrentNameTag must be set before PropertyUpdate_1 runs, because that method reads the
        // "_WeaponType" and "_BodyType" keys through it.
        CurrentNameTag = PlayerPrefs.GetString("JueSe_" + JueSeHaoMa);
        CurrentJueSeHaoMa = JueSeHaoMa;
        PropertyUpdate_1();
        TouXiangShow(PlayerPrefs.GetString(CurrentNameTag + "_NAME"));
        // EquipScript receives the tag and the slot number before Show, so it displays the
        // character that was just selected.
        GetComponent<EquipScript>().RoleNameTag = CurrentNameTag;
        GetComponent<EquipScript>().JueSeHaoMa = CurrentJueSeHaoMa;
        GetComponent<EquipScript>().Show(CurrentJueSeHaoMa);

       
    }

    public void PropertyUpdate_1()
    {
        JueSeShuXingGuanLi CurrentRoleInformation = GetComponent<JueSeShuXingGuanLi>();
        // Refreshes the component's JS_ fields for this slot; without this call they would hold
        // the previously shown character.
        CurrentRoleInformation.HuoQuZuiDaZhaungTai(CurrentJueSeHaoMa);
        InformationText[0].text = CurrentRoleInformation.JS_Name + " LV:" + CurrentRoleInformation.JS_LV + "(" + CurrentRoleInformation.JS_ZhiYe + ")";
        // Entries 2 and 10 are not written here, but index 12 is used, so the array needs at least
        // 13 texts.
        InformationText[1].text = "" + CurrentRoleInformation.JS_MHP;
        InformationText[3].text = "武力:" + CurrentRoleInformation.JS_ATK + " (" + PlayerPrefs.GetString(CurrentNameTag + "_WeaponType") + ")";
        InformationText[4].text = "智力:" + CurrentRoleInformation.JS_INT;
        InformationText[5].text = "物防:" + CurrentRoleInformation.JS_DEF + " (" + PlayerPrefs.GetString(CurrentNameTag + "_BodyType") + ")";
        InformationText[6].text = "魔防:" + CurrentRoleInformation.JS_MAC;
        InformationText[7].text = "暴击:" + CurrentRoleInformation.JS_CS;
        InformationText[8].text = "移动:" + CurrentRoleInformation.JS_MOVE;
        InformationText[9].text = "EXP:" + CurrentRoleInformation.JS_Exp + "/100";
        InformationText[11].text = "编号:" + CurrentJueSeHaoMa;
        InformationText[12].text = "被动:" + CurrentRoleInformation.JS_BeiDong1 + " " + CurrentRoleInformation.JS_BeiDong2 + " " + CurrentRoleInformation.JS_BeiDong3 + " " + CurrentRoleInformation.JS_BeiDong4;
        
        SkillText.text = "";
        // Lists at most 12 skills and stops at the first skill code of 0; each description comes
        // from the PlayerPrefs key "<code>_SCOPERANGEINTRODUCE".
        for (int i = 0; i < 12; i++)
        {
            if (CurrentRoleInformation.JS_JiNengDaiHao[i] == 0)
            {
                break;
            }
            SkillText.text = SkillText.text + CurrentRoleInformation.JS_JiNengName[i] +
                " 威力:" + CurrentRoleInformation.JS_JiNengWeiLi[i] + "\r\n  " +
                PlayerPrefs.GetString(CurrentRoleInformation.JS_JiNengDaiHao[i] + "_SCOPERANGEINTRODUCE") + "\r\n";
        }

    }

    public void TouXiangShow(string RoleTag)//显示头像
    {
        Sprite TouXiangSprite = Resources.Load("TouXiang/" + RoleTag, typeof(Sprite)) as Sprite;
        if (TouXiangSprite != null)
        {
            TouXiang.GetComponent<Image>().sprite = TouXiangSprite;
        }
        else
        {
            Sprite TouXiangSpriten = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
            TouXiang.GetComponent<Image>().sprite = TouXiangSpriten;
        }
    }

    public void ExitShow()
    {
        GetComponent<Animator>().SetInteger("RoleInformation", 2);
    }

    public void XuanZeShengJiJieMian()//选择升级界面
    {
        ShengJiJieMian.SetActive(true);
        JueSeShuXingGuanLi CurrentRoleInformation = GetComponent<JueSeShuXingGuanLi>();
        CurrentRoleInformation.HuoQuZuiDaZhaungTai(CurrentJueSeHaoMa);
        ShengJiJieMianText[0].text = CurrentRoleInformation.JS_Name + " LV:" + CurrentRoleInformation.JS_LV + "(" + CurrentRoleInformation.JS_ZhiYe + ")";
        ShengJiJieMianText[1].text = "生命:" + CurrentRoleInformation.JS_MHP + "\r\n物攻:" + CurrentRoleInformation.JS_ATK + " (" + PlayerPrefs.GetString(CurrentNameTag + "_WeaponType") + ")"
            + "\r\n魔攻:" + CurrentRoleInformation.JS_INT +"\r\n物防:" + CurrentRoleInformation.JS_DEF + " (" + PlayerPrefs.GetString(CurrentNameTag + "_BodyType") + ")"
            + "\r\n魔防:" + CurrentRoleInformation.JS_MAC + "\r\n暴击:" + CurrentRoleInformation.JS_CS + "\r\n移动:" + CurrentRoleInformation.JS_MOVE;
        // Shows the price next to the current funds so the player can compare them before
        // confirming.
        ShengJiJieMianText[2].text = "确定要用" + JiaGe + "军资用来升级该角色吗?\r\n" +
            "当前剩余军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
    }

    public void QueRenShengJi()//确认升级
    {
        ShengJiJieMian.SetActive(true);     
        // The main hero, whose slot is stored in "0Hero_JueSeHaoMa", cannot buy levels.
        if (CurrentJueSeHaoMa != PlayerPrefs.GetInt("0Hero_JueSeHaoMa"))
        {
            // The strict < lets a character reach the main hero's level but not pass it: with the
            // hero at 10, a level-9 character goes to 10 and is then refused.
            if (PlayerPrefs.GetInt("JueSeDengJi_" + CurrentJueSeHaoMa) < PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa")))//不能超过主将的等级
            {
                if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= JiaGe)
                {
                    PlayerPrefs.SetInt("JueSeDengJi_" + CurrentJueSeHaoMa, PlayerPrefs.GetInt("JueSeDengJi_" + CurrentJueSeHaoMa) + 1);
                    PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - JiaGe);
                    sceneB.GouMaiSound();
                    //整装系统
                    if (PlayerPrefs.GetInt(PlayerPrefs.GetString("JueSe_" + CurrentJueSeHaoMa) + "_PRO") == 12)//判断兵种是否全兵种;
                    {
                        PlayerPrefs.SetInt("JueSeWuQiQiangHua_" + CurrentJueSeHaoMa, PlayerPrefs.GetInt("JueSeDengJi_" + CurrentJueSeHaoMa));
                        PlayerPrefs.SetInt("JueSeHuJiaQiangHua_" + CurrentJueSeHaoMa, PlayerPrefs.GetInt("JueSeDengJi_" + CurrentJueSeHaoMa));
                        PlayerPrefs.SetInt("JueSeShiPinQiangHua_" + CurrentJueSeHaoMa, PlayerPrefs.GetInt("JueSeDengJi_" + CurrentJueSeHaoMa));
                    }
                    // Redraws the panel so it shows the new level and the remaining funds.
                    XuanZeShengJiJieMian();
                }
                else
                {
                    // Shows the shortfall; with 30 funds the message asks for 70 more.
                    ShengJiJieMianText[2].text= "军资不够!\r\n(还差"+(JiaGe- PlayerPrefs.GetInt("ZhanYi_JunZi"))+"军资.)";
                }
            }
            else
            {
                ShengJiJieMianText[2].text = "不能超过主将的等级!";
                sceneB.TuiChuSound();
            }
        }
        else
        {
            ShengJiJieMianText[2].text = "你只能通过战斗来获取经验!";
            sceneB.TuiChuSound();
        }

        
    }



    //切换角色编号
    public void ShangYiWei()
    {
        // Steps down, wraps below 0 to slot 24, and calls itself again to skip any slot whose
        // "JueSeHaoMa_<n>" is 999.
        CurrentJueSeHaoMa--;
        if (CurrentJueSeHaoMa < 0)
        {
            CurrentJueSeHaoMa = 24;
            if (PlayerPrefs.GetInt("JueSeHaoMa_" + CurrentJueSeHaoMa) == 999)
            {
                ShangYiWei();
            }
            else
            {
                PropertyUpdate(CurrentJueSeHaoMa);
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("JueSeHaoMa_" + CurrentJueSeHaoMa) == 999)
            {
                ShangYiWei();
            }
            else
            {
                PropertyUpdate(CurrentJueSeHaoMa);
            }
        }
    }
    public void XiaYiWei()
    {
        CurrentJueSeHaoMa++;
        // Reaching 24 wraps to 0 and shows slot 0 without the 999 check, so stepping forward
        // covers slots 0 to 23.
        if (CurrentJueSeHaoMa == 24)
        {
            CurrentJueSeHaoMa = 0;
            PropertyUpdate(CurrentJueSeHaoMa);
        }
        else
        {
            if (PlayerPrefs.GetInt("JueSeHaoMa_" + CurrentJueSeHaoMa) == 999)
            {
                XiaYiWei();
            }
            else
            {
                PropertyUpdate(CurrentJueSeHaoMa);
            }

        }

    }
}
