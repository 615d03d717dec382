/*
 * Runs an item shop whose slots and sold flags live in PlayerPrefs. ShuaChuShangPin spends one
 * refresh point to reroll every slot. XuanZhongWuPinLan picks an unsold slot and shows its
 * details, and GouMai buys that picked item with ZhanYi_JunZi funds. Each slot i keeps its item
 * tag under DaoJuWuPinLan_i and a 0/1 sold flag under DaoJuWuPinLanGouMai_i, and item data is read
 * from keys built from the tag plus a suffix. GouMai relies on the slot and tag stored by the last
 * XuanZhongWuPinLan call.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using System;

public class DaoJuDian : MonoBehaviour
{
    public WuPinLan[] _wupinlans;
    public string[] WuPins;

    public Text WuPinJieShaoText;
    public GameObject QueRenGouMaiAnNiu;
    public Text ShengYuJunZi;
    public Text ShuaXinDian;

    public sceneB sceneB;
    public SuiJiFuBen suiJiFuBen;
    /// <summary>
    /// Set by XuanZhongWuPinLan and read by GouMai; they keep their defaults (0 and null) until a
    /// slot is picked.
    /// </summary>
    int CurrentWuPinLanTag;
    string CurrentWuPinTag;
    public void ShuaChuShangPin()//刷商品
    {
        if(PlayerPrefs.GetInt("ShuaXinDian") > 0)
        {
            for(int i = 0; i < _wupinlans.Length; i++)
            {
                // Picks with replacement: Random.Range(int,int) excludes its upper bound, so the
                // index runs from 0 to WuPins.Length-1 and two slots may get the same item.
                PlayerPrefs.SetString("DaoJuWuPinLan_" + i, WuPins[UnityEngine.Random.Range(0, WuPins.Length)]);
                PlayerPrefs.SetInt("DaoJuWuPinLanGouMai_" + i, 0);
                _wupinlans[i].UpDateShow("道具");
            }
            PlayerPrefs.SetInt("ShuaXinDian", PlayerPrefs.GetInt("ShuaXinDian") - 1);
            JunZiUpdateShow();
            WuPinJieShaoText.text = "刷新成功!";
            sceneB.DaKaiDiTuSound();
            QueRenGouMaiAnNiu.SetActive(false);

        }
        else
        {
            sceneB.TuiChuSound();
            WuPinJieShaoText.text = "刷新失败!";
        }
        
    }
    public void XianShiShangPin()
    {
        for (int i = 0; i < _wupinlans.Length; i++)
        {
            _wupinlans[i].UpDateShow("道具");
        }
        sceneB.DaKaiDiTuSound();
        JunZiUpdateShow();
        QueRenGouMaiAnNiu.SetActive(false);
    }
    public void XuanZhongWuPinLan(int tag)
    {
        if(PlayerPrefs.GetInt("DaoJuWuPinLanGouMai_" + tag) == 0)
        {
            CurrentWuPinLanTag = tag;
            CurrentWuPinTag = PlayerPrefs.GetString("DaoJuWuPinLan_" + CurrentWuPinLanTag);
            WuPinJieShaoText.text = PlayerPrefs.GetString(CurrentWuPinTag + "_DURGNAME") + " "+"类型:"+ PlayerPrefs.GetString(CurrentWuPinTag + "_KIND") + "\r\n生命恢复:" + PlayerPrefs.GetInt(CurrentWuPinTag + "_DURGHP")+ "  魔力恢复:" + PlayerPrefs.GetInt(CurrentWuPinTag + "_DURGMP") + "  特殊效果:" + PlayerPrefs.GetString(CurrentWuPinTag + "_DURGSTATE") + "\r\n价格:" + PlayerPrefs.GetInt(CurrentWuPinTag + "_GOLD") + "\r\n已拥有:" + PlayerPrefs.GetInt(CurrentWuPinTag + "_DURGQUANTITY") + "\r\n是否确认购买"+ PlayerPrefs.GetString(CurrentWuPinTag + "_DURGNAME") + "?";
            QueRenGouMaiAnNiu.SetActive(true);
        }
        else
        {
            WuPinJieShaoText.text = "该商品已售空!";
        }
    }
    public void GouMai()
    {
        // Exact funds are enough: with 100 funds and a price of 100 the purchase goes through and
        // leaves 0.
        if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= PlayerPrefs.GetInt(CurrentWuPinTag + "_GOLD"))
        {
            WuPinJieShaoText.text = "恭喜获得:" + PlayerPrefs.GetString(CurrentWuPinTag + "_DURGNAME");
            sceneB.GouMaiSound();
            PlayerPrefs.SetInt(CurrentWuPinTag + "_DURGQUANTITY", PlayerPrefs.GetInt(CurrentWuPinTag + "_DURGQUANTITY") + 1);
            PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - PlayerPrefs.GetInt(CurrentWuPinTag + "_GOLD"));
            JunZiUpdateShow();
            QueRenGouMaiAnNiu.SetActive(false);
            // Marking the slot sold makes a later XuanZhongWuPinLan on it show the sold-out text
            // instead of the confirm button.
            PlayerPrefs.SetInt("DaoJuWuPinLanGouMai_" + CurrentWuPinLanTag, 1);
            _wupinlans[CurrentWuPinLanTag].UpDateShow("道具");
        }
        else
        {
            WuPinJieShaoText.text = "军资不足!";
            sceneB.TuiChuSound();
        }
        
    }

    void JunZiUpdateShow()
    {
        ShengYuJunZi.text = PlayerPrefs.GetInt("ZhanYi_JunZi")+"";
        ShuaXinDian.text = PlayerPrefs.GetInt("ShuaXinDian") + "";
        suiJiFuBen.JunZiBuDuiText();
    }
}
