/*
 * Runs a turn-based battle scene. Start reads saved options and campaign data from PlayerPrefs,
 * loads the map, spawns the player's heroes in a fixed formation around a start point, and shows a
 * pre-battle panel. Once StartZhanDou is called, a timed chain of Invoke calls plays the opening
 * lines and begins the first turn. BoutOver switches the state field between RedPlayer and
 * BluePlayer, calling Traverse first so the side whose turn ends loses its action flags and the
 * other side regains them, with cooldowns, mana and lasting hit effects updated. The class also
 * keeps per-hero damage totals, grades the result to scale experience, toggles sound and auto-play
 * options, and saves before loading the loading scene, working through the MoveController, EnemyAI
 * and DataManagement components on the same object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class MainManagerController : MonoBehaviour {
    public Text BoutNumberText;

    /// <summary>
    /// Caches filled by Traverse and PlayerSolider_1 from a tag search at the moment of the call;
    /// they are not kept current between calls.
    /// </summary>
    GameObject[] RolePlayer;
    GameObject[] RoleEnemy;
    /// <summary>
    /// PlayerRole holds the hero prefabs that isGQ matches by NameTag against the saved roster.
    /// </summary>
    public GameObject[] PlayerRole, PlayerPoint, EnemyPoint;

    public GameObject DiTuGameObject;
    public int DiTuChang, DiTuKuan;
    /// <summary>
    /// WanJiaChuShiWeiZhi is the anchor for the hero formation in isGQ; DiRenChuShiWeiZhi is copied
    /// onto EnemyChuShiWeiZhi, which the opening sequence and EnemyAI use as the enemy position.
    /// </summary>
    public Vector2 WanJiaChuShiWeiZhi, DiRenChuShiWeiZhi;

    public GameObject RestoreShow;

    /// <summary>
    /// PGeneral is filled by CreatRole at the index given by each hero's slot (0 to 8); slot 0 is
    /// the hero the camera returns to at the start of each player turn.
    /// </summary>
    public GameObject[] PGeneral, EGeneral;
    public GameObject PlayerChuShiWeiZhi, EnemyChuShiWeiZhi;

    /// <summary>
    /// Four text fields on the pre-battle panel: a faction name and a stats block for each side, in
    /// the order set by StartZhanDouJieMian.
    /// </summary>
    public Text[] ZhanDouKaiShiText;
    public GameObject ZhanDouKaiShiJieMian;

    public GameObject CheTuiButton;

    public GameObject _CreatWuPinPrefab;

    public GameObject FanHuiImage;
    public GameObject _FanHuiButton, _HuiHeButton;

    public Text SoundShowText,
        PlayerSoliderText, PlayerSelfMotionText;

    /// <summary>
    /// Damage counters indexed by hero slot 0 to 8; _RoledamageTextShows needs a tenth entry (index
    /// 9) for the running total in _RoledamagesSum.
    /// </summary>
    public Text[] _RoleNameTextShows, _RoledamageTextShows;
    public int[] _Roledamages;
    public int _RoledamagesSum;
    public Text[] _RoledamageTextShows_JieSuan;

    /// <summary>
    /// Static caches of tagged scene objects, refreshed by GetChuXuHitObject and
    /// GetZhangChangHuoDeWuPinObject.
    /// </summary>
    public static GameObject[] ChiXuHitObject, ZhanChangHuoDeWuPinbject;

    //摄像机
    public GameObject _Camare;
    public GameObject[] MinCamare;

    //播报条
    public GameObject BoBao, ZhanKuangBoBao;

    public GameObject DuiHuaKunag;
    public Text DuiHuaWenZi;

    public string[] _WEAPONequips, _BODYequips;

    AudioSource audio;

    public GameObject CameraObject, GuanQiaObject;

    //时间
    public Text TimeShow;
    //电量显示
    public GameObject DianLiangImage;

    /// <summary>
    /// Whose turn is being closed by the next BoutOver: RedPlayer while the player acts, BluePlayer
    /// while the enemy acts. It starts as RedPlayer, the enum's first member, unless set in the
    /// Inspector.
    /// </summary>
    public GameState state;

    /// <summary>
    /// Round counter; BoutOver increments it only when the enemy turn begins, so one round covers a
    /// player turn and an enemy turn.
    /// </summary>
    public int BoutNumber = 1;

    void Start()
    {
        // Sound_SenceB stores 1 for music off and 0 for on, the same convention Sound_Button
        // toggles.
        if (PlayerPrefs.GetInt("Sound_SenceB") == 1)
        {
            SoundShowText.text = "当前:音乐关";
            _Camare.GetComponent<AudioSource>().enabled = false;
        }

        // PlayerSelfMotion is 0 for manual, 1 for partial auto and 2 for full auto; for 0 the
        // labels keep whatever text the scene gives them.
        if (PlayerPrefs.GetInt("PlayerSelfMotion") == 1)
        {
            PlayerSoliderText.text = "当前:士兵自动";
            PlayerSelfMotionText.text = "当前:部分自动";
        }
        else if (PlayerPrefs.GetInt("PlayerSelfMotion") == 2)
        {
            PlayerSoliderText.text = "当前:士兵自动";
            PlayerSelfMotionText.text = "当前:全军自动";
        }


        GetComponent<DataManagement>().SkillDate();

        PlayerPrefs.SetInt("KG_1", 1);

        // Map loading and hero spawning must finish here, before the pre-battle panel and the
        // later camera moves read PGeneral[0].
        isGQ();

        audio = GetComponent<AudioSource>();

        BoutNumberText.text = "回合" + BoutNumber;

        // Fills the damage panel's name column before any damage is recorded.
        RoleDamageShowGetRoleName();


        StartZhanDouJieMian();
        GetComponent<MoveController>().JunLiGengXin();
    }

    public void StartZhanDouJieMian()
    {
        // When the enemy is attacking, the enemy occupies text slots 0 and 1 and the player slots
        // 2 and 3, and the retreat button is hidden; otherwise the sides are swapped and retreat
        // stays available.
        if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻")
        {
            ZhanDouKaiShiText[0].text = PlayerPrefs.GetString("E_ShiLi");
            // The enemy leader's name takes two lookups: E_ZhuJiang gives a tag, and tag + "_NAME"
            // gives the display name.
            ZhanDouKaiShiText[1].text =
                "头目 " + PlayerPrefs.GetString(PlayerPrefs.GetString("E_ZhuJiang") + "_NAME") + " Lv" + PlayerPrefs.GetInt("E_ZhuJiangLv") + "\r\n" +
            "兵力 " + PlayerPrefs.GetInt("E_JISHU") + "\r\n" +
            "资金 " + PlayerPrefs.GetInt("E_JunZi") + "\r\n" +
            "军粮 " + PlayerPrefs.GetInt("E_JunLiang");

            // The slot 0 hero is identified by the number stored under "0Hero_JueSeHaoMa";
            // "JueSe_" + that number gives its tag, and "JueSeDengJi_" + that number its level.
            int HaoMaZhanYi = PlayerPrefs.GetInt("0Hero_JueSeHaoMa");
            string JuSeShiliTag = PlayerPrefs.GetString("JueSe_" + HaoMaZhanYi);

            ZhanDouKaiShiText[2].text = PlayerPrefs.GetString("Player_ShiLi");
            ZhanDouKaiShiText[3].text =
                "头目 " + PlayerPrefs.GetString(JuSeShiliTag + "_NAME") + " Lv" + PlayerPrefs.GetInt("JueSeDengJi_" + HaoMaZhanYi) + "\r\n" +
            "兵力 " + PlayerPrefs.GetInt("P_JISHU") + "\r\n" +
            "资金 " + PlayerPrefs.GetInt("ZhanYi_JunZi") + "\r\n" +
            "军粮 " + PlayerPrefs.GetInt("ZhanYi_JunLiang");

            CheTuiButton.SetActive(false);
        }
        else
        {
            int HaoMaZhanYi = PlayerPrefs.GetInt("0Hero_JueSeHaoMa");
            string JuSeShiliTag = PlayerPrefs.GetString("JueSe_" + HaoMaZhanYi);

            ZhanDouKaiShiText[0].text = PlayerPrefs.GetString("Player_ShiLi");
            ZhanDouKaiShiText[1].text =
                "头目 " + PlayerPrefs.GetString(JuSeShiliTag + "_NAME") + " Lv" + PlayerPrefs.GetInt("JueSeDengJi_" + HaoMaZhanYi) + "\r\n" +
            "兵力 " + PlayerPrefs.GetInt("P_JISHU") + "\r\n" +
            "资金 " + PlayerPrefs.GetInt("ZhanYi_JunZi") + "\r\n" +
            "军粮 " + PlayerPrefs.GetInt("ZhanYi_JunLiang");

            ZhanDouKaiShiText[2].text = PlayerPrefs.GetString("E_ShiLi");
            ZhanDouKaiShiText[3].text =
                "头目 " + PlayerPrefs.GetString(PlayerPrefs.GetString("E_ZhuJiang") + "_NAME") + " Lv" + PlayerPrefs.GetInt("E_ZhuJiangLv") + "\r\n" +
            "兵力 " + PlayerPrefs.GetInt("E_JISHU") + "\r\n" +
            "资金 " + PlayerPrefs.GetInt("E_JunZi") + "\r\n" +
            "军粮 " + PlayerPrefs.GetInt("E_JunLiang");
        }




        ZhanDouKaiShiJieMian.GetComponent<Animator>().SetBool("chuxian", true);

        // The turn button stays hidden while the pre-battle panel is up.
        _HuiHeButton.SetActive(false);
    }

    public void StartZhanDou()
    {
        GetComponent<MoveController>().GoldShowUpdate();

        // Player input is blocked for the whole opening sequence; it is restored either in
        // ZhanQianDuiHua_3 or by the first BoutOver.
        GetComponent<MoveController>().isKongZhi = false;

        if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻")
        {
            // In either case the dialogue chain starts 1.5 s after the panel is dismissed.
            Invoke("ZhanQianDuiHua_1", 1.5f);
        }
        else
        {
            Invoke("ZhanQianDuiHua_1", 1.5f);
        }
        // Clearing chuxian and setting tuichu lets the Animator leave the panel's shown state and
        // play its exit.
        ZhanDouKaiShiJieMian.GetComponent<Animator>().SetBool("chuxian", false);
        ZhanDouKaiShiJieMian.GetComponent<Animator>().SetBool("tuichu", true);

        PlayerPrefs.SetString("JiuGuanShuaXin", "未刷新");
    }

    /// <summary>
    /// First step of the timed opening. Counting from StartZhanDou: this runs at 1.5 s,
    /// ZhanQianDuiHua_2 at 3.0 s, ZhanQianDuiHua_3 at 4.5 s, then ZhengShiKaiShi at 6.0 s or
    /// ZhengShiKaiShi_1 at 5.0 s.
    /// </summary>
    void ZhanQianDuiHua_1()
    {
        DuiHuaKunag.SetActive(true);
        DuiHuaKunag.transform.position = PGeneral[0].transform.position;
        // The camera keeps z = -10 so it stays in front of the 2D scene while it pans to the
        // speaker over one second.
        iTween.MoveTo(_Camare, new Vector3(PGeneral[0].transform.position.x, PGeneral[0].transform.position.y, -10), 1);
        DuiHuaWenZi.text = "准备战斗!";

        Invoke("ZhanQianDuiHua_2", 1.5f);
    }
    void ZhanQianDuiHua_2()
    {
        DuiHuaKunag.SetActive(true);
        DuiHuaKunag.transform.position = EnemyChuShiWeiZhi.transform.position;
        iTween.MoveTo(_Camare, new Vector3(EnemyChuShiWeiZhi.transform.position.x, EnemyChuShiWeiZhi.transform.position.y, -10), 1);
        DuiHuaWenZi.text = "准备受死吧!";

        Invoke("ZhanQianDuiHua_3", 1.5f);
    }
    void ZhanQianDuiHua_3()
    {
        // An attacking enemy skips the player's rallying line and goes straight to
        // ZhengShiKaiShi_1, which hands the first turn to the enemy.
        if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻")
        {
            Invoke("ZhengShiKaiShi_1", 0.5f);
        }
        else
        {
            DuiHuaKunag.SetActive(true);
            DuiHuaKunag.transform.position = PGeneral[0].transform.position;
            iTween.MoveTo(_Camare, new Vector3(PGeneral[0].transform.position.x, PGeneral[0].transform.position.y, -10), 1);
            DuiHuaWenZi.text = "全军出击!";
            // Control goes back to the player here because the player moves first, and no BoutOver
            // runs before the first player turn.
            GetComponent<MoveController>().isKongZhi = true;
            Invoke("ZhengShiKaiShi", 1.5f);
        }

    }
    /// <summary>
    /// Starts the battle with the player moving first, without changing state, so the first
    /// BoutOver closes this player turn.
    /// </summary>
    void ZhengShiKaiShi()
    {
        GetComponent<MoveController>().JunLiangUpdate();

        BoutNumberText.text = "回合" + BoutNumber;
        // Two banners at once: channel 0 announces the round, channel 1 the battle status.
        _BoBao("回合" + BoutNumber + " 我方回合", "green", 0);
        _BoBao("战斗开始!", "yellow", 1);
        DuiHuaKunag.SetActive(false);
    }
    /// <summary>
    /// Used when the enemy attacks: BoutOver, run while state is still RedPlayer, flips to the
    /// enemy turn right away and starts the AI.
    /// </summary>
    void ZhengShiKaiShi_1()
    {
        BoutOver();

        _BoBao("战斗开始!", "yellow", 1);
        DuiHuaKunag.SetActive(false);
    }


    //回合结束
    public void BoutOver()
    {
        MoveController _MoveController = GetComponent<MoveController>();
        // Traverse runs before the win/loss check, so the side change and its effects apply even
        // on the call that ends the battle.
        Traverse();

        // Turns alternate only while both leaders are alive. The enemy leader is checked first, so
        // if both have fallen the battle counts as a win.
        if (_MoveController._bossCunHuo && _MoveController._PlayerbossCunHuo)
        {
            _MoveController.ShowImage.SetActive(false);
            _MoveController.CancelButtonClear();

            switch (state)
            {
                case GameState.RedPlayer:
                    _MoveController.isKongZhi = false;
                    GetComponent<MoveController>().E_JunLiangUpdate();
                    // The player's turn ends: enemy upkeep runs, the banner shows the current
                    // round as the enemy's, and the counter advances afterwards.
                    state = GameState.BluePlayer;

                    BoutNumberText.text = "回合" + BoutNumber;
                    _BoBao("回合" + BoutNumber + " 敌方回合", "red", 0);
                    GetComponent<MoveController>().KaiZhanSE();
                    BoutNumber++;

                    // Checked after the increment: when an enemy turn starts with BoutNumber = 4,
                    // the counter becomes 5 and reinforcements spawn. This repeats every fifth
                    // round.
                    if (BoutNumber % 5 == 0)
                    {
                        _BoBao("敌人援军已经到达战场!", "red", 1);
                        GuanQiaObject.GetComponent<MaoXianMoShiController>().YuanJunCreat();
                    }

                    break;
                case GameState.BluePlayer:
                    // The enemy's turn ends: the camera returns to the slot 0 hero, input is
                    // re-enabled, and player upkeep runs. The counter is not advanced here.
                    iTween.MoveTo(_Camare, new Vector3(PGeneral[0].transform.position.x, PGeneral[0].transform.position.y, -10), 1);
                    _MoveController.isKongZhi = true;
                    _MoveController.JunLiangUpdate();

                    state = GameState.RedPlayer;
                    BoutNumberText.text = "回合" + BoutNumber;

                    _BoBao("回合" + BoutNumber + " 我方回合", "green", 0);
                    GetComponent<MoveController>().KaiZhanSE();
                    break;
                // RedEnd and BlueEnd are never assigned in this class; reaching them leaves the
                // turn unchanged.
                case GameState.RedEnd:
                    break;
                case GameState.BlueEnd:
                    break;
            }
        }
        else if (!_MoveController._bossCunHuo)
        {
            // Victory leaves input enabled and stops the AI through ResetKongZhi; defeat only
            // blocks input.
            _MoveController.isKongZhi = true;
            _MoveController.ResetKongZhi();
            _BoBao("战斗胜利!", "green", 1);
        }
        else if (!_MoveController._PlayerbossCunHuo)
        {
            _MoveController.isKongZhi = false;
            _BoBao("战斗失败!", "red", 1);
        }

    }

    public enum GameState
    {
        RedPlayer,
        RedEnd,
        BluePlayer,
        BlueEnd
    }

    //创建角色
    public void CreatRole(GameObject RolePrefab, Vector2 Point, string PlayerOrEnemyTag, int Lv, int RoalTags, bool ifPlayerBoss, int Weizhi)
    {
        // Spawns a unit from the prefab. Only Player-tagged units get a minimap camera child, hero
        // flags and a PGeneral slot; every unit gets its tag number and level-based attributes.
        GameObject Role = Instantiate(RolePrefab, new Vector2(Point.x, Point.y), Quaternion.identity);
        Role.tag = PlayerOrEnemyTag;

        if (PlayerOrEnemyTag == "Player")
        {
            // The minimap camera is placed at the spawn point with z = 0 and parented to the hero
            // so it follows it.
            GameObject MinCamares = Instantiate(MinCamare[0]);
            MinCamares.transform.position = new Vector3(Point.x, Point.y, 0);
            MinCamares.transform.parent = Role.transform;
            Role.GetComponent<VariableController>().IfPlayerHero = true;
            Role.GetComponent<VariableController>().IfHero = true;
            Role.GetComponent<PlayerHealth>()._ifPalyerBoss = ifPlayerBoss;
            Role.GetComponent<VariableController>().WeiZhi = Weizhi;
            // Weizhi must be a valid PGeneral index; isGQ passes 0 to 8.
            PGeneral[Weizhi] = Role;
        }

        Role.GetComponent<VariableController>().RoalTags = RoalTags;
        Role.GetComponent<VariableController>().enemyAttributeRest(Lv);

        // Sorting order 3 keeps the unit sprite drawn above lower-order sprites, such as the map.
        Role.GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().sortingOrder = 3;
    }


    //初始化生成角色
    public void isGQ()
    {
        // Loads the map named by the saved DiTuTag; the map size fields are copied into
        // MoveController and EnemyAI right after this call.
        DiTuGameObject.GetComponent<DiTuChaungJian>().DiTuDuQu(PlayerPrefs.GetString("DiTuTag"));

        GetComponent<MoveController>().mapH = DiTuChang;
        GetComponent<MoveController>().mapW = DiTuKuan;

        GetComponent<EnemyAI>().mapH = DiTuChang;
        GetComponent<EnemyAI>().mapW = DiTuKuan;

        EnemyChuShiWeiZhi.transform.position = DiRenChuShiWeiZhi;
        GetComponent<EnemyAI>().EnemyHC = EnemyChuShiWeiZhi;

        // P_JISHU is reset and then increased once per hero spawned, so it ends up as the number
        // of heroes actually placed; the pre-battle panel shows it as the player's troop count.
        PlayerPrefs.SetInt("P_JISHU", 0);

        // For each slot 0 to 8, the saved hero number is read from "<slot>Hero_JueSeHaoMa" and
        // mapped to a tag through "JueSe_<number>". The first PlayerRole prefab whose NameTag
        // matches is spawned; a slot with no match is skipped.
        for (int JueSeNum = 0; JueSeNum <= 8; JueSeNum++)
        {

            foreach (GameObject RolePrefab in PlayerRole)
            {
                if (RolePrefab.GetComponent<VariableController>().NameTag ==
                    PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa")))
                {
                    // Formation around the anchor (x, y): slot 0 at (x, y); slots 1 to 5 at x+100
                    // with y offsets 0, +100, -100, +200, -200; slots 6 to 8 at x+200 with y
                    // offsets 0, +100, -100. Only slot 0 is flagged as the player's leader. For
                    // example, if "3Hero_JueSeHaoMa" holds 12, the hero spawns at (x+100, y-100)
                    // with the level from "JueSeDengJi_12" and tag number 12.
                    switch (JueSeNum)
                    {
                        case 0:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x, WanJiaChuShiWeiZhi.y),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), true, 0);
                            break;
                        case 1:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 100, WanJiaChuShiWeiZhi.y),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("1Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 1);
                            break;
                        case 2:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 100, WanJiaChuShiWeiZhi.y + 100),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("2Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 2);
                            break;
                        case 3:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 100, WanJiaChuShiWeiZhi.y - 100),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("3Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 3);
                            break;

                        case 4:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 100, WanJiaChuShiWeiZhi.y + 200),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("4Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 4);
                            break;
                        case 5:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 100, WanJiaChuShiWeiZhi.y - 200),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("5Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 5);
                            break;

                        case 6:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 200, WanJiaChuShiWeiZhi.y),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("6Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 6);
                            break;
                        case 7:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 200, WanJiaChuShiWeiZhi.y + 100),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("7Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 7);
                            break;
                        case 8:
                            CreatRole(RolePrefab, new Vector2(WanJiaChuShiWeiZhi.x + 200, WanJiaChuShiWeiZhi.y - 100),
                                "Player", PlayerPrefs.GetInt("JueSeDengJi_" + PlayerPrefs.GetInt("8Hero_JueSeHaoMa")),
                                PlayerPrefs.GetInt(JueSeNum + "Hero_JueSeHaoMa"), false, 8);
                            break;
                    }
                    PlayerPrefs.SetInt("P_JISHU", PlayerPrefs.GetInt("P_JISHU") + 1);
                    // Stops at the first matching prefab so a slot never spawns twice.
                    break;
                }
            }
        }


        // Auto-play setup runs 0.5 s later through PlayerSoliderWait, after the cleanup below.
        StartCoroutine(PlayerSoliderWait());

        //死亡角色销毁
        GameObject[] AllPlayer = GameObject.FindGameObjectsWithTag("Player");
        GameObject[] AllEnemy = GameObject.FindGameObjectsWithTag("Enemy");

        foreach (GameObject Role in AllPlayer)
        {
            if (Role.GetComponent<PlayerHealth>().CurrentHp <= 0)
            {
                Destroy(Role);
            }
        }
        //Enemy
        foreach (GameObject Role in AllEnemy)
        {
            if (Role.GetComponent<PlayerHealth>().CurrentHp <= 0)
            {
                Destroy(Role);
            }
        }
    }


    //角色血量更新
    public void HpSlideShows()
    {
        // Refreshes the health and mana display of Player-tagged units only.
        GameObject[] RolePlayer = GameObject.FindGameObjectsWithTag("Player");
        for (int i = 0; i < RolePlayer.Length; i++)
        {
            RolePlayer[i].GetComponent<PlayerHealth>().StateUpdate();
        }

    }

    public void isBoutOver()
    {
        // A turn can be ended from here only while player input is enabled, which blocks it during
        // the opening sequence and during auto-play.
        if (GetComponent<MoveController>().isKongZhi == true) BoutOver();
    }

    //遍历当前角色
    public void Traverse()
    {
        // Hands actions from the side whose turn ends to the other side, based on the current
        // state, and must run before BoutOver changes state. RedPlayer wakes the enemies and
        // starts the AI; BluePlayer wakes the players, restores their mana and enables recruitment
        // points.
        switch (state)
        {
            case GameState.RedPlayer:

                #region
                // The player's turn ends: every hero loses fire and move rights and its two action
                // icons are hidden.
                RolePlayer = GameObject.FindGameObjectsWithTag("Player");

                for (int i = 0; i < RolePlayer.Length; i++)
                {
                    VariableController _VariableController = RolePlayer[i].GetComponent<VariableController>();
                    _VariableController.IsFire = false;
                    _VariableController.IsMove = false;
                    _VariableController.XingDongTuBiao[0].SetActive(false);
                    _VariableController.XingDongTuBiao[1].SetActive(false);
                }

                RoleEnemy = GameObject.FindGameObjectsWithTag("Enemy");
                for (int i = 0; i < RoleEnemy.Length; i++)
                {
                    VariableController _VariableController = RoleEnemy[i].GetComponent<VariableController>();

                    _VariableController.IsFire = true;
                    _VariableController.IsMove = true;
                    _VariableController.XingDongTuBiao[0].SetActive(true);
                    _VariableController.XingDongTuBiao[1].SetActive(true);

                    _VariableController.StateUpdate();

                    // Each of the 12 cooldowns drops by one and stops at zero, e.g. [2, 0, 1, ...]
                    // becomes [1, 0, 0, ...]. SkillCD needs at least 12 entries, and a unit whose
                    // SkillName is null is skipped.
                    for (int j = 0; j < 12; j++)
                    {
                        if (_VariableController.SkillName == null) break;
                        _VariableController.SkillCD[j] = _VariableController.SkillCD[j] != 0 ? _VariableController.SkillCD[j] - 1 : 0;
                    }

                    PlayerHealth _PlayerHealth = RoleEnemy[i].GetComponent<PlayerHealth>();
                    int _CurrentHp = _PlayerHealth.CurrentHp;
                    int _MaxHp = _PlayerHealth.MaxHp;
                    int _CurrentMp = _PlayerHealth.CurrentMp;
                    int _MaxMp = _PlayerHealth.MaxMp;

                }



                // Lasting hit effects tick once per side change against every VariableController
                // in the scene, whichever side it belongs to.
                VariableController[] ChiXuDongXiaoYun = FindObjectsOfType(typeof(VariableController)) as VariableController[];

                ChiXuHitUpdata(ChiXuDongXiaoYun);


                // Starts the enemy's automated turn after its units have been re-enabled.
                GetComponent<EnemyAI>().ActionController();
                #endregion
                break;
            case GameState.BluePlayer:
                #region
                RoleEnemy = GameObject.FindGameObjectsWithTag("Enemy");

                for (int i = 0; i < RoleEnemy.Length; i++)
                {
                    VariableController _VariableController = RoleEnemy[i].GetComponent<VariableController>();
                    _VariableController.IsFire = false;
                    _VariableController.IsMove = false;
                    _VariableController.XingDongTuBiao[0].SetActive(false);
                    _VariableController.XingDongTuBiao[1].SetActive(false);
                }

                RolePlayer = GameObject.FindGameObjectsWithTag("Player");

                for (int i = 0; i < RolePlayer.Length; i++)
                {
                    VariableController _VariableController = RolePlayer[i].GetComponent<VariableController>();
                    _VariableController.IsFire = true;
                    _VariableController.IsMove = true;
                    _VariableController.XingDongTuBiao[0].SetActive(true);
                    _VariableController.XingDongTuBiao[1].SetActive(true);
                    _VariableController.StateUpdate();

                    PlayerHealth _PlayerHealth = RolePlayer[i].GetComponent<PlayerHealth>();
                    int _CurrentMp = RolePlayer[i].GetComponent<PlayerHealth>().CurrentMp;
                    int _MaxMp = RolePlayer[i].GetComponent<PlayerHealth>().MaxMp;
                    int _HuiLanZhiLiang = _VariableController.HuiLan;

                    for (int j = 0; j < 12; j++)
                    {
                        if (_VariableController.SkillName == null) break;
                        _VariableController.SkillCD[j] = _VariableController.SkillCD[j] != 0 ? _VariableController.SkillCD[j] - 1 : 0;
                    }

                    // Mana rises by the unit's HuiLan, capped at MaxMp, and the popup shows the
                    // amount actually gained. For example, CurrentMp 90, HuiLan 20 and MaxMp 100
                    // give CurrentMp 100 and a popup of 10.
                    if ((_CurrentMp + _HuiLanZhiLiang) <= _MaxMp)
                    {
                        _PlayerHealth.CurrentMp += _HuiLanZhiLiang;
                        ValueShows(RolePlayer[i].transform, _HuiLanZhiLiang, 3, false, false);
                        _PlayerHealth.StateUpdate();
                    }
                    else
                    {
                        _PlayerHealth.CurrentMp = _MaxMp;
                        ValueShows(RolePlayer[i].transform, _MaxMp - _CurrentMp, 3, false, false);
                        _PlayerHealth.StateUpdate();
                    }

                }
                ChiXuDongXiaoYun = FindObjectsOfType(typeof(VariableController)) as VariableController[];

                ChiXuHitUpdata(ChiXuDongXiaoYun);


                // Every recruitment point in the scene is switched back to available at the start
                // of the player's turn.
                ZhaoMuDian[] ZhaoMuDians = FindObjectsOfType(typeof(ZhaoMuDian)) as ZhaoMuDian[];
                foreach (ZhaoMuDian _ZhaoMuDian in ZhaoMuDians)
                {
                    _ZhaoMuDian.GetComponent<ZhaoMuDian>().ifZhaoMu = true;
                }


                #endregion
                break;
        }

    }


    public void PlayerSolider()
    {
        // Mode 0 (manual) stops EnemyAI's PorEStart; modes 1 and 2 both run PlayerSolider_1; any
        // other value does nothing.
        switch (PlayerPrefs.GetInt("PlayerSelfMotion"))
        {
            case 0:
                GetComponent<EnemyAI>().PorEStart = false;
                break;
            case 1:
                PlayerSolider_1();
                break;
            case 2:
                PlayerSolider_1();
                break;
        }
    }

    public void PlayerSolider_1()
    {
        // Player input is blocked, enemies lose their actions and get an opaque white tint, then
        // units are handed to EnemyAI.
        GetComponent<MoveController>().isKongZhi = false;

        RoleEnemy = GameObject.FindGameObjectsWithTag("Enemy");
        for (int i = 0; i < RoleEnemy.Length; i++)
        {
            RoleEnemy[i].GetComponent<VariableController>().IsFire = false;
            RoleEnemy[i].GetComponent<VariableController>().IsMove = false;
            RoleEnemy[i].GetComponent<VariableController>().XingDongTuBiao[0].SetActive(false);
            RoleEnemy[i].GetComponent<VariableController>().XingDongTuBiao[1].SetActive(false);
            RoleEnemy[i].GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }

        RolePlayer = GameObject.FindGameObjectsWithTag("Player");
        int Number = 0;

        // Heroes are counted in the order FindGameObjectsWithTag returns them; only the fifth and
        // later get fire and move rights plus a mana gain, and their action icons are not shown.
        foreach (GameObject RolePlayerOne in RolePlayer)
        {
            Number++;
            if (Number > 4)
            {
                VariableController _VariableController = RolePlayerOne.GetComponent<VariableController>();
                _VariableController.IsFire = true;
                _VariableController.IsMove = true;

                int _CurrentMp = RolePlayerOne.GetComponent<PlayerHealth>().CurrentMp;
                int _MaxMp = RolePlayerOne.GetComponent<PlayerHealth>().MaxMp;
                // The gain is 10% of MaxMp, truncated to an integer and capped at MaxMp as in
                // Traverse; for example MaxMp 55 gives 5.
                int _HuiLanZhiLiang = (int)(_MaxMp * 0.1f);

                if ((_CurrentMp + _HuiLanZhiLiang) <= _MaxMp)
                {
                    RolePlayerOne.GetComponent<PlayerHealth>().CurrentMp += _HuiLanZhiLiang;

                    ValueShows(RolePlayerOne.transform, _HuiLanZhiLiang, 3, false, false);
                    RolePlayerOne.GetComponent<PlayerHealth>().StateUpdate();
                }
                else
                {
                    RolePlayerOne.GetComponent<PlayerHealth>().CurrentMp = _MaxMp;
                    ValueShows(RolePlayerOne.transform, _MaxMp - _CurrentMp, 3, false, false);
                    RolePlayerOne.GetComponent<PlayerHealth>().StateUpdate();
                }
            }
        }

        GetComponent<EnemyAI>().ActionController();
    }

    //连击动效更新
    public static void GetChuXuHitObject()
    {
        ChiXuHitObject = GameObject.FindGameObjectsWithTag("SkillChiXuHit");
    }

    /// <summary>
    /// The cache is refreshed before calling HitStart and again afterwards, so the single-object
    /// overload, which reads the cache without refreshing it, sees the set as it stands after these
    /// calls.
    /// </summary>
    public void ChiXuHitUpdata(GameObject[] Role)
    {
        GetChuXuHitObject();
        foreach (GameObject _ChiXuHitObject in ChiXuHitObject)
        {
            _ChiXuHitObject.GetComponent<ChiXuHit>().HitStart(Role);
        }

        GetChuXuHitObject();
    }
    public void ChiXuHitUpdata(VariableController[] Role)
    {
        GetChuXuHitObject();
        foreach (GameObject _ChiXuHitObject in ChiXuHitObject)
        {
            _ChiXuHitObject.GetComponent<ChiXuHit>().HitStart(Role);
        }

        GetChuXuHitObject();
    }
    /// <summary>
    /// Uses the cache as last refreshed and skips it when it was never filled; the per-entry null
    /// test also skips entries destroyed since the refresh.
    /// </summary>
    public void ChiXuHitUpdata(GameObject Role)
    {
        if (ChiXuHitObject != null)
        {
            foreach (GameObject _ChiXuHitObject in ChiXuHitObject)
            {
                if (_ChiXuHitObject != null)
                {
                    _ChiXuHitObject.GetComponent<ChiXuHit>().HitStart(Role);
                }
            }
        }

    }

    public static void GetZhangChangHuoDeWuPinObject()
    {
        ZhanChangHuoDeWuPinbject = GameObject.FindGameObjectsWithTag("Equip");
    }

    /// <summary>
    /// Unlike the ChiXuHit path, this refreshes the Equip list on every call, then calls GetWuPin
    /// with the given unit on each item.
    /// </summary>
    public void ZhanChangHuoDeWuPinUpdata(GameObject Role)
    {
        GetZhangChangHuoDeWuPinObject();
        if (ZhanChangHuoDeWuPinbject != null)
        {
            foreach (GameObject _ZhanChangHuoDeWuPinbject in ZhanChangHuoDeWuPinbject)
            {
                if (_ZhanChangHuoDeWuPinbject != null)
                {
                    _ZhanChangHuoDeWuPinbject.GetComponent<ZhanChanghuoDeWuPin>().GetWuPin(Role);
                }
            }
        }
    }


    /// <summary>
    /// Gives input back to the player and clears EnemyAI's PorEStart; called on victory and when
    /// auto-play is turned off.
    /// </summary>
    public void ResetKongZhi()
    {
        GetComponent<MoveController>().isKongZhi = true;
        GetComponent<EnemyAI>().PorEStart = false;
    }

    /// <summary>
    /// Spawns a RestoreShow popup at the unit's position; this class passes color 3 for mana gains.
    /// </summary>
    public void ValueShows(Transform point, int count, int color, bool cs, bool HpAndMp)
    {
        Instantiate(RestoreShow, point.transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(count, color, cs, HpAndMp);
    }





    /// <summary>
    /// Saves state through MoveController, then loads LoadingSence with Globe.LoadName set so the
    /// loading scene moves on to senceB.
    /// </summary>
    public void GuanQiaJieSuanButton()
    {
        PlayerPrefs.SetInt("KG_1", 1);
        //保存
        GetComponent<MoveController>().ZhungTaiCunChu();


        Globe.LoadName = "senceB";
        Application.LoadLevel("LoadingSence");

    }


    /// <summary>
    /// Shows the panel when it is hidden and hides it when shown; the state is also saved in
    /// PlayerPrefs.
    /// </summary>
    public void FanHui()
    {
        if (!FanHuiImage.activeSelf)
        {
            FanHuiImage.SetActive(true);
            PlayerPrefs.SetInt("FanHui", 1);
        }
        else
        {
            FanHuiImage.SetActive(false);
            PlayerPrefs.SetInt("FanHui", 0);
        }
    }

    public void Sound_Button()
    {
        // Flips the stored value and the camera's AudioSource together so the label, the sound and
        // the saved value agree.
        if (PlayerPrefs.GetInt("Sound_SenceB") == 0)
        {
            SoundShowText.text = "当前:音乐关";
            _Camare.GetComponent<AudioSource>().enabled = false;
            PlayerPrefs.SetInt("Sound_SenceB", 1);
        }
        else
        {
            SoundShowText.text = "当前:音乐开";
            _Camare.GetComponent<AudioSource>().enabled = true;
            PlayerPrefs.SetInt("Sound_SenceB", 0);
        }

    }

    public void PlayerSolider_Button()
    {
        // Switches between manual (0) and partial auto (1); from either auto mode it returns to
        // manual and gives control back to the player.
        if (PlayerPrefs.GetInt("PlayerSelfMotion") == 0)
        {
            PlayerSoliderText.text = "当前:士兵自动";
            PlayerSelfMotionText.text = "当前:部分自动";
            PlayerPrefs.SetInt("PlayerSelfMotion", 1);
        }
        else
        {
            ResetKongZhi();
            PlayerSoliderText.text = "当前:士兵手动";
            PlayerSelfMotionText.text = "当前:全军手动";
            PlayerPrefs.SetInt("PlayerSelfMotion", 0);
        }
    }

    public void PlayerSelfMotion_Button()
    {
        // Switches to full auto (2) from manual or partial; from full auto it returns to manual.
        if (PlayerPrefs.GetInt("PlayerSelfMotion") == 0 || PlayerPrefs.GetInt("PlayerSelfMotion") == 1)
        {
            PlayerSelfMotionText.text = "当前:全军自动";
            PlayerSoliderText.text = "当前:士兵自动";
            PlayerPrefs.SetInt("PlayerSelfMotion", 2);
        }
        else
        {
            ResetKongZhi();
            PlayerSelfMotionText.text = "当前:全军手动";
            PlayerSoliderText.text = "当前:士兵手动";
            PlayerPrefs.SetInt("PlayerSelfMotion", 0);
        }
    }

    public void RoleDamageShowGetRoleName()
    {
        // Each name takes a double lookup for slots 0 to 8: the slot's hero number, then the tag
        // under "JueSe_<number>", then the name under "<tag>_NAME".
        _RoleNameTextShows[0].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("0Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[1].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("1Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[2].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("2Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[3].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("3Hero_JueSeHaoMa")) + "_NAME");

        _RoleNameTextShows[4].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("4Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[5].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("5Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[6].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("6Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[7].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("7Hero_JueSeHaoMa")) + "_NAME");
        _RoleNameTextShows[8].text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + PlayerPrefs.GetInt("8Hero_JueSeHaoMa")) + "_NAME");

        // Shows the counters' current values, which are zero unless set in the Inspector or by
        // earlier calls.
        _RoledamageTextShows[0].text = "" + _Roledamages[0];
        _RoledamageTextShows[1].text = "" + _Roledamages[1];
        _RoledamageTextShows[2].text = "" + _Roledamages[2];
        _RoledamageTextShows[3].text = "" + _Roledamages[3];
        _RoledamageTextShows[4].text = "" + _Roledamages[4];
        _RoledamageTextShows[5].text = "" + _Roledamages[5];
        _RoledamageTextShows[6].text = "" + _Roledamages[6];
        _RoledamageTextShows[7].text = "" + _Roledamages[7];
        _RoledamageTextShows[8].text = "" + _Roledamages[8];
    }

    public void UpdateRoleDamageShow(int RoleTags, int RoleDamage)
    {
        // The total always grows. Only RoleTags 0 to 8 also updates a hero's counter; for example,
        // tag 2 with 30 damage on a previous 50 shows 80. Other tags change only the total.
        _RoledamagesSum += RoleDamage;
        switch (RoleTags)
        {
            case 0:
                {
                    _Roledamages[0] += RoleDamage;
                    _RoledamageTextShows[0].text = "" + _Roledamages[0];
                }
                break;
            case 1:
                {

                    _Roledamages[1] += RoleDamage;
                    _RoledamageTextShows[1].text = "" + _Roledamages[1];
                }
                break;
            case 2:
                {

                    _Roledamages[2] += RoleDamage;
                    _RoledamageTextShows[2].text = "" + _Roledamages[2];
                }
                break;
            case 3:
                {

                    _Roledamages[3] += RoleDamage;
                    _RoledamageTextShows[3].text = "" + _Roledamages[3];
                }
                break;
            case 4:
                {

                    _Roledamages[4] += RoleDamage;
                    _RoledamageTextShows[4].text = "" + _Roledamages[4];
                }
                break;
            case 5:
                {

                    _Roledamages[5] += RoleDamage;
                    _RoledamageTextShows[5].text = "" + _Roledamages[5];
                }
                break;
            case 6:
                {

                    _Roledamages[6] += RoleDamage;
                    _RoledamageTextShows[6].text = "" + _Roledamages[6];
                }
                break;
            case 7:
                {

                    _Roledamages[7] += RoleDamage;
                    _RoledamageTextShows[7].text = "" + _Roledamages[7];
                }
                break;
            case 8:
                {

                    _Roledamages[8] += RoleDamage;
                    _RoledamageTextShows[8].text = "" + _Roledamages[8];
                }
                break;
        }
        _RoledamageTextShows[9].text = "" + _RoledamagesSum;
    }

    public void UpdateRoleDamageShow_JieSuan()
    {
        MoveController _MoveController = GetComponent<MoveController>();
        _RoledamageTextShows_JieSuan[0].text = "伤害:" + _Roledamages[0];
        _RoledamageTextShows_JieSuan[1].text = "伤害:" + _Roledamages[1];
        _RoledamageTextShows_JieSuan[2].text = "伤害:" + _Roledamages[2];
        _RoledamageTextShows_JieSuan[3].text = "伤害:" + _Roledamages[3];
        _RoledamageTextShows_JieSuan[4].text = "伤害:" + _Roledamages[4];
        _RoledamageTextShows_JieSuan[5].text = "伤害:" + _Roledamages[5];
        _RoledamageTextShows_JieSuan[6].text = "伤害:" + _Roledamages[6];
        _RoledamageTextShows_JieSuan[7].text = "伤害:" + _Roledamages[7];
        _RoledamageTextShows_JieSuan[8].text = "伤害:" + _Roledamages[8];

        // The first matching tier wins, checked from best to worst on hero deaths and soldier
        // deaths, and exp is scaled and truncated. For example, 0 hero and 1 soldier deaths give
        // SSS and 100 exp becomes 150; 1 hero and 3 soldier deaths give S and 100 becomes 110;
        // anything past B gives C and 100 becomes 80.
        if (_MoveController.Herodead_WanJian == 0 && _MoveController.Sodierdead_WanJian <= 1)
        {
            _RoledamageTextShows_JieSuan[9].text = "评价:SSS";
            _MoveController.exp = (int)(_MoveController.exp * 1.5f);
        }
        else if (_MoveController.Herodead_WanJian == 0 && _MoveController.Sodierdead_WanJian <= 2)
        {
            _RoledamageTextShows_JieSuan[9].text = "评价:SS";
            _MoveController.exp = (int)(_MoveController.exp * 1.3f);
        }
        else if (_MoveController.Herodead_WanJian <= 1 && _MoveController.Sodierdead_WanJian <= 3)
        {
            _RoledamageTextShows_JieSuan[9].text = "评价:S";
            _MoveController.exp = (int)(_MoveController.exp * 1.1f);
        }
        else if (_MoveController.Herodead_WanJian <= 2 && _MoveController.Sodierdead_WanJian <= 4)
        {
            _RoledamageTextShows_JieSuan[9].text = "评价:A";
            _MoveController.exp = (int)(_MoveController.exp);
        }
        else if (_MoveController.Herodead_WanJian <= 3 && _MoveController.Sodierdead_WanJian <= 5)
        {
            _RoledamageTextShows_JieSuan[9].text = "评价:B";
            _MoveController.exp = (int)(_MoveController.exp * 0.9f);
        }
        else
        {
            _RoledamageTextShows_JieSuan[9].text = "评价:C";
            _MoveController.exp = (int)(_MoveController.exp * 0.8f);
        }
    }

    /// <summary>
    /// Saves, marks ZhanDouJinCheng as finished, then goes through the loading scene to senceB.
    /// </summary>
    public void FanHuiButton()
    {
        //最终保存
        GetComponent<MoveController>().ZhungTaiCunChu();

        PlayerPrefs.SetString("ZhanDouJinCheng", "结束");
        Globe.LoadName = "senceB";
        Application.LoadLevel("LoadingSence");
    }

    public void PlayerDataUpdate()
    {
        // Stores each Player-tagged unit's EXP and LV under keys built from its NameTag.
        GameObject[] RolePlayer = GameObject.FindGameObjectsWithTag("Player");

        foreach (GameObject Rolebody in RolePlayer)
        {
            string _nametag = Rolebody.GetComponent<VariableController>().NameTag;
            PlayerPrefs.SetInt(_nametag + "_EXP", Rolebody.GetComponent<VariableController>().EXP);
            PlayerPrefs.SetInt(_nametag + "_LV", Rolebody.GetComponent<VariableController>().LV);
        }
    }

    public void RoleDedSound(AudioClip[] audioDead)
    {
        // Random.Range with integer bounds excludes the upper bound, so any index from 0 to Length
        // - 1 can be picked.
        audio.PlayOneShot(audioDead[Random.Range(0, audioDead.Length)]);
    }








    /// <summary>
    /// Delays PlayerSolider by 0.5 s after isGQ starts it.
    /// </summary>
    IEnumerator PlayerSoliderWait()
    {
        yield return new WaitForSeconds(0.5f);
        PlayerSolider();
    }

    public void _BoBao(string texts, string color, int bbTag)
    {
        // Channel 0 shows the round banner, channel 1 the battle-status banner; any other tag does
        // nothing.
        switch (bbTag)
        {
            case 0:
                BoBao.SetActive(true);
                BoBao.GetComponent<ZhanChangBoBao>().StartBoBao(texts, color);
                break;
            case 1:
                ZhanKuangBoBao.SetActive(true);
                ZhanKuangBoBao.GetComponent<ZhanChangBoBao>().StartZhanKuangBoBao(texts, color);
                break;
        }
    }

    public void CreatWuPin(string WuPinTag, int QiangHua, Vector2 point)
    {
        // An empty item tag spawns nothing; otherwise the item object receives its tag,
        // enhancement level and this manager.
        if (WuPinTag != "")
        {
            GameObject _ZhanChangHuoDeWuPin = Instantiate(_CreatWuPinPrefab, point, Quaternion.identity);
            _ZhanChangHuoDeWuPin.GetComponent<ZhanChanghuoDeWuPin>().creatWupin(WuPinTag, QiangHua, GetComponent<MainManagerController>());
        }
    }
}
