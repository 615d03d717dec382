using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    // ------------------------------------------------------------------ party screens

    /// <summary>The formation screen (ArmyScript), which the enemy-assault answer opens.</summary>
    static void PartyB(SenceBParts b)
    {
        var army = Add<ArmyScript>("ArmyShow", b.Canvas);
        var g = army.gameObject;
        g.AddComponent<JueSeShuXingGuanLi>();
        g.AddComponent<Animator>();
        b.Hub.ArmyShow = g;
        army.WenXunText = Label("WenXunText", g);
        army.JunLiangXinXi = Label("JunLiangXinXi", g);
        army.TouXiang = Add<Image>("ArmyTouXiang", g);
        army.NameText = Label("ArmyNameText", g);
        army.JueSeHaoMaText = Label("ArmyJueSeHaoMaText", g);
        army.ZhiYeText = Label("ArmyZhiYeText", g);
        army.ShuXingText = Labels("ArmyShuXing", 8, g);
        army.ShuXingSlider = new Slider[6];
        for (int i = 0; i < 6; i++) army.ShuXingSlider[i] = Add<Slider>("ArmyShuXingSlider" + i, g);
        army.WuQiTuBiao = Objs("ArmyWuQiTuBiao", 9, g, false);
        army.ChuShiWeiZhi = Obj("ChuShiWeiZhi", g).transform;
        army.WeiZhiText = Labels("WeiZhi", 9, g);
        army.JueSeTuXiangs = Objs("JueSeTuXiang", 9, g);
        foreach (var t in army.JueSeTuXiangs) t.AddComponent<Image>();
        // Every portrait, named after the hero's display name; [0] is the empty one.
        var portraits = Obj("SuoYouJueSeTuXiang", g, false);
        var names = new[] { "Null", "赵枫", "琳", "诗织", "张飞", "夏箐", "柳如烟", "周木槿", "李玥", "徐芸", "莉露", "佐鸣", "公主索菲雅", "拉克丝" };
        army.SuoYouJueSeTuXiang = new GameObject[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            army.SuoYouJueSeTuXiang[i] = Obj(names[i], portraits);
            army.SuoYouJueSeTuXiang[i].AddComponent<Image>().sprite = Resources.Load("TouXiang/" + names[i], typeof(Sprite)) as Sprite;
        }
        // The roster buttons: tapped through a raycast on the RoleButton tag.
        army.Heros = new GameObject[24];
        for (int i = 0; i < 24; i++)
        {
            var hero = Add<HeroButton>("ArmyHero" + i, g, false);
            var h = hero.gameObject;
            h.tag = "RoleButton";
            h.AddComponent<Button>();
            h.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            h.transform.position = new Vector3(-700 + i % 8 * 200, -300 - i / 8 * 200, 0);
            hero.TouXiang = Add<Image>("ArmyHero" + i + "TouXiang", h).gameObject;
            hero.Nametext = Label("ArmyHero" + i + "Name", h);
            army.Heros[i] = h;
        }
    }
}
