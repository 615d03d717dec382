/*
 * Shows and performs upgrades of the stronghold whose number is DangQianJuDian. Its level, level
 * cap and both incomes are kept in PlayerPrefs under keys prefixed by that number. ShengJiButton
 * fills the current and next-level panels and the price. QueRenShengJiButton charges JunZi, raises
 * the level and incomes, then redraws through ShengJiButton. Shared funds live under ZhanYi_JunZi
 * and ZhanYi_JunLiang.
 */
using UnityEngine;
using UnityEngine.UI;

public class JuDianKaiFa : MonoBehaviour
{

    public int DangQianJuDian;
    public Text WenGuanDuiHuaXinXi;
    public Text[] ShengJiXinXi;
    public Text JunZiJunLiangText;
    public sceneB sceneB;
    public void GengXinXianShi() {
        WenGuanDuiHuaXinXi.text = "领主大人,有何吩咐吗?";
        JunZiJunLiangText.text = "军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi") + " 军粮:" + PlayerPrefs.GetInt("ZhanYi_JunLiang");
        
    }
    public void ShengJiButton() {
         int _DangQianDengJi = PlayerPrefs.GetInt(DangQianJuDian+"_Node_DengJi");
        int _DangQianZuiDaDengJi = PlayerPrefs.GetInt(DangQianJuDian+"_Node_ZuiDaDengJi");
        int _DangQianJunZiShouRu = PlayerPrefs.GetInt(DangQianJuDian+"_Node_JunZiShouRu");
        int _DangQianJunLiangShouRu = PlayerPrefs.GetInt(DangQianJuDian + "_Node_JunLiangShouRu");
        ShengJiXinXi[0].text = "等级:" + _DangQianDengJi + "/"+_DangQianZuiDaDengJi+ "\r\n军资收入:" + _DangQianJunZiShouRu+"\r\n军粮收入:" + _DangQianJunLiangShouRu;
        if (_DangQianDengJi < _DangQianZuiDaDengJi) {
            // Each level multiplies both incomes by 1.2 and truncates, so 50 becomes 60 and 7
            // becomes 8.
            ShengJiXinXi[1].text = "等级:" + (_DangQianDengJi+1) + "/"+_DangQianZuiDaDengJi+ "\r\n军资收入:" + (int)(_DangQianJunZiShouRu * 1.2f)+"\r\n军粮收入:" + (int)(_DangQianJunLiangShouRu * 1.2f);
            // The price is 200 × cap × next level, so level 2 of cap 5 costs 200 × 5 × 3 = 3000.
            WenGuanDuiHuaXinXi.text = "升级该据点需要花费" + (200 * _DangQianZuiDaDengJi * (_DangQianDengJi + 1));
        }
        else
        {
            ShengJiXinXi[1].text = "已到达最大等级!";
            WenGuanDuiHuaXinXi.text = "该据点已开发到极致了!";
        }
    }
    public void QueRenShengJiButton()
    {
        int _DangQianDengJi = PlayerPrefs.GetInt(DangQianJuDian + "_Node_DengJi");
        int _DangQianZuiDaDengJi = PlayerPrefs.GetInt(DangQianJuDian + "_Node_ZuiDaDengJi");
        int _DangQianJunZiShouRu = PlayerPrefs.GetInt(DangQianJuDian + "_Node_JunZiShouRu");
        int _DangQianJunLiangShouRu = PlayerPrefs.GetInt(DangQianJuDian + "_Node_JunLiangShouRu");
        // Both the funds and the cap are checked here. A failed or maxed upgrade changes nothing
        // and only plays the exit sound.
        if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= (200 * _DangQianZuiDaDengJi * (_DangQianDengJi + 1)) && _DangQianDengJi < _DangQianZuiDaDengJi) {
                
                PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - (200 * _DangQianZuiDaDengJi * (_DangQianDengJi + 1)));
                // These writes must precede ShengJiButton, which rereads every value from
                // PlayerPrefs.
                PlayerPrefs.SetInt(DangQianJuDian + "_Node_JunZiShouRu", (int)(_DangQianJunZiShouRu * 1.2f));
                PlayerPrefs.SetInt(DangQianJuDian + "_Node_JunLiangShouRu", (int)(_DangQianJunLiangShouRu * 1.2f));
                PlayerPrefs.SetInt(DangQianJuDian+"_Node_DengJi", _DangQianDengJi + 1);

                JunZiJunLiangText.text ="军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi") + " 军粮:" + PlayerPrefs.GetInt("ZhanYi_JunLiang");
                sceneB.GouMaiSound();
                // Re-running ShengJiButton refreshes both panels for the new level; the success
                // line is written after it, since it sets the price text.
                ShengJiButton();
                WenGuanDuiHuaXinXi.text = "升级成功!";
            }
            else
            {
                 sceneB.TuiChuSound();
            }
    }
}
