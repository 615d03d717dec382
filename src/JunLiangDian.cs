/*
 * Runs a grain shop where the player builds a signed amount before confirming. A positive JunLiang
 * buys 1000 grain per step for 200 JunZi, and a negative one sells 1000 per step for 100.
 * JinRuJunLiangDian resets the pending order, and the increase and decrease methods move it one
 * step and update the prompt. QueRenGouMaiJunLiang then settles the order against the ZhanYi_JunZi
 * and ZhanYi_JunLiang prefs.
 */
using UnityEngine;
using UnityEngine.UI;
public class JunLiangDian : MonoBehaviour
{
    public Text JunLiangText;
    public Text XuanZeText;
    /// <summary>
    /// Signed JunZi cost of the pending order; it is negative while selling, meaning JunZi
    /// received.
    /// </summary>
    public int HuaFeiJunZi;
    public int JunLiang;
    public SuiJiFuBen suiJiFuBen;
    public sceneB sceneB;
    public void JinRuJunLiangDian() {
        JunLiangText.text =" 军资:" + (PlayerPrefs.GetInt("ZhanYi_JunZi"))+"军粮:"+(PlayerPrefs.GetInt("ZhanYi_JunLiang"));
        JunLiang = 0;
        HuaFeiJunZi = 0;
        XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
        sceneB.DaKaiDiTuSound();
    }
    public void ZengJiaJunLiang() {
        if (JunLiang >= 0)
        {
            // A buy step is added only if the funds cover the whole order after it. With 500 JunZi
            // and 400 pending, the step to 600 is refused.
            if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= HuaFeiJunZi + 200)
            {
                JunLiang += 1000;
                HuaFeiJunZi += 200;
                if (JunLiang == 0)
                {
                    XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
                    XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
                }
                else
                {
                    XuanZeText.text = "要花费" + HuaFeiJunZi + "军资用来购买" + JunLiang + "军粮吗?";
                }
            }
            else
            {
                XuanZeText.text = "要花费" + HuaFeiJunZi + "军资用来购买" + JunLiang + "军粮吗?(军资不够)";
            }
        }
        else
        {
            JunLiang += 1000;
            HuaFeiJunZi += 100;
            XuanZeText.text = "要卖掉" + JunLiang * -1 + "军粮获取" + HuaFeiJunZi * -1 + "军资吗?";
        }
    }
    public void JianShaoJunLiang()
    {
        // Requires enough stock for the sale after this step. At -2000 pending and 2500 grain,
        // selling 3000 is refused and the order stays put. While buying at least 1000, the bound
        // is not positive, so the step is taken.
        if (PlayerPrefs.GetInt("ZhanYi_JunLiang") >= -(JunLiang - 1000))
        {
            if (JunLiang >= 1000)
            {
                 JunLiang -= 1000;
                HuaFeiJunZi -= 200;
                if (JunLiang == 0)
                {
                    XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
                    XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
                }
                else
                {
                    XuanZeText.text = "要花费" + HuaFeiJunZi + "军资用来购买" + JunLiang + "军粮吗?";
                }
            }
            else
            {
                JunLiang -= 1000;
                HuaFeiJunZi -= 100;
                if (JunLiang == 0)
                {
                    XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
                    XuanZeText.text = "欢迎光临!今天要买多少军粮呢?";
                }
                else
                {
                    XuanZeText.text = "要卖掉" + JunLiang * -1 + "军粮获取" + HuaFeiJunZi * -1 + "军资吗?";
                   
                }
            }
        }
        else {
                    XuanZeText.text = "要卖掉" + JunLiang * -1 + "军粮获取" + HuaFeiJunZi * -1 + "军资吗?(没有了)";
             
        }
    }
    public void QueRenGouMaiJunLiang() {
        // A sale has a negative HuaFeiJunZi and JunLiang, so the two updates below add JunZi and
        // remove grain.
        if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= HuaFeiJunZi)
        {
            PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - HuaFeiJunZi);
            PlayerPrefs.SetInt("ZhanYi_JunLiang", PlayerPrefs.GetInt("ZhanYi_JunLiang") + JunLiang);
            HuaFeiJunZi = 0;JunLiang = 0;
            XuanZeText.text = "购买成功!";
            JunLiangText.text = " 军资:" + (PlayerPrefs.GetInt("ZhanYi_JunZi"))+"军粮:"+(PlayerPrefs.GetInt("ZhanYi_JunLiang"));
            suiJiFuBen.JunZiBuDuiText();
            sceneB.GouMaiSound();
        }
        else {
            XuanZeText.text = "要花费" + HuaFeiJunZi + "军资用来购买" + JunLiang + "军粮吗?(军资不够)";
        }
        
    }
}
