/*
 * Builds the hub's shops and services in code: each script is added under b.Canvas or under
 * another built object, its slots, labels and panels are made as child objects and stored in the
 * script's fields, and the script is pointed back at the hub (b.Hub) and the campaign
 * (b.Campaign). ShopsB needs b to already hold the canvas, hub and campaign. It calls ShopSlotsB
 * for the numbered goods slots of both shops and JuQingB for the two dialogue scripts. The item
 * and equipment shops are also stored on the campaign object, so those links run both ways.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    // ------------------------------------------------------------------ shops

    /// <summary>The shops and services: item and equipment shops (a new campaign re-rolls their stock),
    /// tavern, rations, troops, clinic, mall, hero hire and the story dialogue.</summary>
    static void ShopsB(SenceBParts b)
    {
        var daoJu = Add<DaoJuDian>("DaoJuDian", b.Canvas);
        // Eight item tags, against the six slots that ShopSlotsB makes on the next line, so the
        // list is longer than the row of slots.
        daoJu.WuPins = new[] { "TiLiYaoJi", "DaPingTiLiYaoJi", "TeXaioTiLiYaoJi", "JingShenYaoJi", "DaPingJingShenYaoJi", "TeXiaoJingShenYaoJi", "HuiFuYaoShui", "DaPingHuiFuYaoShui" };
        // Yields slots DaoJuWuPinLan0 to DaoJuWuPinLan5, whose WuPinLanTag values run 0 to 5,
        // matching their index in _wupinlans.
        daoJu._wupinlans = ShopSlotsB("DaoJuWuPinLan", 6, daoJu.gameObject);
        daoJu.WuPinJieShaoText = Label("DaoJuWuPinJieShao", daoJu.gameObject);
        // The confirm control is kept as the label's GameObject and hidden at once, so it shows
        // only once something turns it back on.
        daoJu.QueRenGouMaiAnNiu = Label("DaoJuQueRenGouMaiAnNiu", daoJu.gameObject, "确认购买").gameObject;
        daoJu.QueRenGouMaiAnNiu.SetActive(false);
        daoJu.ShengYuJunZi = Label("DaoJuShengYuJunZi", daoJu.gameObject);
        daoJu.ShuaXinDian = Label("DaoJuShuaXinDian", daoJu.gameObject);
        daoJu.sceneB = b.Hub;
        daoJu.suiJiFuBen = b.Campaign;
        // Back link from the campaign to this shop; together with the two fields above, the shop
        // and the campaign each hold the other.
        b.Campaign.daoJuDian = daoJu;

        var zhuangBei = Add<ZhuangBeiDian>("ZhuangBeiDian", b.Canvas);
        // Fourteen tags in WuPins1_10, against twelve in WuPins10_20 on the next line; both share
        // the same six slots.
        zhuangBei.WuPins1_10 = new[] { "LiangChanPeiJian", "LiangChanChangQiang", "LiangChanPeiDao", "LiangChanZhanFu", "LiangChanFaZhang", "LiangChanGongJian", "LiangChanQingJia", "LiangChanZhongJia", "LiangChanPiJia", "LiangChanFaPao", "LiangChanFangBaoDun", "LiangChanPiFeng", "GangJian", "GangQiang" };
        zhuangBei.WuPins10_20 = new[] { "YinJian", "YinTaiDao", "YinQiang", "YinFu", "YinGong", "ShenShengQuanZhang", "SuoZiJia", "HeiTieKai", "JingShenFaPao", "QiShiDun", "ShengMingZhiShi", "ShenSuZhiXue" };
        zhuangBei._wupinlans = ShopSlotsB("ZhuangBeiWuPinLan", 6, zhuangBei.gameObject);
        zhuangBei.WuPinJieShaoText = Label("ZhuangBeiWuPinJieShao", zhuangBei.gameObject);
        zhuangBei.QueRenGouMaiAnNiu = Label("ZhuangBeiQueRenGouMaiAnNiu", zhuangBei.gameObject, "确认购买").gameObject;
        zhuangBei.QueRenGouMaiAnNiu.SetActive(false);
        zhuangBei.ShengYuJunZi = Label("ZhuangBeiShengYuJunZi", zhuangBei.gameObject);
        zhuangBei.ShuaXinDian = Label("ZhuangBeiShuaXinDian", zhuangBei.gameObject);
        zhuangBei.sceneB = b.Hub;
        zhuangBei.suiJiFuBen = b.Campaign;
        b.Campaign.zhuangBeiDian = zhuangBei;

        // The tavern: the keeper, hero and soldier offers, the recruit confirmation.
        var jiuGuan = Add<JiuGuanZhaoMu>("JiuGuan", b.Canvas);
        var jg = jiuGuan.gameObject;
        // A JueSeShuXingGuanLi sits on the tavern's own object, as one does on the clinic's object
        // below.
        jg.AddComponent<JueSeShuXingGuanLi>();
        // These eight hero tags are the first eight of the heroes array used for the hire cards
        // further down, in the same order.
        jiuGuan.NameTags = new[] { "ZhaoSiYa", "ShiZhi", "ZhaoFei", "XiaQingQing", "LiuYan", "ZhouZiYu", "LiYue", "XuYun" };
        // Nine soldier tags, against the five soldier places built below.
        jiuGuan.NameTags_ShiBing = new[] { "JunShi_Jian", "JunShi_Fu", "JunShi_Qiang", "JunShi_Gong", "JunShi_QiBing", "CanMou", "ShuShi", "TaiDaoWuShi", "RenZhe" };
        jiuGuan.JunZi = Label("JiuGuanJunZi", jg);
        // The keeper's dialogue box holds the text and the leave, recruit and regular-customer
        // buttons, all made as labels under it.
        jiuGuan.LaoBanDuiHuaKuang = Obj("LaoBanDuiHuaKuang", jg, false);
        jiuGuan.DuiHuaNeiRong = Label("LaoBanDuiHua", jiuGuan.LaoBanDuiHuaKuang);
        jiuGuan.LiKaiButton = Label("LiKaiButton", jiuGuan.LaoBanDuiHuaKuang, "离开").gameObject;
        jiuGuan.ZhaoMuButton = Label("ZhaoMuButton", jiuGuan.LaoBanDuiHuaKuang, "招募").gameObject;
        jiuGuan.LaoKeButton = Label("LaoKeButton", jiuGuan.LaoBanDuiHuaKuang, "老客").gameObject;
        jiuGuan.JueSeJieMian = Obj("JueSeJieMian", jg, false);
        jiuGuan.WeiZhi = Objs("JiuGuanYingXiong", 4, jiuGuan.JueSeJieMian);
        jiuGuan.JueSeJieMian_ShiBing = Obj("JueSeJieMian_ShiBing", jg, false);
        jiuGuan.WeiZhi_ShiBing = Objs("JiuGuanShiBing", 5, jiuGuan.JueSeJieMian_ShiBing);
        // Array sizes match the place counts made above: four hero places and five soldier places.
        jiuGuan.TouXiang = new Image[4]; jiuGuan.Name = new Text[4];
        jiuGuan.TouXiang_ShiBing = new Image[5]; jiuGuan.Name_ShiBing = new Text[5];
        // One loop fills both rows. Soldier entries are set on every pass, hero entries only while
        // i < 4. For example, at i = 4 only soldier place 4 gets its portrait and name.
        for (int i = 0; i < 5; i++)
        {
            if (i < 4)
            {
                // The Image goes onto the place object itself, so each place doubles as its
                // portrait.
                jiuGuan.TouXiang[i] = jiuGuan.WeiZhi[i].AddComponent<Image>();
                jiuGuan.Name[i] = Label("JiuGuanYingXiong" + i + "Name", jiuGuan.WeiZhi[i]);
            }
            jiuGuan.TouXiang_ShiBing[i] = jiuGuan.WeiZhi_ShiBing[i].AddComponent<Image>();
            jiuGuan.Name_ShiBing[i] = Label("JiuGuanShiBing" + i + "Name", jiuGuan.WeiZhi_ShiBing[i]);
        }
        // Recruit confirmation box: portrait, name and job, ability, skill, passive and gear
        // texts, plus the confirm button, all children of qk.
        jiuGuan.QueRenKuang = Obj("JiuGuanQueRenKuang", jg, false);
        var qk = jiuGuan.QueRenKuang;
        jiuGuan.JueSeTouXiang = Add<Image>("JiuGuanTouXiang", qk);
        jiuGuan.XingMingZhiYeText = Label("JiuGuanXingMing", qk);
        jiuGuan.NengLiText = Label("JiuGuanNengLi", qk);
        jiuGuan.JiNengText = Label("JiuGuanJiNeng", qk);
        jiuGuan.BeiDongText = Label("JiuGuanBeiDong", qk);
        jiuGuan.ZhuangBeiText = Label("JiuGuanZhuangBei", qk);
        jiuGuan.QueRenXinXi = Label("JiuGuanQueRenXinXi", qk);
        jiuGuan.QueRenZhaoMuButton = Label("QueRenZhaoMuButton", qk, "确认招募").gameObject;
        jiuGuan.suiJiFuBen = b.Campaign;
        jiuGuan.sceneB = b.Hub;

        // Rations and hired troops.
        var junLiang = Add<JunLiangDian>("JunLiangDian", b.Canvas);
        junLiang.JunLiangText = Label("JunLiangText", junLiang.gameObject);
        junLiang.XuanZeText = Label("JunLiangXuanZe", junLiang.gameObject);
        junLiang.suiJiFuBen = b.Campaign;
        junLiang.sceneB = b.Hub;
        var zhaoMu = Add<ZhaoMuScript>("ZhaoMuBuDui", b.Canvas);
        zhaoMu.BuduiXinXi = Label("BuduiXinXi", zhaoMu.gameObject);
        zhaoMu.ZhaoMuXinXi = Label("ZhaoMuXinXi", zhaoMu.gameObject);
        zhaoMu.suiJiFuBen = b.Campaign;
        zhaoMu.sceneB = b.Hub;

        // The clinic, inside the hospital panel.
        var hub = b.Hub;
        hub.HospitalButton = Label("HospitalButton", b.Canvas, "战斗医院").gameObject;
        hub.HospitalShow = Obj("HospitalShow", b.Canvas);
        var yiLiao = Add<YiLiaoDian>("YiLiaoDian", hub.HospitalShow);
        yiLiao.gameObject.AddComponent<JueSeShuXingGuanLi>();
        yiLiao.JunZiText = Label("YiLiaoJunZi", yiLiao.gameObject);
        yiLiao.XinXiTiShiText = Label("YiLiaoXinXiTiShi", yiLiao.gameObject);
        yiLiao.JueSeXinXi = Label("YiLiaoJueSeXinXi", yiLiao.gameObject);
        yiLiao.suiJiFuBen = b.Campaign;
        yiLiao.sceneB = hub;

        // The mall: exchanges of the two currencies and talent points, and the two top-ups.
        var shangCheng = Add<ShangChengController>("ShangCheng", b.Canvas);
        // Chained assignment: hub.ShangChengInterface and the local sc are both the mall's own
        // object.
        var sc = hub.ShangChengInterface = shangCheng.gameObject;
        shangCheng.audio = sc.AddComponent<AudioSource>();
        // Two clips are loaded for otherClip; they play through the AudioSource added on the line
        // above.
        shangCheng.otherClip = Clips("ShangChengSound", 2);
        shangCheng.CurrentGoldShow = Label("ShangChengGold", sc);
        shangCheng.CurrentZhuanShiShow = Label("ShangChengZhuanShi", sc);
        shangCheng.QueRenKuangInterface = Obj("ShangChengQueRenKuang", sc, false);
        shangCheng.ShopName = Label("ShangChengShopName", shangCheng.QueRenKuangInterface);
        shangCheng.ShopInfomation = Label("ShangChengShopInfomation", shangCheng.QueRenKuangInterface);
        shangCheng.ConfirmationBoxText = Label("ShangChengQueRenText", shangCheng.QueRenKuangInterface);

        // Hero hire for the meta currencies: one tappable card (tag HeroZhaoMu) per hero.
        hub.ZhaoMuShow = Obj("ZhaoMuShow", b.Canvas);
        hub.ZhaoMuShow.AddComponent<Animator>();
        // A one-element array. All hire cards are parented to its element 0.
        hub.HeroZhaoMuInterFace = new[] { Obj("HeroZhaoMuInterFace", hub.ZhaoMuShow) };
        var heroes = new[] { "ZhaoSiYa", "ShiZhi", "ZhaoFei", "XiaQingQing", "LiuYan", "ZhouZiYu", "LiYue", "XuYun", "LiLu", "ZuoMing", "GongZhuSuoFeiYa", "LaKeSi" };
        hub.HeroInFormations = new ZhaoMuHeroInFormation[heroes.Length];
        for (int i = 0; i < heroes.Length; i++)
        {
            // Cards are named HeroZhaoMu0 to HeroZhaoMu11. Each gets the shared tag and a 100 by
            // 100 BoxCollider2D, so a 2D physics hit on a card can be told apart by tag.
            var hero = hub.HeroInFormations[i] = Add<ZhaoMuHeroInFormation>("HeroZhaoMu" + i, hub.HeroZhaoMuInterFace[0]);
            hero.tag = "HeroZhaoMu";
            hero.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            // Cards sit in one row at y 1000, 150 apart: card 0 at x 1000 and card 11 at x 2650.
            hero.transform.position = new Vector3(1000 + i * 150, 1000, 0);
            hero.NameTag = heroes[i];
            // Every card gets the same prices, 5000 Gold and 50 DianGold, whatever the hero.
            hero.Gold = 5000;
            hero.DianGold = 50;
            hero.ZhaoMuText = Label("HeroZhaoMu" + i + "Text", hero.gameObject);
        }
        hub.HeroZhaoMuInformation = Obj("HeroZhaoMuInformation", hub.ZhaoMuShow, false);
        hub.HeroZhaoMuInformationText = Label("HeroZhaoMuInformationText", hub.HeroZhaoMuInformation);

        // The story: the campaign briefing (once), the tavern regular's talk (repeats), a
        // dialogue box with a continue button, and the two-sided dialogue player.
        JuQingB("JuQing", 1, false, b.Canvas, new[] { "ZhuJue", "ZhaoSiYa", "ZhuJue" },
            new[] { "叛军占据了边境的据点，我们必须夺回王城以东的土地。", "兵力不足时，可以去酒馆招募勇士。", "整顿军备，出发！" });
        // Play tag 2, looping, and parented to the tavern object jg rather than the canvas. All
        // three lines share one avatar tag.
        JuQingB("LaoKe", 2, true, jg, new[] { "JunShi_Jian", "JunShi_Jian", "JunShi_Jian" },
            new[] { "听说东边的碉堡里藏着不少军资。", "金矿一带常有土匪出没。", "据点开发之后，每回合的收入会增加。" });
        var kongZhi = Add<DuiHuaKongZhi>("DuiHuaKongZhi", b.Canvas);
        kongZhi.DuiHuaKuang = Obj("DuiHuaKuang", kongZhi.gameObject, false);
        kongZhi.TouXiang = Add<Image>("DuiHuaTouXiang", kongZhi.DuiHuaKuang);
        kongZhi.MingZiXianShi = Label("DuiHuaMingZi", kongZhi.DuiHuaKuang);
        kongZhi.WenZi = Label("DuiHuaWenZi", kongZhi.DuiHuaKuang);
        kongZhi.JiXuAnNiu = Add<Button>("JiXuAnNiu", kongZhi.DuiHuaKuang);
        kongZhi.JieShuAnNiu = Add<Button>("JieShuAnNiu", kongZhi.DuiHuaKuang);
        // Two names and two lines, paired by index.
        kongZhi.MingZi = new[] { "赵枫", "琳" };
        kongZhi.DuiHuaNeiRong = new[] { "敌军的动向如何？", "斥候回报，叛军正在集结。" };
        // The object name here differs from the type name; other code that finds it by name must
        // use "GuanQiaManagerController".
        var kuang = Add<DuiHuaKuangController>("GuanQiaManagerController", b.Canvas);
        // Left and right panels are built the same way, each with its own image, name and text;
        // only the parent object differs.
        kuang.LeftShowObject = Obj("DuiHuaLeft", kuang.gameObject, false);
        kuang._ImageLeft = Add<Image>("DuiHuaLeftImage", kuang.LeftShowObject);
        kuang._NameLeft = Label("DuiHuaLeftName", kuang.LeftShowObject);
        kuang._textLeft = Label("DuiHuaLeftText", kuang.LeftShowObject);
        kuang.RightShowObject = Obj("DuiHuaRight", kuang.gameObject, false);
        kuang._ImageRight = Add<Image>("DuiHuaRightImage", kuang.RightShowObject);
        kuang._NameRight = Label("DuiHuaRightName", kuang.RightShowObject);
        kuang._textRight = Label("DuiHuaRightText", kuang.RightShowObject);
        // Nothing keeps a reference to this camera; it is reached only by its name.
        Add<Camera>("小地图Camera", b.Canvas);
        var boFang = Add<DuiHuaBoFangController>("DuiHuaBoFang", b.Canvas);
        // Three speaker tags and three lines, paired by index.
        boFang._JuQingRoleNameTag = new[] { "ZhuJue", "ZhaoSiYa", "ZhuJue" };
        boFang._JuQingTexts = new[] { "这里就是我们的营地了。", "军资和军粮都要精打细算。", "先去看看商店吧。" };
    }

    /// <summary>A dialogue script (PlotScript) with its own box, portrait and text.</summary>
    static void JuQingB(string name, int playTag, bool loop, GameObject parent, string[] avatars, string[] lines)
    {
        // Child names come from name, so the two calls above make distinct objects, for example
        // JuQingKuang, JuQingTouXiang and JuQingText.
        var plot = Add<PlotScript>(name, parent);
        plot.PlayTag = playTag;
        plot.ifLoopPlot = loop;
        plot.PlotAVATAR = avatars;
        plot.PlotTEXT = lines;
        plot.Cavas = Obj(name + "Kuang", plot.gameObject, false);
        // Avatar stores the Image's GameObject, not the Image component.
        plot.Avatar = Add<Image>(name + "TouXiang", plot.Cavas).gameObject;
        plot.Dialogue = Label(name + "Text", plot.Cavas);
    }

    /// <summary>
    /// Makes n goods slots under parent. For name "DaoJuWuPinLan" and i = 2, that is slot
    /// DaoJuWuPinLan2 with children DaoJuWuPinLan2Name, DaoJuWuPinLan2JiaGe and
    /// DaoJuWuPinLan2Image. An n of 0 returns an empty array.
    /// </summary>
    static WuPinLan[] ShopSlotsB(string name, int n, GameObject parent)
    {
        var slots = new WuPinLan[n];
        for (int i = 0; i < n; i++)
        {
            var slot = slots[i] = Add<WuPinLan>(name + i, parent);
            // WuPinLanTag equals the slot's index in the returned array.
            slot.WuPinLanTag = i;
            slot.NameText = Label(name + i + "Name", slot.gameObject);
            slot.JiaGeText = Label(name + i + "JiaGe", slot.gameObject);
            // sprite holds the Image's GameObject, not the Image component.
            slot.sprite = Add<Image>(name + i + "Image", slot.gameObject).gameObject;
        }
        return slots;
    }
}
