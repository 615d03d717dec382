/*
 * Runs one tactical battle on a grid of 100-unit tiles. Update turns each left click into a
 * raycast and acts on the tag of the collider hit: it selects a unit, draws that unit's move
 * diamond, routes and walks it along a path with iTween, or draws an attack diamond and launches a
 * skill. Between those steps the class switches off unit colliders so the tiles under units catch
 * the next click, and DestroyFrame removes the tiles it spawned. Panels for stats, skills,
 * equipment and treatment read and write PlayerPrefs keys built from a role's NameTag, storage
 * slot numbers and node numbers. IsWin settles the battle, and GengXinZongJieXianShi commits the
 * rewards to PlayerPrefs, which is the state shared with other controllers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

// ReSharper disable once CheckNamespace
public class MoveController : MonoBehaviour {
    // Move面板的相应控制
    private bool JueSeKongZhi = true;
    /// <summary>
    /// Gates all click and drag handling in Update. It is cleared while a unit walks or an attack
    /// plays. It is set again when move reaches the last path point, and also by FireRange,
    /// HuiFuKongZhi, RestKongZhi, JiNengLieBiao_GuanBi, ParticularInterFaceShow_Exit and victory.
    /// </summary>
    public bool isKongZhi; //是否可以操作角色

    /// <summary>
    /// YiDongFanWei and Navigations find spawned tiles by the MoveGeZi tag, so instances of this
    /// prefab must carry that tag. They also need a BoxCollider2D and a SpriteRenderer, so the tile
    /// under a friendly unit can be hidden and made unclickable.
    /// </summary>
    public GameObject GeZi; //移动范围预制体
    public GameObject XuanZhongKuang; //当前玩家选中状态
    public GameObject AttackButton; //战斗按钮
    public bool IsOrderDialog;
    /// <summary>
    /// Spawned by CureatFireRangeGeZi in a diamond around the unit. Update acts on a clicked tile
    /// only when its tag is AttackGeZi and it sits on layer 8.
    /// </summary>
    public GameObject AttackFrame; //脉冲范围预制体
    public GameObject ScopeRangeGeZi; //攻击范围预制体
    public GameObject CancelButton; //取消按钮对话框

    public GameObject JiNengDialog; //技能窗口
    public GameObject[] JiNengWuQiTuBiao; //技能窗口下的图标
    public GameObject ZhaoMuDialog; //招募窗口
    /// <summary>
    /// JinengShow expects at least 16 entries. Entries 1 to 12 mirror the role's SkillName slots.
    /// Entries 13 to 15 are buttons that are interactable only for a Player-tagged role whose
    /// IsFire is set.
    /// </summary>
    public GameObject[] JiNengDialogChild; //技能对话框孩子组件
    /// <summary>
    /// Whatever the inspector assigns, ColliderIsTrue, ColliderIsFalse and GoldShowUpdate overwrite
    /// this with the Player-tagged objects found in the scene. JunLiangUpdate and ZhungTaiCunChu
    /// iterate whatever the last such call stored. EnemyRoal and SceneObjects are refreshed the
    /// same way.
    /// </summary>
    public GameObject[] PlayerRoal; //玩家预制体
    public GameObject[] EnemyRoal; //敌人预制体
    public GameObject[] SceneObjects; //场景物件预制体

    /// <summary>
    /// Copied from the clicked unit's VariableController.IsMove. When it is true at selection time,
    /// a move range is drawn. Clicking empty space sets it to true, but the next selection reads
    /// IsMove again before using it.
    /// </summary>
    private bool YiDong; //设置人物移动
    private bool YiDomgCurrent;

    /// <summary>
    /// Animator of the unit handled last. GuanBiKongZhi, JiNengLieBiao and the attack-tile branch
    /// use it without fetching it again, so they depend on a unit having been selected earlier.
    /// </summary>
    private Animator Anim;

    /// <summary>
    /// 画出的十字战术范围
    /// </summary>
    private int StrikingDistance;

    /// <summary>
    /// 状态是否为攻击，否为移动
    /// </summary>
    private bool AttacksState;

    /// <summary>
    /// 定义两点之间的距离
    /// </summary>
    private float distance;

    /// <summary>
    /// 定义两个向量的夹角,即从当前点开始到目标点的攻击方向
    /// </summary>
    public float Angle;

    /// <summary>
    /// 记录鼠标按下的点
    /// </summary>
    private Vector3 MouseButtonDownPoint;

    /// <summary>
    /// 保存记录鼠标按下时的角色
    /// </summary>
    public GameObject CurrentPlayer;

    /// <summary>
    /// 记录当前要取消的玩家
    /// </summary>
    public GameObject CurrentCancelPlayer;

    /// <summary>
    /// 记录选中后的位置
    /// </summary>
    public Vector2 CurrentLocation;

    /// <summary>
    /// 除了当前玩家之外的玩家对象，用来禁止鼠标点击，否则无法点击移动范围格子
    /// </summary>
    public GameObject[] ConcaleRole;

    /// <summary>
    /// 用于寻路，每个位置点赋值，最后走的时候使用以赋值的位置点
    /// </summary>
    private Vector3[] Pos;

    /// <summary>
    /// 角色当前走到的位置
    /// </summary>
    private int point;

    /// <summary>
    /// 路径长度
    /// </summary>
    private int size;

    /// <summary>
    /// 移动背景方格
    /// </summary>
    private int Locomotivity = 3;

    /// <summary>
    /// 移动终点
    /// </summary>
    public GameObject ZhongDianPoint;

    /// <summary>
    /// 攻击模式
    /// </summary>
    private int AttackPattern = 1;

    /// <summary>
    /// 下方角色信息面板
    /// </summary>
    public GameObject ShowImage; //显示界面

    public Image BeiJingTuPian; //背景图片
    public GameObject XiaFangTouXiang; //头像
    public Text _name; //名字
    public Text[] _property; //属性
    public Slider[] XiaFangHPMPSlider; //当前下方的HP，MP
    /// <summary>
    /// Indices 0 to 6 are the weapon kinds in the order sword, sabre, spear, axe, bow, staff, book.
    /// InformationShowUpdate also lights index 8 for the first five kinds and index 7 for staff and
    /// book.
    /// </summary>
    public GameObject[] WuQiTuBiao; //下方的武器类型图标
    /// <summary>
    /// StateUpdateShow maps state slots 0 to 5 to icons 0 to 5, slot 11 to icon 6, slot 14 to icon
    /// 7 and slot 15 to icon 8. The matching ZhuangTaiTeXt entry shows the slot's count.
    /// </summary>
    public GameObject[] ZhuangTaiTuBiao; //下方玩家状态图标
    public Text[] ZhuangTaiTeXt; //下方玩家状态图标所对应的字体图标
    public GameObject RoleImage; //角色信息前方显示面板
    public Text _RoleImageName; //前方显示的角色身份与名称
    public Text _RoleImageLv; //前方显示的角色等级
    public Text _RoleImageHp; //角色前方显示的人物HP
    public Text _RoleImageMp;

    /// <summary>
    /// 当前查看的角色
    /// </summary>
    public GameObject CurrentRole;

    /// <summary>
    /// 职责界面-头像
    /// </summary>
    public GameObject TouXiangImage;

    /// <summary>
    /// 职责界面-属性
    /// </summary>
    public Text[] Property;

    /// <summary>
    /// 职责界面-属性滑块
    /// </summary>
    public Slider[] PropertySlider;

    /// <summary>
    /// 职责界面-技能
    /// </summary>
    public Text _RoleImageSkill;

    /// <summary>
    /// 击杀兵数
    /// </summary>
    public int Sodierdead;

    /// <summary>
    /// 击杀将数
    /// </summary>
    public int Herodead;

    /// <summary>
    /// 战斗结束-击杀兵数
    /// </summary>
    public int Sodierdead_WanJian;

    /// <summary>
    /// 战斗结束 - 击杀将数
    /// </summary>
    public int Herodead_WanJian;

    /// <summary>
    /// 额外军资奖励
    /// </summary>
    private int eWaiJunZiJiangLi;

    /// <summary>
    /// 额外点卷奖励
    /// </summary>
    private int eWaiDianQuanJiangLi;

    /// <summary>
    /// 军粮缴获数
    /// </summary>
    private int JunLiangJiaoHuo;

    /// <summary>
    /// 当前将领击杀兵数和击杀将数得到的经验值
    /// </summary>
    public int exp;

    /// <summary>
    /// 状态栏标题
    /// </summary>
    public GameObject ZhanDouShaungFangInterFace; //战斗状态栏

    /// <summary>
    /// Index use in this class: 0 and 1 are the faction names, and 2 and 3 the commander lines that
    /// GoldShowUpdate later replaces with troop counts. 4 and 5 are own funds and grain, and 6 and
    /// 7 the own gain and grain-use popups. 8 and 10 are enemy funds and grain, 9 and 11 the enemy
    /// popups, and 12 and 13 the summed HP of each side.
    /// </summary>
    public Text[] ZhanDouShaungFangInterText; //战斗状态栏中的文本数组
    public Slider ShuangFangZhanLiDuiBi; //双方战力对比

    /// <summary>
    /// 战胜后,缴获的物品的综合
    /// </summary>
    public string HuoDeWuPinZongHe;

    /// <summary>
    /// 招募信息界面
    /// </summary>
    public GameObject ZhaoMuInformationImage;

    public GameObject GameOver; //战斗结束对话框
    public Text isWin; //战斗胜利与否
    public Text ClosAnAccount; //战斗胜利之后的结算
    public Camera MinCamera; //小摄像机

    /// <summary>
    /// 我方胜利与否
    /// </summary>
    public bool IfWin;

    /// <summary>
    /// 过关结算界面的头像
    /// </summary>
    public Image[] JieSuan_TouXiang;

    /// <summary>
    /// 过关结算界面角色的姓名
    /// </summary>
    public Text[] JieSuan_Name;

    /// <summary>
    /// 过关结算界面的角色状态
    /// </summary>
    public Text[] JieSuan_ZhuangTai;

    /// <summary>
    /// 过关结算界面的救治按钮提示信息
    /// </summary>
    public Text JiuZhiXinXi;

    /// <summary>
    /// 过关结算界面的救治按钮
    /// </summary>
    public GameObject[] JieSuan_JiuZhiAnNiu;

    /// <summary>
    /// 下一关界面
    /// </summary>
    public GameObject NextGuanQiaImage;

    /// <summary>
    /// 下一关界面结算相关
    /// </summary>
    public Text NextGuanQia_JieSunaText;

    /// <summary>
    /// 胜利或失败后,摄像机聚焦的目标点
    /// </summary>
    public GameObject CameraPoint;

    /// <summary>
    /// 救治当前角色的价格
    /// </summary>
    private int JiuZhi_JiaGe;

    /// <summary>
    /// 当前要救治的角色的位置
    /// </summary>
    private int JiuZhi_WeiZhi;

    /// <summary>
    /// 对话左右声音
    /// </summary>
    public AudioClip[] otherClip;

    /// <summary>
    /// 玩家移动声音
    /// </summary>
    public AudioClip[] MoveClip;

    /// <summary>
    /// 音频类型的赋值
    /// </summary>
    private AudioSource audio;

    /// <summary>
    /// 仓库界面-物品格子
    /// </summary>
    public Transform[] GoodsColumnGrid;

    /// <summary>
    /// 装备介绍界面
    /// </summary>
    public GameObject EquipInformationImage;

    /// <summary>
    /// 装备介绍界面-装备介绍
    /// </summary>
    public Text[] EquipmentIntroductionText;

    /// <summary>
    /// 装备介绍界面-当前状态下装备界面的标签
    /// </summary>
    private string CurrentEquipTag;

    /// <summary>
    /// 当前网格的真实标签
    /// </summary>
    private int CurrentGridTag;

    /// <summary>
    /// 当前默认角色的装备状
    /// </summary>
    private string CurrentRoleEquip;

    /// <summary>
    /// 装备介绍界面-装备图片装备图片
    /// </summary>
    public GameObject[] EquipmentPicture;

    /// <summary>
    /// 当前装备的强化数
    /// </summary>
    private int CurrentEquipQiangHua;

    /// <summary>
    /// 当前装备的操作面板，如装备，卸下，出售，强化
    /// </summary>
    public GameObject[] EquipmentIntroductionImageButton;

    // 技能介绍界面
    public GameObject _skillsIntroduceInterface;
    public Text[] _skillsIntroduceText;
    private string currentSkills;

    // 角色战斗台词
    public GameObject _RoleCombatDialogbox;
    public Text[] _RoleCombatDialogboxText;

    // 伤害显示
    public GameObject DamageShow;

    #region 基础控制

    // 移动相机位置使用
    private float ApointX;
    /// <summary>
    /// Last pointer position in screen pixels. The drag code subtracts the pixel delta from
    /// CameraPoint directly, so one pixel of drag moves the camera point one world unit.
    /// </summary>
    private float ApointY;
    private float BpointX;
    private float BpointY;

    #endregion

    /// <summary>
    /// Every move tile and attack-frame tile this class instantiates is recorded here, so
    /// DestroyFrame can remove them in one pass. Tiles tagged ScopeRangeGeZi are never added to
    /// this private list; ScopeRangeGeZiDestory removes them by tag instead.
    /// </summary>
    private List<GameObject> floor1 = new List<GameObject>();
    /// <summary>
    /// Scratch sets for Navigations. CloseList holds the start and every chosen path point so none
    /// is revisited. OpenList holds the free neighbours of the current point for a single step.
    /// DestroyFrame empties both.
    /// </summary>
    private List<Vector2> OpenList = new List<Vector2>();
    private List<Vector2> CloseList = new List<Vector2>();

    // 用于确定地图的长宽
    public float mapW = 1100;
    /// <summary>
    /// Measured in tiles. YiDongFanWei multiplies these by the 100-unit tile size, so with mapH 200
    /// an upward tile is allowed only while its y stays below 20000.
    /// </summary>
    public float mapH = 200;

    // 用于确定摄像机的长宽极限
    private float CamearsW = 600;
    private float CamearsH = -235;

    public GameObject HuiHeAnNiu; //回合按钮

    /// <summary>
    /// Current HP and MP of the unit shown in the bottom panel. They are held as floats, so
    /// dividing by the integer maximum gives a fractional slider value rather than 0 or 1.
    /// </summary>
    private float[] hpmpFloat = new float[2];

    // BossCunHuo
    public bool _bossCunHuo = true;
    /// <summary>
    /// IsWin reads these. Victory runs once _bossCunHuo is false, and defeat once _PlayerbossCunHuo
    /// is false. TuiChuZhanDou clears the second flag to force a defeat.
    /// </summary>
    public bool _PlayerbossCunHuo = true;

    // 玩家与敌人的士兵和将士
    private GameObject[] playerHealths;

    private GameObject[] enemyHealths;
    /// <summary>
    /// Sums of CurrentHp over each side, recomputed from zero on every JunLiGengXin call.
    /// </summary>
    private int PlayerJunLi;
    private int EnemyJunLi;

    private void Start() {
        // Fills the battle header from PlayerPrefs. The enemy commander's name is a two-level
        // lookup: first the role key stored under E_ZhuJiang, then that key plus _NAME.
        audio = GetComponent<AudioSource>();
        ZhanDouShaungFangInterText[0].text = PlayerPrefs.GetString("Player_ShiLi");
        ZhanDouShaungFangInterText[1].text = PlayerPrefs.GetString("E_ShiLi");
        ZhanDouShaungFangInterText[2].text = PlayerPrefs.GetString("PLAYEY_NAME") +
                                             "Lv:" + PlayerPrefs.GetInt("Player_NanZhanShi_LV");
        ZhanDouShaungFangInterText[3].text = PlayerPrefs.GetString(PlayerPrefs.GetString("E_ZhuJiang") +
                                                                   "_NAME") + "Lv:" +
                                             PlayerPrefs.GetInt("E_ZhuJiangLv");
    }

    // Update is called once per frame
    private void Update() {
        // Raycasting with a zero direction returns the collider under the pointer. Everything
        // below keys off that collider's tag and layer. The tag blocks are separate ifs checked in
        // order, not an else-if chain.
        if (Input.GetMouseButtonDown(0) && isKongZhi) {
            var hit2 = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            // 鼠标碰到物体信息
            if (hit2.collider != null) {
                // Any click that hits an object hides the cancel button, so undoing a move is
                // possible only until the next such click.
                CancelButtonClear();
                HuiHeAnNiu.SetActive(false);        //关闭回合按钮
                //角色控制开启时才能选择角色
                if (JueSeKongZhi) {
                    #region 操作玩家

                    // Selecting a friendly unit moves the marker 30 units under its pivot and
                    // refreshes both info panels. CurrentRole is set even for a dead unit, while
                    // move and attack set-up below require CurrentHp above zero.
                    if (hit2.collider.gameObject.tag == "Player") {
                        XuanZhongKuang.SetActive(true);
                        XuanZhongKuang.transform.position =
                            new Vector2(hit2.collider.gameObject.transform.position.x,
                                hit2.collider.gameObject.transform.position.y - 30);
                        audio.clip = otherClip[2];
                        audio.Play();
                        InformationShowUpdate(hit2.collider.gameObject);
                        RoleImageShowUpdate(hit2.collider.gameObject, true);
                        CurrentRole = hit2.collider.gameObject;

                        // 存活的玩家才能操作
                        if (hit2.collider.gameObject.GetComponent<PlayerHealth>().CurrentHp > 0) {
                            // IsMove tells whether this unit still has its move this turn.
                            // Locomoyivity is its move radius in tiles; YiDongFanWei uses it for
                            // the range, and Navigations uses it to size the path.
                            YiDong = hit2.collider.gameObject.GetComponent<VariableController>().IsMove;
                            CurrentPlayer = hit2.collider.gameObject;
                            Locomotivity = CurrentPlayer.GetComponent<VariableController>().Locomoyivity;

                            if (YiDomgCurrent) {
                                YiDong = false;
                                CurrentPlayer.transform.position = hit2.collider.gameObject.transform.position;
                                CurrentPlayer.GetComponent<VariableController>().IsMove = false;
                                DestroyFrame();
                                Anim = CurrentPlayer.GetComponent<VariableController>().Roal
                                    .GetComponent<Animator>();
                                Anim.SetInteger("state", SetState.IDLE);

                                YiDomgCurrent = false; //没有当前点击移动，所以它的值为反
                            }

                            //考虑死亡特殊情况的处理
                            if (CurrentPlayer.layer == 13) {
                                // A unit on physics layer 13 is never given a move range, even
                                // when its IsMove is set.
                                YiDong = false;
                            }

                            // 玩家可以移动
                            if (YiDong) {
                                // 点击移动时产生移动音效
                                var roleSounds =
                                    hit2.collider.gameObject.GetComponent<VariableController>().RoleSound;
                                // A random entry of the unit's RoleSound list is played. An empty
                                // list or a null entry stays silent. Random.Range with int bounds
                                // excludes the upper bound, so every drawn index is valid.
                                if (roleSounds.Length != 0) {
                                    var index = UnityEngine.Random.Range(0, roleSounds.Length);
                                    if (roleSounds[index] != null) {
                                        audio.clip = roleSounds[index];
                                        audio.Play();
                                    }
                                }

                                DestroyFrame(); //清空之前产生的格子
                                Anim = CurrentPlayer.GetComponent<VariableController>().Roal
                                    .GetComponent<Animator>(); //获得玩家预制素材动画
                                Anim.SetInteger("state", SetState.WALK); //设置玩家动画状态为行走
                                ConcaleRole = GameObject.FindGameObjectsWithTag("Player"); //找到玩家预制体
                                // Player and Enemy colliders are switched off before tiles are
                                // drawn. Otherwise the raycast would hit the unit standing on a
                                // tile instead of the tile itself.
                                ColliderIsFalse("Player");
                                ColliderIsFalse("Enemy");
                                YiDongFanWei(); // 产生移动范围
                            }

                            // A unit that already moved but can still act gets the colliders
                            // cleared and its tiles removed. This leaves the field ready for the
                            // action buttons that JinengShow enables through
                            // CurrentRoleOrderDialogShow.
                            if (!YiDong && CurrentPlayer.GetComponent<VariableController>().IsFire) {
                                ColliderIsFalse("Player");
                                ColliderIsFalse("Enemy");
                                DestroyFrame();
                            }
                        }

                        // FanHui is stored as 0 together with hiding the return panel, so the
                        // stored flag matches the hidden panel.
                        GetComponent<MainManagerController>().FanHuiImage.SetActive(false);
                        PlayerPrefs.SetInt("FanHui", 0);
                        CurrentRoleOrderDialogShow();
                    }
                    #endregion

                    #region 操作敌人，可以观察敌人的状态

                    // Enemies can be inspected but not commanded. CurrentPlayer is pointed at the
                    // enemy too, but JinengShow greys out the action buttons because the tag is
                    // not Player.
                    if (hit2.collider.gameObject.tag == "Enemy") {
                        XuanZhongKuang.SetActive(true);
                        XuanZhongKuang.transform.position =
                            new Vector2(hit2.collider.gameObject.transform.position.x,
                                hit2.collider.gameObject.transform.position.y - 30);
                        InformationShowUpdate(hit2.collider.gameObject);
                        RoleImageShowUpdate(hit2.collider.gameObject, true);
                        CurrentRole = hit2.collider.gameObject;
                        CurrentPlayer = hit2.collider.gameObject;
                        GetComponent<MainManagerController>().FanHuiImage.SetActive(false);
                        PlayerPrefs.SetInt("FanHui", 0);
                        CurrentRoleOrderDialogShow();
                        if (!YiDomgCurrent) {
                            DestroyFrame();
                        }
                    }
                    #endregion

                    // 操作场景物资
                    if (hit2.collider.gameObject.tag == "SceneObject") {
                        // Scene objects only get the marker and info panels. CurrentRole and
                        // CurrentPlayer keep their earlier values.
                        XuanZhongKuang.SetActive(true);
                        XuanZhongKuang.transform.position =
                            new Vector2(hit2.collider.gameObject.transform.position.x,
                                hit2.collider.gameObject.transform.position.y - 30);
                        InformationShowUpdate(hit2.collider.gameObject);
                        RoleImageShowUpdate(hit2.collider.gameObject, true);
                        GetComponent<MainManagerController>().FanHuiImage.SetActive(false);
                        PlayerPrefs.SetInt("FanHui", 0);
                        GetComponent<MainManagerController>()._FanHuiButton.SetActive(true);
                    }

                    // 操作军营，打开招募
                    if (hit2.collider.gameObject.tag == "JunYing") {
                        // Clicking a barracks makes it CurrentRole and opens recruitment through
                        // ZhaoMuOrderDialogShow, which also clears any drawn tiles.
                        XuanZhongKuang.SetActive(true);
                        XuanZhongKuang.transform.position =
                            new Vector2(hit2.collider.gameObject.transform.position.x,
                                hit2.collider.gameObject.transform.position.y - 30);
                        CurrentRole = hit2.collider.gameObject;
                        audio.clip = otherClip[2];
                        audio.Play();
                        JinengExit();
                        ZhaoMuOrderDialogShow();
                    }
                }

                #region 设置攻击范围预制体

                // Second step of an attack: the diamond drawn by FireRange is on screen with tiles
                // tagged AttackGeZi on layer 8, and this click picks the aim point. The unit is
                // turned to face it; a tile in the same column leaves the facing unchanged.
                if (hit2.collider.gameObject.tag == "AttackGeZi" &&
                    hit2.collider.gameObject.layer == 8) {
                    JueSeKongZhi = true;

                    //攻击格子隐藏技能介绍界面
                    SkillsIntroduceInterface_Exit();
                    var attackerRole = CurrentPlayer.GetComponent<VariableController>().Roal;
                    // 找到当前玩家物体
                    var roleTransform = (Vector2)CurrentPlayer.transform.position;
                    var pointTransform = (Vector2)hit2.collider.transform.position;
                    //点击攻击方格转身要攻击的位置上
                    if (hit2.collider.gameObject.transform.position.x !=
                        CurrentPlayer.transform.position.x)
                        if (roleTransform[0] < pointTransform[0])
                            attackerRole.transform.eulerAngles = new Vector3(CurrentPlayer.transform.eulerAngles.x,
                                0, CurrentPlayer.transform.eulerAngles.z);
                        else
                            attackerRole.transform.eulerAngles = new Vector3(CurrentPlayer.transform.eulerAngles.x,
                                180, CurrentPlayer.transform.eulerAngles.z);

                    // 处于攻击状态
                    if (AttacksState) {
                        // AttacksState was set by CureatFireRangeGeZi. After the diamond is
                        // cleared, the clicked tile is stored as the target and
                        // CreatShangHaiFanWei receives the current AttackPattern. Every flag that
                        // could restart movement is cleared first.
                        Anim.SetInteger("state", SetState.IDLE);
                        XuanZhongKuang.SetActive(false);
                        JinengExit();

                        DestroyFrame(); //清空之前产生的范围

                        YiDong = false;
                        YiDomgCurrent = false;
                        AttacksState = false;
                        CurrentPlayer.GetComponent<VariableController>().EnemyGameObject =
                            hit2.collider.gameObject; //把当前的游戏对象赋值给对应组件下的变量

                        // Only a unit whose position equals the clicked tile exactly has its
                        // panels shown. A tile with nothing on it leaves the panels as they were.
                        var variableControllers = FindObjectsOfType<VariableController>();
                        foreach (var variableController in variableControllers)
                            if (variableController.transform.position == hit2.collider.transform.position) {
                                var role = variableController.gameObject;
                                RoleImageShowUpdate(role, true); //改变界面信息
                                InformationShowUpdate(role);
                            }

                        // 效果和攻击伤害判定
                        CurrentPlayer.GetComponent<VariableController>()
                            .CreatShangHaiFanWei(AttackPattern);
                    }
                }
                #endregion

                #region 伤害范围格子，执行攻击

                // Third step: clicking a tile tagged ScopeRangeGeZi on layer 10 fires the skill.
                // Input stays off, and the camera point is tweened to the tile over half a second.
                if (hit2.collider.gameObject.tag == "ScopeRangeGeZi" &&
                    hit2.collider.gameObject.layer == 10) {
                    isKongZhi = false;
                    iTween.MoveTo(CameraPoint,
                        new Vector3(hit2.collider.transform.position.x, hit2.collider.transform.position.y, -10),
                        0.5f); //摄像机移动到攻击点
                    CurrentPlayer.GetComponent<VariableController>().XingDongTuBiao[1].SetActive(false);
                    var attacker = CurrentPlayer.GetComponent<VariableController>();
                    var attackerRole = attacker.Roal;
                    var attackerPosition = (Vector2)CurrentPlayer.transform.position;
                    var attackPointPosition = (Vector2)hit2.collider.transform.position;
                    //转身面向攻击的位置
                    if (hit2.collider.gameObject.transform.position.x !=
                        CurrentPlayer.transform.position.x)
                        if (attackerPosition[0] < attackPointPosition[0])
                            attackerRole.transform.eulerAngles = new Vector3(CurrentPlayer.transform.eulerAngles.x,
                                0, CurrentPlayer.transform.eulerAngles.z);
                        else
                            attackerRole.transform.eulerAngles = new Vector3(CurrentPlayer.transform.eulerAngles.x,
                                180, CurrentPlayer.transform.eulerAngles.z);

                    // 计算攻击方向的夹角
                    var targetPosition = hit2.collider.gameObject.transform.position;
                    var originPosition = CurrentPlayer.transform.position;
                    // Vector3.Angle is unsigned, from 0 to 180. A target straight above and one
                    // straight below both give 90. A target 100 right and 100 up gives 45, and one
                    // 100 left and 100 up gives 135.
                    Angle = Vector3.Angle(Vector3.right, targetPosition - originPosition);
                    attacker.angers = Angle;
                    attacker._CurrrentDianJi = new Vector2(hit2.collider.gameObject.transform.position.x,
                        hit2.collider.gameObject.transform.position.y);
                    attacker.IsFire = false;
                    attacker.EnemyGameObject = hit2.collider.gameObject;
                    // When the role's stored _PRO value is 5, IsMove is set back to true, so that
                    // role can still move after attacking.
                    if (PlayerPrefs.GetInt(attacker.NameTag + "_PRO") == 5) {
                        attacker.IsMove = true;
                    }

                    Anim = attacker.Roal.GetComponent<Animator>();
                    // The combat line, cooldown, MP spend and attack animation start here. Then
                    // all three colliders come back on so units are clickable again.
                    RoleCombatDialogbox_Open(attacker.NameShow, attacker.CombatDialog(), attacker.transform);
                    AttackStar();
                    ColliderIsTrue("Enemy");
                    ColliderIsTrue("Player");
                    ColliderIsTrue("SceneObject");
                }
                #endregion

                #region 移动格子

                // Clicking a move tile starts the walk. All input stays off until move reaches the
                // last path point, and the unit turns toward the tile. point is reset before
                // Navigations fills Pos, so move begins at the first path entry.
                if (hit2.collider.gameObject.tag == "MoveGeZi") {
                    XuanZhongKuang.SetActive(false);
                    var player = CurrentPlayer.GetComponent<VariableController>().Roal;
                    YiDong = false;
                    YiDomgCurrent = false;
                    isKongZhi = false; //禁止玩家终端操作
                    JueSeKongZhi = false; // 不是玩家角色控制
                    JinengExit();

                    var mobilePosition = (Vector2)CurrentPlayer.transform.position;
                    var lastTargetPosition = (Vector2)hit2.collider.transform.position;
                    if (hit2.collider.gameObject.transform.position.x !=
                        CurrentPlayer.transform.position.x)
                        if (mobilePosition[0] < lastTargetPosition[0])
                            player.transform.eulerAngles = new Vector3(CurrentPlayer.transform.eulerAngles.x,
                                0, CurrentPlayer.transform.eulerAngles.z);
                        else
                            player.transform.eulerAngles = new Vector3(CurrentPlayer.transform.eulerAngles.x,
                                180, CurrentPlayer.transform.eulerAngles.z);


                    ZhongDianPoint = hit2.collider.gameObject;
                    Anim = CurrentPlayer.GetComponent<VariableController>().Roal.GetComponent<Animator>();
                    Anim.SetInteger("state", SetState.RUN);
                    point = 0;
                    Navigations(hit2.collider.gameObject);
                    move();
                    // move returns right after starting the first tween, so these lines run while
                    // the unit is still walking. The tiles can be destroyed now because the path
                    // is already held in Pos.
                    if (!IfWin) {
                        CurrentPlayer.GetComponent<VariableController>().IsMove = false;
                    }

                    CurrentPlayer.GetComponent<VariableController>().XingDongTuBiao[0].SetActive(false);
                    RoleImage.SetActive(false);
                    DestroyFrame();
                }
                #endregion
            }
            else {
                // Clicking empty space cancels the selection and closes the tiles and skill info.
                // If a unit was selected, its VariableController.DestroyFrame runs and every
                // collider is re-enabled. The unit returns to idle unless it is mid-run.
                DestroyFrame();
                SkillsIntroduceInterface_Exit();
                // 点击空白处，取消当前角色的操作
                if (CurrentPlayer != null) {
                    CurrentPlayer.GetComponent<VariableController>().DestroyFrame();
                    audio.PlayOneShot(otherClip[3], 0.5f);
                    Anim = CurrentPlayer.GetComponent<VariableController>().Roal.GetComponent<Animator>();
                    if (Anim.GetInteger("state") != SetState.RUN) {
                        Anim.SetInteger("state", SetState.IDLE);
                    }

                    ColliderIsTrue("Player");
                    ColliderIsTrue("Enemy");
                    ColliderIsTrue("SceneObject");
                    // Set to true here, but the next selection overwrites it from the clicked
                    // unit's IsMove before it is read.
                    YiDong = true;
                    AttacksState = false;
                    YiDomgCurrent = false;
                    ScopeRangeGeZiDestory();
                    CurrentPlayer = null;
                }

                JueSeKongZhi = true;
                JinengExit();
                ShowImage.SetActive(false);
                // 当前职责界面关闭
                RoleImage.SetActive(false);
                GetComponent<MainManagerController>().FanHuiImage.SetActive(false);
                PlayerPrefs.SetInt("FanHui", 0);
                GetComponent<MainManagerController>()._FanHuiButton.SetActive(true);
                HuiHeAnNiu.SetActive(true);
                ZhaoMuDialog.SetActive(false);
            }

            // 记录摄像机当前的位置
            ApointX = Input.mousePosition.x;
            // The press position is saved so the first drag frame measures its delta from the
            // press, not from an older drag.
            ApointY = Input.mousePosition.y;
        }

        #region 鼠标拖拽摄像机

        // Dragging moves CameraPoint opposite the pointer's pixel delta and clamps x to 500..1400
        // and y to 100..1300. For example, a 40-pixel drag to the right from x 900 puts the point
        // at 860.
        if (Input.GetMouseButton(0) && isKongZhi) {
            // 鼠标滑动过程中记录位置
            BpointX = Input.mousePosition.x;
            BpointY = Input.mousePosition.y;
            var x = BpointX - ApointX;
            var y = BpointY - ApointY;
            var xx = CameraPoint.transform.position.x - x;
            var yy = CameraPoint.transform.position.y - y;

            // 控制摄像机在一定的范围内移动
            if (xx < 500) xx = 500;
            if (xx > 1400) xx = 1400;

            if (yy < 100)
                CameraPoint.transform.position = new Vector3(xx, 100, -10);

            else if (yy > 1300)
                CameraPoint.transform.position = new Vector3(xx, 1300, -10);
            else
                CameraPoint.transform.position = new Vector3(xx, yy, -10);
            // Storing the current position makes each frame apply only the movement since the
            // previous frame.
            ApointX = BpointX;
            ApointY = BpointY;
        }
        #endregion
    }

    /// <summary>
    /// 角色正在使用技能时所产生的一系列效果
    /// </summary>
    public void AttackStar() {
        // The slot's SkillCD comes from a two-level key. NameTag plus _SKILL_ plus the slot gives
        // a skill id, and that id plus _CD gives the cooldown. A missing id reads as 0 from
        // GetInt, so the key becomes 0_CD.
        var player = CurrentPlayer.GetComponent<VariableController>();
        //攻击取得经验
        player.IfGainExp = true;
        //设置技能的CD并且使用魔法，使MP减少
        player.SkillCD[AttackPattern] =
            PlayerPrefs.GetInt(PlayerPrefs.GetInt(player.NameTag + "_SKILL_" + AttackPattern) + "_CD");
        player.UseMagic();
        //播放动画
        player.ShiFouWeiFanJi = false; // 禁止反击
        player.AttackAnimation(0);
    }

    /// <summary>
    /// 点击该格后，自动让玩家在规定范围内移动到该格子；
    /// 过程：点击后按照就近原则存储当前位置；移动范围被后一个点按照法则包围的时候就会描述出
    /// 一条路径；接下后该路径上有玩家的话就无法通行，玩家会选择另外一条路；于是最有已经设定好的是当
    /// 前位置-》点一 -》 点二
    ///        点二是点击的位置，这过程中我们始终是被两个点的坐标控制，从点二到点一的曲直，取决于按照就近法则的存储；
    /// 设置出来之后时间处理分阶层段渐渐让玩家到达。
    /// </summary>
    private void move() {
        GetComponent<MainManagerController>().ChiXuHitUpdata(CurrentPlayer);
        // If CurrentRole carries Unity's default Untagged tag, the walk is abandoned and only the
        // tiles are cleared.
        if (CurrentRole.tag != "Untagged") {
            CurrentPlayer.GetComponent<VariableController>().YiDongHuiChen.SetActive(true);
            // 玩家未到达
            if (point < size) {  // point是记住当前的位置
                audio.PlayOneShot(otherClip[5], 2f);
                iTween.MoveTo(CurrentPlayer,
                    iTween.Hash(
                        "position", Pos[point],
                        "speed", 1000f,
                        "easeType", "linear",
                        "oncomplete", "move",
                        "oncompletetarget", gameObject)); //采用iTween方法平滑设置移动
                point++;
            }

            // 到达目标点
            else {
                // On arrival, control is returned and the cancel button is offered for
                // Player-tagged units. CurrentCancelPlayer is fixed to this unit for
                // CancelButtonImage, and MainManagerController.ZhanChangHuoDeWuPinUpdata receives
                // the unit at its final tile.
                CurrentPlayer.GetComponent<VariableController>().YiDongHuiChen.SetActive(false);
                if (CurrentPlayer.tag != "Untagged") {
                    CancelButton.SetActive(true);
                }

                HuiHeAnNiu.SetActive(true);
                CurrentCancelPlayer = CurrentPlayer;
                isKongZhi = true; //玩家还可以点击其他角色
                JueSeKongZhi = true;
                GetComponent<MainManagerController>().ZhanChangHuoDeWuPinUpdata(CurrentPlayer);
                CurrentRoleOrderDialogShow();
                DestroyFrame();
                Anim.SetInteger("state", SetState.IDLE); //设置角色待机姿态
                XuanZhongKuang.transform.position =
                    new Vector2(CurrentPlayer.gameObject.transform.position.x,
                        CurrentPlayer.gameObject.transform.position.y - 30);
            }
        }
        else {
            DestroyFrame();
        }
    }

    /// <summary>
    /// 设置玩家点击后移动范围（普通移动）
    /// </summary>
    public void YiDongFanWei() {
        // CurrentLocation is recorded before anything moves, and CancelButtonImage later puts the
        // unit back there.
        CurrentLocation = CurrentPlayer.transform.position; //为当前角色赋值
        var Player = GameObject.FindGameObjectsWithTag("Player");
        var enemy = GameObject.FindGameObjectsWithTag("Enemy");
        var SceneObject = GameObject.FindGameObjectsWithTag("SceneObject");

        // The origin tile is placed first so the first pass has something to grow from. Each of
        // the Locomotivity passes extends every existing tile one step in four directions, giving
        // a diamond. With radius 3 and no obstacles or edges, that is 1 + 4 + 8 + 12 = 25 tiles.
        var floor = Instantiate(GeZi,
            new Vector2(CurrentPlayer.transform.position.x, CurrentPlayer.transform.position.y),
            Quaternion.identity); //设置当前位置格子
        floor1.Add(floor);

        #region 设置移动格子

        for (var i = 0; i < Locomotivity; i++) {
            // The tile array is taken once at the start of each pass. Tiles created during a pass
            // are grown only in the next pass, which caps reach at Locomotivity steps from the
            // unit.
            foreach (var D in GameObject.FindGameObjectsWithTag("MoveGeZi")) {
                #region 查找当前敌人单位及场景对象位置，并且使其不能生产格子

                var Up = true;
                var Down = true;
                var Left = true;
                var Right = true;
                //查找九宫格可探索区域
                foreach (var D1 in GameObject.FindGameObjectsWithTag("MoveGeZi")) {
                    // The inner search runs fresh for each tile, so it sees tiles made earlier in
                    // the same pass, and no cell gets a second tile.
                    if (D.transform.position.x == D1.transform.position.x &&
                        D.transform.position.y + 100 == D1.transform.position.y)
                        Up = false;
                    else if (D.transform.position.x == D1.transform.position.x &&
                             D.transform.position.y - 100 == D1.transform.position.y)
                        Down = false;
                    else if (D.transform.position.x - 100 == D1.transform.position.x &&
                             D.transform.position.y == D1.transform.position.y)
                        Left = false;
                    else if (D.transform.position.x + 100 == D1.transform.position.x &&
                             D.transform.position.y == D1.transform.position.y) Right = false;
                }

                //检查敌人
                if (Up || Down || Left || Right)
                    foreach (var D2 in enemy)
                        if (D.transform.position.x == D2.transform.position.x &&
                            D.transform.position.y + 100 == D2.transform.position.y)
                            Up = false;
                        else if (D.transform.position.x == D2.transform.position.x &&
                                 D.transform.position.y - 100 == D2.transform.position.y)
                            Down = false;
                        else if (D.transform.position.x - 100 == D2.transform.position.x &&
                                 D.transform.position.y == D2.transform.position.y)
                            Left = false;
                        else if (D.transform.position.x + 100 == D2.transform.position.x &&
                                 D.transform.position.y == D2.transform.position.y) Right = false;

                //检查场景对象
                if (Up || Down || Left || Right)
                    foreach (var D3 in SceneObject)
                        if (D.transform.position.x == D3.transform.position.x &&
                            D.transform.position.y + 100 == D3.transform.position.y)
                            Up = false;
                        else if (D.transform.position.x == D3.transform.position.x &&
                                 D.transform.position.y - 100 == D3.transform.position.y)
                            Down = false;
                        else if (D.transform.position.x - 100 == D3.transform.position.x &&
                                 D.transform.position.y == D3.transform.position.y)
                            Left = false;
                        else if (D.transform.position.x + 100 == D3.transform.position.x &&
                                 D.transform.position.y == D3.transform.position.y) Right = false;

                #endregion

                // 創建探索可移動區域
                if (Up && D.transform.position.y + 100 < mapH * 100) {
                    // Enemies and scene objects block growth into their cell, so paths cannot
                    // cross them; friendly units do not block. A new tile is placed only inside 0
                    // <= x < mapW * 100 and 0 <= y < mapH * 100.
                    floor = Instantiate(GeZi,
                        new Vector2(D.transform.position.x, D.transform.position.y + 100),
                        Quaternion.identity);
                    floor1.Add(floor);
                }

                if (Down && D.transform.position.y - 100 >= 0) {
                    floor = Instantiate(GeZi,
                        new Vector2(D.transform.position.x, D.transform.position.y - 100),
                        Quaternion.identity);
                    floor1.Add(floor);
                }

                if (Left && D.transform.position.x - 100 >= 0) {
                    floor = Instantiate(GeZi,
                        new Vector2(D.transform.position.x - 100, D.transform.position.y),
                        Quaternion.identity);
                    floor1.Add(floor);
                }

                if (Right && D.transform.position.x + 100 < mapW * 100) {
                    floor = Instantiate(GeZi,
                        new Vector2(D.transform.position.x + 100, D.transform.position.y),
                        Quaternion.identity);
                    floor1.Add(floor);
                }
            }
        }

        #endregion

        //找到玩家所在的格子，并且设置为不可碰撞状态
        foreach (var D in GameObject.FindGameObjectsWithTag("MoveGeZi"))
            foreach (var D1 in Player) {
                // Tiles under friendly units, the moving unit's own included, remain tagged and
                // usable as path cells. They lose their collider and become fully transparent, so
                // the unit cannot end its move on an occupied cell.
                if (D.transform.position == D1.transform.position) {
                    D.GetComponent<BoxCollider2D>().enabled = false;
                    D.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, 0);
                }
            }
    }

    /// <summary>
    /// 设置移动寻路方式（把终点执行）
    /// </summary>
    /// <param name="ZhongDianPoint"></param>
    public void Navigations(GameObject ZhongDianPoint) {
        var FirstGameObject = CurrentPlayer;
        // Builds the path greedily. Each step gathers the up, down, left and right neighbours that
        // are move tiles and not yet in CloseList, picks the one with the smallest g + h, writes
        // it to Pos and closes it.
        var floors = GameObject.FindGameObjectsWithTag("MoveGeZi");
        var targetPoint = ZhongDianPoint.transform.position;
        // 移动后的点存储位置变量
        var currentPosition = (Vector2)CurrentPlayer.transform.position;
        // At most Locomotivity * 2 steps are produced, and Pos is sized to match. size counts the
        // entries move will walk. Once currentPosition equals the target, the remaining iterations
        // add nothing.
        Pos = new Vector3[Locomotivity * 2]; //路径
        size = 0; //路径长度为零后面会发生叠加
        // Closing the start cell keeps the walk from stepping back onto it.
        CloseList.Add(currentPosition); //首先将当前位置添加到封闭列表里

        // 先探索的区域2倍体积
        for (var i = 0; i < Locomotivity * 2; i++)
            // 如果移动后的点不等于目标point，就会循环找寻正确的路径后执行下一次循环
            if (currentPosition != (Vector2)targetPoint) {
                var f = float.PositiveInfinity; //F值——判断探索方向的方式因素：定义F = G + H 表示从起点出发经过以下路径到达目标路径的路
                var Point1 = new Vector2(currentPosition.x, currentPosition.y + 100); //定义方位点
                var Up = true;
                // 判断上方点，计算F值
                for (var Q = 0; Q < CloseList.Count; Q++)
                    if (Point1.x == CloseList[Q].x && Point1.y == CloseList[Q].y) {
                        Up = false;
                        break;
                    }

                if (Up)
                    foreach (var Do in floors)
                        if (Do.transform.position.x == Point1.x && Do.transform.position.y == Point1.y) {
                            OpenList.Add(Point1);
                            break;
                        }

                var Point2 = new Vector2(currentPosition.x, currentPosition.y - 100);
                var Down = true;
                for (var Q = 0; Q < CloseList.Count; Q++)
                    if (Point2.x == CloseList[Q].x && Point2.y == CloseList[Q].y) {
                        Down = false;
                        break;
                    }

                if (Down)
                    foreach (var Do in floors)
                        if (Do.transform.position.x == Point2.x && Do.transform.position.y == Point2.y) {
                            OpenList.Add(Point2);
                            break;
                        }

                var Point3 = new Vector2(currentPosition.x - 100, currentPosition.y);
                var Left = true;
                for (var Q = 0; Q < CloseList.Count; Q++)
                    if (Point3.x == CloseList[Q].x && Point3.y == CloseList[Q].y) {
                        Left = false;
                        break;
                    }

                if (Left)
                    foreach (var Do in floors)
                        if (Do.transform.position.x == Point3.x && Do.transform.position.y == Point3.y) {
                            OpenList.Add(Point3);
                            break;
                        }

                var Point4 = new Vector2(currentPosition.x + 100, currentPosition.y);
                var Right = true;
                for (var Q = 0; Q < CloseList.Count; Q++)
                    if (Point4.x == CloseList[Q].x && Point4.y == CloseList[Q].y) {
                        Right = false;
                        break;
                    }

                if (Right)
                    foreach (var Do in floors)
                        if (Do.transform.position.x == Point4.x && Do.transform.position.y == Point4.y) {
                            OpenList.Add(Point4);
                            break;
                        }

                // 开始计算F值
                for (var W = 0; W < OpenList.Count; W++) {
                    // G为当前节点到目标节点的欧几里得距离
                    var g = Vector2.Distance(OpenList[W], targetPoint);
                    float h;
                    // H为当前节点到起点或上一个路径点的距离，取F最小的点作为下一个路径点
                    var startPosition = (Vector2)FirstGameObject.transform.position;
                    if (i == 0)
                        h = Vector2.Distance(OpenList[W], startPosition); //当前节点到起点之间的距离
                    else
                        h = Vector2.Distance(OpenList[W], Pos[i - 1]);

                    // Every candidate sits one tile from the current point. Pos[i - 1], or the
                    // start on the first step, is that current point, so h is 100 for all
                    // candidates and the choice rests on g. From (0,0) toward (200,0), the right
                    // neighbour scores 100 + 100 = 200 and the upper one about 223.6 + 100 =
                    // 323.6, so right wins. On ties, the strict comparison keeps the earlier of
                    // up, down, left, right.
                    var f1 = g + h;
                    if (f1 < f) {
                        f = f1;

                        //把存储的节点赋值给下一次循环时候的currentPosition
                        currentPosition = OpenList[W];
                    }
                }

                //把数据添加到平滑移动上
                Pos[i] = new Vector3(currentPosition.x, currentPosition.y);

                // If no neighbour qualified, currentPosition is unchanged. The same point is
                // written again, and the step still counts toward size.
                size++; // 在循环之前初始为0，因为地图是由无数个小方格来体现，所以路径中的每个点都是一个小方格。
                CloseList.Add(currentPosition); // 在循环内部添加全部路径节点
                // OpenList is emptied after every step, so candidates never carry over from one
                // step to the next.
                OpenList.Clear();
            }
    }
    /// <summary>
    /// 角色执行攻击(战术攻击范围)
    /// </summary>
    private void CureatFireRangeGeZi() {
        // All unit and scene colliders go off first, so the diamond tiles receive the next click
        // instead of the units standing on them.
        ColliderIsFalse("Enemy");
        ColliderIsFalse("Player");
        ColliderIsFalse("SceneObject");
        AttacksState = true; //改变状态为攻击状态
        // 生产战术攻击范围
        var columnHeight = 1;
        var spanY = 0;
        float pointX = 0;
        float pointY = 0;
        // The range is built column by column from x - StrikingDistance * 100 to x +
        // StrikingDistance * 100. Column heights grow by two up to the centre and shrink by two
        // after it. With StrikingDistance 2, the heights are 1, 3, 5, 3, 1, so 13 tiles, with the
        // centre tile on the unit itself.
        for (var i = 0; i < StrikingDistance * 2 + 1; i++) {
            for (var j = 0; j < columnHeight; j++) {
                pointX = i * 100 + CurrentPlayer.transform.position.x - StrikingDistance * 100;
                // spanY moves each column's bottom edge down as it grows, so every column stays
                // centred on the unit's y.
                pointY = j * 100 + CurrentPlayer.transform.position.y - spanY * 100;
                floor1.Add(Instantiate(AttackFrame, new Vector2(pointX, pointY), Quaternion.identity)); //创建攻击范围预制体,并赋值到当前位置点加上数值
            }

            if (i < StrikingDistance) {
                spanY++;
                columnHeight += 2;
            }
            else {
                spanY--;
                columnHeight -= 2;
            }
        }
    }

    /// <summary>
    /// 播放技能攻击音效并显示攻击范围
    /// </summary>
    /// <param name="_AttackPattern"></param>
    public void FireRange(int _AttackPattern) {
        // Earlier tiles are cleared and the skill panel opens before the checks, so the
        // description shows even when the skill is refused.
        DestroyFrame();
        JueSeKongZhi = false;    //禁止操作当前角色
        isKongZhi = true; //是否可以操作角色
        AttackPattern = _AttackPattern;     //当前技能赋值新
        SkillsIntroduceInterface_Open();        //展开技能界面
        var player = CurrentPlayer.GetComponent<VariableController>();
        // The skill is drawn only when the unit can still act, has at least the slot's SkillConsum
        // in MP, and the slot's cooldown is 0 or below. Otherwise clip 4 plays and no range
        // appears.
        if (player.IsFire && CurrentPlayer.GetComponent<PlayerHealth>().CurrentMp >= player.SkillConsum[_AttackPattern] && player.SkillCD[_AttackPattern] <= 0) {
            audio.PlayOneShot(otherClip[2], 0.5f);
            AttackPattern = _AttackPattern;
            // The chosen slot's AttackRange becomes the diamond radius that CureatFireRangeGeZi
            // reads.
            StrikingDistance = player.AttackRange[AttackPattern];
            CureatFireRangeGeZi();
            ColliderIsFalse("Player");
            ColliderIsFalse("Enemy");
        }
        else {
            audio.PlayOneShot(otherClip[4], 0.5f);
        }
    }

    /// <summary>
    /// 销毁范围格子预制体
    /// </summary>
    public void DestroyFrame() {
        // Destroys every tile recorded in floor1 and empties the path lists. Afterwards neither
        // range is on screen, and Navigations starts from empty sets.
        if ((floor1 != null)) {
            for (var i = 0; i < floor1.Count; i++) {
                Destroy(floor1[i].gameObject); //清除之前产生的范围格子
            }
        }

        floor1.Clear();

        OpenList.Reverse(); //反序
        OpenList.Clear();
        CloseList.Clear();
    }

    public void CurrentRoleOrderDialogShow() {
        JinengShow();
    }

    /// <summary>
    /// Tiles are removed before the recruitment window opens for CurrentRole, which Update set to
    /// the clicked barracks.
    /// </summary>
    public void ZhaoMuOrderDialogShow() {
        DestroyFrame();
        ZhaoMuDialog.SetActive(true);
        ZhaoMuInformationImage.GetComponent<ZhaoMuController>().OpenZhaoMuKuang(CurrentRole);
    }

    /// <summary>
    /// 点击技能
    /// </summary>
    public void JinengShow() {
        // The dialog opens and SkillMnager is pointed at CurrentRole first. With no CurrentRole,
        // the dialog is closed again.
        JiNengDialog.SetActive(true);
        audio.PlayOneShot(otherClip[2], 0.5f);
        if (CurrentRole != null) {
            var variableController = CurrentRole.GetComponent<VariableController>();
            var healthController = CurrentRole.GetComponent<PlayerHealth>();
            GetComponent<SkillMnager>().CurrentRoal = CurrentRole;
            GetComponent<SkillMnager>().SkillShow();
            // Entries 1 to 12 show only where the role has a non-null, non-empty skill name;
            // SkillName[0] is not shown here.
            for (var i = 1; i <= 12; i++)
                if (variableController.SkillName[i] != "" && variableController.SkillName[i] != null)
                    JiNengDialogChild[i].SetActive(true);
                else
                    JiNengDialogChild[i].SetActive(false);
            // For Player units the three action buttons are shown and are interactable only while
            // IsFire is set. For any other tag their visibility is left as it was, but they are
            // made non-interactable.
            if (variableController.tag == "Player") {
                JiNengDialogChild[13].SetActive(true);
                JiNengDialogChild[14].SetActive(true);
                JiNengDialogChild[15].SetActive(true);
                if (variableController.IsFire) {
                    JiNengDialogChild[13].GetComponent<Button>().interactable = true;
                    JiNengDialogChild[14].GetComponent<Button>().interactable = true;
                    JiNengDialogChild[15].GetComponent<Button>().interactable = true;
                }
                else {
                    JiNengDialogChild[13].GetComponent<Button>().interactable = false;
                    JiNengDialogChild[14].GetComponent<Button>().interactable = false;
                    JiNengDialogChild[15].GetComponent<Button>().interactable = false;
                }
            }
            else {
                JiNengDialogChild[13].GetComponent<Button>().interactable = false;
                JiNengDialogChild[14].GetComponent<Button>().interactable = false;
                JiNengDialogChild[15].GetComponent<Button>().interactable = false;
            }



            // All weapon icons are hidden first, so an unrecognised weapon type shows none.
            foreach (var WEAPON in JiNengWuQiTuBiao)
                WEAPON.SetActive(false);

            // The weapon type is read from PlayerPrefs under NameTag plus _WeaponType. Sword,
            // sabre, spear, axe, bow, staff and book light icons 0 to 6.
            var WeaponName = PlayerPrefs.GetString(variableController.NameTag + "_WeaponType");
            switch (WeaponName) {
                case "剑":
                    JiNengWuQiTuBiao[0].SetActive(true);
                    break;
                case "刀":
                    JiNengWuQiTuBiao[1].SetActive(true);
                    break;
                case "枪":
                    JiNengWuQiTuBiao[2].SetActive(true);
                    break;
                case "斧":
                    JiNengWuQiTuBiao[3].SetActive(true);
                    break;
                case "弓":
                    JiNengWuQiTuBiao[4].SetActive(true);
                    break;
                case "杖":
                    JiNengWuQiTuBiao[5].SetActive(true);
                    break;
                case "兵书":
                    JiNengWuQiTuBiao[6].SetActive(true);
                    break;
            }
        }
        else {
            JiNengDialog.SetActive(false);
        }
    }

    /// <summary>
    /// 技能列表
    /// </summary>
    public void JiNengLieBiao() {
        // Opening the skill list removes the tiles, blocks input until JiNengLieBiao_GuanBi, and
        // sets the last handled unit idle.
        DestroyFrame();
        isKongZhi = false;
        ShowImage.SetActive(false);
        Anim.SetInteger("state", SetState.IDLE);
    }

    /// <summary>
    /// 技能列表关闭
    /// </summary>
    public void JiNengLieBiao_GuanBi() {
        isKongZhi = true;
    }

    public void JinengExit() {
        JiNengDialog.SetActive(false);
    }

    public void ZhaoMuShow() {
    }

    /// <summary>
    /// 角色状态为Await进入下一轮
    /// </summary>
    public void Await() {
        // Ends the selected unit's turn: it can neither move nor act, both action icons are
        // hidden, and it returns to idle.
        CurrentPlayer.GetComponent<VariableController>().IsFire = false;
        CurrentPlayer.GetComponent<VariableController>().IsMove = false;
        CurrentPlayer.GetComponent<VariableController>().XingDongTuBiao[0].SetActive(false);
        CurrentPlayer.GetComponent<VariableController>().XingDongTuBiao[1].SetActive(false);
        Anim = CurrentPlayer.GetComponent<VariableController>().Roal.GetComponent<Animator>();
        Anim.SetInteger("state", SetState.IDLE); //设置动画为待机
        YiDomgCurrent = false;
    }

    /// <summary>
    /// 关闭所有操作
    /// </summary>
    public void GuanBiKongZhi() {
        // Blocks input and clears the tiles. HuiFuKongZhi restores isKongZhi only.
        isKongZhi = false;
        DestroyFrame();
        Anim.SetInteger("state", SetState.IDLE);
    }

    /// <summary>
    /// 回复所有操作
    /// </summary>
    public void HuiFuKongZhi() {
        isKongZhi = true;
    }

    private void Idel() {
        // Returns the selected unit to idle and re-enables friendly colliders. With no selection
        // it does nothing.
        if (CurrentPlayer != null) {
            Anim = CurrentPlayer.GetComponent<VariableController>().Roal.GetComponent<Animator>();
            Anim.SetInteger("state", SetState.IDLE);
            ColliderIsTrue("Player");
        }
    }

    private void onMouseDown() {
        var hit2 = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        if (hit2.collider != null) {
            // 鼠标碰到物体执行代码
        }
    }

    /// <summary>
    /// 点击取消按钮后，返回移动前的位置
    /// </summary>
    public void CancelButtonImage() {
        // Undoes a move: the unit last moved goes back to the CurrentLocation that YiDongFanWei
        // recorded when its range was drawn. Its move is restored, its move icon is shown again,
        // and CurrentLocation is cleared.
        CurrentCancelPlayer.transform.position = new Vector2(CurrentLocation[0], CurrentLocation[1]);
        CurrentCancelPlayer.GetComponent<VariableController>().IsMove = true; // 玩家设置可以选择移动
        CurrentCancelPlayer.GetComponent<VariableController>().XingDongTuBiao[0].SetActive(true); //打开可行动图标
        CurrentLocation = Vector2.zero; //坐标重置
        CancelButtonClear();
    }

    /// <summary>
    /// 点击取消按钮后，消失取消按键
    /// </summary>
    public void CancelButtonClear() {
        CancelButton.SetActive(false);
    }

    public void ColliderIsTrue(string Tag) {
        // Enables the BoxCollider2D of every object with the given tag and stores the found
        // objects in PlayerRoal, EnemyRoal or SceneObjects; other tags do nothing. Each call
        // searches the scene again, so units spawned since are included.
        switch (Tag) {
            case "Player":
                PlayerRoal = GameObject.FindGameObjectsWithTag("Player");

                foreach (var D1 in PlayerRoal) D1.GetComponent<BoxCollider2D>().enabled = true;
                break;

            case "Enemy":
                EnemyRoal = GameObject.FindGameObjectsWithTag("Enemy");

                foreach (var D1 in EnemyRoal) D1.GetComponent<BoxCollider2D>().enabled = true;
                break;

            case "SceneObject":
                SceneObjects = GameObject.FindGameObjectsWithTag("SceneObject");

                foreach (var D1 in SceneObjects) D1.GetComponent<BoxCollider2D>().enabled = true;
                break;
        }
    }

    public void ColliderIsFalse(string Tag) {
        // Counterpart of ColliderIsTrue that disables the colliders while range tiles must take
        // the clicks. It refreshes the same arrays.
        switch (Tag) {
            case "Player":
                PlayerRoal = GameObject.FindGameObjectsWithTag("Player");

                foreach (var D1 in PlayerRoal) D1.GetComponent<BoxCollider2D>().enabled = false;
                break;

            case "Enemy":
                EnemyRoal = GameObject.FindGameObjectsWithTag("Enemy");

                foreach (var D1 in EnemyRoal) D1.GetComponent<BoxCollider2D>().enabled = false;
                break;

            case "SceneObject":
                SceneObjects = GameObject.FindGameObjectsWithTag("SceneObject");

                foreach (var D1 in SceneObjects) D1.GetComponent<BoxCollider2D>().enabled = false;
                break;
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void ScopeRangeGeZiDestory() {
        // Damage-area tiles are found by tag rather than through floor1, so every object with that
        // tag in the scene is destroyed.
        var ScopeRangeGeZi = GameObject.FindGameObjectsWithTag("ScopeRangeGeZi");
        foreach (var geZi in ScopeRangeGeZi) Destroy(geZi);
    }

    /// <summary>
    /// 更新角色前方的角色信息
    /// </summary>
    /// <param name="CurrentShow"></param>
    /// <param name="Show"></param>
    public void RoleImageShowUpdate(GameObject CurrentShow, bool Show) {
        // The floating card is moved onto the object and shown or hidden by Show. Names are green
        // for Player-tagged objects and red for anything else, scene objects included.
        RoleImage.transform.position = CurrentShow.transform.position;
        RoleImage.SetActive(Show);
        var variableController = CurrentShow.GetComponent<VariableController>();

        if (CurrentShow.tag == "Player") {
            //玩家的名字显示为绿色
            _RoleImageName.color = Color.green;
            _RoleImageName.text = CurrentShow.GetComponent<VariableController>().NameShow;
        }
        else {
            _RoleImageName.color = Color.red;
            _RoleImageName.text = CurrentShow.GetComponent<VariableController>().NameShow;
        }

        _RoleImageLv.text = variableController.LV + "";
        _RoleImageHp.text = CurrentShow.GetComponent<PlayerHealth>().CurrentHp + "/" +
                            CurrentShow.GetComponent<PlayerHealth>().MaxHp;
        _RoleImageMp.text = CurrentShow.GetComponent<PlayerHealth>().CurrentMp + "/" +
                            CurrentShow.GetComponent<PlayerHealth>().MaxMp;
    }

    /// <summary>
    /// 更新下方的角色信息
    /// </summary>
    /// <param name="CurrentShow"></param>
    public void InformationShowUpdate(GameObject CurrentShow) {
        // A null object hides the bottom panel instead of filling it.
        if (CurrentShow != null) {
            ShowImage.SetActive(true);
            var variableController = CurrentShow.GetComponent<VariableController>();
            //人物状态
            _name.text = variableController.NameShow;
            _property[0].text = variableController.ATK + ""; // 攻击
            _property[1].text = variableController.INT + ""; // 智力
            _property[2].text = variableController.DEF + ""; // 防御
            _property[3].text = variableController.MAC + ""; // 魔防
            _property[4].text = variableController.CS + "%"; // 暴击
            _property[5].text = variableController.Locomoyivity + ""; // 移动
            _property[6].text = "" + StateUpdateShow(variableController._state); //状态
            _property[7].text = "Exp:" + variableController.EXP + "/" + variableController.NEXTEXP; //Exp

            hpmpFloat[0] = CurrentShow.GetComponent<PlayerHealth>().CurrentHp; //当前的血量值
            hpmpFloat[1] = CurrentShow.GetComponent<PlayerHealth>().CurrentMp; //当前的魔法数量
            // HP and MP text truncate current values to whole numbers. The sliders show current
            // over maximum, so 45 of 60 HP gives 0.75.
            _property[8].text = (int)hpmpFloat[0] + "/" + CurrentShow.GetComponent<PlayerHealth>().MaxHp; //血量
            _property[9].text = (int)hpmpFloat[1] + "/" +
                                CurrentShow.GetComponent<PlayerHealth>().MaxMp; //魔法
            _property[10].text = variableController.Pro;
            _property[11].text = variableController.BeiDongSkill_1_Text + " " + variableController.BeiDongSkill_2_Text + " " +
                                 variableController.BeiDongSkill_3_Text + " " + variableController.BeiDongSkill_4_Text;
            _property[12].text = variableController.LV + "";
            _property[13].text = variableController.WeaponName + " +" + variableController.WeaponQiangHua + "\r\n" + variableController.BodyName + " +" +
                                 variableController.BodyQiangHua + "\r\n" + variableController.AccessoriesName + " +" + variableController.AccessoriesQiangHua;
            //滑块值
            XiaFangHPMPSlider[0].value = hpmpFloat[0] / CurrentShow.GetComponent<PlayerHealth>().MaxHp;
            XiaFangHPMPSlider[1].value = hpmpFloat[1] / CurrentShow.GetComponent<PlayerHealth>().MaxMp;

            foreach (var WEAPON in WuQiTuBiao)
                WEAPON.SetActive(false); //下方武器类型关闭


            // Besides the weapon's own icon, index 8 is lit for sword, sabre, spear, axe and bow,
            // and index 7 for staff and book. An unknown type leaves every icon hidden.
            var WeaponName = PlayerPrefs.GetString(variableController.NameTag + "_WeaponType"); //下方武器类型
            switch (WeaponName) {
                case "剑":
                    WuQiTuBiao[0].SetActive(true);
                    WuQiTuBiao[8].SetActive(true);
                    break;
                case "刀":
                    WuQiTuBiao[1].SetActive(true);
                    WuQiTuBiao[8].SetActive(true);
                    break;
                case "枪":
                    WuQiTuBiao[2].SetActive(true);
                    WuQiTuBiao[8].SetActive(true);
                    break;
                case "斧":
                    WuQiTuBiao[3].SetActive(true);
                    WuQiTuBiao[8].SetActive(true);
                    break;
                case "弓":
                    WuQiTuBiao[4].SetActive(true);
                    WuQiTuBiao[8].SetActive(true);
                    break;
                case "杖":
                    WuQiTuBiao[5].SetActive(true);
                    WuQiTuBiao[7].SetActive(true);
                    break;
                case "兵书":
                    WuQiTuBiao[6].SetActive(true);
                    WuQiTuBiao[7].SetActive(true);
                    break;
            }

            //更新角色图标
            var sprite = Resources.Load("TouXiang/" + variableController.TouXiangName, typeof(Sprite)) as Sprite;
            if (sprite != null)
                XiaFangTouXiang.GetComponent<Image>().sprite = sprite;
            else {
                var sprite1 = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
                XiaFangTouXiang.GetComponent<Image>().sprite = sprite1;
            }
        }
        else {
            ShowImage.SetActive(false);
        }
    }


    /// <summary>
    /// 下方玩家状态图标设置
    /// </summary>
    /// <param name="_state"></param>
    /// <returns></returns>
    private string StateUpdateShow(int[] _state) {
        var result = "";
        var FirstState = true;
        // All status icons are hidden first, so after the call only states with a positive count
        // are shown.
        for (var i = 0; i < ZhuangTaiTuBiao.Length; i++) ZhuangTaiTuBiao[i].SetActive(false);

        // Slots 0 to 5, 11, 14 and 15 light an icon showing their count. Slots 6, 7, 10 and 12 are
        // matched but have no icon, and other slots are ignored. For _state[11] = 3, icon 6
        // appears with the text 3.
        for (var i = 0; i < _state.Length; i++)
            if (_state[i] > 0) {
                switch (i) {
                    case 0:
                        ZhuangTaiTeXt[0].text = _state[i] + "";
                        ZhuangTaiTuBiao[0].SetActive(true);
                        FirstState = false;
                        break;

                    case 1:
                        ZhuangTaiTeXt[1].text = _state[i] + "";
                        ZhuangTaiTuBiao[1].SetActive(true);
                        FirstState = false;
                        break;

                    case 2:
                        ZhuangTaiTeXt[2].text = _state[i] + "";
                        ZhuangTaiTuBiao[2].SetActive(true);
                        FirstState = false;
                        break;

                    case 3:
                        ZhuangTaiTeXt[3].text = _state[i] + "";
                        ZhuangTaiTuBiao[3].SetActive(true);
                        FirstState = false;
                        break;

                    case 4:
                        ZhuangTaiTeXt[4].text = _state[i] + "";
                        ZhuangTaiTuBiao[4].SetActive(true);
                        FirstState = false;
                        break;

                    case 5:
                        ZhuangTaiTeXt[5].text = _state[i] + "";
                        ZhuangTaiTuBiao[5].SetActive(true);
                        FirstState = false;
                        break;

                    case 6:
                        FirstState = false;
                        break;

                    case 7:
                        FirstState = false;
                        break;

                    case 10:
                        FirstState = false;
                        break;

                    case 11:
                        ZhuangTaiTeXt[6].text = _state[i] + "";
                        ZhuangTaiTuBiao[6].SetActive(true);
                        FirstState = false;
                        break;

                    case 12:
                        FirstState = false;
                        break;

                    case 14:
                        ZhuangTaiTeXt[7].text = _state[i] + "";
                        ZhuangTaiTuBiao[7].SetActive(true);
                        FirstState = false;
                        break;

                    case 15:
                        ZhuangTaiTeXt[8].text = _state[i] + "";
                        ZhuangTaiTuBiao[8].SetActive(true);
                        FirstState = false;
                        break;
                }
            }

        return result;
    }

    // 角色属性

    /// <summary>
    /// 打开角色界面属性
    /// </summary>
    public void ParticularInterFaceShow() {
        // Opens the role sheet for CurrentRole. The selected unit goes idle, its attributes are
        // filled in, and WareHouse_Open loads its worn items and the storage slots.
        audio.clip = otherClip[2];
        audio.PlayOneShot(audio.clip);
        var variableController = CurrentRole.GetComponent<VariableController>();
        Idel();
        UpdateRoleParticular(variableController);
        WareHouse_Open(variableController);
    }

    private void UpdateRoleParticular(VariableController variableController) {
        // Input is blocked while the sheet is open, and ParticularInterFaceShow_Exit gives it
        // back.
        isKongZhi = false;
        ShowImage.SetActive(false);
        var roleName = variableController.NameTag;
        DestroyFrame();
        var sprite = Resources.Load("TouXiang/" + variableController.TouXiangName, typeof(Sprite)) as Sprite;
        if (sprite != null)
            TouXiangImage.GetComponent<Image>().sprite = sprite;
        else {
            var sprite1 = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
            TouXiangImage.GetComponent<Image>().sprite = sprite1;
        }
        // Base attributes come from PlayerPrefs under the role's NameTag. Level, move and current
        // HP and MP come from the live components.
        var RoleAtk = PlayerPrefs.GetInt(roleName + "_ATK");
        var RoleInt = PlayerPrefs.GetInt(roleName + "_INT");
        var RoleSudu = PlayerPrefs.GetInt(roleName + "_CS");
        var RoleDef = PlayerPrefs.GetInt(roleName + "_DEF");
        var RoleMac = PlayerPrefs.GetInt(roleName + "_MAC");
        var RoleMHP = PlayerPrefs.GetInt(roleName + "_MHP");

        // ReSharper disable once UnusedVariable
        var RoleMMP = PlayerPrefs.GetInt(roleName + "_MMP");
        Property[0].text = variableController.NameShow + " LV:" + variableController.LV; //名字
        Property[1].text = "武力:" + RoleAtk; //攻击
        // Sliders use fixed scales: attack, intellect and both defences over 100, crit over 25,
        // and HP over 255. ATK 50 fills half its bar, and crit 10 fills 0.4.
        PropertySlider[0].value = RoleAtk / 100.0f;
        Property[2].text = "智力:" + RoleInt; //智力
        PropertySlider[1].value = RoleInt / 100.0f;
        Property[3].text = "物防:" + RoleDef; //防御
        PropertySlider[2].value = RoleDef / 100.0f;
        Property[4].text = "魔防:" + RoleMac; //魔防
        PropertySlider[3].value = RoleMac / 100.0f;
        Property[5].text = "暴击:" + RoleSudu + "%"; //暴击
        PropertySlider[4].value = RoleSudu / 25.0f;
        Property[6].text = "移动:" + variableController.Locomoyivity; //移动
        Property[10].text = "体力:" + RoleMHP; // HP
        PropertySlider[7].value = RoleMHP / 255.0f;

        _RoleImageSkill.text = ""; //文本部分
        // Skills are listed from slot 0 until the first slot whose SkillTag is 0, at most 12
        // entries. Each entry shows power, MP cost and current cooldown.
        for (var i = 0; i < 12; i++) {
            if (variableController.SkillTag[i] == 0) break; //跳出循环

            _RoleImageSkill.text = _RoleImageSkill.text + variableController.SkillName[i] + "  威力:<color=red>" +
                                   variableController.Scope[i] + "</color>  MP:<color=blue>" +
                                   variableController.SkillConsum[i] + "</color>  CD:" +
                                   variableController.SkillCD[i] + "\r\n"; //文本部分
        }

        float RoleHP = CurrentRole.GetComponent<PlayerHealth>().CurrentHp;
        float RoleMaxHP = CurrentRole.GetComponent<PlayerHealth>().MaxHp;
        float RoleMP = CurrentRole.GetComponent<PlayerHealth>().CurrentMp;
        float RoleMaxMP = CurrentRole.GetComponent<PlayerHealth>().MaxMp;
        Property[7].text = "HP:" + RoleHP + "/" + RoleMaxHP; //HP
        PropertySlider[5].value = RoleHP / RoleMaxHP;
        Property[8].text = "MP:" + RoleMP + "/" + RoleMaxMP; //MP
        PropertySlider[6].value = RoleMP / RoleMaxMP;
        Property[9].text = "职业:" + variableController.Pro + " " + PlayerPrefs.GetString(roleName + "_WeaponType") +
                           "系"; //职业
    }

    /// <summary>
    /// 打开AccountPlayerParticular仓库界面数据(角色属性面板里的装备信息)
    /// </summary>
    /// <param name="variableController"></param>
    public void WareHouse_Open(VariableController variableController) {
        // Shows the three worn items and pushes every stored Grid_i item code to its storage cell,
        // then refreshes the attributes. The equipment actions call it after each change.
        RoleEquipmentPicture(EquipmentPicture[0], variableController.Weapontag, variableController);
        RoleEquipmentPicture(EquipmentPicture[1], variableController.Bodytag, variableController);
        RoleEquipmentPicture(EquipmentPicture[2], variableController.Accessoriestag, variableController);
        for (var i = 0; i < GoodsColumnGrid.Length; i++)
            GoodsColumnGrid[i].GetComponent<WareHouseGridScript>().EquipTag = PlayerPrefs.GetString("Grid_" + i);
        UpdateRoleParticular(variableController);
    }

    /// <summary>
    /// 装备界面-装备图片
    /// </summary>
    /// <param name="Equipment"></param>
    /// <param name="Equiptag"></param>
    /// <param name="variableController"></param>
    public void RoleEquipmentPicture(GameObject Equipment, string Equiptag, VariableController variableController) {
        // The display name stored under Equip_ plus the tag names the sprite under
        // ZhuangBei/EQUIP. A missing name or sprite shows ZhuangBei/Null.
        var EquipName = PlayerPrefs.GetString("Equip_" + Equiptag);
        Sprite sprite = null;
        if (EquipName != "") {
            sprite = Resources.Load("ZhuangBei/EQUIP/" + EquipName, typeof(Sprite)) as Sprite;
        }

        if (sprite != null)
            Equipment.GetComponent<Image>().sprite = sprite;
        else {
            var sprite1 = Resources.Load("ZhuangBei/Null", typeof(Sprite)) as Sprite;
            Equipment.GetComponent<Image>().sprite = sprite1;
        }
    }

    /// <summary>
    /// 打开装备介绍界面
    /// </summary>
    public void EquipmentIntroduction(string Equiptag, int GridTag) {
        audio.clip = otherClip[2];
        audio.PlayOneShot(audio.clip);
        // Details are filled only for a non-empty tag. Only then are the tag and storage slot
        // remembered for EquipTheEquipment and EquipTheSell; otherwise the earlier ones stay.
        if (Equiptag != "") {
            EquipInformationImage.SetActive(true);
            // The name colour follows quality: common is white, advanced green, rare blue and
            // heirloom red. Any other value leaves the colour as it was.
            switch (PlayerPrefs.GetString(Equiptag + "_QUALITY")) {
                case "普通":
                    EquipmentIntroductionText[0].color = Color.white;
                    break;
                case "高级":
                    EquipmentIntroductionText[0].color = Color.green;
                    break;
                case "稀有":
                    EquipmentIntroductionText[0].color = Color.blue;
                    break;
                case "传承":
                    EquipmentIntroductionText[0].color = Color.red;
                    break;
            }

            // Stats grow by 2% of the base per enhancement level, and the price is 35% of the gold
            // value plus 25 per level. ATK 100 at +5 shows 100 + 100 * 0.02 * 5 = 110. Gold 1000
            // at +2 shows 350 + 50 = 400. MP, crit and move are not scaled.
            CurrentEquipQiangHua = PlayerPrefs.GetInt("Grid_" + GridTag + "_QiangHua");
            EquipmentIntroductionText[0].text =
                PlayerPrefs.GetString("Equip_" + Equiptag) + "+" + CurrentEquipQiangHua;
            EquipmentIntroductionText[1].text =
                "类型:" + PlayerPrefs.GetString(Equiptag + "_KIND") +
                "(" + PlayerPrefs.GetString(Equiptag + "_TYPE") +
                ")\n\r品质:" + PlayerPrefs.GetString(Equiptag + "_QUALITY") +
                "\n\r物理攻击:" + (int)(PlayerPrefs.GetInt(Equiptag + "_ATK") + PlayerPrefs.GetInt(Equiptag + "_ATK") * 0.02 * CurrentEquipQiangHua) +
                "\n\r魔法攻击:" + (int)(PlayerPrefs.GetInt(Equiptag + "_INT") + PlayerPrefs.GetInt(Equiptag + "_INT") * 0.02 * CurrentEquipQiangHua) +
                "\n\r物理防御:" + (int)(PlayerPrefs.GetInt(Equiptag + "_DEF") + PlayerPrefs.GetInt(Equiptag + "_DEF") * 0.02 * CurrentEquipQiangHua) +
                "\n\r魔法防御:" + (int)(PlayerPrefs.GetInt(Equiptag + "_MAC") + PlayerPrefs.GetInt(Equiptag + "_MAC") * 0.02 * CurrentEquipQiangHua) +
                "\n\r生命值:" + (int)(PlayerPrefs.GetInt(Equiptag + "_HP") + PlayerPrefs.GetInt(Equiptag + "_HP") * 0.02 * CurrentEquipQiangHua) +
                "\n\r魔法值:" + PlayerPrefs.GetInt(Equiptag + "_MP") +
                "\n\r暴击:" + PlayerPrefs.GetInt(Equiptag + "_CS") +
                "\n\r移动:" + (PlayerPrefs.GetInt(Equiptag + "_MOVE")) +
                "\n\r价格:" + (int)(PlayerPrefs.GetInt(Equiptag + "_GOLD") * 0.35 + CurrentEquipQiangHua * 25) +
                "\n\r" + PlayerPrefs.GetString(Equiptag + "_INFOMATION");
            CurrentEquipTag = Equiptag;
            CurrentGridTag = GridTag;
        }

        var variableController = CurrentRole.GetComponent<VariableController>();
        // Buttons 0 and 2 appear only for a Player hero that can still act, and button 1 is hidden
        // in that case. Button 0 is hidden again when a weapon or armour type differs from the
        // role's stored type; accessories always keep it.
        if (CurrentRole.tag == "Player" && variableController.IfHero && variableController.IsFire) {
            EquipmentIntroductionImageButton[1].SetActive(false);
            EquipmentIntroductionImageButton[0].SetActive(true);
            EquipmentIntroductionImageButton[2].SetActive(true);
            var EquipmentType = PlayerPrefs.GetString(CurrentEquipTag + "_KIND");
            switch (EquipmentType) {
                case "武器":
                    if (PlayerPrefs.GetString(Equiptag + "_TYPE") ==
                        PlayerPrefs.GetString(variableController.NameTag + "_WeaponType"))
                        EquipmentIntroductionImageButton[0].SetActive(true);
                    else EquipmentIntroductionImageButton[0].SetActive(false);
                    break;
                case "护甲":
                    if (PlayerPrefs.GetString(Equiptag + "_TYPE") ==
                        PlayerPrefs.GetString(variableController.NameTag + "_BodyType"))
                        EquipmentIntroductionImageButton[0].SetActive(true);
                    else EquipmentIntroductionImageButton[0].SetActive(false);
                    break;
                case "饰品":
                    EquipmentIntroductionImageButton[0].SetActive(true);
                    break;
            }
        }
        else {
            EquipmentIntroductionImageButton[0].SetActive(false);
            EquipmentIntroductionImageButton[1].SetActive(false);
            EquipmentIntroductionImageButton[2].SetActive(false);
        }
    }

    /// <summary>
    /// 装备装备
    /// </summary>
    public void EquipTheEquipment() {
        // Swaps the item in storage slot CurrentGridTag with what the role wears of the same kind.
        // The role's key gets the stored item and its enhancement, and the slot receives whatever
        // the role wore, with that item's enhancement.
        var variableController = CurrentRole.GetComponent<VariableController>();
        var haoMa = variableController.RoalTags;
        var EquipmentType = PlayerPrefs.GetString(CurrentEquipTag + "_KIND");
        // Items enhanced above the role's level are not equipped, yet the steps below still run,
        // including using up the action.
        if (CurrentEquipQiangHua <= variableController.LV)
        {
            switch (EquipmentType) {
                case "武器":
                    PlayerPrefs.SetString("JueSeWuQi_" + haoMa, CurrentEquipTag);
                    PlayerPrefs.SetInt("JueSeWuQiQiangHua_" + haoMa, CurrentEquipQiangHua);
                    PlayerPrefs.SetString("Grid_" + CurrentGridTag, variableController.Weapontag);
                    PlayerPrefs.SetInt("Grid_" + CurrentGridTag + "_QiangHua", variableController.WeaponQiangHua);
                    break;
                case "护甲":
                    PlayerPrefs.SetString("JueSeHuJia_" + haoMa, CurrentEquipTag);
                    PlayerPrefs.SetInt("JueSeHuJiaQiangHua_" + haoMa, CurrentEquipQiangHua);
                    PlayerPrefs.SetString("Grid_" + CurrentGridTag, variableController.Bodytag);
                    PlayerPrefs.SetInt("Grid_" + CurrentGridTag + "_QiangHua", variableController.BodyQiangHua);
                    break;
                case "饰品":
                    PlayerPrefs.SetString("JueSeShiPin_" + haoMa, CurrentEquipTag);
                    PlayerPrefs.SetInt("JueSeShiPinQiangHua_" + haoMa, CurrentEquipQiangHua);
                    PlayerPrefs.SetString("Grid_" + CurrentGridTag, variableController.Accessoriestag);
                    PlayerPrefs.SetInt("Grid_" + CurrentGridTag + "_QiangHua", variableController.AccessoriesQiangHua);
                    break;
            }
        }

        // Changing equipment uses up the unit's action. Setting ZhuangTaiBianHuaKaiGuan and
        // calling enemyAttributeRest at the role's level rebuild its stats before the panels are
        // refreshed.
        variableController.IsFire = false;
        variableController.ZhuangTaiBianHuaKaiGuan = true;
        variableController.enemyAttributeRest(variableController.LV);
        WareHouse_Open(variableController);

        audio.clip = otherClip[8];
        audio.PlayOneShot(audio.clip);
    }

    /// <summary>
    /// 出售装备
    /// </summary>
    public void EquipTheSell()
    {
        var variableController = CurrentRole.GetComponent<VariableController>();
        // Sells whatever CurrentEquipTag and CurrentEquipQiangHua hold from the last
        // EquipmentIntroduction call, emptying that slot and resetting its enhancement.
        PlayerPrefs.SetString("Grid_" + CurrentGridTag, "");
        PlayerPrefs.SetInt("Grid_" + CurrentGridTag + "_QiangHua", 0);
        // Selling pays the price shown in the panel.
        PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") + (int)(PlayerPrefs.GetInt(CurrentEquipTag + "_GOLD") * 0.35 + CurrentEquipQiangHua * 25));

        WareHouse_Open(variableController);
        EquipInformationImage.SetActive(false);
        audio.clip = otherClip[7];
        audio.PlayOneShot(audio.clip);
    }

    /// <summary>
    /// 左右点击更换装备信息
    /// </summary>
    /// <param name="EquipmentType"></param>
    public void CurrentEquipment(string EquipmentType)
    {
        audio.clip = otherClip[2];
        audio.PlayOneShot(audio.clip);
        var variableController = CurrentRole.GetComponent<VariableController>();
        // ReSharper disable once UnusedVariable
        var roleName = variableController.NameTag;
        var CurrentEquipCode = "";
        var CurrentEquiptag = 0;
        // Records the open worn slot in CurrentRoleEquip, which RemoveEquipment reads to know what
        // to take off.
        switch (EquipmentType) {
            case "Weapontag":
                CurrentRoleEquip = "_WEAPON";
                CurrentEquipCode = variableController.Weapontag;
                CurrentEquiptag = variableController.WeaponQiangHua;
                break;
            case "Bodytag":
                CurrentRoleEquip = "_BODY";
                CurrentEquipCode = variableController.Bodytag;
                CurrentEquiptag = variableController.BodyQiangHua;
                break;
            case "Accessoriestag":
                CurrentRoleEquip = "_ACCESSORIES";
                CurrentEquipCode = variableController.Accessoriestag;
                CurrentEquiptag = variableController.AccessoriesQiangHua;
                break;
        }

        // Worn items are scaled differently from stored ones: each stat adds a per-level float
        // stored under its _QH key, times the enhancement. ATK 100 with ATKQH 3.5 at +4 shows 100
        // + 14 = 114. An empty worn slot leaves the panel as it was.
        if (CurrentEquipCode != "") {
            EquipInformationImage.SetActive(true);
            switch (PlayerPrefs.GetString(CurrentEquipCode + "_QUALITY")) {
                case "普通":
                    EquipmentIntroductionText[0].color = Color.white;
                    break;
                case "高级":
                    EquipmentIntroductionText[0].color = Color.green;
                    break;
                case "稀有":
                    EquipmentIntroductionText[0].color = Color.blue;
                    break;
                case "传承":
                    EquipmentIntroductionText[0].color = Color.red;
                    break;
            }

            EquipmentIntroductionText[0].text = PlayerPrefs.GetString("Equip_" + CurrentEquipCode) + "+" +
                                                CurrentEquiptag;
            EquipmentIntroductionText[1].text =
                "类型:" + PlayerPrefs.GetString(CurrentEquipCode + "_KIND") +
                "(" + PlayerPrefs.GetString(CurrentEquipCode + "_TYPE") +
                ")\n\r品质:" + PlayerPrefs.GetString(CurrentEquipCode + "_QUALITY") +
                "\n\r物理攻击:" + (int)(PlayerPrefs.GetInt(CurrentEquipCode + "_ATK") +
                                    PlayerPrefs.GetFloat(CurrentEquipCode + "_ATKQH") * CurrentEquiptag) +
                "\n\r魔法攻击:" +
                (int)(PlayerPrefs.GetInt(CurrentEquipCode + "_INT") +
                      PlayerPrefs.GetFloat(CurrentEquipCode + "_INTQH") * CurrentEquiptag) +
                "\n\r物理防御:" + (int)(PlayerPrefs.GetInt(CurrentEquipCode + "_DEF") +
                                   PlayerPrefs.GetFloat(CurrentEquipCode + "_DEFQH") * CurrentEquiptag) +
                "\n\r魔法防御:" + (int)(PlayerPrefs.GetInt(CurrentEquipCode + "_MAC") +
                                   PlayerPrefs.GetFloat(CurrentEquipCode + "_MACQH") * CurrentEquiptag) +
                "\n\r生命值:" + (int)(PlayerPrefs.GetInt(CurrentEquipCode + "_HP") +
                                  PlayerPrefs.GetFloat(CurrentEquipCode + "_HPQH") * CurrentEquiptag) +
                "\n\r魔法值:" + PlayerPrefs.GetInt(CurrentEquipCode + "_MP") +
                "\n\r暴击:" + PlayerPrefs.GetInt(CurrentEquipCode + "_CS") +
                "\r\n移动+" + (PlayerPrefs.GetInt(CurrentEquipCode + "_MOVE")) +
                "\n\r价格:" + (int)(PlayerPrefs.GetInt(CurrentEquipCode + "_GOLD") * 0.35 + CurrentEquiptag * 25) +
                "\n\r" + PlayerPrefs.GetString(CurrentEquipCode + "_INFOMATION");
        }
    }

    /// <summary>
    /// 卸下装备
    /// </summary>
    public void RemoveEquipment() {
        var variableController = CurrentRole.GetComponent<VariableController>();
        // With no empty storage slot the item stays on the role.
        var kongGe = 0;
        while (kongGe < GoodsColumnGrid.Length && PlayerPrefs.GetString("Grid_" + kongGe) != "") kongGe++;
        // Only a Player hero that can still act may take an item off, and only while kongGe found
        // a free storage slot. Otherwise clip 9 plays and nothing changes.
        if (CurrentRole.tag == "Player" && variableController.IfHero && variableController.IsFire && kongGe < GoodsColumnGrid.Length) {
            var haoMa = variableController.RoalTags;
            var EquipCode = "";
            var EquipQiangHua = 0;
            switch (CurrentRoleEquip) {
                case "_WEAPON":
                    PlayerPrefs.SetString("JueSeWuQi_" + haoMa, "");
                    PlayerPrefs.SetInt("JueSeWuQiQiangHua_" + haoMa, 0);
                    EquipCode = variableController.Weapontag;
                    EquipQiangHua = variableController.WeaponQiangHua;
                    break;
                case "_BODY":
                    PlayerPrefs.SetString("JueSeHuJia_" + haoMa, "");
                    PlayerPrefs.SetInt("JueSeHuJiaQiangHua_" + haoMa, 0);
                    EquipCode = variableController.Bodytag;
                    EquipQiangHua = variableController.BodyQiangHua;
                    break;
                case "_ACCESSORIES":
                    PlayerPrefs.SetString("JueSeShiPin_" + haoMa, "");
                    PlayerPrefs.SetInt("JueSeShiPinQiangHua_" + haoMa, 0);
                    EquipCode = variableController.Accessoriestag;
                    EquipQiangHua = variableController.AccessoriesQiangHua;
                    break;
            }

            // The item goes into the first empty storage slot, the same one kongGe found, keeping
            // its enhancement level.
            for (var i = 0; i < GoodsColumnGrid.Length; i++) {
                if (PlayerPrefs.GetString("Grid_" + i) == "") {
                    var NewEquipCode = EquipCode;
                    PlayerPrefs.SetString("Grid_" + i, NewEquipCode);
                    GoodsColumnGrid[i].GetComponent<WareHouseGridScript>().EquipTag = NewEquipCode;
                    PlayerPrefs.SetInt("Grid_" + i + "_QiangHua", EquipQiangHua);
                    break;
                }
            }

            // As with equipping, taking an item off uses up the action, and the stats are rebuilt
            // before the sheet refreshes.
            variableController.IsFire = false;
            variableController.ZhuangTaiBianHuaKaiGuan = true;

            //更新属性
            variableController.enemyAttributeRest(variableController.LV);
            WareHouse_Open(variableController);

            audio.clip = otherClip[8];
            audio.PlayOneShot(audio.clip);
        }
        else {
            audio.clip = otherClip[9];
            audio.PlayOneShot(audio.clip);
        }
    }

    /// <summary>
    /// 角色装备关闭
    /// </summary>
    public void ParticularInterFaceShow_Exit() {
        isKongZhi = true;
        audio.clip = otherClip[3];
        audio.PlayOneShot(audio.clip);
    }

    /// <summary>
    /// 返回技能类型
    /// </summary>
    /// <param name="skillsTag"></param>
    /// <returns>技能描述</returns>
    private string SkillsType(int skillsTag) {
        // The attack form is read under the skill id plus _ATFORM: 1 is physical, 2 magic and 3
        // true damage. Anything else, including a missing key read as 0, is shown as physical.
        switch (PlayerPrefs.GetInt(skillsTag + "_ATFORM")) {
            case 1:
                return "<color=red>物理</color>";
            case 2:
                return "<color=blue>魔法</color>";
            case 3:
                return "真实";
        }

        return "<color=red>物理</color>";
    }

    /// <summary>
    /// 展开技能介绍界面
    /// </summary>
    public void SkillsIntroduceInterface_Open() {
        //获得角色
        VariableController variableController = null;
        // Unity's object truth test is false for null and destroyed objects. The panel stays
        // closed when there is no usable CurrentRole or it has no VariableController.
        if (CurrentRole) variableController = CurrentRole.GetComponent<VariableController>();

        if (variableController) {
            // The texts describe the slot in AttackPattern, which FireRange sets before opening
            // this panel.
            _skillsIntroduceText[0].text = variableController.SkillName[AttackPattern] + "(" +
                                           SkillsType(
                                               PlayerPrefs.GetInt(variableController.NameTag + "_SKILL_" + AttackPattern)) + ")";
            _skillsIntroduceText[1].text = "每次攻击造成<color=red>" + variableController.Scope[AttackPattern] +
                                           "</color>点伤害\r\n简介:" +
                                           PlayerPrefs.GetString(PlayerPrefs.GetInt(variableController.NameTag +
                                                                                    "_SKILL_" + AttackPattern) +
                                                                 "_SCOPERANGEINTRODUCE");
            _skillsIntroduceText[2].text = "魔法消耗:" + variableController.SkillConsum[AttackPattern];
            _skillsIntroduceText[3].text = "CD:" + variableController.SkillCD[AttackPattern];

            _skillsIntroduceInterface.SetActive(true);
        }
    }

    /// <summary>
    /// 关闭技能介绍面板
    /// </summary>
    public void SkillsIntroduceInterface_Exit() {
        _skillsIntroduceInterface.SetActive(false);
    }

    /// <summary>
    /// 更新界面军力显示
    /// </summary>
    public void JunLiGengXin() {
        PlayerJunLi = 0;
        EnemyJunLi = 0;
        playerHealths = GameObject.FindGameObjectsWithTag("Player");
        enemyHealths = GameObject.FindGameObjectsWithTag("Enemy");
        // Army strength is the sum of CurrentHp on each side. The slider shows the player's share,
        // so 300 against 100 gives 0.75.
        foreach (var playerHealth in playerHealths)
            if (playerHealth != null)
                PlayerJunLi += playerHealth.GetComponent<PlayerHealth>().CurrentHp;

        foreach (var enemyHealth in enemyHealths)
            if (enemyHealth != null)
                EnemyJunLi += enemyHealth.GetComponent<PlayerHealth>().CurrentHp;


        ZhanDouShaungFangInterText[12].text = PlayerJunLi + "";
        ZhanDouShaungFangInterText[13].text = EnemyJunLi + "";

        ShuangFangZhanLiDuiBi.value = PlayerJunLi / (float)(PlayerJunLi + EnemyJunLi);
    }


    /// <summary>
    /// 角色头部战斗台词对话框打开
    /// </summary>
    /// <param name="name"></param>
    /// <param name="dialogText"></param>
    /// <param name="point"></param>
    public void RoleCombatDialogbox_Open(string name, string dialogText, Transform point) {
        // Random.Range(0, 100) with ints yields 0 to 99, so the line shows with a chance of 49 in
        // 100, and only for text longer than one character. Invoke hides it again after two
        // seconds.
        if (Random.Range(0, 100) > 50 && dialogText.Length > 1) {
            _RoleCombatDialogboxText[0].text = name;
            _RoleCombatDialogboxText[1].text = dialogText;

            _RoleCombatDialogbox.transform.position = point.transform.position;
            _RoleCombatDialogbox.SetActive(true);
            Invoke("RoleCombatDialogbox_Exit", 2f);
        }
    }

    /// <summary>
    /// 角色头部战斗台词对话框关闭
    /// </summary>
    public void RoleCombatDialogbox_Exit() {
        _RoleCombatDialogbox.SetActive(false);
    }

    /// <summary>
    /// 攻击音效
    /// </summary>
    /// <param name="size"></param>
    public void DmageSound(int size) {
        // The argument indexes otherClip directly, so callers pass a clip index, not a size.
        audio.PlayOneShot(otherClip[size], 0.7f);
    }

    /// <summary>
    /// 军资增加
    /// </summary>
    /// <param name="ZengJiaJunZi"></param>
    public void JunZiZengJia(int ZengJiaJunZi) {
        // Bonus funds accumulate here during the battle. GoldShowUpdate shows them on top of the
        // stored funds, and GengXinZongJieXianShi commits them.
        eWaiJunZiJiangLi += ZengJiaJunZi;
    }
    #region 刷新军资，军粮
    /// <summary>
    /// 界面军资显示更新
    /// </summary>
    public void GoldShowUpdate() {
        //更新队伍数量
        ZhanDouShaungFangInterText[2].text = "我军:" + PlayerPrefs.GetInt("P_JISHU");
        // Header entries 2 and 3 set in Start are replaced here by the troop counts.
        ZhanDouShaungFangInterText[3].text = "敌军:" + PlayerPrefs.GetInt("E_JISHU");

        ZhanDouShaungFangInterText[4].text = PlayerPrefs.GetInt("ZhanYi_JunZi") + eWaiJunZiJiangLi + "";
        ZhanDouShaungFangInterText[5].text = PlayerPrefs.GetInt("ZhanYi_JunLiang") + "";

        ZhanDouShaungFangInterText[8].text = PlayerPrefs.GetInt("E_JunZi") + "";
        ZhanDouShaungFangInterText[10].text = PlayerPrefs.GetInt("E_JunLiang") + "";

        // Refreshes PlayerRoal and EnemyRoal; JunLiangUpdate reads PlayerRoal without searching
        // again.
        PlayerRoal = GameObject.FindGameObjectsWithTag("Player");
        EnemyRoal = GameObject.FindGameObjectsWithTag("Enemy");
    }
    /// <summary>
    /// 更新我方军粮
    /// </summary>
    public void JunLiangUpdate() {
        // Grain use per call is the summed CurrentHp of the units in PlayerRoal as of its last
        // refresh. With 120 and 80 HP and 500 grain stored, 200 is taken and 300 remains.
        var JunLiang = 0;
        foreach (var player in PlayerRoal) JunLiang += player.GetComponent<PlayerHealth>().CurrentHp;

        // When the stock does not exceed the use, equality included, grain drops to 0. Each unit
        // is then dealt 20% of its current HP, truncated, so 99 HP gives 19.
        if (PlayerPrefs.GetInt("ZhanYi_JunLiang") > JunLiang) {
            PlayerPrefs.SetInt("ZhanYi_JunLiang", PlayerPrefs.GetInt("ZhanYi_JunLiang") - JunLiang);
            ZhanDouShaungFangInterText[5].text = PlayerPrefs.GetInt("ZhanYi_JunLiang") + "";
            StartCoroutine(JunLiangXiaoHaoShow(JunLiang));
        }
        else {
            PlayerPrefs.SetInt("ZhanYi_JunLiang", 0);
            foreach (var player in PlayerRoal)
            {
                player.GetComponent<PlayerHealth>().Damage((int)(player.GetComponent<PlayerHealth>().CurrentHp * 0.2f), false, true);
            }

            ZhanDouShaungFangInterText[5].text = "断粮!";
        }
    }
    /// <summary>
    /// 更新敌方军粮
    /// </summary>
    public void E_JunLiangUpdate() {
        var JunLiang = 0;
        // Same rule for the enemy, except the enemy list is searched again first.
        EnemyRoal = GameObject.FindGameObjectsWithTag("Enemy");
        foreach (var enemy in EnemyRoal) JunLiang += enemy.GetComponent<PlayerHealth>().CurrentHp;

        if (PlayerPrefs.GetInt("E_JunLiang") > JunLiang) {
            PlayerPrefs.SetInt("E_JunLiang", PlayerPrefs.GetInt("E_JunLiang") - JunLiang);
            ZhanDouShaungFangInterText[10].text = PlayerPrefs.GetInt("E_JunLiang") + "";
            StartCoroutine(E_JunLiangXiaoHaoShow(JunLiang));
        }
        else {
            PlayerPrefs.SetInt("E_JunLiang", 0);
            foreach (var enemy in EnemyRoal)
                enemy.GetComponent<PlayerHealth>().Damage((int)(enemy.GetComponent<PlayerHealth>().CurrentHp * 0.2f),false,true);
            ZhanDouShaungFangInterText[10].text = "断粮!";
        }
    }
    #endregion
    #region 战斗胜负情况
    /// <summary>
    /// The commander's remaining HP and MP, kept for the clinic and the next battle.
    /// </summary>
    void ZhuJiangZhuangTaiCunChu() {
        // PGeneral[0] of MainManagerController is treated as the commander. Its current HP and MP
        // are stored under its NameTag with _CHP and _CMP.
        var zhuJiang = GetComponent<MainManagerController>().PGeneral[0];
        PlayerPrefs.SetInt(zhuJiang.GetComponent<VariableController>().NameTag + "_CHP", zhuJiang.GetComponent<PlayerHealth>().CurrentHp);
        PlayerPrefs.SetInt(zhuJiang.GetComponent<VariableController>().NameTag + "_CMP", zhuJiang.GetComponent<PlayerHealth>().CurrentMp);
    }
    /// <summary>
    /// 胜利结算
    /// </summary>
    public void IsWin() {
        // Victory needs _bossCunHuo false and runs at most once, because IfWin is then set. Defeat
        // needs _PlayerbossCunHuo false and is skipped once the result window is active.
        GoldShowUpdate();
        if (_bossCunHuo == false && IfWin == false) {
            isWin.text = "战斗胜利!";
            MinCamera.enabled = false; //关闭小摄像机
            IfWin = true;
            DeleteEnemy();
            ShowImage.SetActive(false);
            HuiHeAnNiu.SetActive(false);
            //显示结算界面
            GameOver.SetActive(true);
            // Enemy AI is disabled so no enemy turn runs after the result.
            GetComponent<EnemyAI>().enabled = false;

            // 获得经验表
            var Level = PlayerPrefs.GetInt("ZhanYi_DengJi");

            // 根据杀敌人数为角色添加经验值
            var shaRenJingYanZhi = Herodead * 20 + Sodierdead * 5;
            // The grade and the decay below apply to this battle's experience alone.
            exp = shaRenJingYanZhi;
            // Battle experience is 20 per general and 5 per soldier killed. It is cut to 20% when
            // the campaign level exceeds the enemy soldier level by more than 3, then added to
            // stored progress against a threshold of 100 plus 10 per level. Two generals and ten
            // soldiers give 90; at level 5 against level 1 that becomes 18; with 140 stored, 158
            // passes 150, so level 6 begins with 8.
            var lvUpExpTable = 100 + Level * 10;
            GetComponent<MainManagerController>().UpdateRoleDamageShow_JieSuan();

            // 我方等级高出敌方士兵等级3级以上，经验衰减
            if (Level - PlayerPrefs.GetInt("E_ShiBingLv") > 3) exp = (int)(exp * 0.2);
            exp += PlayerPrefs.GetInt("ZhanYi_Exp");
            // At most one level is gained per call, and everything beyond a single threshold is
            // kept as progress.
            if (exp >= lvUpExpTable) {
                Level++;
                PlayerPrefs.SetInt("ZhanYi_DengJi", Level);
                PlayerPrefs.SetInt("ZhanYi_Exp", exp - lvUpExpTable);
            }
            else {
                PlayerPrefs.SetInt("ZhanYi_Exp", exp);
            }

            // 添取兵将积累存储
            PlayerPrefs.SetInt("ZhanYi_ShiBing",
                PlayerPrefs.GetInt("ZhanYi_ShiBing") + Sodierdead);
            PlayerPrefs.SetInt("ZhanYi_JiangLing",
                PlayerPrefs.GetInt("ZhanYi_JiangLing") + Herodead);

            // ShuaXinDian grows by 2 on victory and by 1 on defeat.
            PlayerPrefs.SetInt("ShuaXinDian", PlayerPrefs.GetInt("ShuaXinDian") + 2);

            // Captured grain and funds each take 80% to 100% of the enemy stock, times a plunder
            // rate in percent of 20 plus SouGua times SouGua_ZengFu. With 1000 grain, a roll of
            // 0.9, and SouGua 2 at 5 per point, the rate is 30% and 270 is captured.
            JunLiangJiaoHuo = (int)(PlayerPrefs.GetInt("E_JunLiang") *
                                    Random.Range(0.8f, 1.0f) *
                                    (PlayerPrefs.GetInt("SouGua") * PlayerPrefs.GetFloat("SouGua_ZengFu") +
                                     20) / 100);
            var E_JunZi = (int)(PlayerPrefs.GetInt("E_JunZi") * Random.Range(0.8f, 1.0f) *
                                (PlayerPrefs.GetInt("SouGua") * PlayerPrefs.GetFloat("SouGua_ZengFu") +
                                 20) / 100);
            eWaiJunZiJiangLi += E_JunZi;

            // When this battle defended against an enemy offensive, the offensive is set back to
            // preparing and rescheduled 1 to 3 rounds ahead, since Random.Range with ints excludes
            // 4. No node is captured, and the round counter is not advanced.
            if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻") {
                PlayerPrefs.SetString("ZhanYi_DiJunJinGong", "准备进攻");
                PlayerPrefs.SetInt(
                    "ZhanYi_DiJunJinGongJianGe",
                    PlayerPrefs.GetInt("ZhanYi_HuiHe") +
                    UnityEngine.Random.Range(
                        1,
                        4));
            }
            else {
                // 获得当前节点所占领主城势力和点券收益
                PlayerPrefs.SetString(
                    PlayerPrefs.GetInt("CurrentNode") + "_Node_ShiLi",
                    PlayerPrefs.GetString("Player_ShiLi"));
                // Otherwise the current node passes to the player's faction, and its voucher
                // income joins the bonus paid at settlement.
                eWaiDianQuanJiangLi += PlayerPrefs.GetInt(
                    PlayerPrefs.GetInt("CurrentNode") +
                    "_Node_DianQuan");

                // With no empty storage slot the equipment reward stays the node's.
                var kongGe = 0;
                while (kongGe < GoodsColumnGrid.Length && PlayerPrefs.GetString("Grid_" + kongGe) != "") kongGe++;
                // 装备放入第一个空的仓库格子
                if (PlayerPrefs.GetString(PlayerPrefs.GetInt("CurrentNode") +
                                          "_Node_ZhuangBei") != "")
                    for (var i = 0; i < GoodsColumnGrid.Length; i++)
                        if (PlayerPrefs.GetString("Grid_" + i) == "") {
                            var NewEquipCode = PlayerPrefs.GetString(PlayerPrefs.GetInt("CurrentNode") +
                                                                     "_Node_ZhuangBei");
                            PlayerPrefs.SetString("Grid_" + i, NewEquipCode);
                            PlayerPrefs.SetInt("Grid_" + i + "_QiangHua", 0);
                            break;
                        }

                // 物资奖励
                var WuZi =
                    PlayerPrefs.GetString(PlayerPrefs.GetInt("CurrentNode") + "_Node_WuZi");
                // A consumable reward adds 5 to that item's stored quantity and is then removed
                // from the node, so it pays out once.
                if (WuZi != "") {
                    PlayerPrefs.SetInt(WuZi + "_DURGQUANTITY",
                        PlayerPrefs.GetInt(WuZi + "_DURGQUANTITY") + 5);
                    PlayerPrefs.SetString(PlayerPrefs.GetInt("CurrentNode") + "_Node_WuZi", "");
                }

                // The equipment reward is announced and removed from the node only when a free
                // slot existed, which is the slot the loop above filled.
                if (PlayerPrefs.GetString(PlayerPrefs.GetInt("CurrentNode") +
                                          "_Node_ZhuangBei") != "" && kongGe < GoodsColumnGrid.Length) {
                    ClosAnAccount.text = ClosAnAccount.text + "\r\n获得的装备奖励:" +
                                         PlayerPrefs.GetString("Equip_" + PlayerPrefs.GetString(
                                             PlayerPrefs.GetInt("CurrentNode") +
                                             "_Node_ZhuangBei"));
                    PlayerPrefs.SetString(PlayerPrefs.GetInt("CurrentNode") + "_Node_ZhuangBei", "");
                }

                if (WuZi != "")
                    ClosAnAccount.text = ClosAnAccount.text + "\r\n获得的物资奖励:" +
                                         PlayerPrefs.GetString(WuZi + "_DURGNAME") + "数量+5!";

                // Only this capture path advances the campaign round and flags a new round.
                PlayerPrefs.SetInt("ZhanYi_HuiHe",
                    PlayerPrefs.GetInt("ZhanYi_HuiHe") + 1);
                PlayerPrefs.SetInt("ZhanYi_XinHuiHe", 1);
            }

            PlayerPrefs.SetString("ZhanDouJinCheng", "结束");
            ZhuJiangZhuangTaiCunChu();

            // 操作权还回来
            isKongZhi = true;
            JueSeKongZhi = true;

            // Control is handed back, and every unit regains its move while losing its action, so
            // the field can be inspected after victory.
            ResetKongZhi();

            // BatterSound on the camera point plays the result sound, and WoFangShangWang fills
            // the casualty table.
            CameraPoint.GetComponent<BatterSound>().WinSound(true);
            WoFangShangWang();
        }
        else if (_PlayerbossCunHuo == false && !GameOver.activeSelf) {
            // Defeat sets input off; experience follows the same formula as in victory.
            isKongZhi = false; //操作不了界面
            isWin.text = "胜败乃兵家常事,请将军再接再厉!";
            ShowImage.SetActive(false);
            HuiHeAnNiu.SetActive(false);

            var Level = PlayerPrefs.GetInt("ZhanYi_DengJi");
            var shaRenJingYanZhi = Herodead * 20 + Sodierdead * 5;
            exp = shaRenJingYanZhi;
            var lvUpExpTable = 100 + Level * 10;
            GetComponent<MainManagerController>().UpdateRoleDamageShow_JieSuan();

            if (Level - PlayerPrefs.GetInt("E_ShiBingLv") > 3) exp = (int)(exp * 0.2);
            exp += PlayerPrefs.GetInt("ZhanYi_Exp");

            if (exp >= lvUpExpTable) {
                Level++;
                PlayerPrefs.SetInt("ZhanYi_DengJi", Level);
                PlayerPrefs.SetInt("ZhanYi_Exp", exp - lvUpExpTable);
            }
            else PlayerPrefs.SetInt("ZhanYi_Exp", exp);

            // Lost grain is 10% to 25% of own stock, stored as a negative JunLiangJiaoHuo, so the
            // later commit subtracts it. 2000 grain and a roll of 0.2 loses 400.
            PlayerPrefs.SetInt("ShuaXinDian", PlayerPrefs.GetInt("ShuaXinDian") + 1);

            // 战败损失部分军粮
            JunLiangJiaoHuo = -(int)(PlayerPrefs.GetInt("ZhanYi_JunLiang") *
                                     Random.Range(0.1f, 0.25f));
            GetComponent<EnemyAI>().enabled = false;


            //显示结算界面
            GameOver.SetActive(true);

            // Losing a defence hands the targeted node to the rebel faction and copies
            // 99_Node_ZhuJiangLV into that node's level key. The next offensive is rescheduled 1
            // to 3 rounds ahead. Any other defeat just advances the round.
            if (PlayerPrefs.GetString("ZhanYi_DiJunJinGong") == "正在进攻") {
                PlayerPrefs.SetString(PlayerPrefs.GetInt("99_Node_JinGongMuBiao") + "_Node_ShiLi",
                    "叛军");
                PlayerPrefs.SetInt(
                    PlayerPrefs.GetInt("99_Node_JinGongMuBiao") + "_Node_ZhuJiangLV",
                    PlayerPrefs.GetInt("99_Node_ZhuJiangLV"));
                PlayerPrefs.SetInt(
                    "ZhanYi_DiJunJinGongJianGe",
                    PlayerPrefs.GetInt("ZhanYi_HuiHe") +
                    UnityEngine.Random.Range(
                        1,
                        4));
                PlayerPrefs.SetString("ZhanYi_DiJunJinGong", "准备进攻");
            }
            else {
                PlayerPrefs.SetInt("ZhanYi_HuiHe",
                    PlayerPrefs.GetInt("ZhanYi_HuiHe") + 1);
                PlayerPrefs.SetInt("ZhanYi_XinHuiHe", 1);
            }

            PlayerPrefs.SetString("ZhanDouJinCheng", "结束");
            ZhuJiangZhuangTaiCunChu();

            CameraPoint.GetComponent<BatterSound>().WinSound(false);
            WoFangShangWang();
        }
    }
    /// <summary>
    /// 更新总结显示
    /// </summary>
    public void GengXinZongJieXianShi() {
        // On victory, the summary is placed before the reward lines IsWin already wrote into
        // ClosAnAccount. On defeat, the text is replaced.
        if (IfWin)
            ClosAnAccount.text = "战斗总结:\r\n击杀将领:" + Herodead + "人  击杀士兵:" + Sodierdead + "人\r\n我方伤亡:" + Herodead_WanJian + "人\r\n获得军资:" + eWaiJunZiJiangLi + "\r\n缴获军粮:" + JunLiangJiaoHuo + "\r\n(搜刮率" + (PlayerPrefs.GetInt("SouGua") * PlayerPrefs.GetFloat("SouGua_ZengFu") + 20).ToString("0.00") + "%)\r\n获得点券:" + eWaiDianQuanJiangLi + "\r\n缴获装备物品:\r\n" + HuoDeWuPinZongHe + ClosAnAccount.text;
        else
            ClosAnAccount.text = "战斗总结:\r\n击杀将领:" + Herodead + "人  击杀士兵:" + Sodierdead + "人\r\n我方伤亡:" + Herodead_WanJian + "人\r\n获得军资:" + eWaiJunZiJiangLi + "  损失军粮:" + JunLiangJiaoHuo + "\r\n获得点券:" + eWaiDianQuanJiangLi + "\r\n缴获装备物品:\r\n" + HuoDeWuPinZongHe;
        // Vouchers, bonus funds and captured or lost grain are written to PlayerPrefs here, and
        // each call credits them again.
        PlayerPrefs.SetInt("PLAYEY_MONEYA", PlayerPrefs.GetInt("PLAYEY_MONEYA") + eWaiDianQuanJiangLi);
        PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") + eWaiJunZiJiangLi);
        PlayerPrefs.SetInt("ZhanYi_JunLiang", PlayerPrefs.GetInt("ZhanYi_JunLiang") + JunLiangJiaoHuo);
    }

    /// <summary>
    /// 更新我方战后各武将状态
    /// </summary>
    public void WoFangShangWang() {
        var BeiZhaoMu = "";
        // Nine roster slots, 0 to 8, are read from PlayerPrefs. A role number of 999 marks an
        // empty slot, which is shown with dashes and no treatment button.
        for (var i = 0; i <= 8; i++)
            if (PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa") != 999) {
                // The name is a two-level lookup: the slot's role number gives a key under JueSe_,
                // and that key plus _NAME gives the name. The name also selects the portrait.
                BeiZhaoMu = PlayerPrefs.GetString(
                    PlayerPrefs.GetString(
                        "JueSe_" + PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa")) +
                    "_NAME");
                // 头像更新
                var sprite = Resources.Load("TouXiang/" + BeiZhaoMu, typeof(Sprite)) as Sprite;
                if (sprite != null) {
                    JieSuan_TouXiang[i].GetComponent<Image>().sprite = sprite;
                }
                else {
                    var sprite1 = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
                    JieSuan_TouXiang[i].GetComponent<Image>().sprite = sprite1;
                }

                JieSuan_Name[i].text = BeiZhaoMu;

                // 角色状态更新
                switch (PlayerPrefs.GetString(i + "Hero_ZhuangTai")) {
                    // Normal shows green with no button. Severely wounded and killed show red with
                    // the treatment button. Unknown states count as normal.
                    case "正常":
                        JieSuan_ZhuangTai[i].text = "<color=green>正常</color>";
                        JieSuan_JiuZhiAnNiu[i].SetActive(false);
                        break;
                    case "重伤":
                        JieSuan_ZhuangTai[i].text = "<color=red>重伤</color>";
                        JieSuan_JiuZhiAnNiu[i].SetActive(true);
                        break;
                    case "阵亡":
                        JieSuan_ZhuangTai[i].text = "<color=red>阵亡</color>";
                        JieSuan_JiuZhiAnNiu[i].SetActive(true);
                        break;
                    default:
                        JieSuan_ZhuangTai[i].text = "<color=green>正常</color>";
                        JieSuan_JiuZhiAnNiu[i].SetActive(false);
                        break;
                }
            }
            else {
                var sprite = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
                JieSuan_TouXiang[i].GetComponent<Image>().sprite = sprite;
                JieSuan_Name[i].text = "--";
                JieSuan_ZhuangTai[i].text = "<color=white>--</color>";
                JieSuan_JiuZhiAnNiu[i].SetActive(false);
            }
    }

    /// <summary>
    /// 救治角色信息界面
    /// </summary>
    /// <param name="i"></param>
    public void JiuZhiXinXiJieMian(int i) {
        // Remembers the slot and prices treatment at 300 plus 35 per role level, so level 10 costs
        // 650. The stored funds are shown next to the price.
        JiuZhi_WeiZhi = i;
        JiuZhi_JiaGe = 300 + PlayerPrefs.GetInt(
                           "JueSeDengJi_"
                           + PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa")) *
                       35;
        JiuZhiXinXi.text = "确认花费" + JiuZhi_JiaGe + "来救治这名角色吗?\r\n剩余军资:" +
                           PlayerPrefs.GetInt("ZhanYi_JunZi");
    }

    /// <summary>
    /// 确认救治
    /// </summary>
    public void QueRenJiuZhi() {
        // A killed role cannot be treated. Otherwise the funds must cover the price, and only a
        // severely wounded role is set to normal and charged, after which the table is redrawn.
        if (PlayerPrefs.GetString(JiuZhi_WeiZhi + "Hero_ZhuangTai") != "阵亡")
        {
            if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= JiuZhi_JiaGe)
            {
                if (PlayerPrefs.GetString(JiuZhi_WeiZhi + "Hero_ZhuangTai") == "重伤")
                {
                    PlayerPrefs.SetString(JiuZhi_WeiZhi + "Hero_ZhuangTai", "正常");
                    JiuZhiXinXi.text = "救治成功!";
                    PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - JiuZhi_JiaGe);
                    WoFangShangWang();
                }
                else
                {
                    JiuZhiXinXi.text = "该角色已经恢复健康了.";
                }
            }
            else
            {
                JiuZhiXinXi.text = "军资不够!";}
        }
        else
        {
            JiuZhiXinXi.text = "抱歉，这个人已经凉了.";
        }
    }

    /// <summary>
    /// 暂时存储将领等级
    /// </summary>
    public void ZhungTaiCunChu() {
        // ExpDate runs on each unit in PlayerRoal as of its last refresh.
        foreach (var player in PlayerRoal)
            if (player != null)
                player.GetComponent<VariableController>().ExpDate();


        // 角色死亡判断给予赋值
        for (var i = 0; i <= 8; i++)
            if (PlayerPrefs.GetString(i + "Hero_ZhuangTai") == "重伤") {
                // A severely wounded commander in slot 0 stays but costs 50 plus 20 per level from
                // funds, so 250 at level 10. A wounded companion is removed from the roster.
                if (i == 0) //主角
                    PlayerPrefs.SetInt("ZhanYi_JunZi",
                        PlayerPrefs.GetInt("ZhanYi_JunZi") - (50 +
                                                              PlayerPrefs.GetInt("JueSeDengJi_" +
                                                                                 PlayerPrefs.GetInt(
                                                                                     "0Hero_JueSeHaoMa")) *
                                                              20));
                else { //其他队友
                    //设置角色名字为空
                    PlayerPrefs.SetString(
                        "JueSe_" + PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa"), "");
                    PlayerPrefs.SetInt("JueSeHaoMa_" + PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa"),
                        999);
                    PlayerPrefs.SetInt(i + "Hero_JueSeHaoMa", 999);
                }
                PlayerPrefs.SetString(i + "Hero_ZhuangTai", "正常");
            }
            else if (PlayerPrefs.GetString(i + "Hero_ZhuangTai") == "阵亡") {
                // A killed role in any slot is removed: its role record is emptied, its role
                // number and the slot's number become 999, and the status is reset to normal.
                PlayerPrefs.SetString(
                    "JueSe_" + PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa"), "");
                PlayerPrefs.SetInt("JueSeHaoMa_" + PlayerPrefs.GetInt(i + "Hero_JueSeHaoMa"),
                    999);
                PlayerPrefs.SetInt(i + "Hero_JueSeHaoMa", 999);
                PlayerPrefs.SetString(i + "Hero_ZhuangTai", "正常");
            }
    }
    #endregion

    /// <summary>
    /// 撤出战斗
    /// </summary>
    public void TuiChuZhanDou() {
        // Retreat is settled as a defeat by clearing the player boss flag before IsWin runs.
        _PlayerbossCunHuo = false;
        IsWin();
        GameOver.SetActive(true);
    }

    /// <summary>
    /// 战斗胜利后删除所有敌人
    /// </summary>
    public void DeleteEnemy() {
        var enemies = GameObject.FindGameObjectsWithTag("Enemy");
        // Each enemy is dealt 99999 damage through PlayerHealth.Damage with the same flags
        // JunLiangUpdate passes.
        foreach (var enemy in enemies) enemy.GetComponent<PlayerHealth>().Damage(99999,false,true);
    }

    /// <summary>
    /// 角色选择后重置控制
    /// </summary>
    public void ResetKongZhi() {
        // Every Player-tagged unit gets its move back and loses its action, and the two icons are
        // set to match.
        var players = GameObject.FindGameObjectsWithTag("Player");
        foreach (var player in players) {
            player.GetComponent<VariableController>().IsFire = false;
            player.GetComponent<VariableController>().IsMove = true;
            player.GetComponent<VariableController>().XingDongTuBiao[0].SetActive(true);
            player.GetComponent<VariableController>().XingDongTuBiao[1].SetActive(false);
        }
    }

    /// <summary>
    /// 开战的音效
    /// </summary>
    public void KaiZhanSE() {
        audio.PlayOneShot(otherClip[10], 1f);
    }

    /// <summary>
    /// 操作重置
    /// </summary>
    public void RestKongZhi() {
        // Restores input and friendly colliders, and closes the cancel button and the skill
        // dialog.
        isKongZhi = true;
        ColliderIsTrue("Player");
        CancelButton.SetActive(false);
        JinengExit();
    }

    #region 军资缴获动画

    public void JunZiHuoQu(int JunZi) {
        // Each popup shows for two seconds. A second call within that time changes the text, but
        // the first coroutine still hides the label at its own deadline.
        StartCoroutine(JunZiHuoQuShow(JunZi));
    }

    public IEnumerator JunZiHuoQuShow(int JunZi) {
        ZhanDouShaungFangInterText[6].gameObject.SetActive(true);
        ZhanDouShaungFangInterText[6].text = "+" + JunZi;
        yield return new WaitForSeconds(2f);
        ZhanDouShaungFangInterText[6].gameObject.SetActive(false);
    }

    public IEnumerator E_JunZiHuoQuShow(int JunZi) {
        ZhanDouShaungFangInterText[9].gameObject.SetActive(true);
        ZhanDouShaungFangInterText[9].text = "+" + JunZi;
        yield return new WaitForSeconds(2f);
        ZhanDouShaungFangInterText[9].gameObject.SetActive(false);
    }

    private IEnumerator JunLiangXiaoHaoShow(int JunLiang) {
        ZhanDouShaungFangInterText[7].gameObject.SetActive(true);
        ZhanDouShaungFangInterText[7].text = "-" + JunLiang;
        yield return new WaitForSeconds(2f);
        ZhanDouShaungFangInterText[7].gameObject.SetActive(false);
    }

    private IEnumerator E_JunLiangXiaoHaoShow(int JunLiang) {
        ZhanDouShaungFangInterText[11].gameObject.SetActive(true);
        ZhanDouShaungFangInterText[11].text = "-" + JunLiang;
        yield return new WaitForSeconds(2f);
        ZhanDouShaungFangInterText[11].gameObject.SetActive(false);
    }

    #endregion
}
