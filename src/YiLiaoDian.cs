using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clinic that restores the commander's HP and MP to his maxima in exchange for JunZi.
/// </summary>
public class YiLiaoDian : MonoBehaviour
{
    public Text JunZiText;
    public Text XinXiTiShiText;
    public Text JueSeXinXi;
    private int danjia = 10;
    public SuiJiFuBen suiJiFuBen;
    public sceneB sceneB;
    private string _CurrentTag;
    private string _CurrentName;
    private int _CurrentLv;
    private int _CurrentHp;
    private int _CurrentMp;
    private int _MaxHp;
    private int _MaxMp;
    public void Show() {
        // The commander (formation slot 0) with his maxima as the party screens compute them and
        // the HP and MP kept from his last battle; none kept (0 HP) means full.
        JueSeShuXingGuanLi baozijuese = GetComponent<JueSeShuXingGuanLi>();
        baozijuese.HuoQuZuiDaZhaungTai(PlayerPrefs.GetInt("0Hero_JueSeHaoMa"));
        _CurrentTag = PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa"));
        _CurrentName = baozijuese.JS_Name;
        _CurrentLv = baozijuese.JS_LV;
        _MaxHp = baozijuese.JS_MHP;
        _MaxMp = baozijuese.JS_MMP;
        bool kept = PlayerPrefs.GetInt(_CurrentTag + "_CHP") > 0;
        _CurrentHp = kept ? PlayerPrefs.GetInt(_CurrentTag + "_CHP") : _MaxHp;
        _CurrentMp = kept ? PlayerPrefs.GetInt(_CurrentTag + "_CMP") : _MaxMp;
        JunZiText.text = "剩余军资:" + (PlayerPrefs.GetInt("ZhanYi_JunZi"));
        // Cost is danjia plus 3 per hero level, e.g. level 5 costs 10 + 15 = 25.
        XinXiTiShiText.text = "完全恢复英雄需要花费" + (danjia + (3 * _CurrentLv)) + "军资(暂时只能恢复主角的)";
        JueSeXinXi.text = "角色信息\r\n" + _CurrentName+ " Lv:" + _CurrentLv + "\r\nHp:" + _CurrentHp + "/" + _MaxHp + "\r\nMp:" + _CurrentMp + "/" + _MaxMp;
    }
    public void QueRenButton() {
        // The cost uses the level read by Show, so it matches the figure shown there.
        if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= danjia + (3 * _CurrentLv)) {
            // Charging only happens when HP or MP is below its maximum, so a full hero is never
            // billed.
            if (_CurrentHp < _MaxHp || _CurrentMp < _MaxMp)
            {
                XinZhanDouHPMPHuiFu(_CurrentTag);
                PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - (danjia + (3 * _CurrentLv)));
                suiJiFuBen.JunZiBuDuiText();
                JunZiText.text = "剩余军资:" + (PlayerPrefs.GetInt("ZhanYi_JunZi"));
                XinXiTiShiText.text = "回复完成!";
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
            _CurrentHp = _MaxHp;
            _CurrentMp = _MaxMp;
    }
}
