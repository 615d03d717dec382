/*
 * Builds the hub's character screens under the canvas: the formation screen, the officer panel
 * with the gear screen on the same object, the party screen and the talent screen. Each screen's
 * root is also stored on the hub script, and the screens are linked by reference. The gear screen
 * holds the officer panel, the party screen uses the officer object as its equipment screen, and
 * one label serves as both the party's gear button and the hub's. SlidersB and HeroButtonsB supply
 * the fixed-size slider sets and the 24-button rosters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    // ------------------------------------------------------------------ party screens

    /// <summary>The party screens: the formation (ArmyScript, which the enemy-assault answer opens),
    /// the party screen (JueSeZhuangBei), the officer panel with its gear screen (RoleInformation,
    /// EquipScript) and the talents (InnateSkillScript). Every roster is a row of buttons tapped
    /// through a raycast on the RoleButton tag; the storage grids on the WareHousGrids tag.</summary>
    static void PartyB(SenceBParts b)
    {
        var hub = b.Hub;
        // Each of the three character screens gets JueSeShuXingGuanLi and an Animator on its root.
        var army = Add<ArmyScript>("ArmyShow", b.Canvas);
        var g = army.gameObject;
        g.AddComponent<JueSeShuXingGuanLi>();
        g.AddComponent<Animator>();
        hub.ArmyShow = g;
        army.WenXunText = Label("WenXunText", g);
        army.JunLiangXinXi = Label("JunLiangXinXi", g);
        army.TouXiang = Add<Image>("ArmyTouXiang", g);
        army.NameText = Label("ArmyNameText", g);
        army.JueSeHaoMaText = Label("ArmyJueSeHaoMaText", g);
        army.ZhiYeText = Label("ArmyZhiYeText", g);
        // The counts are fixed here: eight attribute texts, six sliders, nine hidden weapon icons,
        // nine slot labels and nine portraits.
        army.ShuXingText = Labels("ArmyShuXing", 8, g);
        army.ShuXingSlider = SlidersB("ArmyShuXingSlider", g);
        army.WuQiTuBiao = Objs("ArmyWuQiTuBiao", 9, g, false);
        // It is created with no position, so it sits at the formation object's local origin.
        army.ChuShiWeiZhi = Obj("ChuShiWeiZhi", g).transform;
        army.WeiZhiText = Labels("WeiZhi", 9, g);
        army.JueSeTuXiangs = Objs("JueSeTuXiang", 9, g);
        foreach (var t in army.JueSeTuXiangs) t.AddComponent<Image>();
        // Every portrait, named after the hero's display name; [0] is the empty one.
        var portraits = Obj("SuoYouJueSeTuXiang", g, false);
        // There are fourteen entries. Each object's name is also its sprite path under TouXiang,
        // so renaming one means renaming the asset, and a missing asset leaves the sprite null.
        var names = new[] { "Null", "赵枫", "琳", "诗织", "张飞", "夏箐", "柳如烟", "周木槿", "李玥", "徐芸", "莉露", "佐鸣", "公主索菲雅", "拉克丝" };
        army.SuoYouJueSeTuXiang = new GameObject[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            army.SuoYouJueSeTuXiang[i] = Obj(names[i], portraits);
            army.SuoYouJueSeTuXiang[i].AddComponent<Image>().sprite = Resources.Load("TouXiang/" + names[i], typeof(Sprite)) as Sprite;
        }
        // The roster rows start at y -300.
        army.Heros = HeroButtonsB("ArmyHero", g, -300);

        // The officer panel and, on the same object, the gear screen with the 50 storage grids.
        var info = Add<RoleInformation>("RoleInformationImage", b.Canvas);
        var ig = info.gameObject;
        ig.AddComponent<JueSeShuXingGuanLi>();
        ig.AddComponent<Animator>();
        // One object serves as both hub.RoleInformationImage and the panel's own
        // RoleInformationImage.
        hub.RoleInformationImage = info.RoleInformationImage = ig;
        info.sceneB = hub;
        info.InformationText = Labels("RoleInformationText", 13, ig);
        info.SkillText = Label("RoleSkillText", ig);
        info.TouXiang = Add<Image>("RoleTouXiang", ig);
        info.ShengJiJieMian = Obj("ShengJiJieMian", ig, false);
        info.ShengJiJieMianText = Labels("ShengJiJieMianText", 3, info.ShengJiJieMian);
        // EquipScript shares the officer object and keeps a reference to its RoleInformation.
        var equip = ig.AddComponent<EquipScript>();
        equip._sceneB = hub;
        equip.roleInformation = info;
        equip.ZhuangBeiImage = Objs("ZhuangBeiImage", 3, ig);
        foreach (var t in equip.ZhuangBeiImage) t.AddComponent<Image>();
        equip.ZhuangBeiText = Labels("ZhuangBeiText", 3, ig);
        equip.GoldText = Label("ZhuangBeiJunZi", ig);
        equip.WareHouseInterface = Obj("WareHouseInterface", ig, false);
        // There are fifty grids, ten per row and 100 apart, going down from (1000, 400); grid 23
        // is column 3, row 2, so (1300, 200). Each 100 by 100 collider matches the spacing, so
        // neighbours touch without overlapping.
        equip.WareHouseEquips = new GameObject[50];
        for (int i = 0; i < 50; i++)
        {
            var grid = Add<WareHouseGridScript>("Grid" + i, equip.WareHouseInterface);
            // GridTag equals the grid's index in WareHouseEquips.
            grid.GridTag = i;
            // Inmage holds the child image's GameObject, not the Image component.
            grid.Inmage = Add<Image>("Grid" + i + "Image", grid.gameObject).gameObject;
            grid.gameObject.tag = "WareHousGrids";
            grid.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            grid.transform.position = new Vector3(1000 + i % 10 * 100, 400 - i / 10 * 100, 0);
            equip.WareHouseEquips[i] = grid.gameObject;
        }
        equip.ZhuangBeiXinXiJieMian = Obj("ZhuangBeiXinXiJieMian", ig, false);
        equip.ZhuangBeiXinXiText = Labels("ZhuangBeiXinXiText", 2, equip.ZhuangBeiXinXiJieMian);
        // Equip, unequip, sell, enhance.
        var caoZuo = new[] { "ChuanDaiAnNiu", "穿戴", "XieXiaAnNiu", "卸下", "ChuShouAnNiu", "售出", "QiangHuaAnNiu", "强化" };
        equip.ZhaungBeiCaoZuoAnNiu = new GameObject[4];
        for (int i = 0; i < 4; i++) equip.ZhaungBeiCaoZuoAnNiu[i] = Label(caoZuo[2 * i], equip.ZhuangBeiXinXiJieMian, caoZuo[2 * i + 1]).gameObject;
        equip.QiangHuaJieMian = Obj("QiangHuaJieMian", ig, false);
        equip.QiangHuaJieMianText = Labels("QiangHuaJieMianText", 5, equip.QiangHuaJieMian);

        // The party screen: roster, the picked member's sheet, skill re-roll, dismissal; its gear
        // button opens the officer panel.
        var party = Add<JueSeZhuangBei>("JueSeZhuangBei", b.Canvas);
        var pg = party.gameObject;
        pg.AddComponent<JueSeShuXingGuanLi>();
        pg.AddComponent<Animator>();
        party.TouXiang = Add<Image>("JueSeTouXiang", pg);
        party.NameText = Label("JueSeNameText", pg);
        party.JueSeHaoMaText = Label("JueSeHaoMaText", pg);
        party.ZhiYeText = Label("JueSeZhiYeText", pg);
        // This screen has fifteen attribute texts, against eight on the formation screen.
        party.ShuXingText = Labels("JueSeShuXing", 15, pg);
        party.ShuXingSlider = SlidersB("JueSeShuXingSlider", pg);
        party.WuQiTuBiao = Objs("JueSeWuQiTuBiao", 9, pg, false);
        // This roster starts at y 700, so its three rows sit at 700, 500 and 300.
        party.Heros = HeroButtonsB("JueSeHero", pg, 700);
        // The equipment screen is the officer panel object itself, not a separate object.
        party.ZhuangBeiJieMian = ig;
        // One label object is both this screen's gear button and the hub's ZhuangBeiButton.
        party.ZhaungBeiGengHuanButton = hub.ZhuangBeiButton = Label("ZhaungBeiGengHuanButton", pg, "装备").gameObject;
        party.JiNengGengHuanText = Label("JiNengGengHuanText", pg);
        party.JueSeLiDuiText = Label("JueSeLiDuiText", pg);
        hub.RoleInformationButton = Label("RoleInformationButton", b.Canvas, "角色").gameObject;

        // The talents: ten lines, the gold and the status line at 11 and 12.
        var tf = Add<InnateSkillScript>("InnateSkillInterface", b.Canvas);
        // The talent script's interface field is its own object, which is stored on the hub too.
        hub.InnateSkillInterface = tf.InnateSkillInterface = tf.gameObject;
        tf.innateText = Label("InnateText", tf.gameObject);
        tf._innateZongJiaChengText = Label("InnateZongJiaCheng", tf.gameObject);
        tf.InnateButtons = Labels("InnateButton", 13, tf.gameObject);
    }

    static Slider[] SlidersB(string name, GameObject parent)
    {
        // There are always six sliders, whatever the caller, named name0 to name5.
        var list = new Slider[6];
        for (int i = 0; i < 6; i++) list[i] = Add<Slider>(name + i, parent);
        return list;
    }

    /// <summary>The 24 roster buttons (HeroButton), in rows of 8 from y downwards.</summary>
    static GameObject[] HeroButtonsB(string name, GameObject parent, float y)
    {
        // The buttons start inactive, eight per row and 200 apart from x -700, with rows 200 apart
        // going down from y. For example, button 10 is column 2, row 1, so (-300, y - 200). The
        // 100 by 100 colliders leave 100 between neighbours.
        var list = new GameObject[24];
        for (int i = 0; i < 24; i++)
        {
            var hero = Add<HeroButton>(name + i, parent, false);
            var h = hero.gameObject;
            h.tag = "RoleButton";
            h.AddComponent<Button>();
            h.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            h.transform.position = new Vector3(-700 + i % 8 * 200, y - i / 8 * 200, 0);
            hero.TouXiang = Add<Image>(name + i + "TouXiang", h).gameObject;
            hero.Nametext = Label(name + i + "Name", h);
            list[i] = h;
        }
        return list;
    }
}
