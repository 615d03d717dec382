/*
 * Runs a turn-based campaign over a sequence of node maps and keeps all of its game state in
 * PlayerPrefs, so every method talks to the others through shared keys rather than fields. The key
 * NewZhanDou is the hub: 0 means no campaign is running, and a value n of 1 or more selects map n.
 * GuDingJieDianUpDate loads that map's node table through HuaNiYa or ALaiSi, and DuQuJieDian shows
 * that map's object at index n - 1. NewMaoXian pays out an unfinished campaign and starts a new
 * one, while XiaHuiHe and JiXuMaoXian re-enter StartSuiJiFuBen. StartSuiJiFuBen then sets up,
 * settles a map win or a loss, or plays an ordinary turn. XinDeQuYu pays for a won map and moves
 * on to the next, and JunZiBuDuiText redraws the HUD after each pass.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only scene references and tables assigned in the Inspector. The one private field is the
/// AudioSource that each StartSuiJiFuBen call fetches again.
/// </summary>
public class SuiJiFuBen : MonoBehaviour
{
    /// <summary>
    /// One map object per campaign map, in play order. Element n - 1 belongs to NewZhanDou n, and
    /// Length is the map number at which StartSuiJiFuBen treats a win as the end of the whole run.
    /// </summary>
    public ZhanYiJieDianGuanLi[] zhanYiJieDianGuanLis;

    /// <summary>
    /// Portrait for whoever sits in Hero slot 0, set by JunZiBuDuiText.
    /// </summary>
    public Image ZhuJueTouXiang;
    /// <summary>
    /// JunZiBuDuiText writes indices 0 to 6, so this array needs at least seven labels; that method
    /// shows which key each label displays.
    /// </summary>
    public Text[] _JunZiBuDuiText;
    /// <summary>
    /// Pool of commander names. HuaNiYa and ALaiSi draw from it for many nodes with Random.Range(0,
    /// Length), which only gives a valid index when the array is not empty.
    /// </summary>
    public string[] _SuiJiJiangLing;
    public string[] _SuiJiJiangLing_TeShu;
    /// <summary>
    /// Pool for the _WuZi keys of nodes 16, 91 and 92 in HuaNiYa; it needs at least one entry when
    /// that method runs.
    /// </summary>
    public string[] _WuZiJiangLi;
    /// <summary>
    /// Pool for the _ZhuangBei keys of nodes 93 and 94 in HuaNiYa; it needs at least one entry when
    /// that method runs.
    /// </summary>
    public string[] _ZhuangBeiJiangLi;

    /// <summary>
    /// General warning popup; XiaHuiHe uses it when a pending enemy attack blocks the end of the
    /// turn.
    /// </summary>
    public GameObject TiShi;
    public Text TiShitext;
    /// <summary>
    /// Popup that NewMaoXian fills each time a campaign starts, with or without a summary of the
    /// previous campaign.
    /// </summary>
    public GameObject XinYouXiTiShi;
    public Text XinYouXiTiShitext;
    /// <summary>
    /// Per-turn income popup, filled by XinHuiHeXianShi after DuQuJieDian applies the turn's
    /// income.
    /// </summary>
    public GameObject XinHuiHeTiShiKuang;
    public Text XinHuiHeTiShiXinXi;
    /// <summary>
    /// Only element 0 is used. It is the panel shown while an enemy attack is pending, and it is
    /// hidden at setup and whenever a map or run ends.
    /// </summary>
    public GameObject[] DiJunJinGongJieMian;
    /// <summary>
    /// Shown when node 1 of a map other than the last is taken. XinDeQuYu hides it again, and so
    /// does new-campaign setup.
    /// </summary>
    public GameObject XiaYiGuanTiShiAnNiu;

    /// <summary>
    /// Three result dialogs: map won, whole run won, and lost. Each gets a summary of kills and
    /// rewards.
    /// </summary>
    public GameObject XiaYiGuanTiShi;
    public Text XiaYiGuanTiShitext;
    public GameObject TongGuanTiShi;
    public Text TongGuanTiShitext;
    public GameObject ShiBaiTiShi;
    public Text ShiBaiTiShitext;

    /// <summary>
    /// Helpers called once per new campaign in StartSuiJiFuBen. dataManagement runs after the grid
    /// and roster keys are cleared.
    /// </summary>
    public DataManagement dataManagement;
    public ZhuangBeiDian zhuangBeiDian;
    public DaoJuDian daoJuDian;
    /// <summary>
    /// Hidden on both paths of XiaHuiHe.
    /// </summary>
    public GameObject SheZhiJieMian;
    public AudioClip[] BGMSounds;
    /// <summary>
    /// Fetched from this GameObject at the start of every StartSuiJiFuBen call, so the AudioSource
    /// must sit on the same object.
    /// </summary>
    private AudioSource audio;

    /// <summary>
    /// Starts a fresh campaign. A nonzero NewZhanDou means a campaign was left unfinished, so its
    /// kills are paid at reduced rates before NewZhanDou is set to 0. The order matters: setup in
    /// StartSuiJiFuBen zeroes ZhanYi_ShiBing and ZhanYi_JiangLing, so the payout must read them
    /// first.
    /// </summary>
    public void NewMaoXian()
    {
        if (PlayerPrefs.GetInt("NewZhanDou") != 0)
        {
            // The two kill products are added before truncation and the result joins the carried
            // PLAYEY_NextExp. Example: ZhanYi_ShiBing 30 and ZhanYi_JiangLing 4 give (int)(6 + 2)
            // = 8.
            int Exp = PlayerPrefs.GetInt("PLAYEY_NextExp") + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.2 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5);
            // The threshold starts at 50 and grows by 30% of that base per level: level 1 needs 50
            // and level 2 needs (int)(50 * 1.3) = 65. Only one level is gained per call. With
            // MaxExp 50 and Exp 120 the level rises by one and 70 is carried in PLAYEY_NextExp.
            int MaxExp = (int)(50 * ((PlayerPrefs.GetInt("PLAYEY_LV") - 1) * 0.3 + 1));
            int NLV = PlayerPrefs.GetInt("PLAYEY_LV");
            if (Exp >= MaxExp)
            {
                NLV = NLV + 1;
                PlayerPrefs.SetInt("PLAYEY_LV", NLV);
                PlayerPrefs.SetInt("PLAYEY_NextExp", Exp - MaxExp);
                // Each level-up on this path also adds 5 to Player_SP.
                PlayerPrefs.SetInt("Player_SP", PlayerPrefs.GetInt("Player_SP")+5);
            }
            else
            {
                PlayerPrefs.SetInt("PLAYEY_NextExp", Exp);
            }
            // Partial-payout rates: 30 and 4 give ZZJB = 60 + 20 = 80 and ZZJBA = (int)(1.5 + 1.0)
            // = 2.
            int ZZJB = PlayerPrefs.GetInt("ZhanYi_ShiBing") * 2 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 5;
            int ZZJBA = (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.05 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.25);
            PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") + ZZJB);
            PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + ZZJBA);
          
            PlayerPrefs.SetInt("NewZhanDou", 0);
            XinYouXiTiShi.SetActive(true);
            // The experience shown is the kill term alone, recomputed without the carried
            // PLAYEY_NextExp.
            XinYouXiTiShitext.text = "上次未完成战役获得的部分收益如下!" + "\r\n击杀将领:" + PlayerPrefs.GetInt("ZhanYi_JiangLing")
                + "\r\n击杀士兵:" + PlayerPrefs.GetInt("ZhanYi_ShiBing")
                + "\r\n获得金币奖励:" + ZZJB
                + "\r\n获得点券奖励:" + ZZJBA
                + "\r\n获得经验值:" + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.2 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5) 
                + "\r\n新的战役开始了!" + "\r\n目标:占领敌方首都!";
            PlayerPrefs.SetInt("NewZhanDou", 0);
        }
        else
        {
            XinYouXiTiShi.SetActive(true);
            XinYouXiTiShitext.text = "新的战役开始了!" + "\r\n目标:占领敌方首都!";
            PlayerPrefs.SetInt("NewZhanDou", 0);
        }
        // NewZhanDou is 0 on both paths here, so this call always takes the setup branch.
        StartSuiJiFuBen();
    }


    /// <summary>
    /// Resumes without any payout or reset. StartSuiJiFuBen branches on the saved NewZhanDou, so
    /// with a campaign under way it either plays the next turn or settles a win or a loss.
    /// </summary>
    public void JiXuMaoXian()
    {
        StartSuiJiFuBen();
    }
    /// <summary>
    /// Dispatcher re-entered after every turn and every map change. It restarts BGM clip 0, then
    /// takes one of three branches: setup when NewZhanDou is 0, a map win when node 1 is held by
    /// Player_ShiLi, or the turn-limit and node-0 checks. It then redraws the HUD.
    /// </summary>
    public void StartSuiJiFuBen()
    {
        audio = GetComponent<AudioSource>();
        // BGMSounds needs at least one clip; only index 0 is ever played.
        audio.clip = BGMSounds[0];
        audio.Play();
        if (PlayerPrefs.GetInt("NewZhanDou") == 0)
        {

            // Set to 1 before GuDingJieDianUpDate so that its switch loads map 1 through HuaNiYa.
            // Player_ShiLi and the map keys have to exist before node 0 and the HUD are written.
            PlayerPrefs.SetInt("NewZhanDou", 1);
            GuDingJieDianUpDate();
            // Node 0 is written after the map loader. Its owner string matches the Player_ShiLi
            // that HuaNiYa writes, and the node-0 defeat check later in this method compares
            // against that value.
            PlayerPrefs.SetString("0_Node_Name", "王城");
            PlayerPrefs.SetString("0_Node_ShiLi", "赵军");
            PlayerPrefs.SetInt("0_Node_JunZiShouRu", 500);
            PlayerPrefs.SetInt("0_Node_JunLiangShouRu", 6000);
            PlayerPrefs.SetInt("0_Node_ZuiDaDengJi", 5);
            PlayerPrefs.SetInt("0_Node_DengJi", 0);
            // The starting stock is a fixed base plus the product of two keys. If either key is
            // unset, GetInt returns 0 and the stocks are 3500 and 10000.
            PlayerPrefs.SetInt("ZhanYi_JunZi", 3500 + PlayerPrefs.GetInt("ChuShiJunZi") * PlayerPrefs.GetInt("ChuShiJunZi_JunZi"));
            PlayerPrefs.SetInt("ZhanYi_JunLiang", 10000 + PlayerPrefs.GetInt("ChuShiJunLiang") * PlayerPrefs.GetInt("ChuShiJunLiang_JunLiang"));
            PlayerPrefs.SetInt("ZhanYi_DengJi", 1);
            PlayerPrefs.SetInt("ZhanYi_Exp", 0);

            // All ten Hero slot keys get 999, the same value the roster entries get below. Slot 0
            // is then pointed at roster entry 0 further down.
            for (int j = 0; j < 10; j++)
            {
                PlayerPrefs.SetInt(j + "Hero_JueSeHaoMa", 999);
            }
            PlayerPrefs.SetInt("RenShu", 5);
            PlayerPrefs.SetInt("ShuaXinDian", 2);
            // Empties the 50 grid slots 0 to 49 and resets each slot's QiangHua to 0.
            for (int i = 0; i < 50; i++)
            {
                PlayerPrefs.SetString("Grid_" + i, "");
                PlayerPrefs.SetInt("Grid_" + i + "_QiangHua", 0);
            }
            // Clears roster entries 0 through 24 inclusive, 25 in all, before entry 0 is refilled
            // with ZhuJue.
            for (int i = 0; i <= 24; i++)
            {
                PlayerPrefs.SetInt("JueSeHaoMa_" + i, 999);
                PlayerPrefs.SetString("JueSe_" + i, "");

            }
            // These run after the grids and roster are cleared and before entry 0 is filled. Any
            // JueSe..._0 keys they set are then replaced by the values written next.
            dataManagement.DrugData();
            dataManagement.DATA();
            // The protagonist is handed on as commander: roster entry 0, formation slot 0.
            PlayerPrefs.SetString("JueSe_0", "ZhuJue");
            PlayerPrefs.SetInt("JueSeHaoMa_0", 0);
            // Entry 0 copies ZhuJue's level, equipment names and QiangHua values, and JueSeExp_0
            // starts at 0.
            PlayerPrefs.SetInt("JueSeDengJi_0", PlayerPrefs.GetInt("ZhuJue_LV"));
            PlayerPrefs.SetInt("JueSeExp_0", 0);
            PlayerPrefs.SetString("JueSeWuQi_0", PlayerPrefs.GetString("ZhuJue_WEAPON"));
            PlayerPrefs.SetString("JueSeHuJia_0", PlayerPrefs.GetString("ZhuJue_BODY"));
            PlayerPrefs.SetString("JueSeShiPin_0", PlayerPrefs.GetString("ZhuJue_ACCESSORIES"));
            PlayerPrefs.SetInt("JueSeWuQiQiangHua_0", PlayerPrefs.GetInt("ZhuJue_WEAPON_QiangHua"));
            PlayerPrefs.SetInt("JueSeHuJiaQiangHua_0", PlayerPrefs.GetInt("ZhuJue_BODY_QiangHua"));
            PlayerPrefs.SetInt("JueSeShiPinQiangHua_0", PlayerPrefs.GetInt("ZhuJue_ACCESSORIES_QiangHua"));
            // Points Hero slot 0 at roster entry 0. JunZiBuDuiText and DiJunJinGong read the
            // commander's level and portrait through this slot.
            PlayerPrefs.SetInt("0Hero_JueSeHaoMa", 0);
            // No HP kept from an earlier campaign: he starts full.
            PlayerPrefs.SetInt("ZhuJue_CHP", 0);
            // The kill counters start at zero. Every payout formula in this class reads them.
            PlayerPrefs.SetInt("ZhanYi_ShiBing", 0);
            PlayerPrefs.SetInt("ZhanYi_JiangLing", 0);
            PlayerPrefs.SetInt("TiLiYaoJi_DURGQUANTITY", 5);
            PlayerPrefs.SetInt("JingShenYaoJi_DURGQUANTITY", 5);

            // Rerolls both shop stocks for the new campaign and resets the JiuGuanShuaXin key to
            // its initial string.
            zhuangBeiDian.ShuaChuShangPin();
            daoJuDian.ShuaChuShangPin();
            PlayerPrefs.SetString("JiuGuanShuaXin", "未刷新");
            // ZhanYi_HuiHe is 1 at this point, so this call either lifts an attack interval of 1
            // to 3 or puts the attack flag at its waiting value. No attack can start here, because
            // the inner check needs turn 2 or later.
            DiJunJinGong();
            DuQuJieDian();
            XiaYiGuanTiShiAnNiu.SetActive(false);
            // Hidden again, whatever DiJunJinGong just did.
            DiJunJinGongJieMian[0].SetActive(false);
        }
        else if (PlayerPrefs.GetString("1_Node_ShiLi") == PlayerPrefs.GetString("Player_ShiLi"))
        {
            
            // Only the last campaign map ends the whole run with a final reward here. Any earlier
            // map just shows the button to advance to the next map.
            if (PlayerPrefs.GetInt("NewZhanDou") == zhanYiJieDianGuanLis.Length)
            {

                // Final-map payout, the highest rates in the class. Example: 100 and 10 give
                // (int)(80 + 12) + 10 = 102 experience, 600 ZZJB and (int)(10 + 5) + 50 = 65
                // ZZJBA. XinDeQuYu zeroes the kill counters at each map change, so only the last
                // map's kills count here.
                int Exp = PlayerPrefs.GetInt("PLAYEY_NextExp") + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.8 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 1.2) + 10;
                int MaxExp = (int)(50 * ((PlayerPrefs.GetInt("PLAYEY_LV") - 1) * 0.3 + 1));
                int NLV = PlayerPrefs.GetInt("PLAYEY_LV");
                if (Exp >= MaxExp)
                {
                    NLV = NLV + 1;
                    PlayerPrefs.SetInt("PLAYEY_LV", NLV);
                    PlayerPrefs.SetInt("PLAYEY_NextExp", Exp - MaxExp);
                    PlayerPrefs.SetInt("Player_SP", PlayerPrefs.GetInt("Player_SP") + 5);
                }
                else
                {
                    PlayerPrefs.SetInt("PLAYEY_NextExp", Exp);
                }

                int ZZJB = PlayerPrefs.GetInt("ZhanYi_ShiBing") * 5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 10;
                int ZZJBA = (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.1 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5) + 50;
                PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") + ZZJB);
                PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + ZZJBA);

                // Zeroing NewZhanDou ends the run. The next StartSuiJiFuBen call sets up a new
                // campaign, and NewMaoXian skips the unfinished-campaign payout.
                PlayerPrefs.SetInt("NewZhanDou", 0);
                DiJunJinGongJieMian[0].SetActive(false);
                TongGuanTiShi.SetActive(true);
                TongGuanTiShitext.text = "恭喜您消灭了整个大陆的敌人,一个由您谱写的新时代即将开始!" + "\r\n击杀将领:" + PlayerPrefs.GetInt("ZhanYi_JiangLing")
                    + "\r\n击杀士兵:" + PlayerPrefs.GetInt("ZhanYi_ShiBing") + "\r\n获得金币奖励:" + ZZJB + "\r\n获得点券奖励:" + ZZJBA
                    + "\r\n获得经验值:" + ((int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.8 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 1.2) + 10);
            }
            else
            {
                // Node 1 was taken on an earlier map, so the nodes are refreshed and the advance
                // button is shown. This branch is taken again on each later call until XinDeQuYu
                // pays the map reward and moves NewZhanDou on.
                DuQuJieDian();
                XiaYiGuanTiShiAnNiu.SetActive(true);
            }
        }
        else
        {

            // The comparison is strictly greater, so the limit turn itself is still played. With
            // ZhanYi_GuiDingHuiHe 60, turn 60 continues and turn 61 fails.
            if (PlayerPrefs.GetInt("ZhanYi_HuiHe") > PlayerPrefs.GetInt("ZhanYi_GuiDingHuiHe"))
            {
                // Loss payout. The cast here covers the carried experience too, and unlike
                // NewMaoXian and the win paths, a level-up grants no Player_SP. Example: 30 and 4
                // give 75 + 2 = 77 experience, ZZJB 30 + 8 = 38 and ZZJBA 2.
                int Exp = (int)(PlayerPrefs.GetInt("PLAYEY_NextExp") + PlayerPrefs.GetInt("ZhanYi_ShiBing") * 2.5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5);
                int MaxExp = (int)(50 * ((PlayerPrefs.GetInt("PLAYEY_LV") - 1) * 0.3 + 1));
                int NLV = PlayerPrefs.GetInt("PLAYEY_LV");
                if (Exp >= MaxExp)
                {
                    NLV = NLV + 1;
                    PlayerPrefs.SetInt("PLAYEY_LV", NLV);
                    PlayerPrefs.SetInt("PLAYEY_NextExp", Exp - MaxExp);
                   
                }
                else
                {
                    PlayerPrefs.SetInt("PLAYEY_NextExp", Exp);
                }
                
                int ZZJB = PlayerPrefs.GetInt("ZhanYi_ShiBing") + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 2;
                int ZZJBA = (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.05 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.25);
                PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") + ZZJB);
                PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + ZZJBA);

                PlayerPrefs.SetInt("NewZhanDou", 0);
                DiJunJinGongJieMian[0].SetActive(false);
                ShiBaiTiShi.SetActive(true);
                ShiBaiTiShitext.text = "超出规定回合数,你失败了!" + "\r\n击杀将领:" + PlayerPrefs.GetInt("ZhanYi_JiangLing")
                    + "\r\n击杀士兵:" + PlayerPrefs.GetInt("ZhanYi_ShiBing") + "\r\n获得金币奖励:" + ZZJB + "\r\n获得点券奖励:" + ZZJBA
                    + "\r\n获得经验值:" + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 2.5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5);
            }
            else
            {
                // Ordinary turn: the nodes and any pending income are refreshed first, then the
                // enemy attack timer is checked.
                DuQuJieDian();
                DiJunJinGong();
            }
            // Defeat by losing node 0 is checked separately from the turn limit; a campaign that
            // limit has just ended (NewZhanDou 0) is not paid a second time.
            if (PlayerPrefs.GetInt("NewZhanDou") != 0 && PlayerPrefs.GetString("0_Node_ShiLi") != PlayerPrefs.GetString("Player_ShiLi"))
            {
                // Same rates as the turn-limit loss; only the reason text in the dialog differs.
                int Exp = (int)(PlayerPrefs.GetInt("PLAYEY_NextExp") + PlayerPrefs.GetInt("ZhanYi_ShiBing") * 2.5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5);
                int MaxExp = (int)(50 * ((PlayerPrefs.GetInt("PLAYEY_LV") - 1) * 0.3 + 1));
                int NLV = PlayerPrefs.GetInt("PLAYEY_LV");
                if (Exp >= MaxExp)
                {
                    NLV = NLV + 1;
                    PlayerPrefs.SetInt("PLAYEY_LV", NLV);
                    PlayerPrefs.SetInt("PLAYEY_NextExp", Exp - MaxExp);
                }
                else
                {
                    PlayerPrefs.SetInt("PLAYEY_NextExp", Exp);
                }
                
                int ZZJB =PlayerPrefs.GetInt("ZhanYi_ShiBing") + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 2;
                int ZZJBA = (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.05 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.25);
                PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") + ZZJB);
                PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + ZZJBA);

                PlayerPrefs.SetInt("NewZhanDou", 0);
                DiJunJinGongJieMian[0].SetActive(false);
                ShiBaiTiShi.SetActive(true);
                ShiBaiTiShitext.text = "主城被敌军占领,你失败了!" + "\r\n击杀将领:" + PlayerPrefs.GetInt("ZhanYi_JiangLing")
                    + "\r\n击杀士兵:" + PlayerPrefs.GetInt("ZhanYi_ShiBing") + "\r\n获得金币奖励:" + ZZJB + "\r\n获得点券奖励:" + ZZJBA
                    + "\r\n获得经验值:" + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 2.5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5);
            }
        }
        // Runs after every branch, including those that end the run, so the HUD shows the counters
        // as they stand after any payout.
        JunZiBuDuiText();
    }
    /// <summary>
    /// Fills the map-won dialog with the same amounts XinDeQuYu pays later: the kill terms plus 500
    /// ZZJB and 50 ZZJBA. It writes no PlayerPrefs keys.
    /// </summary>
    public void ZhanYiZongJie()
    {
        int Exp = PlayerPrefs.GetInt("PLAYEY_NextExp") + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.8 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 1.2) + 10;
        int MaxExp = (int)(50 * ((PlayerPrefs.GetInt("PLAYEY_LV") - 1) * 0.3 + 1));
        int NLV = PlayerPrefs.GetInt("PLAYEY_LV");
        if (Exp >= MaxExp)
        {
            NLV = NLV + 1;
        }
        // Example: 100 and 10 give 500 + 100 + 500 = 1100 ZZJB and 15 + 50 = 65 ZZJBA.
        int ZZJB = PlayerPrefs.GetInt("ZhanYi_ShiBing") * 5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 10 + 500;
        int ZZJBA = (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.1 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5) + 50;
        DiJunJinGongJieMian[0].SetActive(false);
        XiaYiGuanTiShi.SetActive(true);
        XiaYiGuanTiShitext.text = "该战区已占领!" + "\r\n击杀将领:" + PlayerPrefs.GetInt("ZhanYi_JiangLing")
            + "\r\n击杀士兵:" + PlayerPrefs.GetInt("ZhanYi_ShiBing") + "\r\n获得金币奖励:" + ZZJB + "\r\n获得点券奖励:" + ZZJBA
            + "\r\n获得经验值:" + ((int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.8 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 1.2) + 10);
    }
    /// <summary>
    /// Pays for the map just won and loads the next one, and the order matters. The kill counters
    /// are zeroed only after they are paid, NewZhanDou is raised before GuDingJieDianUpDate so its
    /// switch picks the new table, and StartSuiJiFuBen runs last. On map 2, ALaiSi gives node 1 an
    /// owner other than Player_ShiLi, so StartSuiJiFuBen takes its turn branch at turn 1.
    /// </summary>
    public void XinDeQuYu()
    {
        int Exp = PlayerPrefs.GetInt("PLAYEY_NextExp") + (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.8 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 1.2) + 10;
        int MaxExp = (int)(50 * ((PlayerPrefs.GetInt("PLAYEY_LV") - 1) * 0.3 + 1));
        int NLV = PlayerPrefs.GetInt("PLAYEY_LV");
        if (Exp >= MaxExp)
        {
            NLV = NLV + 1;
            PlayerPrefs.SetInt("PLAYEY_LV", NLV);
            PlayerPrefs.SetInt("PLAYEY_NextExp", Exp - MaxExp);
            PlayerPrefs.SetInt("Player_SP", PlayerPrefs.GetInt("Player_SP") + 5);
        }
        else
        {
            PlayerPrefs.SetInt("PLAYEY_NextExp", Exp);
        }
        int ZZJB =PlayerPrefs.GetInt("ZhanYi_ShiBing") * 5 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 10 + 500;
        int ZZJBA = (int)(PlayerPrefs.GetInt("ZhanYi_ShiBing") * 0.1 + PlayerPrefs.GetInt("ZhanYi_JiangLing") * 0.5) + 50;
        PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") + ZZJB);
        PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + ZZJBA);
        PlayerPrefs.SetInt("ZhanYi_ShiBing", 0);
        PlayerPrefs.SetInt("ZhanYi_JiangLing", 0);

        PlayerPrefs.SetInt("NewZhanDou", PlayerPrefs.GetInt("NewZhanDou") + 1);
        GuDingJieDianUpDate();
        // After the increment, index NewZhanDou - 2 is the map just won: going from 1 to 2 hides
        // element 0.
        zhanYiJieDianGuanLis[PlayerPrefs.GetInt("NewZhanDou") - 2].gameObject.SetActive(false);
        
        XiaYiGuanTiShiAnNiu.SetActive(false);
        StartSuiJiFuBen();
    }

    /// <summary>
    /// Only maps 1 and 2 have node tables. Any other NewZhanDou value writes nothing and leaves the
    /// previous map's keys in place.
    /// </summary>
    private void GuDingJieDianUpDate()
    {
        switch (PlayerPrefs.GetInt("NewZhanDou"))
        {
            case 1:
               {
                   HuaNiYa();
                   break;
                
               }

           case 2:
               {
                   ALaiSi();
                   break;

               }
           default:
               {
                   break;
               }
        }
    }

    /// <summary>
    /// Sets current HP and MP for the keys prefixed by _NameTag to their maximum plus twelve times
    /// Player_HP or Player_MP. Example: _MHP 200 and Player_HP 3 give _CHP 236.
    /// </summary>
    private void XinZhanDouHPMPHuiFu(string _NameTag)
    {
        int HuiFuHPQZ = 12 * PlayerPrefs.GetInt("Player_HP");
        int HuiFuMPQZ = 12 * PlayerPrefs.GetInt("Player_MP");
        PlayerPrefs.SetInt(_NameTag + "_CHP", PlayerPrefs.GetInt(_NameTag + "_MHP") + HuiFuHPQZ);
        PlayerPrefs.SetInt(_NameTag + "_CMP", PlayerPrefs.GetInt(_NameTag + "_MMP") + HuiFuMPQZ);
    }
    /// <summary>
    /// Shows only the current map's object and refreshes each of its nodes. When ZhanYi_XinHuiHe is
    /// 1, it also adds the nodes' income to the campaign stock and then clears the flag, so a
    /// repeated call in the same turn adds nothing.
    /// </summary>
    public void DuQuJieDian()
    {
 

        foreach (ZhanYiJieDianGuanLi _ZhanYiJieDianGuanLi in zhanYiJieDianGuanLis)
        {
            _ZhanYiJieDianGuanLi.gameObject.SetActive(false);
        }
        // NewZhanDou must be between 1 and zhanYiJieDianGuanLis.Length here; a value of 1 selects
        // element 0.
        zhanYiJieDianGuanLis[PlayerPrefs.GetInt("NewZhanDou") - 1].gameObject.SetActive(true);
        
        NodeController[] _NodeControllers = zhanYiJieDianGuanLis[PlayerPrefs.GetInt("NewZhanDou") - 1].nodeControllers;

        foreach (NodeController _NodeController in _NodeControllers)
        {
            _NodeController.ShiLiTuBiaoUpDate();
        }
        
        if (PlayerPrefs.GetInt("ZhanYi_XinHuiHe") == 1)
        {
            // Both per-turn totals are zeroed before each node's JunZiJunLiangShouRu runs. The
            // values left in these keys afterwards are what gets added below and what
            // XinHuiHeXianShi shows.
            PlayerPrefs.SetInt("JunZiShouRu", 0);
            PlayerPrefs.SetInt("JunLiangShouRu", 0);
            foreach (NodeController _NodeController in _NodeControllers)
            {
                
                _NodeController.JunZiJunLiangShouRu();
            }

            PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") + PlayerPrefs.GetInt("JunZiShouRu"));
            PlayerPrefs.SetInt("ZhanYi_JunLiang", PlayerPrefs.GetInt("ZhanYi_JunLiang") + PlayerPrefs.GetInt("JunLiangShouRu"));
            // The flag is cleared before the dialog, so income is applied once per turn that
            // XiaHuiHe advances.
            PlayerPrefs.SetInt("ZhanYi_XinHuiHe", 0);
            XinHuiHeXianShi();
        }
        
        JunZiBuDuiText();
    }
    /// <summary>
    /// Drives the enemy attack from ZhanYi_HuiHe and ZhanYi_DiJunJinGongJianGe. Before the interval
    /// is reached, the panel is hidden and ZhanYi_DiJunJinGong gets its waiting value. From then
    /// on, starting at turn 2, the panel is shown, and the first such call also builds the attack
    /// force in the 99_Node keys. Later calls only show the panel again, because the flag already
    /// holds the attacking value.
    /// </summary>
    private void DiJunJinGong()
    {
        if (PlayerPrefs.GetInt("ZhanYi_HuiHe") >= PlayerPrefs.GetInt("ZhanYi_DiJunJinGongJianGe"))
        {
            // On turn 1 a reached interval is pushed to 3 instead, so an interval of 1 from
            // HuaNiYa never starts an attack on the opening turn.
            if (PlayerPrefs.GetInt("ZhanYi_HuiHe") >=2)
            {
                if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻")
                {
                    DiJunJinGongJieMian[0].SetActive(true);
                }
                else
                {
                    PlayerPrefs.SetString("ZhanYi_DiJunJinGong", "正在进攻");
                    DiJunJinGongJieMian[0].SetActive(true);
                    int DiJunJinGongMuBiao = 0;
                    // The target is the highest-numbered node from 2 to 14 that Player_ShiLi owns,
                    // because i only grows. Owning nodes 3 and 7 gives 7, and owning none of them
                    // leaves 0.
                    for (int i = 2; i < 15; i++)
                    {
                        if (PlayerPrefs.GetString(i + "_Node_ShiLi") ==PlayerPrefs.GetString("Player_ShiLi") && i >= DiJunJinGongMuBiao)
                        {
                            DiJunJinGongMuBiao = i;
                        }
                    }
                    PlayerPrefs.SetInt("99_Node_JinGongMuBiao", DiJunJinGongMuBiao);
                    // The attack force scales with the level of the roster entry in Hero slot 0.
                    // ZhuJiangLV is that level plus 0 to 2, ShiBingShuLiang is 5 to 9, and
                    // ShiBingLV equals the level. These replace the values HuaNiYa or ALaiSi
                    // wrote.
                    PlayerPrefs.SetInt("99_Node_ZhuJiangLV", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa")) + Random.Range(0, 3));
                    PlayerPrefs.SetInt("99_Node_ShiBingShuLiang", Random.Range(5, 10));
                    PlayerPrefs.SetInt("99_Node_ShiBingLV", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa")));
                }
            }
            else
            {
                PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", 3);
            }
        }
        else
        {
           DiJunJinGongJieMian[0].SetActive(false);
           PlayerPrefs.SetString("ZhanYi_DiJunJinGong", "准备进攻");
        }
        
    }
    /// <summary>
    /// Ends the turn only while no attack is pending. Once ZhanYi_HuiHe has reached
    /// ZhanYi_DiJunJinGongJianGe, it shows a warning instead. Otherwise it advances the turn, sets
    /// ZhanYi_XinHuiHe so DuQuJieDian applies income, and re-enters StartSuiJiFuBen. Example: with
    /// an interval of 3, turn 2 advances to 3, and further calls are refused while the interval
    /// stays 3.
    /// </summary>
    public void XiaHuiHe()
    {
        if (PlayerPrefs.GetInt("ZhanYi_HuiHe") >= PlayerPrefs.GetInt("ZhanYi_DiJunJinGongJianGe"))
        {
            SheZhiJieMian.SetActive(false);
            TiShi.SetActive(true);
            TiShitext.text = "请先处理敌军的进攻部队！";
        }
        else
        {
            PlayerPrefs.SetInt("ZhanYi_HuiHe", PlayerPrefs.GetInt("ZhanYi_HuiHe") + 1);
            PlayerPrefs.SetInt("ZhanYi_XinHuiHe", 1);
            SheZhiJieMian.SetActive(false);
            JiXuMaoXian();
        }
    }
    /// <summary>
    /// Redraws the HUD from PlayerPrefs. The portrait takes three lookups: Hero slot 0 to a roster
    /// index, to a JueSe name, to that name's _NAME key. It falls back to TouXiang/Null when
    /// Resources.Load finds no sprite there.
    /// </summary>
    public void JunZiBuDuiText()
    {
      
        Sprite TouXiang = Resources.Load("TouXiang/" + PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa")) + "_NAME"), typeof(Sprite)) as Sprite;
        if (TouXiang != null)
        {
            ZhuJueTouXiang.GetComponent<Image>().sprite = TouXiang;
        }
        else
        {
            Sprite QTouXiang = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
            ZhuJueTouXiang.GetComponent<Image>().sprite = QTouXiang;
        }
        _JunZiBuDuiText[0].text = "" + PlayerPrefs.GetInt("ZhanYi_JunZi");
        _JunZiBuDuiText[1].text = "" + PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa"));
        _JunZiBuDuiText[2].text = "" + PlayerPrefs.GetInt("ZhanYi_HuiHe") + "/" + PlayerPrefs.GetInt("ZhanYi_GuiDingHuiHe");
        // Turns left before the attack, the interval minus the current turn: 3 - 1 = 2. It shows 0
        // or less while an attack is pending.
        _JunZiBuDuiText[3].text = "敌人将在" + (PlayerPrefs.GetInt("ZhanYi_DiJunJinGongJianGe") - PlayerPrefs.GetInt("ZhanYi_HuiHe"))+"天后发起进攻!";
        _JunZiBuDuiText[4].text = PlayerPrefs.GetString("ZhanYi_MingCheng");
        _JunZiBuDuiText[5].text = "杀敌数:" + (PlayerPrefs.GetInt("ZhanYi_ShiBing") + PlayerPrefs.GetInt("ZhanYi_JiangLing")) + "人";
        _JunZiBuDuiText[6].text = "" +PlayerPrefs.GetInt("ZhanYi_JunLiang");
    }
    /// <summary>
    /// Called after the income is added, so the remaining stocks shown already include this turn's
    /// income.
    /// </summary>
    public void XinHuiHeXianShi()
    {
        XinHuiHeTiShiKuang.SetActive(true);
        XinHuiHeTiShiXinXi.text = "各据点军资收入:" + PlayerPrefs.GetInt("JunZiShouRu") +
            "\r\n各据点军粮收入:" + PlayerPrefs.GetInt("JunLiangShouRu") +
            "\r\n剩余军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi") +
            "\r\n剩余军粮:" + PlayerPrefs.GetInt("ZhanYi_JunLiang");
    }
   
    /// <summary>
    /// Writes map 1's node table under "&lt;n&gt;_Node_&lt;field&gt;" keys: nodes 1 to 16 on the
    /// map, and 90 to 99 for special sites and the attack force. It also sets the campaign name,
    /// Player_ShiLi, a 60-turn limit and turn 1. The attack interval comes from Random.Range(1, 4),
    /// which gives 1, 2 or 3 because the integer upper bound is exclusive.
    /// </summary>
    public void HuaNiYa()
    {
        PlayerPrefs.SetString("ZhanYi_MingCheng", "平乱");
        PlayerPrefs.SetString("Player_ShiLi", "赵军");
        PlayerPrefs.SetInt("ZhanYi_GuiDingHuiHe", 60);
        PlayerPrefs.SetInt("ZhanYi_HuiHe", 1);
        PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", Random.Range(1, 4));

        PlayerPrefs.SetString("1_Node_Name", "临湖城");
        // Node 1 starts in enemy hands. StartSuiJiFuBen counts the map as won once its owner
        // equals Player_ShiLi.
        PlayerPrefs.SetString("1_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("1_Node_ZhuJiang", "SiMaWang");
        // Random.Range(23, 25) gives 23 or 24. Every integer range in these tables excludes its
        // upper bound.
        PlayerPrefs.SetInt("1_Node_ZhuJiangLV", Random.Range(23, 25));

        PlayerPrefs.SetString("1_Node_FuJiang_1", "SiMaYun");
        PlayerPrefs.SetString("1_Node_FuJiang_2", "YangWei");
        PlayerPrefs.SetString("1_Node_FuJiang_3", "HanFu");
        PlayerPrefs.SetString("1_Node_FuJiang_4", "FangZiYun");

        PlayerPrefs.SetInt("1_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("1_Node_ShiBingLeiXing", "人类15-20");
        PlayerPrefs.SetString("1_Node_DiTuTag", "主城");

        PlayerPrefs.SetInt("1_Node_JunZiShouRu", 1000);
        PlayerPrefs.SetInt("1_Node_JunLiangShouRu", 10000);
        PlayerPrefs.SetInt("1_Node_ZuiDaDengJi", 5);
        PlayerPrefs.SetInt("1_Node_DengJi", 5);


        PlayerPrefs.SetString("2_Node_Name", "瞭望塔");
        PlayerPrefs.SetString("2_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("2_Node_ZhuJiang", "JunShi_Qiang");
        // Empty strings overwrite any FuJiang names an earlier campaign left in these keys,
        // because PlayerPrefs keeps keys between runs.
        PlayerPrefs.SetString("2_Node_FuJiang_1", "");
        PlayerPrefs.SetString("2_Node_FuJiang_2", "");
        PlayerPrefs.SetString("2_Node_FuJiang_3", "");
        PlayerPrefs.SetString("2_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("2_Node_ZhuJiangLV", Random.Range(2, 5));
        PlayerPrefs.SetInt("2_Node_ShiBingShuLiang", 5);
        PlayerPrefs.SetString("2_Node_ShiBingLeiXing", "人类1-5");

        PlayerPrefs.SetInt("2_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("2_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("2_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("2_Node_DengJi", 0);

        PlayerPrefs.SetString("3_Node_Name", "瞭望塔");
        PlayerPrefs.SetString("3_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("3_Node_ZhuJiang", "JunShi_Jian");
        PlayerPrefs.SetString("3_Node_FuJiang_1", "");
        PlayerPrefs.SetString("3_Node_FuJiang_2", "");
        PlayerPrefs.SetString("3_Node_FuJiang_3", "");
        PlayerPrefs.SetString("3_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("3_Node_ZhuJiangLV", 1);
        PlayerPrefs.SetInt("3_Node_ShiBingShuLiang", 6);
        PlayerPrefs.SetString("3_Node_ShiBingLeiXing", "人类1-5");
        PlayerPrefs.SetInt("3_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("3_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("3_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("3_Node_DengJi", 0);

        PlayerPrefs.SetString("4_Node_Name", "狼之草原");
        // Node 4 gets an owner string that differs from both Player_ShiLi and the enemy owner used
        // elsewhere.
        PlayerPrefs.SetString("4_Node_ShiLi", "无归属");
        PlayerPrefs.SetString("4_Node_ZhuJiang", "HeiLang");
        PlayerPrefs.SetString("4_Node_FuJiang_1", "HeiLang");
        PlayerPrefs.SetString("4_Node_FuJiang_2", "");
        PlayerPrefs.SetString("4_Node_FuJiang_3", "");
        PlayerPrefs.SetString("4_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("4_Node_ZhuJiangLV", Random.Range(1, 3));
        PlayerPrefs.SetInt("4_Node_ShiBingShuLiang", 6);
        PlayerPrefs.SetString("4_Node_ShiBingLeiXing", "动物");
        PlayerPrefs.SetInt("4_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("4_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("4_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("4_Node_DengJi", 0);


        PlayerPrefs.SetString("5_Node_Name", "碉楼");
        PlayerPrefs.SetString("5_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("5_Node_ZhuJiang", "LiFeng");
        PlayerPrefs.SetString("5_Node_FuJiang_1", "CanMou");
        PlayerPrefs.SetString("5_Node_FuJiang_2", "ShuShi");
        PlayerPrefs.SetString("5_Node_FuJiang_3", "");
        PlayerPrefs.SetString("5_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("5_Node_ZhuJiangLV", Random.Range(4, 6));
        PlayerPrefs.SetInt("5_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("5_Node_ShiBingLeiXing", "人类5-10");
        PlayerPrefs.SetInt("5_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("5_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("5_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("5_Node_DengJi", 0);

        PlayerPrefs.SetString("6_Node_Name", "兵营");
        PlayerPrefs.SetString("6_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("6_Node_ZhuJiang", "JunShi_QiBing");
        PlayerPrefs.SetString("6_Node_FuJiang_1", "");
        PlayerPrefs.SetString("6_Node_FuJiang_2", "");
        PlayerPrefs.SetString("6_Node_FuJiang_3", "");
        PlayerPrefs.SetString("6_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("6_Node_ZhuJiangLV", Random.Range(6, 8));
        PlayerPrefs.SetInt("6_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("6_Node_ShiBingLeiXing", "人类5-10");
        // Nodes 6, 8 and 12 to 15 write no ZuiDaDengJi or DengJi keys, so those keys keep whatever
        // values PlayerPrefs already holds.
        PlayerPrefs.SetInt("6_Node_JunZiShouRu", 0);
        PlayerPrefs.SetInt("6_Node_JunLiangShouRu", 0);



        PlayerPrefs.SetString("7_Node_Name", "谷城");
        PlayerPrefs.SetString("7_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("7_Node_ZhuJiang", "YangWei");
        PlayerPrefs.SetString("7_Node_FuJiang_1", "JinWeiJun_Gong");
        PlayerPrefs.SetString("7_Node_FuJiang_2", "JinWeiJun_Gong");
        PlayerPrefs.SetString("7_Node_FuJiang_3", "JinWeiJun_Qiang");
        PlayerPrefs.SetString("7_Node_FuJiang_4", "JinWeiJun_Qiang");
        PlayerPrefs.SetInt("7_Node_ZhuJiangLV", Random.Range(13, 15));
        PlayerPrefs.SetInt("7_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("7_Node_ShiBingLeiXing", "人类10-15");
        PlayerPrefs.SetInt("7_Node_JunZiShouRu", 500);
        PlayerPrefs.SetInt("7_Node_JunLiangShouRu", 5000);
        PlayerPrefs.SetInt("7_Node_ZuiDaDengJi", 4);
        PlayerPrefs.SetInt("7_Node_DengJi", 0);

        PlayerPrefs.SetString("8_Node_Name", "兵营");
        PlayerPrefs.SetString("8_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("8_Node_ZhuJiang", "JunShi_QiBing");
        PlayerPrefs.SetString("8_Node_FuJiang_1", "");
        PlayerPrefs.SetString("8_Node_FuJiang_2", "");
        PlayerPrefs.SetString("8_Node_FuJiang_3", "");
        PlayerPrefs.SetString("8_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("8_Node_ZhuJiangLV", Random.Range(6, 8));
        PlayerPrefs.SetInt("8_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("8_Node_ShiBingLeiXing", "人类5-10");
        PlayerPrefs.SetInt("8_Node_JunZiShouRu", 0);
        PlayerPrefs.SetInt("8_Node_JunLiangShouRu", 0);


        PlayerPrefs.SetString("9_Node_Name", "碉堡");
        PlayerPrefs.SetString("9_Node_ShiLi", "叛军");
        // Random commander from _SuiJiJiangLing, so each new campaign can meet a different one
        // here.
        PlayerPrefs.SetString("9_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("9_Node_FuJiang_1", "JunShi_Gong");
        PlayerPrefs.SetString("9_Node_FuJiang_2", "JunShi_Gong");
        PlayerPrefs.SetString("9_Node_FuJiang_3", "");
        PlayerPrefs.SetString("9_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("9_Node_ZhuJiangLV", Random.Range(12, 14));
        PlayerPrefs.SetInt("9_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("9_Node_ShiBingLeiXing", "人类10-15");
        PlayerPrefs.SetInt("9_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("9_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("9_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("9_Node_DengJi", 0);


        PlayerPrefs.SetString("10_Node_Name", "碉堡");
        PlayerPrefs.SetString("10_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("10_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("10_Node_FuJiang_1", "JunShi_Gong");
        PlayerPrefs.SetString("10_Node_FuJiang_2", "JunShi_Gong");
        PlayerPrefs.SetString("10_Node_FuJiang_3", "JunShi_Gong");
        PlayerPrefs.SetString("10_Node_FuJiang_4", "JunShi_Gong");
        PlayerPrefs.SetInt("10_Node_ZhuJiangLV", Random.Range(16, 19));
        PlayerPrefs.SetInt("10_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("10_Node_ShiBingLeiXing", "人类15-20");
        PlayerPrefs.SetInt("10_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("10_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("10_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("10_Node_DengJi", 0);

        PlayerPrefs.SetString("11_Node_Name", "碉堡");
        PlayerPrefs.SetString("11_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("11_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("11_Node_FuJiang_1", "JunShi_Gong");
        PlayerPrefs.SetString("11_Node_FuJiang_2", "JunShi_Gong");
        PlayerPrefs.SetString("11_Node_FuJiang_3", "");
        PlayerPrefs.SetString("11_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("11_Node_ZhuJiangLV", Random.Range(12, 14));
        PlayerPrefs.SetInt("11_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("11_Node_ShiBingLeiXing", "人类10-15");
        PlayerPrefs.SetInt("11_Node_JunZiShouRu", 50);
        PlayerPrefs.SetInt("11_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("11_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("11_Node_DengJi", 0);

        PlayerPrefs.SetString("12_Node_Name", "兵营");
        PlayerPrefs.SetString("12_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("12_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("12_Node_FuJiang_1", "CanMou");
        PlayerPrefs.SetString("12_Node_FuJiang_2", "CanMou");
        PlayerPrefs.SetString("12_Node_FuJiang_3", "");
        PlayerPrefs.SetString("12_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("12_Node_ZhuJiangLV", Random.Range(17, 19));
        PlayerPrefs.SetInt("12_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("12_Node_ShiBingLeiXing", "人类15-20");
        PlayerPrefs.SetInt("12_Node_JunZiShouRu", 0);
        PlayerPrefs.SetInt("12_Node_JunLiangShouRu", 0);

        PlayerPrefs.SetString("13_Node_Name", "塔楼");
        PlayerPrefs.SetString("13_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("13_Node_ZhuJiang", "SiMaYun");
        PlayerPrefs.SetString("13_Node_FuJiang_1", "LiFeng");
        PlayerPrefs.SetString("13_Node_FuJiang_2", "HanFu");
        PlayerPrefs.SetString("13_Node_FuJiang_3", "ShuShi");
        PlayerPrefs.SetString("13_Node_FuJiang_4", "ShuShi");
        PlayerPrefs.SetInt("13_Node_ZhuJiangLV", Random.Range(18, 21));
        PlayerPrefs.SetInt("13_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("13_Node_ShiBingLeiXing", "人类15-20");
        PlayerPrefs.SetInt("13_Node_JunZiShouRu", 0);
        PlayerPrefs.SetInt("13_Node_JunLiangShouRu", 0);


        PlayerPrefs.SetString("14_Node_Name", "兵营");
        PlayerPrefs.SetString("14_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("14_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("14_Node_FuJiang_1", "CanMou");
        PlayerPrefs.SetString("14_Node_FuJiang_2", "CanMou");
        PlayerPrefs.SetString("14_Node_FuJiang_3", "");
        PlayerPrefs.SetString("14_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("14_Node_ZhuJiangLV", Random.Range(18, 20));
        PlayerPrefs.SetInt("14_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("14_Node_ShiBingLeiXing", "人类15-20");
        PlayerPrefs.SetInt("14_Node_JunZiShouRu", 0);
        PlayerPrefs.SetInt("14_Node_JunLiangShouRu", 0);

        PlayerPrefs.SetString("15_Node_Name", "兵营");
        PlayerPrefs.SetString("15_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("15_Node_ZhuJiang", "FangZiYun");
        PlayerPrefs.SetString("15_Node_FuJiang_1", "YangWei");
        PlayerPrefs.SetString("15_Node_FuJiang_2", "SiMaYun");
        PlayerPrefs.SetString("15_Node_FuJiang_3", "JiangJun_Fu");
        PlayerPrefs.SetString("15_Node_FuJiang_4", "JiangJun_Qiang");
        PlayerPrefs.SetInt("15_Node_ZhuJiangLV", Random.Range(20, 22));
        PlayerPrefs.SetInt("15_Node_ShiBingShuLiang", 9);
        PlayerPrefs.SetString("15_Node_ShiBingLeiXing", "人类1");
        PlayerPrefs.SetInt("15_Node_JunZiShouRu", 0);
        PlayerPrefs.SetInt("15_Node_JunLiangShouRu", 0);

        PlayerPrefs.SetString("16_Node_Name", "土匪营地");
        PlayerPrefs.SetString("16_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("16_Node_ZhuJiang", "TuFei_Qiang");
        PlayerPrefs.SetString("16_Node_FuJiang_1", "TuFei_Qiang");
        PlayerPrefs.SetString("16_Node_FuJiang_2", "TuFei_Qiang");
        PlayerPrefs.SetString("16_Node_FuJiang_3", "TuFei_Qiang");
        PlayerPrefs.SetString("16_Node_FuJiang_4", "TuFei_Qiang");
        PlayerPrefs.SetInt("16_Node_ZhuJiangLV", Random.Range(19, 22));
        PlayerPrefs.SetInt("16_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("16_Node_ShiBingLeiXing", "人类盗贼");
        PlayerPrefs.SetInt("16_Node_JunZiShouRu", 150);
        PlayerPrefs.SetInt("16_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("16_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("16_Node_DengJi", 0);
        // Besides its income keys, node 16 also carries a random _WuZi entry.
        PlayerPrefs.SetString("16_Node_WuZi", _WuZiJiangLi[Random.Range(0, _WuZiJiangLi.Length)]);

        // Nodes 90 to 99 lie outside the 2 to 14 range that DiJunJinGong scans, so owning one
        // never makes it an attack target.
        PlayerPrefs.SetString("90_Node_Name", "试练塔");
        PlayerPrefs.SetString("90_Node_ShiLi", "试练塔");
        PlayerPrefs.SetString("90_Node_ZhuJiang", "ZhuJue");
        PlayerPrefs.SetString("90_Node_FuJiang_1", "ZhaoSiYa");
        PlayerPrefs.SetString("90_Node_FuJiang_2", "ZhaoFei");
        PlayerPrefs.SetString("90_Node_FuJiang_3", "XiaQingQing");
        PlayerPrefs.SetString("90_Node_FuJiang_4", "LiuYan");
        PlayerPrefs.SetInt("90_Node_ZhuJiangLV", Random.Range(5, 10));
        PlayerPrefs.SetInt("90_Node_ShiBingShuLiang", 7);
        PlayerPrefs.SetString("90_Node_ShiBingLeiXing", "人类5-10");
        PlayerPrefs.SetInt("90_Node_DianQuan", 100);

        PlayerPrefs.SetString("91_Node_Name", "物资仓库");
        PlayerPrefs.SetString("91_Node_ShiLi", "土匪");
        PlayerPrefs.SetString("91_Node_ZhuJiang", "TuFei_Fu");
        PlayerPrefs.SetString("91_Node_FuJiang_1", "TuFei_Jian");
        PlayerPrefs.SetString("91_Node_FuJiang_2", "TuFei_Qiang");
        PlayerPrefs.SetString("91_Node_FuJiang_3", "");
        PlayerPrefs.SetString("91_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("91_Node_ZhuJiangLV", Random.Range(4, 6));
        PlayerPrefs.SetInt("91_Node_ShiBingShuLiang", 6);
        PlayerPrefs.SetString("91_Node_ShiBingLeiXing", "人类盗贼");
        PlayerPrefs.SetString("91_Node_WuZi", _WuZiJiangLi[Random.Range(0, _WuZiJiangLi.Length)]);

        PlayerPrefs.SetString("92_Node_Name", "物资仓库");
        PlayerPrefs.SetString("92_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("92_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("92_Node_FuJiang_1", "");
        PlayerPrefs.SetString("92_Node_FuJiang_2", "");
        PlayerPrefs.SetString("92_Node_FuJiang_3", "");
        PlayerPrefs.SetString("92_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("92_Node_ZhuJiangLV", Random.Range(5, 10));
        PlayerPrefs.SetInt("92_Node_ShiBingShuLiang", 7);
        PlayerPrefs.SetString("92_Node_ShiBingLeiXing", "人类5-10");
        PlayerPrefs.SetString("92_Node_WuZi", _WuZiJiangLi[Random.Range(0, _WuZiJiangLi.Length)]);

        PlayerPrefs.SetString("93_Node_Name", "装备仓库");
        PlayerPrefs.SetString("93_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("93_Node_ZhuJiang", "HanFu");
        PlayerPrefs.SetString("93_Node_FuJiang_1", "JiangJun_Qiang");
        PlayerPrefs.SetString("93_Node_FuJiang_2", "JiangJun_Fu");
        PlayerPrefs.SetString("93_Node_FuJiang_3", "");
        PlayerPrefs.SetString("93_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("93_Node_ZhuJiangLV", Random.Range(18, 20));
        PlayerPrefs.SetInt("93_Node_ShiBingShuLiang", 7);
        PlayerPrefs.SetString("93_Node_ShiBingLeiXing", "人类10-15");
        // Nodes 93 and 94 get a random _ZhuangBei entry instead of a _WuZi one.
        PlayerPrefs.SetString("93_Node_ZhuangBei", _ZhuangBeiJiangLi[Random.Range(0, _ZhuangBeiJiangLi.Length)]);

        PlayerPrefs.SetString("94_Node_Name", "装备仓库");
        PlayerPrefs.SetString("94_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("94_Node_ZhuJiang", "LangWang");
        PlayerPrefs.SetString("94_Node_FuJiang_1", "HeiLang");
        PlayerPrefs.SetString("94_Node_FuJiang_2", "HeiLang");
        PlayerPrefs.SetString("94_Node_FuJiang_3", "HeiLang");
        PlayerPrefs.SetString("94_Node_FuJiang_4", "HeiLang");
        PlayerPrefs.SetInt("94_Node_ZhuJiangLV", Random.Range(13, 16));
        PlayerPrefs.SetInt("94_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("94_Node_ShiBingLeiXing", "动物");
        PlayerPrefs.SetString("94_Node_ZhuangBei", _ZhuangBeiJiangLi[Random.Range(0, _ZhuangBeiJiangLi.Length)]);

        PlayerPrefs.SetString("95_Node_Name", "据点");
        PlayerPrefs.SetString("95_Node_ShiLi", "东军");
        PlayerPrefs.SetString("95_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("95_Node_FuJiang_1", "CanMou");
        PlayerPrefs.SetString("95_Node_FuJiang_2", "CanMou");
        PlayerPrefs.SetString("95_Node_FuJiang_3", "JunShi_QiBing");
        PlayerPrefs.SetString("95_Node_FuJiang_4", "JunShi_QiBing");
        PlayerPrefs.SetInt("95_Node_ZhuJiangLV", Random.Range(15, 17));
        PlayerPrefs.SetInt("95_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("95_Node_ShiBingLeiXing", "人类15-20");

        PlayerPrefs.SetString("96_Node_Name", "据点");
        PlayerPrefs.SetString("96_Node_ShiLi", "东军");
        PlayerPrefs.SetString("96_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("96_Node_FuJiang_1", "CanMou");
        PlayerPrefs.SetString("96_Node_FuJiang_2", "CanMou");
        PlayerPrefs.SetString("96_Node_FuJiang_3", "JunShi_QiBing");
        PlayerPrefs.SetString("96_Node_FuJiang_4", "JunShi_QiBing");
        PlayerPrefs.SetInt("96_Node_ZhuJiangLV", Random.Range(9, 11));
        PlayerPrefs.SetInt("96_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("96_Node_ShiBingLeiXing", "人类10-15");

        PlayerPrefs.SetString("97_Node_Name", "神秘碑谷");
        PlayerPrefs.SetString("97_Node_ShiLi", "中立");
        PlayerPrefs.SetString("97_Node_ZhuJiang", "ZhuJue");
        PlayerPrefs.SetString("97_Node_FuJiang_1", "ZhaoSiYa");
        PlayerPrefs.SetString("97_Node_FuJiang_2", "ZhaoFei");
        PlayerPrefs.SetString("97_Node_FuJiang_3", "XiaQingQing");
        PlayerPrefs.SetString("97_Node_FuJiang_4", "LiuYan");
        PlayerPrefs.SetInt("97_Node_ZhuJiangLV", Random.Range(25, 30));
        PlayerPrefs.SetInt("97_Node_ShiBingShuLiang", 10);
        PlayerPrefs.SetString("97_Node_ShiBingLeiXing", "人类15-20");
        PlayerPrefs.SetInt("97_Node_DianQuan", Random.Range(15, 25));

        PlayerPrefs.SetString("98_Node_Name", "金矿");
        PlayerPrefs.SetString("98_Node_ShiLi", "叛军");
        PlayerPrefs.SetString("98_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("98_Node_FuJiang_1", "");
        PlayerPrefs.SetString("98_Node_FuJiang_2", "");
        PlayerPrefs.SetString("98_Node_FuJiang_3", "");
        PlayerPrefs.SetString("98_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("98_Node_ZhuJiangLV", Random.Range(3, 5));
        PlayerPrefs.SetInt("98_Node_ShiBingShuLiang", 8);
        PlayerPrefs.SetString("98_Node_ShiBingLeiXing", "人类5-10");
        PlayerPrefs.SetInt("98_Node_JunZiShouRu", 500);
        PlayerPrefs.SetInt("98_Node_JunLiangShouRu", 0);
        PlayerPrefs.SetInt("98_Node_ZuiDaDengJi", 3);
        PlayerPrefs.SetInt("98_Node_DengJi", 0);

        // Attack-force template. DiJunJinGong later replaces ZhuJiangLV and ShiBingShuLiang and
        // adds ShiBingLV and JinGongMuBiao.
        PlayerPrefs.SetString("99_Node_Name", "敌军进攻部队");
        PlayerPrefs.SetString("99_Node_ShiLi", "叛军进攻部队");
        PlayerPrefs.SetString("99_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetString("99_Node_FuJiang_1", "CanMou");
        PlayerPrefs.SetString("99_Node_FuJiang_2", "ShuShi");
        PlayerPrefs.SetString("99_Node_FuJiang_3", "");
        PlayerPrefs.SetString("99_Node_FuJiang_4", "");
        PlayerPrefs.SetInt("99_Node_ZhuJiangLV", Random.Range(2, 4));
        PlayerPrefs.SetInt("99_Node_ShiBingShuLiang", 3);
        PlayerPrefs.SetString("99_Node_ShiBingLeiXing", "人类10-15");
    }

    /// <summary>
    /// Writes map 2's node table. It sets ZhuJiangZhiHui and ShiBingLV for each node, and unlike
    /// HuaNiYa it writes no FuJiang, ShiBingLeiXing, income or DengJi keys. Player_ShiLi, node 0
    /// and nodes 90 to 97 are left alone, so they keep the values from map 1.
    /// </summary>
    public void ALaiSi()
    {

        PlayerPrefs.SetString("ZhanYi_MingCheng", "反攻阿莱斯");
        PlayerPrefs.SetInt("ZhanYi_GuiDingHuiHe", 31);
        PlayerPrefs.SetInt("ZhanYi_HuiHe", 1);
        // A fixed interval of 2. XinDeQuYu's turn-1 call only sets the waiting value, and the
        // attack can start once XiaHuiHe reaches turn 2.
        PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", 2);

        PlayerPrefs.SetString("1_Node_Name", "特诺齐");
        PlayerPrefs.SetString("1_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("1_Node_ZhuJiang", "Boss_TeErMan");
        // Random.Range(10, 12) gives 10 or 11.
        PlayerPrefs.SetInt("1_Node_ZhuJiangZhiHui", Random.Range(10, 12));
        PlayerPrefs.SetInt("1_Node_ZhuJiangLV", Random.Range(25, 29));

        PlayerPrefs.SetInt("1_Node_ShiBingShuLiang", Random.Range(20, 25));
        PlayerPrefs.SetInt("1_Node_ShiBingLV", Random.Range(20, 23));

        PlayerPrefs.SetString("2_Node_Name", "前线瞭望塔");
        PlayerPrefs.SetString("2_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("2_Node_ZhuJiang", "Boss_NiKe");
        // Random.Range(5, 6) can only return 5, so this value is in effect fixed.
        PlayerPrefs.SetInt("2_Node_ZhuJiangZhiHui", Random.Range(5, 6));
        PlayerPrefs.SetInt("2_Node_ZhuJiangLV", Random.Range(16, 19));

        PlayerPrefs.SetInt("2_Node_ShiBingShuLiang", Random.Range(8, 10));
        PlayerPrefs.SetInt("2_Node_ShiBingLV", Random.Range(10, 12));

        PlayerPrefs.SetString("3_Node_Name", "前线瞭望塔");
        PlayerPrefs.SetString("3_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("3_Node_ZhuJiang", "JingYing_JiangJun");
        PlayerPrefs.SetInt("3_Node_ZhuJiangZhiHui", Random.Range(5, 6));
        PlayerPrefs.SetInt("3_Node_ZhuJiangLV", Random.Range(16, 19));
        PlayerPrefs.SetInt("3_Node_ShiBingShuLiang", Random.Range(8, 10));
        PlayerPrefs.SetInt("3_Node_ShiBingLV", Random.Range(10, 13));

        PlayerPrefs.SetString("4_Node_Name", "前线瞭望塔");
        PlayerPrefs.SetString("4_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("4_Node_ZhuJiang", "BingZhang_GJS");
        PlayerPrefs.SetInt("4_Node_ZhuJiangZhiHui", Random.Range(5, 6));
        PlayerPrefs.SetInt("4_Node_ZhuJiangLV", Random.Range(16, 19));
        PlayerPrefs.SetInt("4_Node_ShiBingShuLiang", Random.Range(8, 10));
        PlayerPrefs.SetInt("4_Node_ShiBingLV", Random.Range(10, 13));

        PlayerPrefs.SetString("5_Node_Name", "前线碉楼");
        PlayerPrefs.SetString("5_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("5_Node_ZhuJiang", "JingYing_FuJiang");
        PlayerPrefs.SetInt("5_Node_ZhuJiangZhiHui", Random.Range(7, 8));
        PlayerPrefs.SetInt("5_Node_ZhuJiangLV", Random.Range(17, 20));
        PlayerPrefs.SetInt("5_Node_ShiBingShuLiang", Random.Range(12, 15));
        PlayerPrefs.SetInt("5_Node_ShiBingLV", Random.Range(11, 14));

        PlayerPrefs.SetString("6_Node_Name", "兵营");
        PlayerPrefs.SetString("6_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("6_Node_ZhuJiang", "BingZhang_GJS");
        PlayerPrefs.SetInt("6_Node_ZhuJiangZhiHui", Random.Range(8, 10));
        PlayerPrefs.SetInt("6_Node_ZhuJiangLV", Random.Range(19, 22));
        PlayerPrefs.SetInt("6_Node_ShiBingShuLiang", Random.Range(15, 20));
        PlayerPrefs.SetInt("6_Node_ShiBingLV", Random.Range(14, 16));

        PlayerPrefs.SetString("7_Node_Name", "耶洛斯");
        PlayerPrefs.SetString("7_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("7_Node_ZhuJiang", "BingZhang");

        PlayerPrefs.SetInt("7_Node_ZhuJiangZhiHui", Random.Range(8, 10));
        PlayerPrefs.SetInt("7_Node_ZhuJiangLV", Random.Range(21, 25));

        PlayerPrefs.SetInt("7_Node_ShiBingShuLiang", Random.Range(15, 20));
        PlayerPrefs.SetInt("7_Node_ShiBingLV", Random.Range(15, 18));

        PlayerPrefs.SetString("8_Node_Name", "鲁欧斯山");
        PlayerPrefs.SetString("8_Node_ShiLi", "游击队");
        PlayerPrefs.SetString("8_Node_ZhuJiang", "BingZhang");

        PlayerPrefs.SetInt("8_Node_ZhuJiangZhiHui", Random.Range(5, 8));
        PlayerPrefs.SetInt("8_Node_ZhuJiangLV", Random.Range(21, 26));
        PlayerPrefs.SetInt("8_Node_ShiBingShuLiang", Random.Range(13, 15));
        PlayerPrefs.SetInt("8_Node_ShiBingLV", Random.Range(16, 21));

        PlayerPrefs.SetString("9_Node_Name", "鲁欧斯山");
        PlayerPrefs.SetString("9_Node_ShiLi", "游击队");
        PlayerPrefs.SetString("9_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);

        PlayerPrefs.SetInt("9_Node_ZhuJiangZhiHui", Random.Range(5, 8));
        PlayerPrefs.SetInt("9_Node_ZhuJiangLV", Random.Range(21, 26));
        PlayerPrefs.SetInt("9_Node_ShiBingShuLiang", Random.Range(13, 15));
        PlayerPrefs.SetInt("9_Node_ShiBingLV", Random.Range(16, 21));

        PlayerPrefs.SetString("10_Node_Name", "鲁欧斯山");
        PlayerPrefs.SetString("10_Node_ShiLi", "游击队");
        PlayerPrefs.SetString("10_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);

        PlayerPrefs.SetInt("10_Node_ZhuJiangZhiHui", Random.Range(5, 8));
        PlayerPrefs.SetInt("10_Node_ZhuJiangLV", Random.Range(21, 26));
        PlayerPrefs.SetInt("10_Node_ShiBingShuLiang", Random.Range(13, 15));
        PlayerPrefs.SetInt("10_Node_ShiBingLV", Random.Range(16, 21));

        PlayerPrefs.SetString("11_Node_Name", "鲁欧斯山");
        PlayerPrefs.SetString("11_Node_ShiLi", "游击队");
        PlayerPrefs.SetString("11_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);

        PlayerPrefs.SetInt("11_Node_ZhuJiangZhiHui", Random.Range(5, 8));
        PlayerPrefs.SetInt("11_Node_ZhuJiangLV", Random.Range(21, 26));
        PlayerPrefs.SetInt("11_Node_ShiBingShuLiang", Random.Range(13, 15));
        PlayerPrefs.SetInt("11_Node_ShiBingLV", Random.Range(16, 21));

        PlayerPrefs.SetString("12_Node_Name", "废弃碉楼");
        PlayerPrefs.SetString("12_Node_ShiLi", "游击队");
        PlayerPrefs.SetString("12_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetInt("12_Node_ZhuJiangZhiHui", Random.Range(7, 10));
        PlayerPrefs.SetInt("12_Node_ZhuJiangLV", Random.Range(24, 26));
        PlayerPrefs.SetInt("12_Node_ShiBingShuLiang", Random.Range(20, 25));
        PlayerPrefs.SetInt("12_Node_ShiBingLV", Random.Range(18, 21));

        PlayerPrefs.SetString("13_Node_Name", "碉楼");
        PlayerPrefs.SetString("13_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("13_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetInt("13_Node_ZhuJiangZhiHui", Random.Range(7, 8));
        PlayerPrefs.SetInt("13_Node_ZhuJiangLV", Random.Range(22, 25));
        PlayerPrefs.SetInt("13_Node_ShiBingShuLiang", Random.Range(9, 12));
        PlayerPrefs.SetInt("13_Node_ShiBingLV", Random.Range(17, 19));

        PlayerPrefs.SetString("14_Node_Name", "兵营");
        PlayerPrefs.SetString("14_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("14_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetInt("14_Node_ZhuJiangZhiHui", Random.Range(8, 10));
        PlayerPrefs.SetInt("14_Node_ZhuJiangLV", Random.Range(23, 25));
        PlayerPrefs.SetInt("14_Node_ShiBingShuLiang", Random.Range(13, 18));
        PlayerPrefs.SetInt("14_Node_ShiBingLV", Random.Range(18, 20));

        PlayerPrefs.SetString("15_Node_Name", "兵营");
        PlayerPrefs.SetString("15_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("15_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetInt("15_Node_ZhuJiangZhiHui", Random.Range(8, 10));
        PlayerPrefs.SetInt("15_Node_ZhuJiangLV", Random.Range(24, 26));
        PlayerPrefs.SetInt("15_Node_ShiBingShuLiang", Random.Range(13, 18));
        PlayerPrefs.SetInt("15_Node_ShiBingLV", Random.Range(19, 21));

        PlayerPrefs.SetString("16_Node_Name", "兵营");
        PlayerPrefs.SetString("16_Node_ShiLi", "阿莱斯正规军");
        PlayerPrefs.SetString("16_Node_ZhuJiang", _SuiJiJiangLing[Random.Range(0, _SuiJiJiangLing.Length)]);
        PlayerPrefs.SetInt("16_Node_ZhuJiangZhiHui", Random.Range(8, 10));
        PlayerPrefs.SetInt("16_Node_ZhuJiangLV", Random.Range(23, 25));
        PlayerPrefs.SetInt("16_Node_ShiBingShuLiang", Random.Range(13, 18));
        PlayerPrefs.SetInt("16_Node_ShiBingLV", Random.Range(18, 20));

        PlayerPrefs.SetString("98_Node_Name", "试练塔");
        PlayerPrefs.SetString("98_Node_ShiLi", "试练塔");
        // Node 98 is given new values on this map. Keys this method does not write for it, such as
        // JunZiShouRu, keep their map-1 values.
        PlayerPrefs.SetString("98_Node_ZhuJiang", "Player_NanZhanShi");
        PlayerPrefs.SetInt("98_Node_ZhuJiangZhiHui", 8);
        PlayerPrefs.SetInt("98_Node_ZhuJiangLV", Random.Range(25, 30));
        PlayerPrefs.SetInt("98_Node_ShiBingShuLiang", Random.Range(12, 14));
        PlayerPrefs.SetInt("98_Node_ShiBingLV", Random.Range(20, 23));

        // Attack-force template for map 2. DiJunJinGong replaces its level and count when the
        // attack starts.
        PlayerPrefs.SetString("99_Node_Name", "敌军进攻部队");
        PlayerPrefs.SetString("99_Node_ShiLi", "阿莱斯正规军进攻部队");
        PlayerPrefs.SetString("99_Node_ZhuJiang", "JingYing_JiangJun");
        PlayerPrefs.SetInt("99_Node_ZhuJiangZhiHui", Random.Range(5, 8));
        PlayerPrefs.SetInt("99_Node_ZhuJiangLV", Random.Range(16, 19));
        PlayerPrefs.SetInt("99_Node_ShiBingShuLiang", Random.Range(6, 8));
        PlayerPrefs.SetInt("99_Node_ShiBingLV", Random.Range(10, 12));
    }
}
