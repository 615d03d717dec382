using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>A panel that starts hidden, with a title text (shown by `show` while it is open).</summary>
    static GameObject S1Panel(string name, GameObject parent, string title)
    {
        var g = Label(name, parent, title).gameObject;
        g.SetActive(false);
        return g;
    }

    /// <summary>An empty object at a world point, where the scripts place what they spawn.</summary>
    static GameObject S1Point(string name, GameObject parent, float x, float y)
    {
        var g = Obj(name, parent);
        g.transform.position = new Vector3(x, y, 0);
        return g;
    }

    static BoxCollider2D S1Box(GameObject g, float size)
    {
        var box = g.AddComponent<BoxCollider2D>();
        box.size = new Vector2(size, size);
        return box;
    }

    /// <summary>
    /// The older city-map hub. The map (MapMain: MapConrollerManger) holds the cities, tapped at
    /// their points; the UI (Canvas: MainInteFace, Sence1ButtonController) holds the panels. What
    /// the scripts spawn lies apart: shop entries from (1000,1000) 100 apart, roster icons from
    /// (0,2000) 65 apart, the picked march row from (0,1800) 60 apart.
    /// </summary>
    static void Sence1()
    {
        var camera = MainCamera();
        DataObject().AddComponent<ChengChiShuJu>();
        // The older scene's test objects: the arc experiment and the tween plug-in's samples.
        var shiYan = Add<shiyan>("ShiYan");
        Add<JianShiBullet>("JianShi").enemyRoal = shiYan.transform;
        var sample = Add<SampleInfo>("iTweenSample");
        sample.gameObject.AddComponent<RotateSample>();

        var map = Obj("MapMain");
        var manager = map.AddComponent<MapConrollerManger>();
        string[] cityTags = { "HanDan", "JinYang", "DaLiang" };
        Vector2[] cityPoints = { new Vector2(0, 0), new Vector2(0, 200), new Vector2(300, 0) };
        for (int i = 0; i < cityTags.Length; i++)
        {
            var city = S1Point(cityTags[i], map, cityPoints[i].x, cityPoints[i].y);
            city.tag = "City";
            S1Box(city, 100);
            city.AddComponent<CityVariable>().NameTag = cityTags[i];
        }

        var canvas = Obj("Canvas");
        var face = canvas.AddComponent<MainInteFace>();
        canvas.AddComponent<Sence1ButtonController>();
        manager.MianInterFaces = canvas;
        manager.CameraPoint = camera;
        manager.MoneyText = Label("MoneyText", canvas);

        // Main menu and the chapter screens.
        face.MapMain = map;
        face.MainInterFaces = Label("MainInterFaces", canvas, "主界面: 出征 城池 英雄商城 退出").gameObject;
        face.ZYXZIntrFace = S1Panel("ZYXZIntrFace", canvas, "章节选择");
        face.AZhangIntrFace = S1Panel("AZhangIntrFace", face.ZYXZIntrFace, "第一章");
        face.A_A = S1Panel("A_A", face.AZhangIntrFace, "关卡 A-1");
        face.A_B = S1Panel("A_B", face.AZhangIntrFace, "关卡 A-2");
        face.BZhangIntrFace = S1Panel("BZhangIntrFace", face.ZYXZIntrFace, "第二章");
        face.SecendQueRen = S1Panel("SecendQueRen", face.ZYXZIntrFace, "是否出征?");

        // City panels.
        var show = S1Panel("CityShowVaribller", canvas, "城池信息").AddComponent<CityVaribelShow>();
        manager.CityShowVaribller = show.gameObject;
        show.Name = Label("CityName", show.gameObject);
        show.ShangYe = Label("ShangYe", show.gameObject);
        show.NongYe = Label("NongYe", show.gameObject);
        show.JinShou = Label("JinShou", show.gameObject);
        show.LiangShou = Label("LiangShou", show.gameObject);
        show.JinQian = Label("JinQian", show.gameObject);
        show.LiangShi = Label("LiangShi", show.gameObject);
        show.RenKou = Label("RenKou", show.gameObject);
        show.JunDui = Label("JunDui", show.gameObject);
        manager.CityShowControl = S1Panel("CityShowControl", canvas, "内政 军事 返回");
        manager.CityNeiZheng = S1Panel("CityNeiZheng", canvas, "内政: 商业 农业");
        manager.CityNeiZheng_ShangYe = S1Panel("CityNeiZheng_ShangYe", manager.CityNeiZheng, "商业发展");
        manager.CityNeiZheng_NongYe = S1Panel("CityNeiZheng_NongYe", manager.CityNeiZheng, "农业发展");
        manager.CityJunShi = S1Panel("CityJunShi", canvas, "军事: 征兵 出征 调遣");
        manager.CityJunShi_ZhengBing = S1Panel("CityJunShi_ZhengBing", manager.CityJunShi, "征兵");
        manager.CityJunShi_ChuZheng = S1Panel("CityJunShi_ChuZheng", manager.CityJunShi, "出征: 备战");
        manager.CityJunShi_DiaoQian = S1Panel("CityJunShi_DiaoQian", manager.CityJunShi, "调遣");

        // March preparation: the saved roster's icons, a preview of the tapped hero, the march row.
        var ready = manager.CityJunShi_ChuZheng_ZhunBei = S1Panel("CityJunShi_ChuZheng_ZhunBei", canvas, "出征准备");
        manager.FirstRoalImage = S1Point("FirstRoalImage", ready, 0, 2000);
        manager.PlayerPoint = S1Point("PlayerPoint", ready, 400, 2000);
        manager.CJFristPoint = S1Point("CJFristPoint", ready, 0, 1800);
        manager.ChuJiButton = S1Panel("ChuJiButton", ready, "出击");
        manager.ChuJiBackButton = S1Panel("ChuJiBackButton", ready, "退回");
        manager.ChuZhengButton = Label("ChuZhengButton", ready, "出征").gameObject;
        manager.ChuZhengImage = S1Panel("ChuZhengImage", ready, "确认出征?");
        manager.RoalImage = Engine.Prefab("RoalImage", g =>
        {
            g.tag = "PlayerShow";
            g.AddComponent<Image>();
            S1Box(g, 50);
            g.AddComponent<RolaImageShowVariable>();
        });
        // The heroes on sale, matched by NameTag to the role table DataControllerManager writes
        // (_NAME, _MONEY, _IFGM).
        string[] heroTags = { "ZHANSHI", "MINBING" };
        manager.PlayerRoal = new GameObject[heroTags.Length];
        for (int i = 0; i < heroTags.Length; i++)
        {
            string tag = heroTags[i];
            manager.PlayerRoal[i] = Engine.Prefab(tag, g => g.AddComponent<VariableController>().NameTag = tag);
        }

        // Hero shop: entries spawned from ZMPlayerRola for PlayerRoal, plus hire buttons
        // (ZMKManager) for the named heroes at their 7500 fee (_YONGJIN in DataManagement).
        face.ZMInterFace = S1Panel("ZMInterFace", canvas, "英雄商城");
        manager.ZMPlayerRolaPoint = S1Point("ZMPlayerRolaPoint", face.ZMInterFace, 1000, 1000);
        manager.GowMaiSecendQueRen = S1Panel("GowMaiSecendQueRen", face.ZMInterFace, "是否雇佣?");
        manager.ZMChengGongShow = S1Panel("ZMChengGongShow", face.ZMInterFace, "雇佣成功!");
        manager.ZMPlayerRola = Engine.Prefab("ZMPlayerRola", g =>
        {
            g.tag = "ShopingShow";
            g.AddComponent<Image>();
            var entry = g.AddComponent<PlayerShoping>();
            entry.NAME = Label("HeroName", g);
            entry.JiaGeShow = Label("HeroPrice", g);
            entry.PlayerButton = Obj("PlayerButton", g);
            entry.PlayerButton.tag = "ShopingButton";
            S1Box(entry.PlayerButton, 80);
            entry.YiGuYong = S1Panel("YiGuYong", g, "已雇佣");
        });
        foreach (var hero in new[] { "ZhaoSiYa", "ShiZhi", "ZhaoFei", "XiaQingQing", "LiuYan", "ZhouZiYu", "LiYue", "XuYun", "LiLu", "ZuoMing", "GongZhuSuoFeiYa", "LaKeSi" })
        {
            var hire = Label("ZMK_" + hero, face.ZMInterFace, "雇佣 " + hero + " 7500金").gameObject.AddComponent<ZMKManager>();
            hire.NameTag = hero;
            hire.Gold = 7500;
        }
    }
}
