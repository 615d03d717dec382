/*
 * Builds the hub-and-campaign scene. SenceB makes the camera, canvas, data object and the two root
 * scripts, packs them into a SenceBParts, then hands that to the section builders in a fixed
 * sequence. Each section reads those fields and writes its own objects into the hub or campaign
 * script. CampaignB also builds the node panel and two campaign maps through MapB, which lays the
 * nodes on a grid and gives each node its prerequisite list from QianZhiB. SmallB adds the map's
 * army marker and the sliding turn banner.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The hub's main scripts, shared by its sections (later sections wire to these).</summary>
    class SenceBParts
    {
        public GameObject Canvas, Camera;
        public DataManagement Data;
        public sceneB Hub;
        public SuiJiFuBen Campaign;
        /// <summary>
        /// This stays null until CampaignB sets it, so only code that runs after CampaignB can use
        /// it.
        /// </summary>
        public ChuangGuanController ChuangGuan;
    }

    /// <summary>The hub and campaign map.</summary>
    static void SenceB()
    {
        var b = new SenceBParts { Camera = MainCamera(), Canvas = Obj("Canvas") };
        // Only DataManagement is kept; the object's other data scripts stay on it with no
        // reference from here.
        b.Data = DataObject().GetComponent<DataManagement>();
        // The hub and campaign scripts exist before any section runs, since every section hangs
        // its objects under them or fills their fields.
        b.Hub = Add<sceneB>("sceneB", b.Canvas);
        b.Campaign = Add<SuiJiFuBen>("SuiJiFuBen", b.Canvas);
        HubB(b);
        PartyB(b);
        ShopsB(b);
        CampaignB(b);
        SmallB(b);
    }

    /// <summary>The campaign map's army marker with its move tiles, and the turn banner that slides
    /// across the hub when it opens.</summary>
    static void SmallB(SenceBParts b)
    {
        var marker = Add<SuiJiFuBenWanJia>("SuiJiFuBenWanJia", b.Campaign.gameObject);
        // Four move tiles, children of the marker, all start inactive.
        marker.GeZi = Objs("WanJiaGeZi", 4, marker.gameObject, false);
        var banner = Obj("BoutShow", b.Canvas);
        var bout = banner.AddComponent<sceneBBoutShow>();
        bout.Fu = Obj("BoutFu", banner, false);
        bout.CurrentObject = Obj("BoutImage", bout.Fu);
        banner.AddComponent<sceneBoutShowA>().BoutText = Label("BoutText", bout.CurrentObject, "新的回合");
        // These are the world x positions of the four banner waypoints, all at y 300: the start at
        // -1200, two ends at -100 and 100, and the last at 1200.
        var points = new[] { -1200, -100, 100, 1200 };
        var t = new Transform[4];
        for (int i = 0; i < 4; i++)
        {
            // Setting position rather than localPosition makes these world coordinates, whatever
            // the banner's own placement.
            t[i] = Obj("BoutPoint" + i, banner).transform;
            t[i].position = new Vector3(points[i], 300, 0);
        }
        bout.StatrPoint = t[0];
        bout.EndPointA = t[1];
        bout.EndPointB = t[2];
        bout.EndPointC = t[3];
    }

    // ------------------------------------------------------------------ hub (sceneB)

    /// <summary>The hub screen: player info, currencies, sound, messages, the campaign menu, and
    /// placeholders for the screens the later sections build.</summary>
    static void HubB(SenceBParts b)
    {
        var hub = b.Hub;
        var g = hub.gameObject;
        g.AddComponent<AudioSource>();
        // Both camera fields point to the one Camera on the main camera. Background music uses
        // that camera's AudioSource, while the AudioSource added just above stays on the hub
        // object.
        hub.camera = hub.CameraPoint = b.Camera.GetComponent<Camera>();
        hub.BGMAudioSource = b.Camera.GetComponent<AudioSource>();
        // The clips carry only a name: HubSound0 to HubSound9, and HubBGM0 and HubBGM1.
        hub.Sounds = Clips("HubSound", 10);
        hub.BGMSounds = Clips("HubBGM", 2);
        hub.PlayerName = Label("PlayerName", g);
        hub.PlayerExp = Label("PlayerExp", g);
        hub.GoldText = Label("GoldText", g);
        hub.DianGoldText = Label("DianGoldText", g);
        hub.SoundsButtonText = Label("SoundButtonText", g);
        hub.TimeShow = Label("TimeShow", g);
        // The message box starts hidden and its text is a child, so both appear together.
        hub.XinXiTiShiKuang = Obj("XinXiTiShiKuang", g, false);
        hub.XinXiTiShi = Label("XinXiTiShi", hub.XinXiTiShiKuang);

        // The campaign menu (BatterInterface_Open): new campaign, and continue while one runs.
        hub.BatterIntrfacce = Obj("BatterIntrfacce", g, false);
        hub.BatterIntrfacce.AddComponent<Animator>();
        Label("NewMaoXianButton", hub.BatterIntrfacce, "新的战役");
        hub.JiXuMaoXianButton = Label("JiXuMaoXianButton", hub.BatterIntrfacce, "继续战役").gameObject;
        hub.ZhanDouGuiMoQueRenKuang = Obj("ZhanDouGuiMoQueRenKuang", g, false);
        hub.DuiZhanQueRenKuang = Obj("DuiZhanQueRenKuang", g, false);
        hub.DuiZhanQueRenKuangText = Label("DuiZhanQueRenKuangText", hub.DuiZhanQueRenKuang);
        hub.DuiZhanQueRenButton = Obj("DuiZhanQueRenButton", hub.DuiZhanQueRenKuang);

        // Placeholders: settings and the drug box (only shown or hidden).
        hub.SheZhiImage = Obj("SheZhiImage", g, false);
        hub.XuanZhongKuang = Obj("XuanZhongKuang", g, false);
        hub._Button_1 = Obj("_Button_1", g);
        hub.ExitZhaoMuButton = Obj("ExitZhaoMuButton", g, false);
        hub.ExitHospitalButton = Obj("ExitHospitalButton", g, false);
        hub.ConfirmationBox_Drug = Obj("ConfirmationBox_Drug", g, false);
        hub.InformationCueImage1 = Obj("InformationCueImage1", g, false);
        hub.InformationCueText1 = Label("InformationCueText1", hub.InformationCueImage1);
        // These are empty arrays rather than null, so loops over them simply run zero times.
        hub.Heros = new GameObject[0];
        hub.Soliders = new GameObject[0];
    }

    // ------------------------------------------------------------------ campaign

    /// <summary>Nodes whose owner must be the player before a node can be attacked.</summary>
    static readonly Dictionary<int, int[]> QianZhiB = new Dictionary<int, int[]>
    {
        [1] = new[] { 14, 15 }, [2] = new[] { 0 }, [3] = new[] { 0 }, [4] = new[] { 0 }, [5] = new[] { 2 },
        [6] = new[] { 2, 5 }, [7] = new[] { 3, 5 }, [8] = new[] { 3, 7 }, [9] = new[] { 6 }, [10] = new[] { 7 },
        [11] = new[] { 8 }, [12] = new[] { 9, 10 }, [13] = new[] { 10, 11 }, [14] = new[] { 12 }, [15] = new[] { 13 },
        [16] = new[] { 4 }, [91] = new[] { 4 }, [92] = new[] { 5 }, [93] = new[] { 7 }, [94] = new[] { 16 },
        [95] = new[] { 9 }, [96] = new[] { 11 }, [98] = new[] { 3 },
    };

    /// <summary>The campaign panel (SuiJiFuBen), its prompts, the node panel
    /// (ChuangGuanController, JuDianKaiFa) and the two campaign maps.</summary>
    static void CampaignB(SenceBParts b)
    {
        var hub = b.Hub;
        var fb = b.Campaign;
        var g = fb.gameObject;
        // The campaign panel itself is entry 1, between three plain objects under the canvas.
        hub.SuiJiFuBenInterFace = new[] { Obj("ZhanYiBeiJing", b.Canvas), g, Obj("ZhanYiXuanZe", b.Canvas), Obj("ZhanYiJieShao", b.Canvas) };
        g.AddComponent<AudioSource>();
        fb.BGMSounds = Clips("ZhanYiBGM", 1);
        fb.dataManagement = b.Data;
        fb.ZhuJueTouXiang = Add<Image>("ZhuJueTouXiang", g);
        // The seven texts are in a fixed order, which code indexing this array depends on.
        fb._JunZiBuDuiText = new[] { Label("ZhanYiJunZi", g), Label("ZhuJiangDengJi", g), Label("ZhanYiHuiHe", g), Label("DiJunJinGongTianShu", g),
            Label("ZhanYiMingCheng", g), Label("ShaDiShu", g), Label("ZhanYiJunLiang", g) };
        fb._SuiJiJiangLing = new[] { "JiangJun_Jian", "JiangJun_Qiang", "JiangJun_Fu", "JiangJun_QiBing", "JiangJun_Fa" };
        fb._SuiJiJiangLing_TeShu = new[] { "LiFeng", "FangZiYun", "HanFu", "YangWei", "SiMaYun" };
        fb._WuZiJiangLi = new[] { "DaPingTiLiYaoJi", "DaPingJingShenYaoJi", "HuiFuYaoShui", "DaPingHuiFuYaoShui" };
        fb._ZhuangBeiJiangLi = new[] { "JuQueJian", "YouMingJian", "ShengXieJian", "HeiTieKai", "QiShiDun", "ShenSuZhiXue" };
        fb.TiShi = Obj("TiShi", g, false);
        fb.TiShitext = Label("TiShiText", fb.TiShi);
        fb.XinYouXiTiShi = Obj("XinYouXiTiShi", g, false);
        fb.XinYouXiTiShitext = Label("XinYouXiTiShiText", fb.XinYouXiTiShi);
        fb.XinHuiHeTiShiKuang = Obj("XinHuiHeTiShiKuang", g, false);
        fb.XinHuiHeTiShiXinXi = Label("XinHuiHeTiShiXinXi", fb.XinHuiHeTiShiKuang);
        fb.XiaYiGuanTiShiAnNiu = Label("XiaYiGuanTiShiAnNiu", g, "进入下一战区").gameObject;
        // Label leaves its object active, so this prompt button is hidden explicitly to match the
        // other prompts.
        fb.XiaYiGuanTiShiAnNiu.SetActive(false);
        fb.XiaYiGuanTiShi = Obj("XiaYiGuanTiShi", g, false);
        fb.XiaYiGuanTiShitext = Label("XiaYiGuanTiShiText", fb.XiaYiGuanTiShi);
        fb.TongGuanTiShi = Obj("TongGuanTiShi", g, false);
        fb.TongGuanTiShitext = Label("TongGuanTiShiText", fb.TongGuanTiShi);
        fb.ShiBaiTiShi = Obj("ShiBaiTiShi", g, false);
        fb.ShiBaiTiShitext = Label("ShiBaiTiShiText", fb.ShiBaiTiShi);
        fb.SheZhiJieMian = Obj("SheZhiJieMian", g, false);
        // The enemy assault: its icon and the scout's report (DiJunJinGongImage fills it).
        fb.DiJunJinGongJieMian = new[] { Obj("DiJunJinGong", g, false) };
        // The report text belongs to the hub script even though its object sits inside the
        // campaign's assault panel.
        hub.DiJunJinGongDuiHuaKuangText = Label("DiJunJinGongDuiHuaKuangText", fb.DiJunJinGongJieMian[0]);

        // The node panel: info on the picked node, attack or enter, difficulty, confirm.
        var cg = b.ChuangGuan = Add<ChuangGuanController>("ChuangGuanController", g);
        // The node panel's interface is the campaign panel object itself, so anything toggling
        // ChuangGuanInterface toggles the whole campaign panel.
        cg.ChuangGuanInterface = g;
        cg.MainManger = hub.gameObject;
        cg.sceneB = hub;
        cg.NodeXinXi = Obj("NodeXinXi", cg.gameObject, false);
        // There are four text lines, four max-level markers and five current-level markers; the
        // markers start hidden inside the hidden info panel.
        cg.NodeXinXiText = Labels("NodeXinXiText", 4, cg.NodeXinXi);
        cg.ZuiDaDengJiXianShi = Objs("ZuiDaDengJi", 4, cg.NodeXinXi, false);
        cg.DangQianDengJiXianShi = Objs("DangQianDengJi", 5, cg.NodeXinXi, false);
        cg.JinGongButton = Label("JinGongButton", cg.NodeXinXi, "进攻").gameObject;
        cg.JinRuButton = Label("JinRuButton", cg.NodeXinXi, "进入").gameObject;
        // JuDianKaiFa starts inactive and becomes the second JuDianCaoZuo entry, beside the plain
        // operation panel at index 0.
        var kaiFa = Add<JuDianKaiFa>("JuDianKaiFa", cg.gameObject, false);
        kaiFa.WenGuanDuiHuaXinXi = Label("WenGuanDuiHuaXinXi", kaiFa.gameObject);
        kaiFa.ShengJiXinXi = Labels("ShengJiXinXi", 2, kaiFa.gameObject);
        kaiFa.JunZiJunLiangText = Label("JuDianJunZiJunLiang", kaiFa.gameObject);
        kaiFa.sceneB = hub;
        cg.judiankaifa = kaiFa;
        cg.JuDianCaoZuo = new[] { Obj("JuDianCaoZuo", cg.gameObject, false), kaiFa.gameObject };
        cg.JuDianCaoZuoText = new[] { Label("JuDianCaoZuoText", cg.JuDianCaoZuo[0]) };
        cg.XuanZeTuBiao = Obj("XuanZeTuBiao", g);
        cg.ZhangJieBiaoTi = Label("ZhangJieBiaoTi", g);
        cg.ZhangJieJuQing = Label("ZhangJieJuQing", g);
        // The node panel reuses the campaign's prompt box and text instead of owning its own.
        cg.TiShi = fb.TiShi;
        cg.TiShitext = fb.TiShitext;
        // Index 0 is the player's icon path and index 1 the enemy's. Resources.Load returns null
        // for a missing asset, so an entry can be null without an error.
        cg.ShiliTuBiao = new[] { Resources.Load("ShiLiTuBiao/WoJun", typeof(Sprite)) as Sprite, Resources.Load("ShiLiTuBiao/DiJun", typeof(Sprite)) as Sprite };

        // The two campaign maps (NewZhanDou 1 and 2); each node shows its name on the map art.
        fb.zhanYiJieDianGuanLis = new[]
        {
            MapB("ZhanYi1", g, cg, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 90, 91, 92, 93, 94, 95, 96, 97, 98 },
                new[] { "王城", "临湖城", "瞭望塔", "瞭望塔", "狼之草原", "碉楼", "兵营", "谷城", "兵营", "碉堡", "碉堡", "碉堡", "兵营", "塔楼", "兵营", "兵营", "土匪营地",
                    "试练塔", "物资仓库", "物资仓库", "装备仓库", "装备仓库", "据点", "据点", "神秘碑谷", "金矿" }),
            MapB("ZhanYi2", g, cg, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 98 },
                new[] { "王城", "特诺齐", "前线瞭望塔", "前线瞭望塔", "前线瞭望塔", "前线碉楼", "兵营", "耶洛斯", "鲁欧斯山", "鲁欧斯山", "鲁欧斯山", "鲁欧斯山", "废弃碉楼", "碉楼",
                    "兵营", "兵营", "兵营", "试练塔" }),
        };
        // The node panel starts on the first map's nodes, and MapB builds both maps inactive.
        cg.nodes = fb.zhanYiJieDianGuanLis[0].transform;
    }

    /// <summary>
    /// Adds an inactive map and one NodeController child per tag, pairing tags[i] with names[i].
    /// The names array must therefore be at least as long as tags; the two calls above pass 26 and
    /// 18 of each.
    /// </summary>
    static ZhanYiJieDianGuanLi MapB(string name, GameObject parent, ChuangGuanController cg, int[] tags, string[] names)
    {
        var map = Add<ZhanYiJieDianGuanLi>(name, parent, false);
        map.nodeControllers = new NodeController[tags.Length];
        for (int i = 0; i < tags.Length; i++)
        {
            // The object name carries the tag, for example Node91, while the node sits at array
            // index i.
            var node = map.nodeControllers[i] = Add<NodeController>("Node" + tags[i], map.gameObject);
            node.gameObject.AddComponent<Text>().text = names[i];
            node.NodeTag = tags[i];
            node.chuangguanController = cg;
            // Tags without a QianZhiB entry, here 0, 90 and 97, get an empty list. Nodes with the
            // same tag in both maps share one array instance from the dictionary.
            node.QianZhiNodeTag = QianZhiB.TryGetValue(tags[i], out var q) ? q : new int[0];
            // Nodes are placed by index, not by tag: seven per row, 150 apart from x -450, with
            // rows 120 apart going down from y 250. For example, i = 9 gives column 2, row 1, so
            // (-150, 130).
            node.transform.position = new Vector3(-450 + i % 7 * 150, 250 - i / 7 * 120, 0);
            // The faction icon is a child SpriteRenderer, and the node keeps its GameObject.
            node.ShiLiTuBiao = Add<SpriteRenderer>("ShiLiTuBiao", node.gameObject).gameObject;
        }
        return map;
    }
}
