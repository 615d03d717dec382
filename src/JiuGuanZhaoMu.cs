/*
 * Runs a tavern where heroes and soldiers are recruited into a 24-slot roster stored in
 * PlayerPrefs. JinRuJiuGuan opens the keeper's dialogue and, while JiuGuanShuaXin reads 未刷新, rolls
 * four hero and five soldier offers into JiuGuan_i and JiuGuanShiBing_i. Either ZhaoMuJueSeJieMian
 * method sets the hero-or-soldier mode and redraws the offers. XuanZe loads the chosen offer's
 * stats through a sibling JueSeShuXingGuanLi and prices it, and QueRenZhaoMu pays and writes it
 * into the first free roster slot. XuanZe must run first, since the confirm step uses the name
 * tag, level, price and offer index it stored.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using System;


public class JiuGuanZhaoMu : MonoBehaviour
{
    public GameObject QueRenKuang;
    public Image JueSeTouXiang;
    public Text XingMingZhiYeText;
    public Text NengLiText;
    public Text JiNengText;
    public Text BeiDongText;
    public Text ZhuangBeiText;
    public Text QueRenXinXi;
    public GameObject QueRenZhaoMuButton;
    public Text JunZi;

    string CurrentNameTag;
    public GameObject JueSeJieMian;
    public GameObject JueSeJieMian_ShiBing;
    public GameObject LaoBanDuiHuaKuang;
    public Text DuiHuaNeiRong;
    public GameObject LiKaiButton;
    public GameObject ZhaoMuButton;
    public GameObject LaoKeButton;

    public SuiJiFuBen suiJiFuBen;
    public sceneB sceneB;

    //酒馆角色招募
    public string[] NameTags;
    /// <summary>
    /// Both tag arrays hold template name tags; JinRuJiuGuan draws from them with replacement, so
    /// one template can fill several offers.
    /// </summary>
    public string[] NameTags_ShiBing;
    public GameObject[] WeiZhi;
    public Image[] TouXiang;
    public Text[] Name;
    public GameObject[] WeiZhi_ShiBing;
    public Image[] TouXiang_ShiBing;
    public Text[] Name_ShiBing;
    /// <summary>
    /// True after ZhaoMuJueSeJieMian and false after ZhaoMuJueSeJieMian_ShiBing; XuanZe and
    /// QueRenZhaoMu use it to choose between the JiuGuan_ and JiuGuanShiBing_ keys, so a tag is
    /// read as a hero or soldier offer index according to the screen last opened.
    /// </summary>
    bool YingXiongZhaoMu;
    string nametag;
    int CurrentTag;
    /// <summary>
    /// Level and price from the last XuanZe call, kept for QueRenZhaoMu.
    /// </summary>
    int dnegji;
    int YongJin;

    public void JinRuJiuGuan()
    {
        sceneB.DaKaiDiTuSound();
        JueSeJieMian.SetActive(false);
        JueSeJieMian_ShiBing.SetActive(false);
        LaoBanDuiHuaKuang.SetActive(true);
        DuiHuaNeiRong.text = "老板:欢迎光临！请问有什么可以帮助您的.";
        LiKaiButton.SetActive(true);
        ZhaoMuButton.SetActive(true);
        LaoKeButton.SetActive(true);

        JunZi.text = "军资:"+PlayerPrefs.GetInt("ZhanYi_JunZi");
        // Offers are rolled only when the flag reads exactly 未刷新; any other value, a missing key
        // included, keeps the stored offers, and setting 已刷新 afterwards keeps them across later
        // visits.
        if(PlayerPrefs.GetString("JiuGuanShuaXin") == "未刷新")
        {
            PlayerPrefs.SetString("JiuGuan_0", NameTags[UnityEngine.Random.Range(0, NameTags.Length)]);
            PlayerPrefs.SetString("JiuGuan_1", NameTags[UnityEngine.Random.Range(0, NameTags.Length)]);
            PlayerPrefs.SetString("JiuGuan_2", NameTags[UnityEngine.Random.Range(0, NameTags.Length)]);
            PlayerPrefs.SetString("JiuGuan_3", NameTags[UnityEngine.Random.Range(0, NameTags.Length)]);
            PlayerPrefs.SetString("JiuGuanShiBing_0", NameTags_ShiBing[UnityEngine.Random.Range(0, NameTags_ShiBing.Length)]);
            PlayerPrefs.SetString("JiuGuanShiBing_1", NameTags_ShiBing[UnityEngine.Random.Range(0, NameTags_ShiBing.Length)]);
            PlayerPrefs.SetString("JiuGuanShiBing_2", NameTags_ShiBing[UnityEngine.Random.Range(0, NameTags_ShiBing.Length)]);
            PlayerPrefs.SetString("JiuGuanShiBing_3", NameTags_ShiBing[UnityEngine.Random.Range(0, NameTags_ShiBing.Length)]);
            PlayerPrefs.SetString("JiuGuanShiBing_4", NameTags_ShiBing[UnityEngine.Random.Range(0, NameTags_ShiBing.Length)]);
            PlayerPrefs.SetString("JiuGuanShuaXin", "已刷新");
        }
    }

    public void ShuaXinXianShi()
    {
        //英雄
        for (int i = 0; i < 4; i++)
        {
            // An offer string emptied by QueRenZhaoMu hides its position; otherwise the template's
            // _NAME value both labels the slot and names the portrait sprite under
            // Resources/TouXiang, with TouXiang/Null used when the name is empty or no sprite
            // loads.
            if (PlayerPrefs.GetString("JiuGuan_" + i) != "")
            {
                WeiZhi[i].SetActive(true);
                string touxiang = PlayerPrefs.GetString(PlayerPrefs.GetString("JiuGuan_" + i) + "_NAME");
                Sprite touxiangPtoto = null;
                if (touxiang != "")
                {
                    touxiangPtoto = Resources.Load("TouXiang/" + touxiang, typeof(Sprite)) as Sprite;
                }
                if (touxiangPtoto != null)
                {
                    TouXiang[i].GetComponent<Image>().sprite = touxiangPtoto;
                }
                else
                {
                    TouXiang[i].GetComponent<Image>().sprite = Resources.Load("TouXiang/" + "Null", typeof(Sprite)) as Sprite;
                }
                Name[i].text = touxiang;
            }
            else
            {
                WeiZhi[i].SetActive(false);
            }
        }
        //士兵
        for (int i = 0; i < 5; i++)
        {
            // Same steps as the hero loop, over five soldier offers; both loops run whichever mode
            // is active, so the hidden panel is refreshed too.
            if (PlayerPrefs.GetString("JiuGuanShiBing_" + i) != "")
            {
                WeiZhi_ShiBing[i].SetActive(true);
                string touxiang = PlayerPrefs.GetString(PlayerPrefs.GetString("JiuGuanShiBing_" + i) + "_NAME");
                Sprite touxiangPtoto = null;
                if (touxiang != "")
                {
                    touxiangPtoto = Resources.Load("TouXiang/" + touxiang, typeof(Sprite)) as Sprite;
                }
                if (touxiangPtoto != null)
                {
                    TouXiang_ShiBing[i].GetComponent<Image>().sprite = touxiangPtoto;
                }
                else
                {
                    TouXiang_ShiBing[i].GetComponent<Image>().sprite = Resources.Load("TouXiang/" + "Null", typeof(Sprite)) as Sprite;
                }
                Name_ShiBing[i].text = touxiang;
            }
            else
            {
                WeiZhi_ShiBing[i].SetActive(false);
            }
        }
    }

    public void ZhaoMuJueSeJieMian()
    {
        sceneB.DaKaiDiTuSound();
        JueSeJieMian.SetActive(true);
        LaoBanDuiHuaKuang.SetActive(false);
        JunZi.text = "军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
        YingXiongZhaoMu = true;
        //刷新显示
        ShuaXinXianShi();
    }

    public void ZhaoMuJueSeJieMian_ShiBing()
    {
        sceneB.DaKaiDiTuSound();
        JueSeJieMian_ShiBing.SetActive(true);
        LaoBanDuiHuaKuang.SetActive(false);
        JunZi.text = "军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
        YingXiongZhaoMu = false;

        //刷新显示
        ShuaXinXianShi();
    }

    public void XuanZe(int tag)
    {
        QueRenKuang.SetActive(true);
        sceneB.DaKaiDiTuSound();
        // Kept so QueRenZhaoMu can clear this exact offer after hiring.
        CurrentTag = tag;

        if (YingXiongZhaoMu)
        {
            nametag = PlayerPrefs.GetString("JiuGuan_" + tag);
        }
        else
        {
            nametag = PlayerPrefs.GetString("JiuGuanShiBing_" + tag);
        }

        //头像
        string touxiang = PlayerPrefs.GetString(nametag + "_NAME");
        Sprite touxiangPtoto = null;
        if (touxiang != "")
        {
            touxiangPtoto = Resources.Load("TouXiang/" + touxiang, typeof(Sprite)) as Sprite;
        }
        if (touxiangPtoto != null)
        {
            JueSeTouXiang.GetComponent<Image>().sprite = touxiangPtoto;
        }
        else
        {
            JueSeTouXiang.GetComponent<Image>().sprite = Resources.Load("TouXiang/" + "Null", typeof(Sprite)) as Sprite;
        }
        //等级
        dnegji = PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa"));

        //属性
        JueSeShuXingGuanLi baozijuese = GetComponent<JueSeShuXingGuanLi>();
        // The recruit's level comes from JueSeDengJi_ of the roster slot whose number is stored in
        // 0Hero_JueSeHaoMa, so offers scale with that character; HuoQuZuiDaZhaungTai must fill the
        // JS_ and equipment fields before the texts below read them.
        baozijuese.HuoQuZuiDaZhaungTai(nametag, dnegji);
        XingMingZhiYeText.text = "姓名:"+ baozijuese.JS_Name + "  LV:" + baozijuese.JS_LV ;
        NengLiText.text ="生命:"+ baozijuese.JS_MHP + "\r\n物攻:" + baozijuese.JS_ATK + "   物防:" + baozijuese.JS_DEF + "\r\n魔攻:" + baozijuese.JS_INT + "   魔防:" + baozijuese.JS_MAC + "\r\n移动力:" + baozijuese.JS_MOVE+"   暴击:"+baozijuese.JS_CS;
        // Reads the first two entries of JS_JiNengName, so that array needs at least two.
        JiNengText.text = "技能1:"+baozijuese.JS_JiNengName[0]+ "\r\n技能2:" + baozijuese.JS_JiNengName[1];
        BeiDongText.text = "被动1:"+ baozijuese.JS_BeiDong1+ "\r\n被动2:" + baozijuese.JS_BeiDong2 + "\r\n被动3:" + baozijuese.JS_BeiDong3;
        ZhuangBeiText.text = "武器:" + baozijuese.WeaponName+" +"+ baozijuese.WeaponQiangHua+ "\r\n护甲:" + baozijuese.BodyName + " +" + baozijuese.BodyQiangHua + "\r\n饰品:" + baozijuese.AccessoriesName + " +" + baozijuese.AccessoriesQiangHua;

        //花费
        YongJin = PlayerPrefs.GetInt(nametag + "_YONGJIN") + dnegji * 150;
        // The price is the template's _YONGJIN plus 150 per level: a base of 300 at level 4 costs
        // 300 + 600 = 900.
        QueRenXinXi.text = "确认花费" + YongJin +"军资招募该名角色吗?";
        CurrentNameTag = nametag;
        QueRenZhaoMuButton.SetActive(true);
    }

    public void QueRenZhaoMu()
    {
        // Funds are checked against the price from the last XuanZe; equal funds are enough.
        if(PlayerPrefs.GetInt("ZhanYi_JunZi") >= YongJin)
        {
            int KongXian = 0;
            for (int i = 0; i < 24; i++)
            {
                // Only slots explicitly holding 999 count as free, and a missing JueSeHaoMa_ key
                // reads 0 and counts as taken. The recruit goes into the first free slot, with its
                // number set to the slot index and all three gear enhancement levels set to its
                // level.
                if (PlayerPrefs.GetInt("JueSeHaoMa_" + i) == 999)
                {
                    PlayerPrefs.SetString("JueSe_" + i, CurrentNameTag);
                    PlayerPrefs.SetInt("JueSeDengJi_" + i, dnegji);
                    PlayerPrefs.SetInt("JueSeExp_" + i, 0);
                    PlayerPrefs.SetInt("JueSeHaoMa_" + i, i);
                    PlayerPrefs.SetString("JueSeWuQi_" + i, PlayerPrefs.GetString(CurrentNameTag + "_WEAPON"));
                    PlayerPrefs.SetString("JueSeHuJia_" + i, PlayerPrefs.GetString(CurrentNameTag + "_BODY"));
                    PlayerPrefs.SetString("JueSeShiPin_" + i, PlayerPrefs.GetString(CurrentNameTag + "_ACCESSORIES"));
                    PlayerPrefs.SetInt("JueSeWuQiQiangHua_" + i, dnegji);
                    PlayerPrefs.SetInt("JueSeHuJiaQiangHua_" + i, dnegji);
                    PlayerPrefs.SetInt("JueSeShiPinQiangHua_" + i, dnegji);
                    break;
                }
                else
                {
                    KongXian++;
                }
            }
            // KongXian counts the taken slots passed before a free one is found, so it reaches 24
            // only when none is free: with slots 0 to 2 taken and slot 3 free it stops at 3 and
            // the hire succeeds.
            if (KongXian == 24)
            {
                QueRenXinXi.text = "已经没有空闲位置了，清理后再招募吧!";
            }
            else
            {
                // Funds are deducted only after a slot was written, so a full roster costs
                // nothing.
                PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - YongJin);
                QueRenXinXi.text = "招募成功!";
                JunZi.text = "军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
                // Clearing the offer string makes ShuaXinXianShi hide that position, so each offer
                // can be hired once per roll.
                if (YingXiongZhaoMu)
                {
                    PlayerPrefs.SetString("JiuGuan_" + CurrentTag, "");
                }
                else
                {
                    PlayerPrefs.SetString("JiuGuanShiBing_" + CurrentTag, "");
                }
                QueRenZhaoMuButton.SetActive(false);
                //刷新状态
                ShuaXinXianShi();
                suiJiFuBen.JunZiBuDuiText();
                sceneB.GouMaiSound();
            }
            
        }
        else
        {
            QueRenXinXi.text = "钱不够!";
            sceneB.TuiChuSound();
        }
    }
}
