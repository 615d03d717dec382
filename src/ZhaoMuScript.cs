/*
 * Queues unit recruits before committing them. OpensZhaoMuJieMian sets the unit price DanJia and
 * the cap TongLv from PlayerPrefs and clears the queue. ZengJiaButton and JianShaoButton change
 * the pending count and cost, and QueRenZhaoMuButton writes both into RenShu and ZhanYi_JunZi.
 * Nothing is saved until that confirmation. OpensZhaoMuJieMian has to run first, because the
 * buttons read DanJia and TongLv.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZhaoMuScript : MonoBehaviour
{
    public Text BuduiXinXi;
    public Text ZhaoMuXinXi;

    public SuiJiFuBen suiJiFuBen;
    public sceneB sceneB;

    /// <summary>
    /// The pending cost and the count below both go negative when JianShaoButton removes more units
    /// than are queued; the queue then stands for a dismissal with a refund.
    /// </summary>
    int JiangYaoHuaFeiDeJunZi = 0;
    int JiangYaoZhaoMuDeRenShu = 0;
    int TongLv = 0;

    int ZhiHu = 0;
    //单价

    int DanJia = 0;
    public void OpensZhaoMuJieMian()
    {
        // For example, ZhanYi_DengJi 3 gives DanJia 45, and Player_TongLv 5 adds (int)2.5 = 2 to
        // TongLv.
        DanJia = 30 +  PlayerPrefs.GetInt("ZhanYi_DengJi")*5;
        TongLv = PlayerPrefs.GetInt("TongLv") + (int)(PlayerPrefs.GetInt("Player_TongLv") * 0.5);

        BuduiXinXi.text = "当前部队数:" + PlayerPrefs.GetInt("RenShu") + "/" + TongLv + " 军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
        ZhaoMuXinXi.text = "每招募1人将花费军资" + DanJia;

        JiangYaoHuaFeiDeJunZi = 0;
        JiangYaoZhaoMuDeRenShu = 0;

    }
    public void ZengJiaButton()
    {
        // Capacity is checked before funds. With ZhanYi_JunZi 100 and DanJia 35, two clicks queue
        // 2 units for 70, and a third click shows the shortfall message.
        if (PlayerPrefs.GetInt("RenShu")+ JiangYaoZhaoMuDeRenShu < TongLv ){
            if (PlayerPrefs.GetInt("ZhanYi_JunZi") - (JiangYaoHuaFeiDeJunZi) >= DanJia)
            {
                JiangYaoZhaoMuDeRenShu = JiangYaoZhaoMuDeRenShu + 1;
                JiangYaoHuaFeiDeJunZi = JiangYaoHuaFeiDeJunZi + DanJia;
                ZhaoMuXinXi.text = "招募" + JiangYaoZhaoMuDeRenShu + "人(" + DanJia + "/人)," + "将花费军资:" + JiangYaoHuaFeiDeJunZi + ".";
            }
            else
            {
                if (JiangYaoZhaoMuDeRenShu > 0)
                {
                    ZhaoMuXinXi.text = "最多招募" + JiangYaoZhaoMuDeRenShu + "人(" + DanJia + "/人)," + "将花费军资:" + JiangYaoHuaFeiDeJunZi + ".(需要更多军资)";
                }
                else
                {
                    ZhaoMuXinXi.text = "你的军资不足以招募一人了.";
                }
            }
        }
        else
        {
            if (JiangYaoZhaoMuDeRenShu > 0)
            {
                ZhaoMuXinXi.text = "最多招募" + JiangYaoZhaoMuDeRenShu + "人(" + DanJia + "/人)," + "将花费军资:" + JiangYaoHuaFeiDeJunZi + ".(需要提高你的统率)";
            }
            else
            {
                ZhaoMuXinXi.text = "你的部队已经满员了.";
            }

        }
    }

    public void JianShaoButton()
    {
        // For example, with DanJia 35, nothing queued and RenShu 5, one click sets the cost to -24
        // ((int)24.5) and the count to -1, and the text shows 24 to be gained.
        if (PlayerPrefs.GetInt("RenShu")+ JiangYaoZhaoMuDeRenShu > 0)
        {

            // Undoing a recruit not yet confirmed takes back its full price; only dismissing a
            // unit already hired returns 70%.
            JiangYaoHuaFeiDeJunZi = JiangYaoHuaFeiDeJunZi - (JiangYaoZhaoMuDeRenShu > 0 ? DanJia : (int)(DanJia*0.7));
            JiangYaoZhaoMuDeRenShu = JiangYaoZhaoMuDeRenShu - 1;
            ZhaoMuXinXi.text = "减少" + JiangYaoZhaoMuDeRenShu + "人(" + DanJia + "/人)," + "将获得军资:" + (-1* JiangYaoHuaFeiDeJunZi) + ".（解散部队只能获得70%的雇佣费）";
        }
        else
        {
            ZhaoMuXinXi.text = "减少" + JiangYaoZhaoMuDeRenShu + "人(" + DanJia + "/人)," + "将获得军资:" + (-1 * JiangYaoHuaFeiDeJunZi) + ".(超出编制,解散部队只能获得70%的雇佣费)";
        }
    }
    
    public void QueRenZhaoMuButton()
    {
        if (JiangYaoZhaoMuDeRenShu != 0)
        {
            // A negative count lowers RenShu and a negative cost adds back to ZhanYi_JunZi, so the
            // dismissal in the example above returns 24.
            PlayerPrefs.SetInt("RenShu", PlayerPrefs.GetInt("RenShu") + JiangYaoZhaoMuDeRenShu);
            PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - JiangYaoHuaFeiDeJunZi);

            BuduiXinXi.text = "当前部队数:" + PlayerPrefs.GetInt("RenShu") + "/" + TongLv + " 军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
            // The other panel is refreshed and the purchase sound played only after both values
            // are written.
            suiJiFuBen.JunZiBuDuiText();
            sceneB.GouMaiSound();

            JiangYaoHuaFeiDeJunZi = 0;
            JiangYaoZhaoMuDeRenShu = 0;


            ZhaoMuXinXi.text = "操作成功!";
        }
        else
        {
            ZhaoMuXinXi.text = "每招募1人将花费军资" + DanJia;
        }
    }
}
