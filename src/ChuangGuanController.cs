/*
 * Shows and acts on map nodes whose state is kept in PlayerPrefs under keys made from a node tag
 * plus a suffix such as "_Node_ShiLi". XuanZeNode fills the info panel for a chosen node and
 * records the node's tag, ShiLi, ZhuJiang and soldier data in fields. JinRuJuDian and QueRenButton
 * later read those fields, so XuanZeNode has to run first. QueRenButton checks ZhanYi_DiJunJinGong
 * and then either attacks the selected node or defends against the force stored under node tag 99.
 * Both paths write the enemy setup under "E_" keys and load "LoadingSence".
 */
using UnityEngine;
using UnityEngine.UI;

public class ChuangGuanController : MonoBehaviour
{
    public GameObject ChuangGuanInterface;
    public GameObject MainManger;
    public GameObject NodeXinXi;
    public Text[] NodeXinXiText;
    public GameObject[] ZuiDaDengJiXianShi;
    public GameObject[] DangQianDengJiXianShi;
    public GameObject JinGongButton;
    public GameObject JinRuButton;
    public GameObject[] JuDianCaoZuo;
    public Text[] JuDianCaoZuoText;
    public GameObject XuanZeTuBiao;
    public Text ZhangJieBiaoTi;
    public Text ZhangJieJuQing;
    int CurrentCG;
    sceneB _getScene;
    string CurrentEnemyZhuJiang;
    string CurrentNodeShiLi;
    string CurrentDiTuTag;
    int CurrentEnemyZhuJiangLV;
    int CurrentEnemyShiBingShuLiang;
    int CurrentEnemyShiBingLV;
    string CurrentEnemyShiBingLeiXing;
    /// <summary>
    /// Holds the tag from the last XuanZeNode call. JinRuJuDian reads it for its name lookup, and
    /// both confirm methods write it to "CurrentNode".
    /// </summary>
    int CurrentNodeTag;
    bool CurrentNodeKeFouJinGong; 
    public JuDianKaiFa judiankaifa;

    //提示
    public GameObject TiShi;
    public Text TiShitext;

    void Start()
    {
        _getScene = MainManger.GetComponent<sceneB>();
    }

