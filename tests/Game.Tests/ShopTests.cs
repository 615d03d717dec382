/*
 * Checks the campaign hub's shops and services by what they write to PlayerPrefs and to the Text
 * components they fill. Campaign replays the title, new-game and new-campaign clicks, so each test
 * starts from 3500 funds and 10000 rations. Shop slots and tavern heroes are read back from
 * PlayerPrefs instead of being fixed, so expected sums are built from those keys. Before the click
 * that reads a balance or count, tests set it to a chosen edge value with PlayerPrefs.SetInt. They
 * then check both the message shown and that nothing was charged.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests
{
    /// <summary>Title, new game, the hub, then a new campaign (3500 funds, 10000 rations).</summary>
    static Play Campaign()
    {
        var play = new Play("Sence0");
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1", "click SuiJiFuBen NewMaoXian");
        return play;
    }

    /// <summary>
    /// GameObject.Find returns null for an inactive object, so this fails the test unless the named
    /// text is showing.
    /// </summary>
    static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }
    /// <summary>
    /// Gives an item's base price, stored under the item's name plus "_GOLD".
    /// </summary>
    static int Gold(string item) { return Play.Int(item + "_GOLD"); }

    [Fact]
    public void ItemShopSellsEachSlotOnceAndRerollsOnlyWithAPoint()
    {
        var play = Campaign();
        string a = Play.Str("DaoJuWuPinLan_1"), b = Play.Str("DaoJuWuPinLan_2");
        // Slot contents are random, so the expected funds and stock are computed from whatever
        // items slots 1 and 2 hold.
        int had = Play.Int(a + "_DURGQUANTITY");
        play.Do("click DaoJuDian XianShiShangPin", "click DaoJuDian XuanZhongWuPinLan 1", "click DaoJuDian GouMai",
            "click DaoJuDian XuanZhongWuPinLan 2", "click DaoJuDian GouMai");
        Assert.Equal(3500 - Gold(a) - Gold(b), Play.Int("ZhanYi_JunZi"));
        // If both slots hold the same item, its _DURGQUANTITY rises by 2.
        Assert.Equal(had + 1 + (a == b ? 1 : 0), Play.Int(a + "_DURGQUANTITY"));
        Assert.Equal("已售空", Text("DaoJuWuPinLan1Name"));
        play.Do("click DaoJuDian XuanZhongWuPinLan 1");
        Assert.Equal("该商品已售空!", Text("DaoJuWuPinJieShao"));

        // Funds are set one below slot 0's price, so the purchase is refused and slot 0 stays
        // unbought.
        PlayerPrefs.SetInt("ZhanYi_JunZi", Gold(Play.Str("DaoJuWuPinLan_0")) - 1);
        play.Do("click DaoJuDian XuanZhongWuPinLan 0", "click DaoJuDian GouMai");
        Assert.Equal("军资不足!", Text("DaoJuWuPinJieShao"));
        Assert.Equal(0, Play.Int("DaoJuWuPinLanGouMai_0"));

        Assert.Equal(0, Play.Int("ShuaXinDian"));
        // A refresh needs a ShuaXinDian point. With 0 it fails. With 2 it succeeds, uses one point
        // and clears slot 1's bought flag.
        play.Do("click DaoJuDian ShuaChuShangPin");
        Assert.Equal("刷新失败!", Text("DaoJuWuPinJieShao"));
        PlayerPrefs.SetInt("ShuaXinDian", 2);
        play.Do("click DaoJuDian ShuaChuShangPin");
        Assert.Equal("刷新成功!", Text("DaoJuWuPinJieShao"));
        Assert.Equal(1, Play.Int("ShuaXinDian"));
        Assert.Equal(0, Play.Int("DaoJuWuPinLanGouMai_1"));
        Play.NoErrors();
    }

    [Fact]
    public void EquipmentShopBuysIntoTheFirstFreeGridsAtTheEnhancedPrice()
    {
        var play = Campaign();
        string a = Play.Str("WuPinLan_0"), b = Play.Str("WuPinLan_1");
        // Enhancement 4 on slot 1 raises its price by 40 percent using integer division: a base of
        // 250 costs 250 + 1000 / 10 = 350.
        PlayerPrefs.SetInt("WuPinLanQiangHua_1", 4);
        play.Do("click ZhuangBeiDian XianShiShangPin");
        int priceB = Gold(b) + Gold(b) * 4 / 10;
        Assert.Equal("" + priceB, Text("ZhuangBeiWuPinLan1JiaGe"));
        // Grid_0 is taken beforehand, so the two purchases land in Grid_1 and Grid_2. The second
        // item keeps its enhancement as Grid_2_QiangHua.
        PlayerPrefs.SetString("Grid_0", "GangJian");
        play.Do("click ZhuangBeiDian XuanZhongWuPinLan 0", "click ZhuangBeiDian GouMai", "click ZhuangBeiDian XuanZhongWuPinLan 1", "click ZhuangBeiDian GouMai");
        Assert.Equal(a, Play.Str("Grid_1"));
        Assert.Equal(b, Play.Str("Grid_2"));
        Assert.Equal(4, Play.Int("Grid_2_QiangHua"));
        Assert.Equal(3500 - Gold(a) - priceB, Play.Int("ZhanYi_JunZi"));
        Assert.Contains("恭喜获得:", Text("ZhuangBeiWuPinJieShao"));

        // A full bag takes nothing; too few funds are refused.
        for (int i = 0; i < 50; i++) PlayerPrefs.SetString("Grid_" + i, "GangJian");
        PlayerPrefs.SetInt("ZhanYi_JunZi", 5000);
        // All 50 grids are filled, so funds stay at 5000 and slot 2 is not marked bought.
        play.Do("click ZhuangBeiDian XuanZhongWuPinLan 2", "click ZhuangBeiDian GouMai");
        Assert.Equal(5000, Play.Int("ZhanYi_JunZi"));
        Assert.Equal(0, Play.Int("WuPinLanGouMai_2"));
        PlayerPrefs.SetInt("ZhanYi_JunZi", 10);
        // Slot 2 is still selected, so buying with 10 funds gives the short-funds message.
        play.Do("click ZhuangBeiDian GouMai");
        Assert.Equal("军资不足!", Text("ZhuangBeiWuPinJieShao"));
        PlayerPrefs.SetInt("ShuaXinDian", 1);
        // The single refresh point is spent, and slot 0's bought flag is cleared.
        play.Do("click ZhuangBeiDian ShuaChuShangPin");
        Assert.Equal(0, Play.Int("WuPinLanGouMai_0"));
        Assert.Equal(0, Play.Int("ShuaXinDian"));
        Play.NoErrors();
    }

    [Fact]
    public void TavernRecruitsSoldiersAndAHeroIntoTheRosterForFeePlusLevelTimes150()
    {
        var play = Campaign();
        play.Do("click JiuGuan JinRuJiuGuan", "click JiuGuan ZhaoMuJueSeJieMian", "click JiuGuan XuanZe 0");
        string hero = Play.Str("JiuGuan_0");
        // Tavern slot 0's hero costs 7500 + 150 = 7650, more than the starting 3500. The
        // confirmation reports the shortage, and JueSeHaoMa_1 keeps 999.
        Assert.Contains("确认花费" + (7500 + 150) + "军资", Text("JiuGuanQueRenXinXi"));
        play.Do("click JiuGuan QueRenZhaoMu");
        Assert.Equal("钱不够!", Text("JiuGuanQueRenXinXi"));
        Assert.Equal(999, Play.Int("JueSeHaoMa_1"));

        play.Do("click JiuGuan ZhaoMuJueSeJieMian_ShiBing");
        string s0 = Play.Str("JiuGuanShiBing_0"), s1 = Play.Str("JiuGuanShiBing_1");
        // Each soldier goes into the next roster slot, JueSe_1 and then JueSe_2, with its weapon
        // copied from its _WEAPON key. Each costs its _YONGJIN plus 150, so two soldiers add 300.
        play.Do("click JiuGuan XuanZe 0", "click JiuGuan QueRenZhaoMu", "click JiuGuan XuanZe 1", "click JiuGuan QueRenZhaoMu");
        Assert.Equal(s0, Play.Str("JueSe_1"));
        Assert.Equal(s1, Play.Str("JueSe_2"));
        Assert.Equal(2, Play.Int("JueSeHaoMa_2"));
        Assert.Equal(Play.Str(s1 + "_WEAPON"), Play.Str("JueSeWuQi_2"));
        Assert.Equal(3500 - Play.Int(s0 + "_YONGJIN") - Play.Int(s1 + "_YONGJIN") - 300, Play.Int("ZhanYi_JunZi"));
        // A hired soldier is cleared from the tavern list and its card is hidden.
        Assert.Equal("", Play.Str("JiuGuanShiBing_0"));
        Assert.False(Play.Active("JiuGuanShiBing0"));

        // With 8000 funds the hero is affordable: 8000 - 7650 = 350. The hero goes to JueSe_3, the
        // slot after the two soldiers.
        PlayerPrefs.SetInt("ZhanYi_JunZi", 8000);
        play.Do("click JiuGuan ZhaoMuJueSeJieMian", "click JiuGuan XuanZe 0", "click JiuGuan QueRenZhaoMu");
        Assert.Equal(hero, Play.Str("JueSe_3"));
        Assert.Equal(350, Play.Int("ZhanYi_JunZi"));
        Assert.Equal("军资:350", Text("JiuGuanJunZi"));
        Play.NoErrors();
    }

    [Fact]
    public void TavernWithAFullRosterChargesNothing()
    {
        var play = Campaign();
        // Numbers 0 to 23 fill every JueSeHaoMa slot, so no place is free.
        for (int i = 0; i < 24; i++) PlayerPrefs.SetInt("JueSeHaoMa_" + i, i);
        play.Do("click JiuGuan JinRuJiuGuan", "click JiuGuan ZhaoMuJueSeJieMian_ShiBing", "click JiuGuan XuanZe 0", "click JiuGuan QueRenZhaoMu");
        Assert.Equal("已经没有空闲位置了，清理后再招募吧!", Text("JiuGuanQueRenXinXi"));
        Assert.Equal(3500, Play.Int("ZhanYi_JunZi"));
        // The refused soldier stays on offer.
        Assert.NotEqual("", Play.Str("JiuGuanShiBing_0"));
        Play.NoErrors();
    }

    [Fact]
    public void RationsBuyAt200AndSellAt100PerThousand()
    {
        var play = Campaign();
        // Each ZengJia step is 1000 rations for 200 funds. Two steps cost 400, leaving 3100 funds
        // and 12000 rations.
        play.Do("click JunLiangDian JinRuJunLiangDian", "click JunLiangDian ZengJiaJunLiang", "click JunLiangDian ZengJiaJunLiang");
        Assert.Equal("要花费400军资用来购买2000军粮吗?", Text("JunLiangXuanZe"));
        play.Do("click JunLiangDian QueRenGouMaiJunLiang");
        Assert.Equal(3100, Play.Int("ZhanYi_JunZi"));
        Assert.Equal(12000, Play.Int("ZhanYi_JunLiang"));
        Assert.Equal("3100", Text("ZhanYiJunZi"));
        // Two JianShao steps sell 2000 rations back at 100 per thousand: 3100 + 200 = 3300, and
        // rations return to 10000.
        play.Do("click JunLiangDian JianShaoJunLiang", "click JunLiangDian JianShaoJunLiang", "click JunLiangDian QueRenGouMaiJunLiang");
        Assert.Equal(3300, Play.Int("ZhanYi_JunZi"));
        Assert.Equal(10000, Play.Int("ZhanYi_JunLiang"));

        // With 1000 rations held, the second decrease asks for more than is held. With 150 funds,
        // a single 200-fund step cannot be paid for.
        PlayerPrefs.SetInt("ZhanYi_JunLiang", 1000);
        play.Do("click JunLiangDian JianShaoJunLiang", "click JunLiangDian JianShaoJunLiang");
        Assert.EndsWith("(没有了)", Text("JunLiangXuanZe"));
        PlayerPrefs.SetInt("ZhanYi_JunZi", 150);
        play.Do("click JunLiangDian JinRuJunLiangDian", "click JunLiangDian ZengJiaJunLiang");
        Assert.EndsWith("(军资不够)", Text("JunLiangXuanZe"));
        Play.NoErrors();
    }

    [Fact]
    public void DevelopingTheHomeCityCosts200TimesMaxTimesNextLevel()
    {
        var play = Campaign();
        play.Do("click Node0 XuanZeNode", "click ChuangGuanController JinRuJuDian", "click JuDianKaiFa GengXinXianShi", "click JuDianKaiFa ShengJiButton");
        // The home city Node0 starts at level 1, and its first upgrade is quoted at 1000.
        Assert.Equal("升级该据点需要花费1000", Text("WenGuanDuiHuaXinXi"));
        play.Do("click JuDianKaiFa QueRenShengJiButton", "click JuDianKaiFa QueRenShengJiButton");
        // After the two confirms the city is at level 2 with 500 funds left, and its incomes are
        // 720 and 8640.
        Assert.Equal(2, Play.Int("0_Node_DengJi"));
        Assert.Equal(500, Play.Int("ZhanYi_JunZi"));
        Assert.Equal(720, Play.Int("0_Node_JunZiShouRu"));
        Assert.Equal(8640, Play.Int("0_Node_JunLiangShouRu"));
        play.Do("click JuDianKaiFa ShengJiButton");
        // The next upgrade is quoted at 3000, more than the 500 held, so confirming changes
        // neither the level nor the funds.
        Assert.Equal("升级该据点需要花费3000", Text("WenGuanDuiHuaXinXi"));
        play.Do("click JuDianKaiFa QueRenShengJiButton");
        Assert.Equal(2, Play.Int("0_Node_DengJi"));
        Assert.Equal(500, Play.Int("ZhanYi_JunZi"));
        Play.NoErrors();
    }

    [Fact]
    public void TroopsAreHiredUpToTheCommandLimitAndDismissedFor70Percent()
    {
        var play = Campaign();
        // A recruit added and taken back before confirming costs nothing.
        play.Do("click ZhaoMuBuDui OpensZhaoMuJieMian", "click ZhaoMuBuDui ZengJiaButton", "click ZhaoMuBuDui JianShaoButton", "click ZhaoMuBuDui ZengJiaButton", "click ZhaoMuBuDui ZengJiaButton", "click ZhaoMuBuDui QueRenZhaoMuButton");
        // Net two recruits at 35 each: RenShu rises from 5 to 7 and 70 funds are spent.
        Assert.Equal(7, Play.Int("RenShu"));
        Assert.Equal(3500 - 2 * 35, Play.Int("ZhanYi_JunZi"));
        // Four more would make 11, over the limit of 10 shown in BuduiXinXi.
        play.Do("click ZhaoMuBuDui ZengJiaButton", "click ZhaoMuBuDui ZengJiaButton", "click ZhaoMuBuDui ZengJiaButton", "click ZhaoMuBuDui ZengJiaButton");
        Assert.EndsWith("(需要提高你的统率)", Text("ZhaoMuXinXi"));
        // Dismissing one refunds 70 percent of 35, truncated to 24: 3430 + 24 = 3454.
        play.Do("click ZhaoMuBuDui OpensZhaoMuJieMian", "click ZhaoMuBuDui JianShaoButton", "click ZhaoMuBuDui QueRenZhaoMuButton");
        Assert.Equal(6, Play.Int("RenShu"));
        Assert.Equal(3430 + 24, Play.Int("ZhanYi_JunZi"));
        Assert.Equal("当前部队数:6/10 军资:3454", Text("BuduiXinXi"));
        Play.NoErrors();
    }

    [Fact]
    public void ClinicHealsTheCommanderForWhatHisBattleCost()
    {
        var play = Campaign();
        string[] toBattle = { "click Node3 XuanZeNode", "click ChuangGuanController NanDuXuanZe 1", "click ChuangGuanController QueRenButton", "wait 1" };
        string[] retreat = { "click MainManagerContrller TuiChuZhanDou", "click MainManagerContrller FanHuiButton", "wait 1" };
        // This is a Func so that the commander is looked up again after each scene load, instead
        // of being held over from an earlier battle.
        System.Func<PlayerHealth> commander = () => GameObject.Find("MainManagerContrller").GetComponent<MainManagerController>().PGeneral[0].GetComponent<PlayerHealth>();
        // A battle: the commander walks up and spends MP on a skill, is hit back, then retreats.
        play.Do(toBattle);
        play.Do("click MainManagerContrller StartZhanDou", "wait 6", "tap 1100 700", "tap 1500 700", "wait 1",
            "click MainManagerContrller FireRange 1", "tap 1600 700", "tap 1600 700", "wait 1.5");
        // These values, all below their maximums, are the baseline that the next battle and the
        // clinic are expected to show.
        int hp = commander().CurrentHp, mp = commander().CurrentMp, maxHp = commander().MaxHp, maxMp = commander().MaxMp;
        Assert.True(hp < maxHp && mp < maxMp);
        play.Do(retreat);
        // The next battle goes on from what he kept.
        play.Do(toBattle);
        Assert.Equal(hp, commander().CurrentHp);
        Assert.Equal(mp, commander().CurrentMp);
        play.Do(retreat);
        Assert.Equal("senceB", play.Scene);

        int junZi = Play.Int("ZhanYi_JunZi");
        play.Do("click sceneB HospitalShows", "click YiLiaoDian Show");
        // The clinic shows the same HP and MP, and quotes a full heal at 13 funds.
        Assert.Equal("角色信息\r\n赵枫 Lv:1\r\nHp:" + hp + "/" + maxHp + "\r\nMp:" + mp + "/" + maxMp, Text("YiLiaoJueSeXinXi"));
        Assert.Equal("完全恢复英雄需要花费13军资(暂时只能恢复主角的)", Text("YiLiaoXinXiTiShi"));
        play.Do("click YiLiaoDian QueRenButton");
        Assert.Equal("回复完成!", Text("YiLiaoXinXiTiShi"));
        Assert.Equal("角色信息\r\n赵枫 Lv:1\r\nHp:" + maxHp + "/" + maxHp + "\r\nMp:" + maxMp + "/" + maxMp, Text("YiLiaoJueSeXinXi"));
        Assert.Equal(junZi - 13, Play.Int("ZhanYi_JunZi"));
        // A second heal at full state charges nothing.
        play.Do("click YiLiaoDian QueRenButton");
        Assert.Equal("状态已满!", Text("YiLiaoXinXiTiShi"));
        Assert.Equal(junZi - 13, Play.Int("ZhanYi_JunZi"));
        // 12 funds is one short of 13, so the heal is refused.
        PlayerPrefs.SetInt("ZhanYi_JunZi", 12);
        play.Do("click YiLiaoDian QueRenButton");
        Assert.Equal("军资不够!", Text("YiLiaoXinXiTiShi"));

        play.Do(toBattle);
        // The heal carries into the next battle, where the commander starts full.
        Assert.Equal(maxHp, commander().CurrentHp);
        Assert.Equal(maxMp, commander().CurrentMp);
        Play.NoErrors();
    }

    [Fact]
    public void MallExchangesGoldDiamondsAndTalentPoints()
    {
        var play = Campaign();
        const int start = 999999999;
        // Both currencies start at 999999999. BuyGold and BuyTianFuBao together leave gold at
        // start + 800 - 4500 and the other currency 100 lower, and give 3 SP and 3 TF.
        play.Do("click ShangCheng BuyGold", "click ShangCheng BuyButton", "click ShangCheng BuyTianFuBao", "click ShangCheng BuyButton");
        Assert.Equal(start + 800 - 4500, Play.Int("PLAYEY_MONEY"));
        Assert.Equal(start - 100, Play.Int("PLAYEY_MONEYA"));
        Assert.Equal(3, Play.Int("Player_SP"));
        Assert.Equal(3, Play.Int("Player_TF"));
        Assert.Equal("" + (start - 3700), Text("ShangChengGold"));
        // 1499 gold is too little for the diamond purchase, so it is refused and PLAYEY_MONEYA is
        // unchanged.
        PlayerPrefs.SetInt("PLAYEY_MONEY", 1499);
        play.Do("click ShangCheng BuyZhuanShi", "click ShangCheng BuyButton");
        Assert.Equal("穷鬼！你钱不够！", Text("ShangChengQueRenText"));
        Assert.Equal(start - 100, Play.Int("PLAYEY_MONEYA"));
        play.Do("click ShangCheng ExitButton");
        Assert.False(Play.Active("ShangChengQueRenKuang"));
        Play.NoErrors();
    }

    [Fact]
    public void HeroHireTakesBothCurrenciesOnceAHero()
    {
        var play = new Play("Sence0");
        // This reaches the hub without starting a campaign.
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1", "click sceneB ZhaoMuShows", "click sceneB HeroZhaoMuInterface_Open");
        Assert.Equal("琳\r\n金币:5000/点券:50", Text("HeroZhaoMu0Text"));
        Assert.Equal("莉露\r\n已招募", Text("HeroZhaoMu8Text"));
        // The tap at (1000, 1000) selects the first hero card, priced at 5000 of PLAYEY_MONEY and
        // 50 of PLAYEY_MONEYA.
        play.Do("tap 1000 1000");
        Assert.StartsWith("琳\n\rLV1(法师)", Text("HeroZhaoMuInformationText"));
        // Hiring takes both amounts and sets ZhaoSiYa_IFGM. The card then reads as hired.
        play.Do("click sceneB HeroZhaoMuNotArize");
        Assert.Equal(1, Play.Int("ZhaoSiYa_IFGM"));
        Assert.Equal(999999999 - 5000, Play.Int("PLAYEY_MONEY"));
        Assert.Equal(999999999 - 50, Play.Int("PLAYEY_MONEYA"));
        Assert.Equal("" + (999999999 - 5000), Text("GoldText"));
        Assert.Equal("琳\r\n已招募", Text("HeroZhaoMu0Text"));
        // Hiring the same hero again is refused with no charge.
        play.Do("tap 1000 1000", "click sceneB HeroZhaoMuNotArize");
        Assert.Equal("已招募!", Text("HeroZhaoMuInformationText"));
        Assert.Equal(999999999 - 5000, Play.Int("PLAYEY_MONEY"));
        // 49 of PLAYEY_MONEYA is one short for the hero at (1150, 1000), so ShiZhi_IFGM stays 0.
        PlayerPrefs.SetInt("PLAYEY_MONEYA", 49);
        play.Do("tap 1150 1000", "click sceneB HeroZhaoMuNotArize");
        Assert.Equal("钱不够!", Text("HeroZhaoMuInformationText"));
        Assert.Equal(0, Play.Int("ShiZhi_IFGM"));
        Play.NoErrors();
    }

    [Fact]
    public void StoryScriptsStepThroughTheirLinesInOrder()
    {
        var play = Campaign();
        // The two-sided player starts with the hub: even lines left, odd lines right.
        Assert.Equal("赵枫", Text("DuiHuaLeftName"));
        // The mini-map camera is off while the dialogue shows. After three Show clicks the script
        // ends, the left speaker is hidden and the camera is back on.
        Assert.False(GameObject.Find("小地图Camera").GetComponent<Camera>().enabled);
        play.Do("click GuanQiaManagerController Show");
        Assert.Equal("琳", Text("DuiHuaRightName"));
        Assert.False(Play.Active("DuiHuaLeft"));
        play.Do("click GuanQiaManagerController Show", "click GuanQiaManagerController Show");
        Assert.False(Play.Active("DuiHuaLeft"));
        Assert.True(GameObject.Find("小地图Camera").GetComponent<Camera>().enabled);

        // A one-shot plot plays once and is saved as seen.
        play.Do("click JuQing StartPlot", "click JuQing StartPlot");
        // The second StartPlot already shows the second line. Two more close the box and write
        // 1_IFS, after which StartPlot opens nothing.
        Assert.Equal("兵力不足时，可以去酒馆招募勇士。", Text("JuQingText"));
        play.Do("click JuQing StartPlot", "click JuQing StartPlot");
        Assert.False(Play.Active("JuQingKuang"));
        Assert.Equal(1, Play.Int("1_IFS"));
        play.Do("click JuQing StartPlot");
        Assert.False(Play.Active("JuQingKuang"));

        // A repeating plot shows each line in turn, then restarts from the first.
        play.Do("click JiuGuan JinRuJiuGuan", "click LaoKe PlotDialogue", "click LaoKe StartPlot");
        // PlotDialogue opens on the first line and StartPlot advances it, so the text here is the
        // second line. Reopening after the box closes shows the first line again.
        Assert.Equal("金矿一带常有土匪出没。", Text("LaoKeText"));
        play.Do("click LaoKe StartPlot", "click LaoKe StartPlot");
        Assert.False(Play.Active("LaoKeKuang"));
        play.Do("click LaoKe PlotDialogue");
        Assert.Equal("听说东边的碉堡里藏着不少军资。", Text("LaoKeText"));

        // Starting the dialogue and one JiXu show 琳's line. The next JiXu hides the continue
        // button, and JieShu closes the box.
        play.Do("click DuiHuaKongZhi DuiHuaKaiShi", "click DuiHuaKongZhi JiXu");
        Assert.Equal("琳: 斥候回报，叛军正在集结。", Text("DuiHuaMingZi") + ": " + Text("DuiHuaWenZi"));
        play.Do("click DuiHuaKongZhi JiXu");
        Assert.False(Play.Active("JiXuAnNiu"));
        play.Do("click DuiHuaKongZhi JieShu");
        Assert.False(Play.Active("DuiHuaKuang"));
        Play.NoErrors();
    }
}
