/*
 * Holds one battle unit's stats, gear, skills and status counters, and drives its attacks.
 * enemyAttributeRest must run first: it takes the audio source and tile prefabs from the
 * MainManagerContrller object and builds stats, gear and up to 13 skill slots from
 * JueSeShuXingGuanLi and PlayerPrefs. CreatShangHaiFanWei lays a diamond of tiles around
 * EnemyGameObject, and AttackEnemyManger then fires one skill instance per tagged tile. StrikeBack
 * lays the unit's reach and counterattacks with slot 0 if the target stands on it. StateStart
 * spends one turn of each status counter, StateStartNow only re-applies them, and ExpUp levels the
 * unit and saves.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[AddComponentMenu("后台应用脚本/角色变量总控制", 0)]
public class VariableController : MonoBehaviour
{
    [Header("角色标签")]
    public string NameTag;
    public string NameShow;
    [Header("角色头像标签")]
    public string TouXiangName;
    [Header("角色转体")]
    public GameObject Roal;
    [Header("角色头像")]
    public Image TouXiangImage;
    [Header("是否为武将")]
    public bool IfHero;
    [Header("是否为防御塔")]
    public bool IfFangYuTa;
    [Header("角色标号(玩家来源于存档)")]
    public int RoalTags;
    [Header("位置(固定)")]
    public int WeiZhi;
    [Header("是否为角色扮演主角")]
    public bool IfPlayerHero;

    //角色各项数值属性
    [Header("武力")]
    public int WuLi;
    [Header("智力")]
    public int ZhiLi;
    [Header("防御")]
    public int DEF;
    [Header("魔防")]
    public int MAC;
    [Header("经验")]
    public int EXP;
    [Header("死亡状态")]
    public int Dead;
    [Header("金币总值")]
    public int RoleGold = 0;

    //角色基础属性
    public int MHP = 500;                     //体力值
    public int MMP = 300;                     //魔法值
    public int ATK = 50;                      //物理攻击
    public int INT = 20;                      //法术攻击
    public int CS = 5;                        //速度
    public int NEXTEXP = 30;                  //最大经验
    public int LV = 1;                        //等级
    /// <summary>
    /// Overwritten from JS_MOVE in enemyAttributeRest, then forced to 1 by status 1 or to 0 by
    /// status 4 in the state passes.
    /// </summary>
    public int Locomoyivity = 3;              //移动力
    public int HPRESTORE = 10;                //体力回复
    public int MPRESTORE = 10;                //魔法回复
    public int Morale = 100;                  //士气
    public string Pro = "平民";               //职业
    public int FuHuoTime = 1;                 //复活时间

    //装备
    public string WeaponName = "无";
    public string BodyName = "无";
    public string AccessoriesName = "无";
    /// <summary>
    /// Equipment tags are PlayerPrefs keys: "Equip_"+tag gives the item's sprite name and
    /// tag+"_TYPE" its type, and WuQiHuoQuXianShi fills WuQiLeiXing and ShiPinLeiXing from them.
    /// </summary>
    public string Weapontag = "";
    public string Bodytag = "";
    public string Accessoriestag = "";
    public string WuQiLeiXing = "";
    public string ShiPinLeiXing = "";

    //当前技能
    private int CurrenSkill = 1;

    //被动技能
    public string BeiDongSkill_1_Text = "";
    public string BeiDongSkill_2_Text = "";
    public string BeiDongSkill_3_Text = "";
    public string BeiDongSkill_4_Text = "";

    //行动能力
    public bool IsMove = true;
    /// <summary>
    /// Statuses 0, 1 and 14 clear IsMove or IsFire in the state passes; this class only ever sets
    /// them to false after their initial true.
    /// </summary>
    public bool IsFire = true;
    /// <summary>
    /// Gates StrikeBackStart; each state pass first sets it to true, then statuses 0 and 1 turn it
    /// off.
    /// </summary>
    public bool FanJiNengLi = true;

    //敌我识别
    private int IFF = 1;
    //当前伤害
    private int CurrentHarm = 50;
    //范围格子
    private List<GameObject> floor1 = new List<GameObject>();
    private int CurrentAttackRange = 100;

    //角色是否存在状态
    //状态枚举
    //         0休整状态
    //         1晕状态1--震慑
    //         2灼烧
    //         3中毒
    //         4晕状态2--冰冻
    //         5恐惧
    //         6定身
    //         7魅惑
    //         8腐蚀
    //         9不动
    //         10不动物
    //         11毒爆
    //         12凝神
    //         13神眷
    //         14减速
    //         15缠绕
    //状态初始化
    [Header("角色各项状态")]
    public int[] _state;
    private int[] _stateA;
    public GameObject _TeShuZhuangTaiXianShi_0;
    /// <summary>
    /// One display object per status index; both state passes index it by every position of _state,
    /// so it needs at least 16 entries.
    /// </summary>
    public GameObject[] _TeShuZhuangTaiXianShi;


    //减伤
    public float Def_JianShang = 0;
    public float Mac_JianShang = 0;


    //回篮
    public int HuiLan = 0;

    //军粮
    public int JunLiang;

    //被食用回复域
    [Header("食用回复道具")]
    public int enemy_HuiFuDaoJu = 0;

    /// <summary>
    /// Copied from JueSeShuXingGuanLi for Player units and rolled from the level for all others in
    /// enemyAttributeRest.
    /// </summary>
    [Header("装备强化属性")]
    public int WeaponQiangHua = 0;           //武器强化
    public int BodyQiangHua = 0;             //防具强化
    public int AccessoriesQiangHua = 0;      //饰品强化
    /// <summary>
    /// The ZT values are added to the JueSeShuXingGuanLi base stats when enemyAttributeRest
    /// computes MHP, MMP, ATK, INT, CS, DEF and MAC.
    /// </summary>
    private int ZTATK =0;                     //物理攻击
    private int ZTINT = 0;                    //法术攻击
    private int ZTDEF = 0;                    //物理防御
    private int ZTMAC = 0;                    //法术防御
    private int ZTCS = 0;                     //速度
    private int ZTHP = 0;                     //体力值
    private int ZTMP = 0;                     //魔法值
    private int ZTMOVE = 0;                   //移动力
    private int BDATK = 0;                     //物理攻击
    private int BDINT = 0;                    //法术攻击
    private int BDDEF = 0;                    //物理防御
    private int BDMAC = 0;                    //法术防御
    private int BDCS = 0;                     //速度
    private int BDHP = 0;                     //体力值
    private int BDMP = 0;                     //魔法值
    private int BDMOVE = 0;                   //移动力


    //角色技能属性
    [Header("角色技能属性")]
    public int[] SkillTag;                    //技能超链接序号
    /// <summary>
    /// Parallel arrays indexed by skill slot 0–12, sized 13 in Awake; slot 0 is the one
    /// counterattacks use for reach, cost and power.
    /// </summary>
    public string[] SkillName;                //技能名
    public int[] AttackRange;                 //攻击范围
    public int[] ScopeRange;                  //伤害范围
    public int[] SkillConsum;                 //蓝耗
    public int[] Scope;                       //威力
    public int[] SkillCD;                     //冷却时间

    //角色动作
    [Header("角色行动")]
    public bool IsMoveCurrent = false;
    public GameObject[] XingDongTuBiao;//[0]为等待 [1]为攻击 [2]为魔法 [3]为道具
    //是否进行一定时间的行动
    public GameObject EnemyGameObject;      //被攻击玩家
    public bool IfGainExp = false;          //是否进行经验增益
    /// <summary>
    /// ExpUp sets this before it calls enemyAttributeRest, which then keeps the current HP and MP
    /// instead of refilling them, and clears the flag.
    /// </summary>
    public bool ZhuangTaiBianHuaKaiGuan = false;//状态变化开关

    //AOE技能数量
    public int SkillSize = 0;

    //反击
    private GameObject[] Enemy;
    /// <summary>
    /// Set by StrikeBackStart. While it is true and EnemyGameObject is set, AttackEnemyManger fires
    /// skill 0 at 95% power and marks its instances FanJi = false.
    /// </summary>
    public bool ShiFouWeiFanJi;

    /// <summary>
    /// Tile prefabs taken from MoveController in enemyAttributeRest; FireRange and
    /// CreatShangHaiFanWei instantiate them.
    /// </summary>
    private GameObject AttackFrame;
    private GameObject ScopeRangeGeZi;
    //声音
    public AudioClip[] AttackSound;
    public AudioClip[] AttackRoleSound;
    public AudioClip[] RoleSound;
    public AudioClip[] RoleDeadeSound;
    /// <summary>
    /// Taken from MainManagerContrller in enemyAttributeRest, so the sound methods need that call
    /// to have run.
    /// </summary>
    private AudioSource audio;
    //角色对白
    public string[] RoleCombatText;

    public GameObject _MainManagerContrller;

    //射击点
    public Transform Point;

    //技能管理
    public JiNengGuanLi _jiNengGuanLi;

    //射击轨迹方向
    public float angers;
    private float PointX;
    private float PointY;

    //点击
    public Vector2 _CurrrentDianJi;

    //武器图标
    public GameObject WuQiTuBiao;
    /// <summary>
    /// Indexed by weapon type in WuQiHuoQuXianShi, with seven types mapped to indices 0–6.
    /// </summary>
    public Sprite[] WuQiTuBiaoKu;

    //盾牌图标
    public GameObject DunTuBiao;

    public Animator Anim;

    //武器实例
    public GameObject WuQiGameObject;
    //马实例
    public GameObject MaGameObject;

    //移动会尘
    public GameObject YiDongHuiChen;


    //初始化
    void Awake()
    {
        // Status counters get 16 slots and skills 13, matching the loops in the state passes and
        // in enemyAttributeRest; any arrays set in the Inspector are replaced here.
        _state = new int[16];
        _stateA = new int[16];
        SkillTag = new int[13];
        SkillName = new string[13];
        AttackRange = new int[13];
        ScopeRange = new int[13];
        SkillConsum = new int[13];
        Scope = new int[13];
        SkillCD = new int[13];
        _jiNengGuanLi = FindObjectOfType<JiNengGuanLi>();
    }

    //攻击敌人
    public void AttackEnemy()
    {
        // Plays a random voice clip, then fires the current skill at the marked tiles.
        AttackSounds();
        AttackEnemyManger();
    }


    //使用法术
    public void UseMagic()
    {
        //技能蓝耗
        GetComponent<PlayerHealth>().CurrentMp -= SkillConsum[CurrenSkill];
        // CurrenSkill is the slot CreatShangHaiFanWei last chose, or 0 after a counterattack. MP
        // is clamped at zero: 20 MP with a cost of 30 gives -10, then 0.
        if (GetComponent<PlayerHealth>().CurrentMp < 0)
        {
            GetComponent<PlayerHealth>().CurrentMp = 0;
        }
        GetComponent<PlayerHealth>().MPConsumShow();
    }


    //获取技能
    GameObject HuoQuJiNeng(int JNTag)
    {
        // Delegates to the JiNengGuanLi found in Awake.
        return _jiNengGuanLi.HuoQu(JNTag);
    }

    //攻击管理器
    public void AttackEnemyManger()
    {
        // The instances are fired at this local array of all objects tagged "ScopeRangeGeZi". It
        // hides the floor1 field, which is touched only at the end through DestroyFrame.
        GameObject[] floor1 = GameObject.FindGameObjectsWithTag("ScopeRangeGeZi");
        GameObject JiNengPrefab = null;
        // A counterattack replaces the chosen skill with slot 0 at 95% of its power: Scope[0] = 33
        // gives (int)31.35 = 31. Otherwise CurrentHarm stays as CreatShangHaiFanWei set it.
        if(ShiFouWeiFanJi&&EnemyGameObject!=null)
        {
            CurrenSkill = 0;
            CurrentHarm = (int)(Scope[0] * 0.95);
        }
        //获取技能
        JiNengPrefab = HuoQuJiNeng(SkillTag[CurrenSkill]);
        if (JiNengPrefab.GetComponent<SkillAnimation>().ISAttackWay == 4)
        {
            PointX = transform.position.x;
            PointY = transform.position.y;
        }
        else
        {
            PointX = transform.position.x;
            PointY = transform.position.y;
        }
        for (int i = 0; i < floor1.Length; i++)
        {
            //实例化子弹
            GameObject ZiDan;
            // Attack way 4 spawns the instance on the target tile itself; any other way spawns it
            // at the caster, with the tile as its destination Point.
            if (JiNengPrefab.GetComponent<SkillAnimation>().ISAttackWay == 4)
            {
                ZiDan = Instantiate(JiNengPrefab, new Vector2(floor1[i].transform.position.x, floor1[i].transform.position.y), Quaternion.identity);
                ZiDan.GetComponent<SkillAnimation>().FirePoint = Point;
            }
            else
            {
                ZiDan = Instantiate(JiNengPrefab, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                ZiDan.GetComponent<SkillAnimation>().FirePoint = Point;
            }
            ZiDan.GetComponent<SkillAnimation>().Point = new Vector3(floor1[i].transform.position.x, floor1[i].transform.position.y);
            // FanJi is true for a normal attack and false for a counterattack; the flag is read
            // here but not cleared.
            if (!ShiFouWeiFanJi)
            {
                ZiDan.GetComponent<SkillAnimation>().FanJi = true;
            }
            else
            {
                ZiDan.GetComponent<SkillAnimation>().FanJi = false;
            }
            // IFF is 1 for Player-tagged units and 2 for Enemy-tagged ones; any other tag keeps
            // the previous value, which starts at 1.
            if (gameObject.tag == "Player")
            {
                IFF = 1;
            }
            if (gameObject.tag == "Enemy")
            {
                IFF = 2;
            }
            ZiDan.GetComponent<SkillAnimation>().AttackPlayer = gameObject;
            ZiDan.GetComponent<SkillAnimation>().P = IFF;
            //改变技能威力
            ZiDan.GetComponent<SkillAnimation>().Scope = CurrentHarm;
            // Adds the unit's speed to whatever CS the spawned instance already carries from its
            // prefab.
            ZiDan.GetComponent<SkillAnimation>().CS +=CS;
            ZiDan.GetComponent<SkillAnimation>().BulletAction();
        }
        // Clears both the floor1 tiles and every tile still tagged "ScopeRangeGeZi", so no range
        // tiles from this attack remain.
        DestroyFrame();
        ScopeRangeGeZiDestory();
    }


    //武器获取显示
    void WuQiHuoQuXianShi(string Equiptag)
    {
        // Sprites come from Resources/WuQi under the name stored at "Equip_"+tag. An empty name or
        // a sprite that fails to load shows WuQi/Null, and a "兵书" weapon shows no weapon sprite at
        // all.
        string WuQi = PlayerPrefs.GetString("Equip_" + Equiptag); Sprite TuPian = null;
        //兵书
        if(PlayerPrefs.GetString(Equiptag + "_TYPE")!= "兵书")
        {
            //武器判断
            if (WuQi != "")
            {
                TuPian = Resources.Load("WuQi/" + WuQi, typeof(Sprite)) as Sprite;
                if (TuPian != null)
                {
                    WuQiGameObject.GetComponent<SpriteRenderer>().sprite = TuPian;
                }
                else
                {
                    WuQiGameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load("WuQi/Null", typeof(Sprite)) as Sprite;
                }
            }
            else
            {
                WuQiGameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load("WuQi/Null", typeof(Sprite)) as Sprite;
            }
            WuQiGameObject.GetComponent<SpriteRenderer>().sortingOrder = 4;
        }
        else
        {
            WuQiGameObject.GetComponent<SpriteRenderer>().sprite = null;
        }
        //类型
        WuQiLeiXing = PlayerPrefs.GetString(Equiptag+ "_TYPE");
        // Reads the Accessoriestag field, not the argument, so that field must already hold the
        // current accessory before this runs.
        ShiPinLeiXing = PlayerPrefs.GetString(Accessoriestag + "_TYPE");
        //武器图标
        switch (WuQiLeiXing)
        {
            case "剑":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[0];
                break;
            case "枪":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[1];
                break;
            case "斧":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[2];
                break;
            case "刀":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[3];
                break;
            case "杖":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[4];
                break;
            case "弓":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[5];
                break;
            case "兵书":
                WuQiTuBiao.GetComponent<Image>().sprite = WuQiTuBiaoKu[6];
                break;
            // Any other type, including an empty one, leaves the previous icon in place.
            default:
                break;
        }

        //盾牌判断
        string WuPin = PlayerPrefs.GetString("Equip_" + Accessoriestag);
        // The shield shows only when the accessory type is "盾" and its sprite loads. A "盾" whose
        // sprite is missing leaves DunTuBiao as it was, and any other type hides it.
        if (ShiPinLeiXing == "盾")
        {
            if (WuPin != "")
            {
                TuPian = Resources.Load("WuQi/" + WuPin, typeof(Sprite)) as Sprite;
                if (TuPian != null)
                {
                    DunTuBiao.SetActive(true);
                    DunTuBiao.GetComponent<SpriteRenderer>().sprite = TuPian;
                    DunTuBiao.GetComponent<SpriteRenderer>().sortingOrder = 5;
                }
            }
        }
        else
        {
            DunTuBiao.SetActive(false);
        }
    }


    //角色属性初始化
    public void enemyAttributeRest(int Lv)
    {
        // Needs a scene object named "MainManagerContrller" with JueSeShuXingGuanLi, AudioSource
        // and MoveController; the later range and sound methods rely on what is captured here.
        _MainManagerContrller = GameObject.Find("MainManagerContrller");
        JueSeShuXingGuanLi Guan = _MainManagerContrller.GetComponent<JueSeShuXingGuanLi>();
        audio = _MainManagerContrller.GetComponent<AudioSource>();
        ScopeRangeGeZi = _MainManagerContrller.GetComponent<MoveController>().ScopeRangeGeZi;
        AttackFrame = _MainManagerContrller.GetComponent<MoveController>().AttackFrame;
        //头像名称
        TouXiangName = PlayerPrefs.GetString(NameTag + "_NAME");
        LV = Lv;
        WuLi = PlayerPrefs.GetInt(NameTag + "_ATK");
        ZhiLi = PlayerPrefs.GetInt(NameTag + "_INT");
        //装备数值更新
        if (gameObject.tag == "Player")
        {
            // Player units take gear and reinforcement from the slot number stored at
            // "JueSeHaoMa_"+RoalTags; the Guan fields read after this call hold that slot's
            // results.
            Guan.HuoQuZuiDaZhaungTai(PlayerPrefs.GetInt("JueSeHaoMa_" + RoalTags));
            Weapontag = Guan.Weapontag;
            Bodytag = Guan.Bodytag;
            Accessoriestag = Guan.Accessoriestag;
            WeaponQiangHua = Guan.WeaponQiangHua;          //武器强化
            BodyQiangHua = Guan.BodyQiangHua;              //防具强化
            AccessoriesQiangHua = Guan.AccessoriesQiangHua;      //饰品强化
        }
        else
        {
            // Random.Range with int bounds excludes the upper one, so each piece gets Lv or Lv+1:
            // Lv 5 gives 5 or 6.
            WeaponQiangHua = Random.Range(Lv, Lv + 2);
            BodyQiangHua = Random.Range(Lv, Lv + 2);
            AccessoriesQiangHua = Random.Range(Lv, Lv + 2);
            //AI配装
            if (GetComponent<PlayerHealth>()._ifBoss)//最高BOSS
            {
                // The two flags pick boss, hero or ordinary gear; the current tags are passed in,
                // and the chosen ones are read back from Guan afterwards.
                Guan.HuoQuZuiDaZhaungTai(NameTag, Lv, Weapontag, WeaponQiangHua, Bodytag, BodyQiangHua, Accessoriestag, AccessoriesQiangHua, true, false);
            }
            else if (IfHero)
           {
                Guan.HuoQuZuiDaZhaungTai(NameTag, Lv,Weapontag, WeaponQiangHua, Bodytag, BodyQiangHua,Accessoriestag, AccessoriesQiangHua,false,true);
            }
           else
           {
                Guan.HuoQuZuiDaZhaungTai(NameTag, Lv,Weapontag, WeaponQiangHua, Bodytag, BodyQiangHua, Accessoriestag, AccessoriesQiangHua, false, false);
            }
            Weapontag = Guan.Weapontag;
            Bodytag = Guan.Bodytag;
            Accessoriestag = Guan.Accessoriestag;
        }
        WeaponName = Guan.WeaponName;
        BodyName = Guan.BodyName;
        AccessoriesName = Guan.AccessoriesName;

        // Runs after Accessoriestag is set above, because the display reads that field as well as
        // the weapon tag.
        WuQiHuoQuXianShi(Weapontag);

        NameShow = Guan.JS_Name;
        //职业
        Pro = Guan.JS_ZhiYe;
        //最大经验
        NEXTEXP = 100;
        //初始回复力
        HPRESTORE = PlayerPrefs.GetInt(NameTag + "_HPRESTORE");
        MPRESTORE = PlayerPrefs.GetInt(NameTag + "_MPRESTORE");
        JunLiang = PlayerPrefs.GetInt(NameTag + "JunLiang");
        //被动技能

        BeiDongSkill_1_Text = Guan.JS_BeiDong1;
        BeiDongSkill_2_Text = Guan.JS_BeiDong2;
        BeiDongSkill_3_Text = Guan.JS_BeiDong3;
        BeiDongSkill_4_Text = Guan.JS_BeiDong4;

        //经验
        if (gameObject.tag == "Player")
        {
            EXP = Guan.JS_Exp;//临时经验
        }
        //血量
        MHP = ZTHP + Guan.JS_MHP;
        //魔力
        MMP = ZTMP + Guan.JS_MMP;
        //攻击力
        ATK = ZTATK + Guan.JS_ATK;
        //智力
        INT = ZTINT + Guan.JS_INT;
        //速度
        CS = ZTCS + Guan.JS_CS;
        //防御力
        DEF = ZTDEF + Guan.JS_DEF; ;
        //魔防
        MAC = ZTMAC + Guan.JS_MAC; ;
        //行动力
        Locomoyivity = Guan.JS_MOVE;

        //状态转化
        StateStartNow();

        // StateStartNow ran just before this, so status limits override JS_MOVE. Units other than
        // the role-play hero get every stat here rolled by about ±5%, with an exclusive upper
        // bound: MHP 510 rolls in 484–534, and ATK 10 gives Range(9, 10), always 9. CS is not
        // rolled.
        if (!IfPlayerHero) {
            MHP = Random.Range((int)(MHP * 0.95f), (int)(MHP * 1.05f));
            MMP = Random.Range((int)(MMP * 0.95f), (int)(MMP * 1.05f));
            ATK = Random.Range((int)(ATK * 0.95f), (int)(ATK * 1.05f));
            INT = Random.Range((int)(INT * 0.95f), (int)(INT * 1.05f));
            DEF = Random.Range((int)(DEF * 0.95f), (int)(DEF * 1.05f));
            MAC = Random.Range((int)(MAC * 0.95f), (int)(MAC * 1.05f));
        }

        //技能参数
        for (int i = 0; i <= 12; i++)
        {
            // Slots fill in order and stop at the first whose "_SKILL_"+i key is 0; later slots
            // keep any values from an earlier call. Cooldowns restart at 0.
            if (PlayerPrefs.GetInt(NameTag + "_SKILL_" + i) == 0)
            {
                break;
            }
            //技能链接
            SkillTag[i] = Guan.JS_JiNengDaiHao[i];
            //技能名字
            SkillName[i] = Guan.JS_JiNengName[i];
            //攻击范围
            AttackRange[i] = Guan.JS_JiNengGongJiFanWei[i];
            //伤害范围
            ScopeRange[i] = Guan.JS_JiNengShangHaiFanWei[i];
            //蓝耗
            SkillConsum[i] = Guan.JS_JiNengHaoLan[i];
            //威力
            Scope[i] = Guan.JS_JiNengWeiLi[i];
            //冷却时间
            SkillCD[i] = 0;
        }
        //回篮
        HuiLan = 0;
        //血量
        GetComponent<PlayerHealth>().MaxHp = MHP;
        //魔力
        GetComponent<PlayerHealth>().MaxMp = MMP;

        // ExpUp sets this flag so a level-up rebuilds stats without refilling HP and MP; the flag
        // is used up here.
        if (ZhuangTaiBianHuaKaiGuan)
        {
            ZhuangTaiBianHuaKaiGuan = false;
        }
        else
        {
            //当前血量状态
            GetComponent<PlayerHealth>().CurrentHp = MHP;
            //当前MP状态
            GetComponent<PlayerHealth>().CurrentMp = MMP;
            // The commander goes on with the HP and MP kept from his last battle; none kept (0 HP)
            // means full.
            if (GetComponent<PlayerHealth>()._ifPalyerBoss && PlayerPrefs.GetInt(NameTag + "_CHP") > 0)
            {
                GetComponent<PlayerHealth>().CurrentHp = PlayerPrefs.GetInt(NameTag + "_CHP");
                GetComponent<PlayerHealth>().CurrentMp = PlayerPrefs.GetInt(NameTag + "_CMP");
            }
        }
        GetComponent<PlayerHealth>().StateUpdate();
    }
    //攻击范围创建
    public void CreatShangHaiFanWei(int _CurrenSkill)
    {
        // Sets the active skill and its power for the next AttackEnemyManger call. EnemyGameObject
        // must be set and the ScopeRangeGeZi prefab captured; tiles go into floor1 so DestroyFrame
        // can remove them.
        CurrenSkill = _CurrenSkill;
        //当前伤害
        CurrentHarm = Scope[CurrenSkill];
        //攻击范围数组
        GameObject[] Player;
        GameObject[] Enemy;
        Player = GameObject.FindGameObjectsWithTag("Player");
        Enemy = GameObject.FindGameObjectsWithTag("Enemy");
        //生成今晚的攻击范围
        int columnHeight = 1;
        int y = 0;
        // This builds a diamond of tiles with radius ScopeRange around the target, 100 units per
        // tile: column i holds columnHeight tiles starting y rows below the centre. For example radius 1
        // gives columns of 1, 3 and 1 tiles, 5 in all.
        for (int i = 0; i < ScopeRange[CurrenSkill] * 2 + 1; i++)
        {
            for (int j = 0; j < columnHeight; j++)
            {
                //实例化子弹
                floor1.Add(Instantiate(ScopeRangeGeZi, new Vector2(i * 100 + EnemyGameObject.transform.position.x - ScopeRange[CurrenSkill] * 100,
                    j * 100 + EnemyGameObject.transform.position.y - y * 100), Quaternion.identity));
            }
            // Columns widen up to the centre: while i is below the radius, the next column grows
            // by 2 and starts one row lower, and after the centre it shrinks back.
            if (i < ScopeRange[CurrenSkill])
            {
                y++;
                columnHeight = columnHeight + 2;
            }
            else
            {
                y--;
                columnHeight = columnHeight - 2;
            }
        }
    }

    //攻击范围销毁
    public void DestroyFrame()
    {
        // Unity defers Destroy to the end of the frame, but the list is cleared at once, so the
        // next range builder starts from an empty floor1.
        if (floor1 != null)
        {
            for (int i = 0; i < floor1.Count; i++)
            {
                Destroy(floor1[i].gameObject);
            }
            floor1.Clear();
        }
    }

    //反击范围
    public void StrikeBack(GameObject FanJiDuiXiang)
    {
        // Clears any tiles already in floor1 first; a defence tower never counterattacks.
        DestroyFrame();
        if (!IfFangYuTa)
        {
            StrikeBackStart(FanJiDuiXiang);
        }

    }
    /// <summary>
    /// Lays the unit's reach with FireRange and looks for a tile at the target's position; Unity's
    /// == on Vector3 tolerates tiny differences. The first match turns the unit toward the target
    /// and stores the aim angle and the point. It then launches skill 0 if that skill is not "恢复"
    /// and MP covers its cost; otherwise it removes the tagged tiles. Either way the reach tiles
    /// are destroyed at the end.
    /// </summary>
    public void StrikeBackStart(GameObject FanJiDuiXiang)
    {
        //检验全局变量反击对象
        if (FanJiDuiXiang != null && FanJiNengLi == true)
        {
            //调出反击范围
            FireRange();
            foreach (GameObject GeZi in floor1)
            {
                if (FanJiDuiXiang.transform.position == GeZi.transform.position)
                {
                    //反击范围位置格子生成
                    Instantiate(ScopeRangeGeZi, new Vector2(GeZi.transform.position.x, GeZi.transform.position.y), Quaternion.identity);
                    //体型扭转
                    Vector2 PlayerJiL = gameObject.transform.position;
                    Vector2 EnemyJiL = FanJiDuiXiang.transform.position;
                    // A target to the right keeps yaw 0; a target at the same x or to the left
                    // turns Roal to 180.
                    if (PlayerJiL[0] < EnemyJiL[0])
                    {
                        Roal.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, 0, gameObject.transform.eulerAngles.z);
                    }
                    else
                    {
                        Roal.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, 180, gameObject.transform.eulerAngles.z);
                    }
                    //射击轨迹
                    Vector3 EnenmyP = FanJiDuiXiang.gameObject.transform.position;
                    Vector3 PlayerP = gameObject.transform.position;
                    // Vector3.Angle is unsigned, from 0 to 180 degrees: a target straight left
                    // gives 180, and targets above and below at the same offset give the same
                    // angle.
                    float angle = Vector3.Angle(Vector3.right, EnenmyP - PlayerP);
                    gameObject.GetComponent<VariableController>().angers = angle;//角度

                    //点击
                    gameObject.GetComponent<VariableController>()._CurrrentDianJi = new Vector2(FanJiDuiXiang.transform.position.x, FanJiDuiXiang.transform.position.y);
                    IfGainExp = true;//被击状态
                    ShiFouWeiFanJi = true;
                    //技能耗蓝并消失
                    if (PlayerPrefs.GetString(PlayerPrefs.GetInt(NameTag + "_SKILL_1") + "_Type") != "恢复")
                    {
                        // The type is looked up by the skill number saved under
                        // NameTag+"_SKILL_1". MP is checked against SkillConsum[0] before it is
                        // paid, so it cannot go negative, and it is paid here directly rather than
                        // through UseMagic.
                        if (GetComponent<PlayerHealth>().CurrentMp >= SkillConsum[0])
                        {
                            GetComponent<PlayerHealth>().CurrentMp -= SkillConsum[0];
                            AttackAnimation(0);
                            // The break stops at the first matching tile, so at most one
                            // counterattack starts.
                            break;
                        }
                        else
                        {
                            ScopeRangeGeZiDestory();
                            break;
                        }
                    }
                    else
                    {
                        ScopeRangeGeZiDestory();
                        break;
                    }
                }
            }
        }
        // The marker tile spawned above was never added to floor1, so this call leaves it in
        // place.
        DestroyFrame();
    }

    //动画控制器
    public void AttackAnimation(int AttackTag)
    {
        // Resets to IDLE first; tag 0 then selects ATTACK and tag 1 FASHU, and any other tag
        // leaves IDLE.
        Anim.SetInteger("state", SetState.IDLE);
        switch (AttackTag)
        {
            case 0:
                Anim.SetInteger("state", SetState.ATTACK);
                break;
            case 1:
                Anim.SetInteger("state", SetState.FASHU);
                break;
        }
    }

    /// <summary>
    /// Same pattern as AttackAnimation, going through IDLE and ending on DAOJU.
    /// </summary>
    public void HuiFuDaoJu()
    {
        Anim.SetInteger("state", SetState.IDLE);
        Anim.SetInteger("state", SetState.DAOJU);
    }

    //攻击方向方向
    public void FireRange()
    {

        // Same diamond as CreatShangHaiFanWei, but centred on this unit with radius AttackRange[0]
        // and using AttackFrame tiles. Radius 2 gives columns of 1, 3, 5, 3 and 1 tiles, 13 in
        // all; in general a radius r gives 2r²+2r+1 tiles.
        int range = AttackRange[0];
        int columnHeight = 1;
        int y = 0;
        for (int i = 0; i < range * 2 + 1; i++)
        {
            for (int j = 0; j < columnHeight; j++)
            {
                //实例化子弹
                floor1.Add(Instantiate(AttackFrame, new Vector2(i * 100 + transform.position.x - range * 100, j * 100 + transform.position.y - y * 100), Quaternion.identity));
            }
            if (i < range)
            {
                y++;
                columnHeight = columnHeight + 2;
            }
            else
            {
                y--;
                columnHeight = columnHeight - 2;
            }
        }
    }


    //攻击音效
    public void PlayerSound(int size)
    {
        // size must be a valid index into AttackSound.
        if (AttackSound != null)
        {
            audio.PlayOneShot(AttackSound[size], 1.5f);
        }
    }



    //经验条更新
    public void UpdateExp()
    {

    }

    //对白
    public string CombatDialog()
    {
        return ("!");
    }

    //状态改变
    public void StateStartNow()
    {
        // Applies every active status without spending a turn of it, hiding each display first;
        // enemyAttributeRest calls it after rebuilding stats. A counter above 0 means the status
        // is active.
        FanJiNengLi = true;
        for (int i = 0; i < _state.Length; i++)
        {
            //关闭显示
            _TeShuZhuangTaiXianShi[i].SetActive(false);
            //判定状态
            if (_state[i] > 0)
            {
                switch (i)
                {
                    //不动
                    case 0:
                        IsMove = false;
                        //不动禁用掉按钮
                        IsFire = false;
                        XingDongTuBiao[0].SetActive(false);              //等待
                        XingDongTuBiao[1].SetActive(false);              //攻击
                        FanJiNengLi = false;
                        _TeShuZhuangTaiXianShi[0].SetActive(true);
                        break;
                    //减速
                    case 1:
                        // Status 1 clears status 2 and re-runs this pass. In the nested run
                        // _state[2] is already 0, so the recursion ends after one level, and the
                        // outer loop then continues from index 2.
                        Locomoyivity = 1;
                        IsFire = false;
                        FanJiNengLi = false;
                        //装满朴实徽章则解除状态
                        if (_state[2] > 0)
                        {
                            _state[2] = 0;
                            StateStartNow();
                        }
                        _TeShuZhuangTaiXianShi[1].SetActive(true);
                        break;
                    //灼烧
                    case 2:
                        _TeShuZhuangTaiXianShi[2].SetActive(true);
                        break;
                    //中毒
                    case 3:
                        _TeShuZhuangTaiXianShi[3].SetActive(true);
                        break;
                    //冰冻
                    case 4:
                        _TeShuZhuangTaiXianShi[4].SetActive(true);
                        // Later indices win: status 4 after status 1 leaves Locomoyivity at 0.
                        Locomoyivity = 0;
                        break;
                    //恐惧
                    case 5:
                        _TeShuZhuangTaiXianShi[5].SetActive(true);
                        break;
                    //定身
                    case 6:
                        _TeShuZhuangTaiXianShi[6].SetActive(true);
                        break;
                    //毒爆
                    case 11:
                        _TeShuZhuangTaiXianShi[11].SetActive(true);
                        break;
                    //缠绕
                    case 14:
                        _TeShuZhuangTaiXianShi[14].SetActive(true);
                        XingDongTuBiao[0].SetActive(false);              //攻击
                        IsMove = false;
                        break;
                    //自爆
                    case 15:
                        _TeShuZhuangTaiXianShi[15].SetActive(true);
                        break;
                    default: break;
                }
            }
            else
            {
                // Inactive statuses 0, 6 and 14 hide their display again, and an inactive status 0
                // also restores counterattack.
                switch (i)
                {
                    case 0:
                        FanJiNengLi = true;
                        _TeShuZhuangTaiXianShi[0].SetActive(false);
                        break;
                    case 6:
                        _TeShuZhuangTaiXianShi[6].SetActive(false);
                        break;
                    case 7: break;
                    case 12: break;
                    case 13: break;
                    case 14:
                        _TeShuZhuangTaiXianShi[14].SetActive(false);
                        break;
                    case 15: break;
                }
            }
        }
    }
    //休眠时触发切换
    public void StateStart()
    {
        // Called through StateUpdate. Each active counter drops by one before its effect runs, so
        // effects use the remaining count. A counter of 1 still acts this turn with 0 left: a burn
        // then deals (int)(CurrentHp * 0 + LV), just LV.
        FanJiNengLi = true;
        for (int i = 0; i < _state.Length; i++)
        {
            //关闭显示
            _TeShuZhuangTaiXianShi[i].SetActive(false);
            //判定状态
            if (_state[i] > 0)
            {
                _state[i]--;
                switch (i)
                {
                    //不动
                    case 0:
                        _TeShuZhuangTaiXianShi[0].SetActive(true);
                        IsMove = false;
                        //不动禁用掉按钮
                        IsFire = false;
                        XingDongTuBiao[0].SetActive(false);              //等待
                        XingDongTuBiao[1].SetActive(false);              //攻击
                        FanJiNengLi = false;
                        break;
                    //减速
                    case 1:
                        _TeShuZhuangTaiXianShi[1].SetActive(true);
                        Locomoyivity = 1;
                        IsFire = false;
                        FanJiNengLi = false;
                        //装满朴实徽章则解除状态
                        if (_state[2] > 0)
                        {
                            // The re-run here is StateStartNow, so it spends no further counters.
                            _state[2] = 0;
                            StateStartNow();
                        }
                        break;
                    //灼烧
                    case 2:
                        _TeShuZhuangTaiXianShi[2].SetActive(true);
                        // Burn takes the doubled level term from 3 remaining, poison and fear from
                        // 4. A burn at 5 drops to 4, and with 1000 HP and LV 3 deals (int)(40 + 6)
                        // = 46.
                        if (_state[2] < 3)
                        {
                            GetComponent<PlayerHealth>().Damage((int)(GetComponent<PlayerHealth>().CurrentHp * (0.01 * _state[2]) + LV), false, true);
                        }
                        else
                        {
                            GetComponent<PlayerHealth>().Damage((int)(GetComponent<PlayerHealth>().CurrentHp * (0.01 * _state[2]) + LV * 2), false, true);
                        }
                        // An active burn cancels a slow and shows the statuses again without
                        // spending another turn of them.
                        if (_state[1] > 0)
                        {
                            _state[1] = 0;
                            StateStartNow();
                        }
                        break;
                    //中毒
                    case 3:
                        _TeShuZhuangTaiXianShi[3].SetActive(true);
                        if (_state[3] <= 3)
                        {
                            GetComponent<PlayerHealth>().Damage((int)(GetComponent<PlayerHealth>().CurrentHp * (0.01 * _state[3]) + LV), false, true);
                        }
                        else
                        {
                            GetComponent<PlayerHealth>().Damage((int)(GetComponent<PlayerHealth>().CurrentHp * (0.01 * _state[3]) + LV * 2), false, true);
                        }
                        break;
                    //冰冻
                    case 4:
                        _TeShuZhuangTaiXianShi[4].SetActive(true);
                        Locomoyivity = 0;
                        break;
                    //恐惧
                    case 5:
                        _TeShuZhuangTaiXianShi[5].SetActive(true);
                        if (_state[5] <= 3)
                        {
                            GetComponent<PlayerHealth>().Damage((int)(GetComponent<PlayerHealth>().CurrentHp * (0.01 * _state[5]) + LV), false, true);
                        }
                        else
                        {
                            GetComponent<PlayerHealth>().Damage((int)(GetComponent<PlayerHealth>().CurrentHp * (0.01 * _state[5]) + LV * 2), false, true);
                        }
                        break;
                    //定身
                    case 6:
                        _TeShuZhuangTaiXianShi[6].SetActive(true);
                        break;
                    //毒爆
                    case 11:
                        _TeShuZhuangTaiXianShi[11].SetActive(true);
                        // This and status 15 scale with MaxHp rather than current HP and pass this
                        // unit to DamageA; status 15 with MaxHp 1000 and LV 2 deals (int)(35 + 10)
                        // = 45.
                        GetComponent<PlayerHealth>().DamageA((int)(GetComponent<PlayerHealth>().MaxHp * 0.01 + LV), false, true, gameObject);
                        break;
                    //缠绕
                    case 14:
                        _TeShuZhuangTaiXianShi[14].SetActive(true);
                        XingDongTuBiao[0].SetActive(false);              //攻击
                        IsMove = false;
                        break;
                    //自爆
                    case 15:
                        _TeShuZhuangTaiXianShi[15].SetActive(true);
                        GetComponent<PlayerHealth>().DamageA((int)(GetComponent<PlayerHealth>().MaxHp * 0.035 + 5 * LV), false, true, gameObject);
                        break;
                    default: break;
                }
            }
            else
            {
                switch (i)
                {
                    case 0:
                        FanJiNengLi = true;
                        _TeShuZhuangTaiXianShi[0].SetActive(false);
                        break;
                    case 6:
                        _TeShuZhuangTaiXianShi[6].SetActive(false);
                        break;
                    case 7: break;
                    case 12: break;
                    case 13: break;
                    case 14:
                        _TeShuZhuangTaiXianShi[14].SetActive(false);
                        break;
                    case 15: break;
                }
            }
        }
    }

    public void StateUpdate()
    {
        StateStart();
    }

    //经验值等级
    public void ExpUp()
    {
        //检验是否足够
        if (gameObject.tag == "Player")
        {
            // Only Player units level, and one call gains at most one level: EXP 250 with NEXTEXP
            // 100 gives LV+1 and EXP 150. Other units have their EXP reset to 0.
            if (EXP >= NEXTEXP)
            {
                EXP = EXP - NEXTEXP;
                LV++;//更新
                PlayerPrefs.SetInt("JueSeDengJi_" + RoalTags, LV);
                PlayerPrefs.SetInt("JueSeExp_" + RoalTags, EXP);
                // The flag makes enemyAttributeRest keep the current HP and MP; that call also
                // resets NEXTEXP to 100.
                ZhuangTaiBianHuaKaiGuan = true;
                enemyAttributeRest(LV);//跟新
            }
            // Level and experience are saved on every Player call, whether or not a level was
            // gained.
            PlayerPrefs.SetInt("JueSeDengJi_" + RoalTags, LV);
            PlayerPrefs.SetInt("JueSeExp_" + RoalTags, EXP);
        }
        else
        {
            EXP = 0;
        }
    }
    //经验值存档
    public void ExpDate()
    {
        PlayerPrefs.SetInt("JueSeDengJi_" + RoalTags, LV);
        PlayerPrefs.SetInt("JueSeExp_" + RoalTags, EXP);
    }
    public void GoldDataUpdate()
    {

    }

    //销毁攻击范围
    public void ScopeRangeGeZiDestory()
    {
        // Finds tiles by tag rather than through floor1, so it reaches any tile carrying that tag
        // wherever it was spawned.
        GameObject[] floor1 = GameObject.FindGameObjectsWithTag("ScopeRangeGeZi");
        foreach (GameObject GeZi in floor1)
        {
            Destroy(GeZi);
        }
    }
    //攻击音效
    void AttackSounds()
    {
        // Picks a random clip. Random.Range with int bounds excludes Length, so the index is
        // always valid; an empty array plays nothing and a null slot is skipped.
        AudioClip[] AttackRoleSound;
        AttackRoleSound = this.AttackRoleSound;
        if (AttackRoleSound.Length != 0)
        {
            int Size = Random.Range(0, AttackRoleSound.Length);
            if (AttackRoleSound[Size] != null)
            {
                audio.PlayOneShot(AttackRoleSound[Size]);
            }
        }
    }
}
