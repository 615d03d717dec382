/*
 * Builds the grid-battle scene. Shared effect prefabs come first, then a unit prefab for every
 * hero and template tag, then skill projectile prefabs and range tiles. The 主城 map gets crates and
 * a barracks, and the UI objects are wired into fields of MainManagerController, MoveController,
 * EnemyAI, the item bar and the stage controller. Several values are set twice and must agree: the
 * map size and start points go both to the map arrays and to MainManagerController, and the attack
 * and move tiles go to both MoveController and EnemyAI.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>Every unit tag of the tables: the heroes of DataManagement.DATA, then ROLEDATA_1's templates.</summary>
    static readonly string[] Scene2Heroes =
    {
        "ZhuJue", "ZhaoSiYa", "ShiZhi", "ZhaoFei", "XiaQingQing", "LiuYan", "ZhouZiYu", "LiYue", "XuYun",
        "LiLu", "ZuoMing", "GongZhuSuoFeiYa", "LaKeSi",
    };
    /// <summary>
    /// Templates share the unit builder with the heroes. Scene2Unit checks Scene2Heroes to pick the
    /// trailing-bar script, so every tag listed here gets the enemy variant. Tags must be unique
    /// across both arrays, because Scene2 turns them into dictionary keys.
    /// </summary>
    static readonly string[] Scene2Templates =
    {
        "ZhanShi", "TuFei_Jian", "TuFei_Fu", "TuFei_Qiang", "JunShi_Jian", "JunShi_Fu", "JunShi_Qiang", "JunShi_Gong",
        "JunShi_QiBing", "CanMou", "ShuShi", "TaiDaoWuShi", "RenZhe", "JiangJun_Jian", "JiangJun_Qiang", "JiangJun_Fu",
        "JiangJun_QiBing", "JiangJun_Fa", "JinWeiJun_Jian", "JinWeiJun_Fu", "JinWeiJun_Qiang", "JinWeiJun_Gong",
        "ShiLaiMu", "Lang", "HeiLang", "LangWang", "LiFeng", "FangZiYun", "HanFu", "YangWei", "SiMaYun", "SiMaWang",
    };

    /// <summary>The equipment catalogue ZhaungBeiShuJu writes (the ids with a "_KIND").</summary>
    static readonly string[] Scene2ZhuangBei =
    {
        "LiangChanPeiJian", "LiangChanChangQiang", "LiangChanPeiDao", "LiangChanZhanFu", "LiangChanFaZhang",
        "BingFaErShiSiPian", "LiangChanGongJian", "LiangChanHuoQiang", "Zhua", "GangJian", "GangTaiDao", "GangQiang",
        "GangFu", "GangGong", "QiDaoFaZhang", "BingFaDaQuan", "YinJian", "YinTaiDao", "YinQiang", "YinFu", "YinGong",
        "ShenShengQuanZhang", "GaoDengYinMou", "LiangChanZhongJia", "LiangChanQingJia", "LiangChanPiJia",
        "LiangChanFaPao", "MaoPi", "SuoZiJia", "HeiTieKai", "GeDouFu", "JingShenFaPao", "LiangChanFangBaoDun",
        "LiangChanMoFaDun", "QiShiDun", "LiangChanPiFeng", "LiangChanMoFaShi", "ShengMingZhiShi", "XingYunXiangLian",
        "ShenSuZhiXue", "LiLiangZhiJie", "MoLiZhiShu", "GaoDengFaDian", "JuQueJian", "YouMingJian", "ShengXieJian",
        "ChiXiaoJian", "TaiAJian", "ChengYingJian", "TianZiJian", "ZhongJian", "KuoJian", "DuanDao", "XueTuFaZhang",
        "ShouPiJia", "JunYongZhiFu", "DuanDaJinZhuang", "XueTuFaPao", "TieDun", "SanChaJi", "ZhanFu",
        "ShuangRenKuoJian", "Suolianjia", "QingTongJia", "WuPao", "JinLinDun",
    };

    /// <summary>
    /// Each tag becomes one DrugScript row in the item bar, in this order, named "WuPinLan_" plus
    /// the tag.
    /// </summary>
    static readonly string[] Scene2Drugs =
    {
        "TiLiYaoJi", "DaPingTiLiYaoJi", "TeXaioTiLiYaoJi", "JingShenYaoJi", "DaPingJingShenYaoJi",
        "TeXiaoJingShenYaoJi", "HuiFuYaoShui", "DaPingHuiFuYaoShui",
    };

    /// <summary>A 100x100 cell collider (the grid is 100 units a cell).</summary>
    static BoxCollider2D Scene2Cell(GameObject g)
    {
        // The size covers one whole cell in world units, matching the 100-unit steps of the map
        // positions and start slots used in Scene2. Each call adds a new collider.
        var box = g.AddComponent<BoxCollider2D>();
        box.size = new Vector2(100, 100);
        return box;
    }

    /// <summary>A range tile prefab: its tag and layer are what MoveController and EnemyAI test.</summary>
    static GameObject Scene2Tile(string tag, int layer)
    {
        // The callback gives the tile the tag and layer that range checks compare. Scene2 passes
        // MoveGeZi on layer 0, AttackGeZi on layer 8 and ScopeRangeGeZi on layer 10.
        return Engine.Prefab(tag, g =>
        {
            g.tag = tag;
            g.layer = layer;
            Scene2Cell(g);
            g.AddComponent<SpriteRenderer>();
        });
    }

    static Slider Scene2Bar(string name, GameObject parent)
    {
        var s = Add<Slider>(name, parent);
        // The bar starts at 1, which is full on the slider's default 0 to 1 range.
        s.value = 1;
        return s;
    }

    /// <summary>
    /// A unit: collider, VariableController and PlayerHealth on the root, the sprite ("Roal") with its
    /// animator, whose animation events (AttackEnemy, RestIdle) reach AnimatorManageController.
    /// </summary>
    static GameObject Scene2Unit(GameObject g, string nameTag, Scene2Units u)
    {
        // The cell collider and the two root scripts are added first; every other part below is
        // stored in a field of the VariableController or the PlayerHealth.
        Scene2Cell(g);
        var v = g.AddComponent<VariableController>();
        var h = g.AddComponent<PlayerHealth>();
        v.NameTag = nameTag;
        v.Roal = Obj("Roal", g);
        v.Roal.AddComponent<SpriteRenderer>();
        // Each On ties one value of the "state" parameter to an event name and a time. ATTACK and
        // FASHU both send AttackEnemy at 0.3 and RestIdle at 0.8, so the hit comes before the
        // return to idle. DAOJU only sends RestIdle, at 0.5.
        v.Anim = v.Roal.AddComponent<Animator>()
            .On("state", SetState.ATTACK, "AttackEnemy", 0.3f).On("state", SetState.ATTACK, "RestIdle", 0.8f)
            .On("state", SetState.FASHU, "AttackEnemy", 0.3f).On("state", SetState.FASHU, "RestIdle", 0.8f)
            .On("state", SetState.DAOJU, "RestIdle", 0.5f);
        // The controller sits on the sprite child, which carries the animator, and its Roal points
        // back to the unit root.
        v.Roal.AddComponent<AnimatorManageController>().Roal = g;
        v.TouXiangImage = Add<Image>("TouXiang", g);
        v.XingDongTuBiao = Objs("XingDongTuBiao", 4, g);
        v._TeShuZhuangTaiXianShi = Objs("ZhuangTai", 16, g, false);
        v._TeShuZhuangTaiXianShi_0 = Obj("ZhuangTaiDi", g, false);
        v.WuQiTuBiao = Add<Image>("WuQiTuBiao", g).gameObject;
        // Sprites load from "WuQiTuBiao/0" through "WuQiTuBiao/6", so index i holds the sprite at
        // path i. A resource that is missing or is not a Sprite leaves null at that index.
        v.WuQiTuBiaoKu = Enumerable.Range(0, 7).Select(i => Resources.Load("WuQiTuBiao/" + i, typeof(Sprite)) as Sprite).ToArray();
        v.WuQiGameObject = Add<SpriteRenderer>("WuQi", v.Roal).gameObject;
        v.DunTuBiao = Add<SpriteRenderer>("Dun", v.Roal, false).gameObject;
        v.YiDongHuiChen = Obj("YiDongHuiChen", g, false);
        v.Point = Obj("Point", g).transform;
        v.AttackSound = Clips("AttackSound", 1);
        v.AttackRoleSound = Clips("AttackRoleSound", 1);
        v.RoleSound = Clips("RoleSound", 1);
        v.RoleDeadeSound = Clips("RoleDeadeSound", 1);
        v.RoleCombatText = new[] { "!" };
        h.XueTiaoLanTiao = Obj("XueTiaoLanTiao", g);
        h.PlayerHpSlider = Scene2Bar("PlayerHp", h.XueTiaoLanTiao);
        h.EnemyHpSlider = Scene2Bar("EnemyHp", h.XueTiaoLanTiao);
        h.HuDunHpSlider = Scene2Bar("HuDunHp", h.XueTiaoLanTiao);
        h.MpSlider = Scene2Bar("Mp", h.XueTiaoLanTiao);
        // The trailing bar under the HP bar: the heroes' drains slower than the enemies'.
        if (Scene2Heroes.Contains(nameTag)) g.AddComponent<HPYinYing_Player>().HP = Scene2Bar("HpYinYing", h.XueTiaoLanTiao);
        else g.AddComponent<HPYinYing_Enemy>().HP = Scene2Bar("HpYinYing", h.XueTiaoLanTiao);
        h.JiaoDiBiaoZhi = Objs("JiaoDiBiaoZhi", 2, g, false);
        h.TouDingBiaoZhi = Objs("TouDingBiaoZhi", 2, g, false);
        h.ZhenWangXuePo = Objs("ZhenWangXuePo", 2, g, false);
        h.DamageSound = Clips("DamageSound", 1);
        h.DeadSound = Clips("DeadSound", 1);
        // Index 0 is the HitEffect prefab and index 1 is HitEffectB.
        h.DamageSpecial = new[] { u.HitEffect, u.HitEffectB };
        h.damageshow = u.DamgeShowA;
        h.TeShushow = u.DamageShow;
        return g;
    }

    /// <summary>The prefabs units and scripts instantiate.</summary>
    class Scene2Units
    {
        /// <summary>
        /// One instance is made per scene build and shared by every unit and skill prefab, so they
        /// all point at the same effect prefabs.
        /// </summary>
        public GameObject HitEffect, HitEffectB, DamgeShowA, DamageShow, MinCamare, ChiXuHit, WuPin;
    }

    static Scene2Units Scene2Prefabs()
    {
        var u = new Scene2Units();
        u.HitEffect = Engine.Prefab("HitEffect", g => g.AddComponent<TeXiaoLife>());
        u.HitEffectB = Engine.Prefab("HitEffectB", g => g.AddComponent<HitEffectController>());
        u.DamgeShowA = Engine.Prefab("DamgeShowA", g =>
        {
            var d = g.AddComponent<DamgeShowA>();
            d.value = Label("value", g);
            d.IFBaoJiBeiJing = Obj("IFBaoJiBeiJing", g, false);
        });
        u.DamageShow = Engine.Prefab("DamageShow", g => g.AddComponent<DamageShow>());
        u.MinCamare = Engine.Prefab("MinCamare", g => g.AddComponent<SpriteRenderer>());
        // The SkillChiXuHit-tagged prefab made here is what Scene2JiNeng hands to every projectile
        // as ChiXuHitObject.
        u.ChiXuHit = Engine.Prefab("ChiXuHit", g => { g.tag = "SkillChiXuHit"; g.AddComponent<ChiXuHit>(); });
        u.WuPin = Engine.Prefab("ZhanChangWuPin", g =>
        {
            // Dropped battlefield items carry the Equip tag. MainManagerController receives this
            // prefab as _CreatWuPinPrefab.
            g.tag = "Equip";
            var w = g.AddComponent<ZhanChanghuoDeWuPin>();
            w.sprite = Add<Image>("sprite", g).gameObject;
            w.anim = g.AddComponent<Animator>();
            w.WuPinNameText = Label("WuPinName", g);
        });
        return u;
    }

    /// <summary>Skill projectiles by skill id (JiNengGuanLi: ids 0-31, then 32 on).</summary>
    static GameObject Scene2JiNeng(int id, Scene2Units u)
    {
        return Engine.Prefab("JiNeng" + id, g =>
        {
            // The trigger box is 20x20, a fifth of a cell side.
            g.AddComponent<BoxCollider2D>().isTrigger = true;
            g.GetComponent<BoxCollider2D>().size = new Vector2(20, 20);
            var s = g.AddComponent<SkillAnimation>();
            s.ISAttackWay = id == 26 ? 3 : 0;
            // && binds tighter than ||, so this reads as ids 26 to 30 or ids 33 to 40. Traced: id
            // 26 gets ISAttackWay 3 and ScopeKind 1. Ids 27 to 30 get ScopeKind 1. Ids 33 to 40
            // get ScopeKind 1 and IFRestore. Ids 31, 32, 41 and 42 get neither.
            s.ScopeKind = id >= 26 && id <= 30 || id >= 33 && id <= 40 ? 1 : 0;
            s.IFRestore = id >= 33 && id <= 40;
            // CT and FanJi_Skill are always opposite: ids 4 and 6 get CT, and every other id gets
            // FanJi_Skill.
            s.CT = id == 4 || id == 6;
            s.FanJi_Skill = !s.CT;
            s.DestoryTimes = 0.1f;
            s.HitEffect = new Transform[0];
            s.CureEffect = new Transform[0];
            s.ChiXuHitObject = u.ChiXuHit;
        });
    }

    /// <summary>
    /// The grid battle. The object "MainManagerContrller" holds the scripts the code finds there; the
    /// map is DiTuChaungJian's "主城" (20x15 cells of 100 units, obstacles tagged SceneObject and a
    /// barracks tagged JunYing). The hand-off is what the hub's node or Sence1's march wrote to PlayerPrefs.
    /// </summary>
    static void Scene2()
    {
        // This comes first because every unit prefab below takes its hit and damage-number prefabs
        // from u.
        var u = Scene2Prefabs();
        // 13 heroes plus 32 templates give 45 entries. A tag repeated across the two arrays would
        // make ToDictionary throw ArgumentException.
        var unitPrefabs = Scene2Heroes.Concat(Scene2Templates)
            .ToDictionary(t => t, t => Engine.Prefab(t, g => Scene2Unit(g, t, u)));
        // Pick turns tags into prefabs through the dictionary, keeping their order. A tag that is
        // not a key throws KeyNotFoundException.
        GameObject[] Pick(params string[] tags) => tags.Select(t => unitPrefabs[t]).ToArray();

        var cam = MainCamera();
        var sound = cam.AddComponent<BatterSound>();
        cam.AddComponent<FllowTarget>();
        // target is a static field, so this single assignment points FllowTarget at the camera
        // object itself.
        FllowTarget.target = cam;
        sound.OrdinarySounds = Clip("BGM");
        sound.IsWinSound = Clips("IsWinSound", 2);
        // A second camera named MinCamera, later handed to MoveController.MinCamera.
        var minCamera = Add<Camera>("MinCamera");

        // The stage object before the script object, so its Start has made the stage and counted the
        // enemies when MainManagerController.Start shows them.
        var maoXian = Add<MaoXianMoShiController>("GuanQia");

        // The script object: the data seeders first, so their tables exist when the set-up reads them.
        var main = Obj("MainManagerContrller");
        main.AddComponent<DataManagement>();
        main.AddComponent<ROLEDATA_1>();
        main.AddComponent<ZhaungBeiShuJu>();
        main.AddComponent<AudioSource>();
        var jiNeng = main.AddComponent<JiNengGuanLi>();
        // Two arrays split by id. JiNengPrefabs holds ids 0 to 31 at the same indices, and
        // JiNengPrefabsA holds ids 32 to 42 at indices 0 to 10, so id 35 is JiNengPrefabsA[3].
        jiNeng.JiNengPrefabs = Enumerable.Range(0, 32).Select(i => Scene2JiNeng(i, u)).ToArray();
        jiNeng.JiNengPrefabsA = Enumerable.Range(32, 11).Select(i => Scene2JiNeng(i, u)).ToArray();
        var guan = main.AddComponent<JueSeShuXingGuanLi>();
        guan.zhuangBeiGuanLi = main.AddComponent<ZhuangBeiGuanLi>();
        // The equipment manager receives the catalogue tags listed in Scene2ZhuangBei.
        guan.zhuangBeiGuanLi.ZhuangBeiTags = Scene2ZhuangBei;
        var skills = main.AddComponent<SkillMnager>();
        var move = main.AddComponent<MoveController>();
        var ai = main.AddComponent<EnemyAI>();
        var mm = main.AddComponent<MainManagerController>();
        // After the script object, so the heroes it places have their name labels made.
        Add<NameShow>("NameShow").Name = Engine.Prefab("Name", g => Label("NameText", g, "★"));

        // Each range tile is one prefab with the collider of a single cell.
        var moveGeZi = Scene2Tile("MoveGeZi", 0);
        var attackGeZi = Scene2Tile("AttackGeZi", 8);
        var scopeGeZi = Scene2Tile("ScopeRangeGeZi", 10);

        // The map: 主城, the default one too (an empty or unknown DiTuTag keeps these values).
        var diTu = Obj("DiTuChaungJian");
        var ditu = diTu.AddComponent<DiTuChaungJian>();
        var zhuCheng = Obj("DiTu_主城", diTu);
        foreach (var p in new[] { new Vector2(800, 400), new Vector2(800, 1000), new Vector2(1500, 300), new Vector2(1500, 1100) })
        {
            // Each crate gets the full unit set-up under the 主城 object and is then retagged
            // SceneObject. Its name tag MuXiang is not a hero, so it gets HPYinYing_Enemy. The
            // four positions are cells (8,4), (8,10), (15,3) and (15,11).
            var box = Scene2Unit(Obj("MuXiang", zhuCheng), "MuXiang", u);
            box.tag = "SceneObject";
            box.transform.position = p;
            box.GetComponent<VariableController>().NameShow = "木箱";
            box.GetComponent<VariableController>().IfFangYuTa = true;
            // The chained assignment sets both MaxHp and CurrentHp to 100, so each crate starts at
            // full health.
            box.GetComponent<PlayerHealth>().MaxHp = box.GetComponent<PlayerHealth>().CurrentHp = 100;
        }
        var junYing = Obj("JunYing", zhuCheng);
        junYing.tag = "JunYing";
        junYing.transform.position = new Vector2(200, 700);
        // The barracks at (200,700), cell (2,7), gets a one-cell collider and ZhaoMuDian, but none
        // of the unit scripts.
        Scene2Cell(junYing);
        junYing.AddComponent<ZhaoMuDian>();
        ditu.mainManagerController = mm;
        // The map arrays are parallel: index 0 of each describes 主城, giving its object, the counts
        // 15 and 20, and the player and enemy start points.
        ditu.DiTuTags = new[] { "主城" };
        ditu.DiTus = new[] { zhuCheng };
        ditu.DiTuChangs = new[] { 15 };
        ditu.DiTuKuans = new[] { 20 };
        ditu.WanJiaChuShiWeiZhis = new[] { new Vector2(1100, 700) };
        ditu.DiRenChuShiWeiZhis = new[] { new Vector2(1800, 700) };

        var canvas = Obj("Canvas");

        // MainManagerController
        mm.BoutNumberText = Label("BoutNumberText", canvas);
        // All 45 unit prefabs, heroes and templates alike.
        mm.PlayerRole = unitPrefabs.Values.ToArray();
        // Nine offsets, one cell apart, around the player start. Slot 3, (100,-100), puts
        // PlayerPoint[27] at (1200,600).
        Vector2[] slots = { new(0, 0), new(100, 0), new(100, 100), new(100, -100), new(100, 200), new(100, -200), new(200, 0), new(200, 100), new(200, -100) };
        mm.PlayerPoint = Objs("PlayerPoint", 33, canvas);
        // Only points 24 to 32 are placed here, one per slot; points 0 to 23 are not positioned in
        // this set-up.
        for (int i = 0; i < 9; i++) mm.PlayerPoint[24 + i].transform.position = new Vector2(1100, 700) + slots[i];
        mm.EnemyPoint = new GameObject[0];
        mm.DiTuGameObject = diTu;
        // These repeat the 主城 entries of the map arrays (15, 20 and both start points), so the two
        // sets must be changed together.
        mm.DiTuChang = 15;
        mm.DiTuKuan = 20;
        mm.WanJiaChuShiWeiZhi = new Vector2(1100, 700);
        mm.DiRenChuShiWeiZhi = new Vector2(1800, 700);
        mm.RestoreShow = u.DamageShow;
        // Nine empty general slots on the player side and none on the enemy side.
        mm.PGeneral = new GameObject[9];
        mm.EGeneral = new GameObject[0];
        mm.PlayerChuShiWeiZhi = Obj("PlayerChuShiWeiZhi");
        mm.EnemyChuShiWeiZhi = Obj("EnemyChuShiWeiZhi");
        mm.ZhanDouKaiShiJieMian = Obj("ZhanDouKaiShiJieMian", canvas);
        mm.ZhanDouKaiShiJieMian.AddComponent<Animator>();
        mm.ZhanDouKaiShiText = Labels("ZhanDouKaiShiText", 4, mm.ZhanDouKaiShiJieMian);
        mm.CheTuiButton = Label("CheTuiButton", canvas, "撤退").gameObject;
        mm._CreatWuPinPrefab = u.WuPin;
        mm.FanHuiImage = Obj("FanHuiImage", canvas, false);
        mm._FanHuiButton = Label("FanHuiButton", canvas, "返回").gameObject;
        mm._HuiHeButton = Label("HuiHeButton", canvas, "结束回合").gameObject;
        mm.SoundShowText = Label("SoundShowText", mm.FanHuiImage, "当前:音乐开");
        mm.PlayerSoliderText = Label("PlayerSoliderText", mm.FanHuiImage, "当前:士兵手动");
        mm.PlayerSelfMotionText = Label("PlayerSelfMotionText", mm.FanHuiImage, "当前:全军手动");
        var shangHai = Obj("ShangHaiTongJi", canvas);
        mm._RoleNameTextShows = Labels("RoleName", 9, shangHai);
        mm._RoledamageTextShows = Labels("RoleDamage", 10, shangHai);
        mm._Roledamages = new int[9];
        mm._Camare = cam;
        mm.MinCamare = new[] { u.MinCamare };
        mm.BoBao = Obj("BoBao", canvas, false);
        mm.BoBao.AddComponent<ZhanChangBoBao>().BoBaoText = Label("BoBaoText", mm.BoBao);
        mm.ZhanKuangBoBao = Obj("ZhanKuangBoBao", canvas, false);
        mm.ZhanKuangBoBao.AddComponent<ZhanChangBoBao>().BoBaoText = Label("ZhanKuangBoBaoText", mm.ZhanKuangBoBao);
        mm.DuiHuaKunag = Obj("DuiHuaKunag", canvas, false);
        mm.DuiHuaWenZi = Label("DuiHuaWenZi", mm.DuiHuaKunag);
        mm._WEAPONequips = new string[0];
        mm._BODYequips = new string[0];
        mm.CameraObject = cam;
        mm.TimeShow = Label("TimeShow", canvas);
        mm.DianLiangImage = Obj("DianLiangImage", canvas);

        // MoveController: range tiles, the unit panels, the skill bar, gear and the result screen.
        move.GeZi = moveGeZi;
        move.AttackFrame = attackGeZi;
        move.ScopeRangeGeZi = scopeGeZi;
        move.XuanZhongKuang = Obj("XuanZhongKuang", null, false);
        move.AttackButton = Obj("AttackButton", canvas);
        move.CancelButton = Label("CancelButton", canvas, "撤销移动").gameObject;
        move.CancelButton.SetActive(false);
        move.JiNengDialog = Obj("JiNengDialog", canvas, false);
        move.JiNengWuQiTuBiao = Objs("JiNengWuQiTuBiao", 7, move.JiNengDialog, false);
        move.JiNengDialogChild = Objs("JiNengButton", 16, move.JiNengDialog);
        // Only buttons 13 to 15 get a Button component. Buttons 0 to 12 carry the skill labels
        // made below.
        for (int i = 13; i < 16; i++) move.JiNengDialogChild[i].AddComponent<Button>();
        skills.Skills = new Text[13];
        skills.Skills_JieShao = new Text[13];
        // Skill i's name and info labels both sit under button i for i from 0 to 12, and Skill_1
        // reuses slot 1's name label.
        for (int i = 0; i < 13; i++)
        {
            skills.Skills[i] = Label("SkillName" + i, move.JiNengDialogChild[i]);
            skills.Skills_JieShao[i] = Label("SkillInfo" + i, move.JiNengDialogChild[i]);
        }
        skills.Skill_1 = skills.Skills[1];
        skills.SkillImage_1 = Obj("SkillImage", move.JiNengDialog);
        move.ZhaoMuDialog = Obj("ZhaoMuDialog", canvas, false);
        move.ZhaoMuInformationImage = Obj("ZhaoMuInformationImage", move.ZhaoMuDialog);
        var zhaoMu = move.ZhaoMuInformationImage.AddComponent<ZhaoMuController>();
        zhaoMu.ZhaoMuText = Label("ZhaoMuText", move.ZhaoMuInformationImage);
        zhaoMu.ZhaoMuButton = Label("ZhaoMuButton", move.ZhaoMuInformationImage, "招募").gameObject;
        // The recruit card of the barracks' soldier: the militia template.
        var card = Add<ZhanMuRole>("ZhanMuRole", move.ZhaoMuInformationImage);
        card.RoleTag = "ZhanShi";
        card.ShuXing = Label("ZhanMuShuXing", card.gameObject);
        card.TeShuShuXing = Label("ZhanMuTeShuShuXing", card.gameObject);
        card.ZhiYeJiNeng = Label("ZhanMuZhiYeJiNeng", card.gameObject);
        card.NameLV = Label("ZhanMuNameLV", card.gameObject);
        card.JiaGeText = Label("ZhanMuJiaGe", card.gameObject);
        move.PlayerRoal = new GameObject[0];
        move.EnemyRoal = new GameObject[0];
        move.SceneObjects = new GameObject[0];
        move.ShowImage = Obj("ShowImage", canvas, false);
        move.BeiJingTuPian = Add<Image>("BeiJingTuPian", move.ShowImage);
        move.XiaFangTouXiang = Add<Image>("XiaFangTouXiang", move.ShowImage).gameObject;
        move._name = Label("ShowName", move.ShowImage);
        move._property = Labels("ShowProperty", 14, move.ShowImage);
        move.XiaFangHPMPSlider = new[] { Scene2Bar("ShowHp", move.ShowImage), Scene2Bar("ShowMp", move.ShowImage) };
        move.WuQiTuBiao = Objs("ShowWuQiTuBiao", 9, move.ShowImage, false);
        move.ZhuangTaiTuBiao = Objs("ShowZhuangTaiTuBiao", 9, move.ShowImage, false);
        move.ZhuangTaiTeXt = Labels("ShowZhuangTaiText", 9, move.ShowImage);
        move.RoleImage = Obj("RoleImage", null, false);
        move._RoleImageName = Label("RoleImageName", move.RoleImage);
        move._RoleImageLv = Label("RoleImageLv", move.RoleImage);
        move._RoleImageHp = Label("RoleImageHp", move.RoleImage);
        move._RoleImageMp = Label("RoleImageMp", move.RoleImage);
        var particular = Obj("RoleParticular", canvas);
        move.TouXiangImage = Add<Image>("ParticularTouXiang", particular).gameObject;
        move.Property = Labels("ParticularProperty", 11, particular);
        // Eight sliders, ParticularSlider0 to ParticularSlider7, each starting full.
        move.PropertySlider = Enumerable.Range(0, 8).Select(i => Scene2Bar("ParticularSlider" + i, particular)).ToArray();
        move._RoleImageSkill = Label("ParticularSkill", particular);
        move.ZhanDouShaungFangInterFace = Obj("ZhanDouShaungFangInterFace", canvas);
        move.ZhanDouShaungFangInterText = Labels("ZhanDouText", 14, move.ZhanDouShaungFangInterFace);
        move.ShuangFangZhanLiDuiBi = Scene2Bar("ShuangFangZhanLiDuiBi", move.ZhanDouShaungFangInterFace);
        move.GameOver = Obj("GameOver", canvas, false);
        move.isWin = Label("isWin", move.GameOver);
        move.ClosAnAccount = Label("ClosAnAccount", move.GameOver);
        move.MinCamera = minCamera;
        move.JieSuan_TouXiang = Enumerable.Range(0, 9).Select(i => Add<Image>("JieSuanTouXiang" + i, move.GameOver)).ToArray();
        move.JieSuan_Name = Labels("JieSuanName", 9, move.GameOver);
        move.JieSuan_ZhuangTai = Labels("JieSuanZhuangTai", 9, move.GameOver);
        move.JiuZhiXinXi = Label("JiuZhiXinXi", move.GameOver);
        move.JieSuan_JiuZhiAnNiu = Objs("JiuZhiAnNiu", 9, move.GameOver, false);
        // These result-screen damage labels belong to MainManagerController, though they sit under
        // MoveController's GameOver object.
        mm._RoledamageTextShows_JieSuan = Labels("JieSuanDamage", 10, move.GameOver);
        move.NextGuanQiaImage = Obj("NextGuanQiaImage", canvas, false);
        move.NextGuanQia_JieSunaText = Label("NextGuanQiaText", move.NextGuanQiaImage);
        move.CameraPoint = cam;
        move.otherClip = Clips("otherClip", 11);
        move.MoveClip = Clips("MoveClip", 1);
        var cangKu = Obj("CangKu", particular);
        move.GoodsColumnGrid = new Transform[50];
        // Fifty warehouse grids, each given its index and the MoveController. Grid 7 is
        // GoodsColumnGrid[7] with GridTag 7.
        for (int i = 0; i < 50; i++)
        {
            var grid = Add<WareHouseGridScript>("Grid" + i, cangKu);
            grid.GridTag = i;
            grid.moveController = move;
            grid.Inmage = Add<Image>("Image", grid.gameObject).gameObject;
            move.GoodsColumnGrid[i] = grid.transform;
        }
        move.EquipInformationImage = Obj("EquipInformationImage", canvas, false);
        move.EquipmentIntroductionText = Labels("EquipText", 2, move.EquipInformationImage);
        move.EquipmentPicture = Enumerable.Range(0, 3).Select(i => Add<Image>("EquipPicture" + i, particular).gameObject).ToArray();
        // Zip pairs names and captions in order: ZhuangBeiButton gets 装备, XieXiaButton gets 卸下,
        // and ChuShouButton gets 出售.
        move.EquipmentIntroductionImageButton = new[] { "ZhuangBeiButton", "XieXiaButton", "ChuShouButton" }
            .Zip(new[] { "装备", "卸下", "出售" }, (n, t) => Label(n, move.EquipInformationImage, t).gameObject).ToArray();
        move._skillsIntroduceInterface = Obj("SkillsIntroduce", canvas, false);
        move._skillsIntroduceText = Labels("SkillsIntroduceText", 4, move._skillsIntroduceInterface);
        move._RoleCombatDialogbox = Obj("RoleCombatDialogbox", null, false);
        move._RoleCombatDialogboxText = Labels("RoleCombatDialogText", 2, move._RoleCombatDialogbox);
        move.DamageShow = u.DamageShow;
        // The end-turn button is the same object as mm._HuiHeButton, so MoveController and
        // MainManagerController share it.
        move.HuiHeAnNiu = mm._HuiHeButton;

        // EnemyAI
        // The battle opens on the player's turn, so an auto pass at the start drives the player's side.
        ai.PorEStart = true;
        ai.AttackFrame = attackGeZi;
        ai.GeZi = moveGeZi;
        // Camera_ is the Camera component on the main camera object, and null if that object has
        // none.
        ai.Camera_ = cam.GetComponent<Camera>();
        ai.otherClip = Clips("EnemyClip", 1);
        // Nine empty enemy slots, matching the nine player generals.
        ai.enemyRole = new GameObject[9];
        ai.EquipTagSums = new int[0];

        // Items in battle
        var daoJu = Add<DaoJuLan>("DaoJuLan", canvas);
        daoJu.moveController = move;
        daoJu.DamageShow = u.DamageShow;
        daoJu.DaoJuLanJieMian = Obj("DaoJuLanJieMian", daoJu.gameObject, false);
        // One row per drug tag, in order. Each row is a DrugScript under the item panel with its
        // tag, name and count labels and a sprite.
        daoJu._wupinlans = Scene2Drugs.Select(t =>
        {
            var d = Add<DrugScript>("WuPinLan_" + t, daoJu.DaoJuLanJieMian);
            d.WuPinTag = t;
            d.NameText = Label("Name", d.gameObject);
            d.ShuLiangText = Label("ShuLiang", d.gameObject);
            d.sprite = Add<Image>("sprite", d.gameObject).gameObject;
            return d;
        }).ToArray();
        daoJu.ConfirmationBox = Obj("ConfirmationBox", daoJu.gameObject, false);
        daoJu.ConfirmationText = Label("ConfirmationText", daoJu.ConfirmationBox);

        // The stage (adventure mode): Zhang_1 spawns the enemies the E_* keys name.
        var guanQia = Engine.Prefab("Zhang_1", g =>
        {
            var z = g.AddComponent<Zhang_1>();
            // The generals' pool is every unit prefab, heroes and templates alike.
            z.JiangLings = unitPrefabs.Values.ToArray();
            z.JingYing = new GameObject[0];
            // The pools hold prefabs named through Pick, and one tag may sit in several pools:
            // JunShi_Jian appears in both ShiBing1_5 and ShiBing5_10.
            z.ShiBing1_5 = Pick("ZhanShi", "JunShi_Jian", "JunShi_Qiang", "JunShi_Fu", "JunShi_Gong");
            z.ShiBing5_10 = Pick("JunShi_Jian", "JunShi_Qiang", "JunShi_Fu", "JunShi_Gong", "JunShi_QiBing", "CanMou", "ShuShi");
            z.ShiBing10_15 = Pick("JinWeiJun_Jian", "JinWeiJun_Fu", "JinWeiJun_Qiang", "JinWeiJun_Gong", "TaiDaoWuShi", "RenZhe");
            z.ShiBing15_20 = Pick("JiangJun_Jian", "JiangJun_Qiang", "JiangJun_Fu", "JiangJun_QiBing", "JiangJun_Fa");
            z.DaoZei = Pick("TuFei_Jian", "TuFei_Fu", "TuFei_Qiang");
            z.DongWu = Pick("Lang", "HeiLang", "ShiLaiMu");
            z.JuQingObFangTag = new int[0];
            z.JuQingObjects = new GameObject[0];
            z.MinCamare = u.MinCamare;
        });
        // The stage controller receives the Zhang_1 prefab, the script object and the camera, and
        // mm.GuanQiaObject points back at the stage object.
        maoXian.GuanQias = guanQia;
        maoXian.MainManager = main;
        maoXian.Camera = cam;
        mm.GuanQiaObject = maoXian.gameObject;
    }
}
