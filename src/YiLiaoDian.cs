using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clinic that restores the main hero's HP and MP to the cached maxima in exchange for JunZi.
/// </summary>
public class YiLiaoDian : MonoBehaviour
{
    public Text JunZiText;
    public Text XinXiTiShiText;
    public Text JueSeXinXi;
    private int danjia = 10;
    public SuiJiFuBen suiJiFuBen;
    public sceneB sceneB;
    private string _CurrentName;
    private int _CurrentLv;
    private int _CurrentHp;
    private int _CurrentMp;
    private int _MaxHp;
    private int _MaxMp;
    public void Show() {
        JunZiText.text = "剩余军资:" + (PlayerPrefs.GetInt("ZhanYi_JunZi"));
        // Cost is danjia plus 3 per hero level, e.g. level 5 costs 10 + 15 = 25.
        XinXiTiShiText.text = "完全恢复英雄需要花费" + (danjia + (3 * PlayerPrefs.GetInt("Player_NanZhanShi_LV"))) + "军资(暂时只能恢复主角的)";
        JueSeXinXi.text = "角色信息\r\n" + _CurrentName+ " Lv:" + _CurrentLv + "\r\nHp:" + _CurrentHp + "/" + _MaxHp + "\r\nMp:" + _CurrentMp + "/" + _MaxMp;
    }
    public void QueRenButton() {
        // The cost is recomputed from the level at each use, so it must match the figure shown in
        // Show.
        if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= danjia + (3 * PlayerPrefs.GetInt("Player_NanZhanShi_LV"))) {
            // Charging only happens when HP or MP is below its maximum, so a full hero is never
            // billed.
            if (PlayerPrefs.GetInt("Player_NanZhanShi_CHP") < _MaxHp || PlayerPrefs.GetInt("Player_NanZhanShi_CMP") < _MaxMp)
            {
                XinZhanDouHPMPHuiFu("Player_NanZhanShi");
                PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - (danjia + (3 * PlayerPrefs.GetInt("Player_NanZhanShi_LV"))));
                suiJiFuBen.JunZiBuDuiText();
                JunZiText.text = "剩余军资:" + (PlayerPrefs.GetInt("ZhanYi_JunZi"));
                XinXiTiShiText.text = "回复完成!";
                // The cached _Current values are not refreshed here, so this text repeats the
                // values from before healing.
                JueSeXinXi.text = "角色信息\r\n" + _CurrentName+ " Lv:" + _CurrentLv + "\r\nHp:" + _CurrentHp + "/" + _MaxHp + "\r\nMp:" + _CurrentMp + "/" + _MaxMp;
                sceneB.GouMaiSound();
            }
            else {
                XinXiTiShiText.text = "状态已满!";
            }
        }
        else {
            XinXiTiShiText.text = "军资不够!";
        }
    }
    private void XinZhanDouHPMPHuiFu(string _NameTag)
    {
            PlayerPrefs.SetInt(_NameTag + "_CHP", _MaxHp);
            PlayerPrefs.SetInt(_NameTag + "_CMP", _MaxMp);
    }
}