    string[] JiangLiZhuangBei = new string[] { "", "", "", "", "" };
    string[] DiaoLuoZhuangBei;
    float[] BaoLv;
    public Transform nodes;
    public Sprite[] ShiliTuBiao;
    public sceneB sceneB;
    /// <summary>
    /// Each direct child of nodes must carry a NodeController, or GetComponent returns null and the
    /// assignment throws. A node with no stored "_Node_ShiLi" key gets the PlayerPrefs default of
    /// an empty string.
    /// </summary>
    public void BianLiNode()
    {
        foreach (Transform trans in nodes.transform) {
            trans.GetComponent<NodeController>().IfPlayerNode = PlayerPrefs.GetString(trans.GetComponent<NodeController>().NodeTag + "_Node_ShiLi");
        }
    }
    /// <summary>
    /// nodePoit is used as the world position of the selection icon, and its x sign decides the
    /// panel side. For x = 3.5 the panel goes to local (-160, -10), and for x = -2 it goes to (160,
    /// -10).
    /// </summary>
    public void XuanZeNode(Vector2 nodePoit, int NodeTag, bool KeFouJinGong)
    {
        sceneB.DianJiSound();
        CurrentNodeTag = NodeTag;
        CurrentNodeKeFouJinGong = KeFouJinGong;
        NodeXinXi.SetActive(true);
        float weizhiY = 0;
        float weizhiX = 0;
        if (nodePoit.x > 0)
        {
            weizhiX = -160;
            weizhiY = -10;
        }
        else if(nodePoit.x <= 0)
        {
            weizhiX = 160;
            weizhiY = -10;
        }
        NodeXinXi.transform.localPosition = new Vector2(weizhiX, weizhiY);
        XuanZeTuBiao.transform.position = nodePoit;
        int ZuiDaDengJi;
        // When neither key is stored, both reads return an empty string, so the node is treated as
        // the player's.
        if (PlayerPrefs.GetString(NodeTag + "_Node_ShiLi") != PlayerPrefs.GetString("Player_ShiLi"))                             //非玩家的
        {
            CurrentNodeShiLi = PlayerPrefs.GetString(NodeTag + "_Node_ShiLi");

            CurrentEnemyZhuJiang = PlayerPrefs.GetString(NodeTag + "_Node_ZhuJiang");
            CurrentDiTuTag = PlayerPrefs.GetString(NodeTag + "_Node_DiTuTag");

            CurrentEnemyZhuJiangLV = PlayerPrefs.GetInt(NodeTag + "_Node_ZhuJiangLV");
            CurrentEnemyShiBingShuLiang = PlayerPrefs.GetInt(NodeTag + "_Node_ShiBingShuLiang");
            CurrentEnemyShiBingLV = PlayerPrefs.GetInt(NodeTag + "_Node_ZhuJiangLV");
            CurrentEnemyShiBingLeiXing = PlayerPrefs.GetString(NodeTag + "_Node_ShiBingLeiXing");
            
            NodeXinXiText[0].GetComponent<Text>().text = PlayerPrefs.GetString(NodeTag + "_Node_Name") + " (" + CurrentNodeShiLi + ")";
            NodeXinXiText[0].GetComponent<Text>().color = Color.red;

            ZuiDaDengJiXianShi[0].SetActive(false);
            ZuiDaDengJiXianShi[1].SetActive(false);
            ZuiDaDengJiXianShi[2].SetActive(false);
            ZuiDaDengJiXianShi[3].SetActive(false);
            ZuiDaDengJi = PlayerPrefs.GetInt(NodeTag + "_Node_ZuiDaDengJi");
            // Stored maximum levels 3, 4 and 5 light indicators 1, 2 and 3. Every other value,
            // including 0 from a missing key, lights indicator 0.
            switch (ZuiDaDengJi)
            {
                case 3:
                    ZuiDaDengJiXianShi[1].SetActive(true);
                    break;
                case 4:
                    ZuiDaDengJiXianShi[2].SetActive(true);
                    break;
                case 5:
                    ZuiDaDengJiXianShi[3].SetActive(true);
                    break;
                default:
                    ZuiDaDengJiXianShi[0].SetActive(true);
                    break;
            }
            // All five level marks are cleared first, so marks from a node shown earlier do not
            // remain.
            for (int b = 0; b < 5; b++)
            {
                DangQianDengJiXianShi[b].SetActive(false);
            }
            // The stored level is read again on each pass, and a level of 3 lights marks 0 to 2.
            // DangQianDengJiXianShi needs at least as many entries as the largest stored level.
            for (int a = 0; a < PlayerPrefs.GetInt(NodeTag + "_Node_DengJi"); a++)
            {
                DangQianDengJiXianShi[a].SetActive(true);
            }
            // Names are looked up in two steps: the node stores a hero key, and the display name
            // is stored under that key plus "_NAME".
            NodeXinXiText[1].text = "主将:" + PlayerPrefs.GetString(CurrentEnemyZhuJiang + "_NAME") + " Lv:" + CurrentEnemyZhuJiangLV
                                    + "\r\n副1:" + PlayerPrefs.GetString(PlayerPrefs.GetString(NodeTag + "_Node_FuJiang_1") + "_NAME")
                                    + "\r\n副2:" + PlayerPrefs.GetString(PlayerPrefs.GetString(NodeTag + "_Node_FuJiang_2") + "_NAME")
                                    + "\r\n副3:" + PlayerPrefs.GetString(PlayerPrefs.GetString(NodeTag + "_Node_FuJiang_3") + "_NAME")
                                    + "\r\n副4:" + PlayerPrefs.GetString(PlayerPrefs.GetString(NodeTag + "_Node_FuJiang_4") + "_NAME")
                                    + "\r\n士兵:" + CurrentEnemyShiBingShuLiang;
            NodeXinXiText[2].text = "军资收入:" + PlayerPrefs.GetInt(NodeTag + "_Node_JunZiShouRu")
                                    + "\r\n军粮收入:" + PlayerPrefs.GetInt(NodeTag + "_Node_JunLiangShouRu");
            //军资=500+兵数*150
            //军粮
            NodeXinXiText[3].text = "部队军资:" + (500 + CurrentEnemyShiBingShuLiang * 150) + "\r\n部队军粮:" + YuZhiShuju.DiJunJunLiang(CurrentEnemyZhuJiangLV, CurrentEnemyShiBingShuLiang);
            // This check runs after the Current fields have already been overwritten, so a later
            // confirm still sees this node's data. The early return skips the button logic below,
            // and JinRuButton keeps its earlier state.
            if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻")
            {
                JinGongButton.SetActive(false);
                TiShi.SetActive(true);
                TiShitext.text = "敌人正在对我军发起进攻,请您首先迎战敌军!(我军已占领的地区可以操作)";
                NodeXinXi.SetActive(false);
                return;
            }
            //敌军已攻击我方所在节点的时候不能进攻其他节点
            if (KeFouJinGong == true)
            {
                JinGongButton.SetActive(true);
                JinRuButton.SetActive(false);
            }
            else
            {
                JinRuButton.SetActive(false);
                JinGongButton.SetActive(false);
            }
        }
        else
        {
            // For the player's own node, the commander is the hero at slot 0. "0Hero_JueSeHaoMa"
            // gives a number n, and "JueSe_n" gives the hero key. Slots 1 to 4 fill the deputy
            // lines in the same way.
            CurrentNodeShiLi = PlayerPrefs.GetString(NodeTag + "_Node_ShiLi");

            CurrentEnemyZhuJiang = PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa"));
            CurrentEnemyZhuJiangLV = PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa"));
            // The soldier count is set to 0 here. If a confirm follows this selection,
            // QueRenButton_JinGong writes that 0 to E_ShiBingShuLiang.
            CurrentEnemyShiBingShuLiang = 0;
            CurrentNodeShiLi = PlayerPrefs.GetString(NodeTag + "_Node_ShiLi");
            NodeXinXiText[0].GetComponent<Text>().text = PlayerPrefs.GetString(NodeTag + "_Node_Name") + " (" + CurrentNodeShiLi + ")";
            NodeXinXiText[0].GetComponent<Text>().color = Color.green;
            ZuiDaDengJiXianShi[0].SetActive(false);
            ZuiDaDengJiXianShi[1].SetActive(false);
            ZuiDaDengJiXianShi[2].SetActive(false);
            ZuiDaDengJiXianShi[3].SetActive(false);
            ZuiDaDengJi = PlayerPrefs.GetInt(NodeTag + "_Node_ZuiDaDengJi");
            switch (ZuiDaDengJi)
            {
                case 3:
                    ZuiDaDengJiXianShi[1].SetActive(true);
                    break;
                case 4:
                    ZuiDaDengJiXianShi[2].SetActive(true);
                    break;
                case 5:
                    ZuiDaDengJiXianShi[3].SetActive(true);
                    break;
                default:
                    ZuiDaDengJiXianShi[0].SetActive(true);
                    break;
            }
            for (int b = 0; b < 5; b++)
            {
                DangQianDengJiXianShi[b].SetActive(false);
            }
            for (int a = 0; a < PlayerPrefs.GetInt(NodeTag + "_Node_DengJi"); a++)
            {
                DangQianDengJiXianShi[a].SetActive(true);
            }
            NodeXinXiText[1].text = "主将:" + PlayerPrefs.GetString(CurrentEnemyZhuJiang + "_NAME") + " Lv:" + CurrentEnemyZhuJiangLV
                                    + "\r\n副1:" + PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("1Hero_JueSeHaoMa")) + "_NAME")
                                    + "\r\n副2:" + PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("2Hero_JueSeHaoMa")) + "_NAME")
                                    + "\r\n副3:" + PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("3Hero_JueSeHaoMa")) + "_NAME")
                                    + "\r\n副4:" + PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("4Hero_JueSeHaoMa")) + "_NAME")
                                    + "\r\n ...";
            NodeXinXiText[2].text = "军资收入:" + PlayerPrefs.GetInt(NodeTag + "_Node_JunZiShouRu")
                                    + "\r\n军粮收入:" + PlayerPrefs.GetInt(NodeTag + "_Node_JunLiangShouRu");
            //军资=500+兵数*150
            //军粮
            NodeXinXiText[3].text = "部队军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi") + "\r\n部队军粮:" + PlayerPrefs.GetInt("ZhanYi_JunLiang");
            // Only the entry button is offered on the player's nodes. judiankaifa receives the tag
            // only on this path.
            JinRuButton.SetActive(true);
            JinGongButton.SetActive(false);

            //传到聚点
            judiankaifa.DangQianJuDian = NodeTag;
        }
    }
    /// <summary>
    /// Uses CurrentNodeTag from the last XuanZeNode call, but reads the name and ShiLi fresh from
    /// PlayerPrefs, so it shows any change made since the selection.
    /// </summary>
    public void JinRuJuDian()
    {
        NodeXinXi.SetActive(false);
        JuDianCaoZuo[0].SetActive(true);
        JuDianCaoZuo[1].SetActive(true);
        
        JuDianCaoZuoText[0].text = PlayerPrefs.GetString(CurrentNodeTag+"_Node_Name") + "("+ PlayerPrefs.GetString(CurrentNodeTag + "_Node_ShiLi")+")";
     }

    /// <summary>
    /// No shown code in this class calls JiangLi or fills DiaoLuoZhuangBei and BaoLv.
    /// </summary>
    void JiangLi()
    {
        // Each drop chance BaoLv[a] is compared with a roll from 0 to 99, so a chance of 100 or
        // more always drops. DiaoLuoZhuangBei and BaoLv must be at least as long as each other, and JiangLiZhuangBei has only
        // five slots.
        for (int a = 0; a < DiaoLuoZhuangBei.Length; a++)
        {
            if (BaoLv[a] >= UnityEngine.Random.Range(0, 100))
            {
                JiangLiZhuangBei[a] = DiaoLuoZhuangBei[a];
            }
        }

        // Slots that did not drop keep their earlier value in JiangLiZhuangBei, which starts as empty strings.
        PlayerPrefs.SetString("JiangLi_ZhaungBei01", JiangLiZhuangBei[0]);
        PlayerPrefs.SetString("JiangLi_ZhaungBei02", JiangLiZhuangBei[1]);
        PlayerPrefs.SetString("JiangLi_ZhaungBei03", JiangLiZhuangBei[2]);
        PlayerPrefs.SetString("JiangLi_ZhaungBei04", JiangLiZhuangBei[3]);
        PlayerPrefs.SetString("JiangLi_ZhaungBei05", JiangLiZhuangBei[4]);
    }

    /// <summary>
    /// Only tags 0 to 3 are written. Any other value leaves the stored BatterNanDuTag unchanged.
    /// </summary>
    public void NanDuXuanZe(int nanDuTag)
    {
        switch (nanDuTag)
        {
            case 0:
                PlayerPrefs.SetInt("BatterNanDuTag", 0);
                break;
            case 1:
                PlayerPrefs.SetInt("BatterNanDuTag", 1);
                break;
            case 2:
                PlayerPrefs.SetInt("BatterNanDuTag", 2);
                break;
            case 3:
                PlayerPrefs.SetInt("BatterNanDuTag", 3);
                break;
        }
    }

    /// <summary>
    /// This is the same string check that XuanZeNode makes. While the marker is set, confirming
    /// always takes the defence path, whichever node was selected.
    /// </summary>
    public void QueRenButton()
    {
        if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻")
        {
            QueRenButton_FangYu();
        }
        else
        {
            QueRenButton_JinGong();
        }
    }
    /// <summary>
    /// Sends the fields from the last XuanZeNode call into the battle setup. CurrentDiTuTag is
    /// assigned only in the enemy branch, so after a player-node selection it keeps the value from
    /// an earlier selection.
    /// </summary>
    public void QueRenButton_JinGong()
    {
        //将角色的状态设成正常
        for (int a = 1; a < 9; a++)
        {
            PlayerPrefs.SetString(a + "Hero_ZhuangTai", "正常");
        }

        PlayerPrefs.SetString("E_ZhuJiang", CurrentEnemyZhuJiang);
        PlayerPrefs.SetString("E_ShiLi", CurrentNodeShiLi);
        PlayerPrefs.SetInt("E_ZhuJiangLv", CurrentEnemyZhuJiangLV);
        PlayerPrefs.SetInt("E_ShiBingShuLiang", CurrentEnemyShiBingShuLiang);
        PlayerPrefs.SetInt("E_ShiBingLv", CurrentEnemyZhuJiangLV);
        PlayerPrefs.SetString("E_ShiBingLeiXing", CurrentEnemyShiBingLeiXing);
        // The deputies are copied as stored hero keys, not as the display names shown in the
        // panel.
        PlayerPrefs.SetString("E_FuJiang1", PlayerPrefs.GetString(CurrentNodeTag + "_Node_FuJiang_1"));
        PlayerPrefs.SetString("E_FuJiang2", PlayerPrefs.GetString(CurrentNodeTag + "_Node_FuJiang_2"));
        PlayerPrefs.SetString("E_FuJiang3", PlayerPrefs.GetString(CurrentNodeTag + "_Node_FuJiang_3"));
        PlayerPrefs.SetString("E_FuJiang4", PlayerPrefs.GetString(CurrentNodeTag + "_Node_FuJiang_4"));
        int shul;
        shul = YuZhiShuju.DiJunJunLiang(CurrentEnemyZhuJiangLV, CurrentEnemyShiBingShuLiang);
        // Recomputes the same supplies shown in the panel and stores them. For example, 12
        // soldiers give E_JunZi = 500 + 1800 = 2300.
        NodeXinXiText[3].text = "部队军资:" + (500 + CurrentEnemyShiBingShuLiang * 150) + "\r\n部队军粮:" + shul;
        PlayerPrefs.SetInt("E_JunLiang", shul);
        PlayerPrefs.SetInt("E_JunZi", 500 + CurrentEnemyShiBingShuLiang * 150);
        PlayerPrefs.SetInt("CurrentNode", CurrentNodeTag);
        PlayerPrefs.SetInt("BatterSound", 1);
        PlayerPrefs.SetInt("BatterTag", 1);
        PlayerPrefs.SetString("DiTuTag", CurrentDiTuTag);
        PlayerPrefs.SetString("ZhanDouJinCheng", "开始");
        // Globe.LoadName is assigned before Application.LoadLevel is called, so it is already set
        // when the loading scene is requested.
        Globe.LoadName = "Scene2";
        Application.LoadLevel("LoadingSence");
    }
    /// <summary>
    /// Fills the enemy setup from the node-99 keys instead of the selected node. The string "99"
    /// and the integer 99 both build the same "99_Node_" prefix.
    /// </summary>
    public void QueRenButton_FangYu()
    {
        //将角色的状态设成正常
        for (int a = 1; a < 9; a++)
        {
            PlayerPrefs.SetString(a + "Hero_ZhuangTai", "正常");
        }

        CurrentNodeShiLi = PlayerPrefs.GetString("99" + "_Node_ShiLi");

        CurrentEnemyZhuJiang = PlayerPrefs.GetString("99" + "_Node_ZhuJiang");
        CurrentEnemyZhuJiangLV = PlayerPrefs.GetInt("99" + "_Node_ZhuJiangLV");
        CurrentEnemyShiBingShuLiang = PlayerPrefs.GetInt("99" + "_Node_ShiBingShuLiang");
        CurrentEnemyShiBingLV = PlayerPrefs.GetInt("99" + "_Node_ZhuJiangLV");
        
        PlayerPrefs.SetString("E_ZhuJiang", CurrentEnemyZhuJiang);
        PlayerPrefs.SetString("E_ShiLi", CurrentNodeShiLi);
        PlayerPrefs.SetInt("E_ZhuJiangLv", CurrentEnemyZhuJiangLV);
        PlayerPrefs.SetInt("E_ShiBingShuLiang", CurrentEnemyShiBingShuLiang);
        PlayerPrefs.SetInt("E_ShiBingLv", CurrentEnemyShiBingLV);
        // The soldier type depends only on the attacker's level. Level 9 gives the first string,
        // and levels 10 and above give the second.
        if (CurrentEnemyZhuJiangLV < 10)
        {
            PlayerPrefs.SetString("E_ShiBingLeiXing", "人类5-10");
        }
        else
        {
            PlayerPrefs.SetString("E_ShiBingLeiXing", "人类15-20");
        }
        PlayerPrefs.SetString("E_FuJiang1", PlayerPrefs.GetString(99 + "_Node_FuJiang_1"));
        PlayerPrefs.SetString("E_FuJiang2", PlayerPrefs.GetString(99 + "_Node_FuJiang_2"));
        PlayerPrefs.SetString("E_FuJiang3", PlayerPrefs.GetString(99 + "_Node_FuJiang_3"));
        PlayerPrefs.SetString("E_FuJiang4", PlayerPrefs.GetString(99 + "_Node_FuJiang_4"));
        int shul;
        shul = YuZhiShuju.DiJunJunLiang(CurrentEnemyZhuJiangLV, CurrentEnemyShiBingShuLiang);
        NodeXinXiText[3].text = "部队军资:" + (500 + CurrentEnemyShiBingShuLiang * 150) + "\r\n部队军粮:" + shul;
        PlayerPrefs.SetInt("E_JunLiang", shul);
        PlayerPrefs.SetInt("E_JunZi", 500 + CurrentEnemyShiBingShuLiang * 150);
        // "CurrentNode" still receives the tag of the last selected node, not 99.
        PlayerPrefs.SetInt("CurrentNode", CurrentNodeTag);
        PlayerPrefs.SetInt("BatterSound", 1);
        PlayerPrefs.SetInt("BatterTag", 1);
        // The battle is fought on the map of the node under attack.
        CurrentDiTuTag = PlayerPrefs.GetString(PlayerPrefs.GetInt("99_Node_JinGongMuBiao") + "_Node_DiTuTag");
        // For a stored "99_Node_JinGongMuBiao" of 7, the map tag is read from "7_Node_DiTuTag". A
        // missing target reads as 0, which gives "0_Node_DiTuTag".
        PlayerPrefs.SetString("DiTuTag", CurrentDiTuTag);
        PlayerPrefs.SetString("ZhanDouJinCheng", "开始");

        Globe.LoadName = "Scene2";
        Application.LoadLevel("LoadingSence");
    }
}
