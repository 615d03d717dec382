/*
 * Exercises the hub's party screens (formation, party roster, officer panel, storage grids,
 * talents) and the stat calculation of JueSeShuXingGuanLi. Party() starts a campaign, hires
 * recruits in the tavern by setting each rolled offer to the wanted tag and paying with
 * temporarily raised funds, then resets the funds so later costs can be checked against 3500.
 * Screen positions are chosen with "tap" at the roster and grid coordinates given in the class
 * summary. The stat tests call HuoQuZuiDaZhaungTai directly after setting the growth, enhancement,
 * talent and passive keys, then read the resulting fields.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The hub's party screens. Roster buttons: formation hero i at (-700+200i, -300), party
/// screen hero i at (-700+200i, 700); storage grid i at (1000+100i, 400).</summary>
public class PartyTests
{
    /// <summary>Title, new game, a new campaign, then recruits hired in the tavern: each offer the
    /// tavern rolled is set to the wanted tag (heroes' offers for the hero tags), with funds to pay.</summary>
    static Play Party(params string[] tags)
    {
        var play = new Play("Sence0");
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1", "click SuiJiFuBen NewMaoXian", "click JiuGuan JinRuJiuGuan");
        PlayerPrefs.SetInt("ZhanYi_JunZi", 100000);
        // With no tags given, one JunShi_Fu and one JunShi_Gong are hired, in that order, so they
        // become members 1 and 2.
        foreach (var tag in tags.Length > 0 ? tags : new[] { "JunShi_Fu", "JunShi_Gong" })
        {
            // A tag with a bounty key is hired from the hero offers, any other from the soldier
            // offers; slot 0 of that list is overwritten so the first pick is that tag.
            bool hero = PlayerPrefs.HasKey(tag + "_ShangJin");
            PlayerPrefs.SetString((hero ? "JiuGuan_" : "JiuGuanShiBing_") + "0", tag);
            play.Do("click JiuGuan ZhaoMuJueSeJieMian" + (hero ? "" : "_ShiBing"), "click JiuGuan XuanZe 0", "click JiuGuan QueRenZhaoMu");
        }
        // Hiring ran on 100000 funds, so this reset puts funds back to the campaign's 3500, and
        // assertions such as 3500 - 200 start from there.
        PlayerPrefs.SetInt("ZhanYi_JunZi", 3500);
        return play;
    }

    static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

    [Fact]
    public void FormationAssignsAndRemovesHeroesButNeverTheCommander()
    {
        var play = Party();
        // With hero i at x = -700 + 200i, -500 taps member 1 and -300 member 2, placing them in
        // formation slots 1 and 2.
        play.Do("click ArmyShow Show", "tap -500 -300", "click ArmyShow RenMingButton 1", "tap -300 -300", "click ArmyShow RenMingButton 2");
        Assert.Equal(1, Play.Int("1Hero_JueSeHaoMa"));
        Assert.Equal(2, Play.Int("2Hero_JueSeHaoMa"));
        Assert.Equal("军士 Lv1", Text("WeiZhi1"));
        Assert.False(GameObject.Find("ArmyHero1").GetComponent<Button>().interactable);
        play.Do("click ArmyShow RenMingButton 0");
        Assert.Equal("主将不能更改!", Text("WenXunText"));
        // x = -700 is the commander, whose slot 0 cannot be changed or removed.
        play.Do("tap -700 -300", "click ArmyShow XiaZhenButton");
        Assert.Equal("主将不能更改!", Text("WenXunText"));
        Assert.Equal(0, Play.Int("0Hero_JueSeHaoMa"));
        play.Do("tap -500 -300", "click ArmyShow XiaZhenButton");
        // Removal writes 999 to the slot, the same empty marker that dismissal uses.
        Assert.Equal(999, Play.Int("1Hero_JueSeHaoMa"));
        Assert.Equal("每日军粮消耗:478\r\n剩余军量:10000", Text("JunLiangXinXi"));
        Play.NoErrors();
    }

    [Fact]
    public void PartyScreenRerollsTheSecondSkillAndDismissesAMember()
    {
        var play = Party();
        // Party-screen y is 700: -500 selects member 1, the first recruit.
        play.Do("click JueSeZhuangBei Show", "tap -500 700");
        Assert.Equal("军士 Lv:1", Text("JueSeNameText"));
        Assert.Equal("挥砍", Text("JueSeShuXing9"));
        play.Do("click JueSeZhuangBei XuanZhongJiNeng 1", "click JueSeZhuangBei JiNengGengHuan");
        string rolled = Play.Str("Skill_" + Play.Int("JunShi_Fu_SKILL_1"));
        Assert.Equal(rolled, Text("JueSeShuXing10"));
        // Reselecting the member shows the rerolled second skill again and leaves the first skill
        // unchanged, so the reroll was saved and not only drawn.
        play.Do("tap -500 700");
        Assert.Equal("挥砍", Text("JueSeShuXing9"));
        Assert.Equal(rolled, Text("JueSeShuXing10"));

        // -300 selects member 2 for dismissal, which clears its name and number and hides its
        // roster button.
        play.Do("tap -300 700", "click JueSeZhuangBei JueSeLiDuiShow", "click JueSeZhuangBei JueSeLiDuiButton");
        Assert.Equal(999, Play.Int("JueSeHaoMa_2"));
        Assert.Equal("", Play.Str("JueSe_2"));
        Assert.False(Play.Active("JueSeHero2"));
        // The commander at -700 is not dismissed.
        play.Do("tap -700 700", "click JueSeZhuangBei JueSeLiDuiButton");
        Assert.Equal("ZhuJue", Play.Str("JueSe_0"));
        Play.NoErrors();
    }

    [Fact]
    public void OfficerPanelBrowsesAndBuysLevelsUpToTheCommanders()
    {
        var play = Party();
        // Level 3 on the commander sets the cap for officer upgrades.
        PlayerPrefs.SetInt("JueSeDengJi_0", 3);
        play.Do("click JueSeZhuangBei Show", "tap -500 700", "click JueSeZhuangBei OpenZhaungBei");
        Assert.Equal("军士 LV:1(军士)", Text("RoleInformationText0"));
        // Next goes from member 1 to member 2 and then to member 0, the commander, so browsing
        // wraps around.
        play.Do("click RoleInformationImage XiaYiWei");
        Assert.Equal("编号:2", Text("RoleInformationText11"));
        play.Do("click RoleInformationImage XiaYiWei");
        Assert.Equal("赵枫 LV:3(太子)", Text("RoleInformationText0"));
        play.Do("click RoleInformationImage ShangYiWei", "click RoleInformationImage ShangYiWei");
        Assert.Equal("编号:1", Text("RoleInformationText11"));
        // Two upgrades take member 1 from level 1 to 3 for a total of 200 funds; a third is
        // refused because it would pass the commander's level 3.
        play.Do("click RoleInformationImage XuanZeShengJiJieMian", "click RoleInformationImage QueRenShengJi", "click RoleInformationImage QueRenShengJi");
        Assert.Equal(3, Play.Int("JueSeDengJi_1"));
        Assert.Equal(3500 - 200, Play.Int("ZhanYi_JunZi"));
        play.Do("click RoleInformationImage QueRenShengJi");
        Assert.Equal("不能超过主将的等级!", Text("ShengJiJieMianText2"));
        Assert.Equal(3, Play.Int("JueSeDengJi_1"));
        Play.NoErrors();
    }

    [Fact]
    public void GearIsEnhancedEquippedUnequippedAndSoldThroughTheStorageGrids()
    {
        var play = Party();
        PlayerPrefs.SetString("Grid_0", "YinFu");
        PlayerPrefs.SetInt("Grid_0_QiangHua", 0);
        // Grid 0 sits at (1000, 400); it holds the YinFu placed above, at enhancement 0.
        play.Do("click JueSeZhuangBei Show", "tap -500 700", "click JueSeZhuangBei OpenZhaungBei", "tap 1000 400");
        Assert.True(Play.Active("ChuanDaiAnNiu"));
        Assert.Contains("售出价格:525", Text("ZhuangBeiXinXiText1"));
        play.Do("click RoleInformationImage ZhaungBeiQiangHua", "click RoleInformationImage ZhaungBeiQueRenQiangHua");
        Assert.Equal(1, Play.Int("Grid_0_QiangHua"));
        Assert.Equal(3500 - 100, Play.Int("ZhanYi_JunZi"));
        // After one enhancement to 1, a second is refused with the message below.
        play.Do("click RoleInformationImage ZhaungBeiQueRenQiangHua");
        Assert.Equal("装备强化等级不能超过决等级!", Text("QiangHuaJieMianText2"));

        // Equipping swaps: YinFu and its enhancement move to member 1 and the weapon it wore moves
        // into grid 0.
        play.Do("click RoleInformationImage ZhuangBeiDaoJueSe");
        Assert.Equal("YinFu", Play.Str("JueSeWuQi_1"));
        Assert.Equal(1, Play.Int("JueSeWuQiQiangHua_1"));
        Assert.Equal("LiangChanZhanFu", Play.Str("Grid_0"));
        Assert.Equal("银斧", Text("ZhuangBeiText0"));
        Assert.Equal("武力:112 (斧)", Text("RoleInformationText3"));

        // Unequipping the accessory puts it in the next grid, 1, with its enhancement of 1 kept.
        play.Do("click RoleInformationImage XuanZhongYiZhuangBeiEquipShow JueSeShiPin", "click RoleInformationImage XieXiaZhuangBei");
        Assert.Equal("", Play.Str("JueSeShiPin_1"));
        Assert.Equal("LiangChanMoFaDun", Play.Str("Grid_1"));
        Assert.Equal(1, Play.Int("Grid_1_QiangHua"));

        // Grid 0 now holds the swapped-out weapon; selling it adds 150 + 25 to the 3400 left after
        // enhancing.
        play.Do("tap 1000 400", "click RoleInformationImage ChuShou");
        Assert.Equal("", Play.Str("Grid_0"));
        Assert.Equal(3400 + 150 + 25, Play.Int("ZhanYi_JunZi"));
        Play.NoErrors();
    }

    [Fact]
    public void TalentsAreBoughtWithGoldAndRefusedWithout()
    {
        var play = Party();
        // Talent tab 2 is the axe talent; one level costs 500 gold, and the next costs 750.
        play.Do("click sceneB InnateSkillInterface_Open", "click InnateSkillInterface Innate_Interfac 2", "click InnateSkillInterface Innate_Up");
        Assert.Equal(1, Play.Int("FuJi"));
        Assert.Equal(999999999 - 500, Play.Int("PLAYEY_MONEY"));
        Assert.Equal("斧技 LV:1", Text("InnateButton2"));
        Assert.Contains("[斧技攻击加成:5]\r\n每级增加物理攻击:5\r\n升级消耗:750", Text("InnateText"));
        // With 700 gold, below the 750 needed, the upgrade is refused and the level stays 1.
        PlayerPrefs.SetInt("PLAYEY_MONEY", 700);
        play.Do("click InnateSkillInterface Innate_Up");
        Assert.Equal("金币不足", Text("InnateButton12"));
        Assert.Equal(1, Play.Int("FuJi"));
        Play.NoErrors();
    }

    /// <summary>The officer panel's stats: enhanced gear scaled by growth, the weapon's talent and
    /// the passives, the same on a second load.</summary>
    [Fact]
    public void StatsAddEnhancedGearTheWeaponsTalentAndPassives()
    {
        var play = Party("JunShi_Fu");
        PlayerPrefs.SetInt("JueSeDengJi_1", 3);
        // Level 3, enhancement 2 on all three gear slots, axe talent 2, an unrelated talent at 4
        // and passives 3 and 1 should give exactly the asserted stat line.
        foreach (var k in new[] { "JueSeWuQiQiangHua_1", "JueSeHuJiaQiangHua_1", "JueSeShiPinQiangHua_1" }) PlayerPrefs.SetInt(k, 2);
        PlayerPrefs.SetInt("FuJi", 2);
        // DaoShu belongs to another weapon, so this level should have no effect on the axe user.
        PlayerPrefs.SetInt("DaoShu", 4);
        PlayerPrefs.SetInt("JunShi_Fu_BeiDong_1", 3);
        PlayerPrefs.SetInt("JunShi_Fu_BeiDong_2", 1);
        var s = GameObject.Find("RoleInformationImage").GetComponent<JueSeShuXingGuanLi>();
        // The stats are computed twice and must match both times, so a second call does not add
        // onto the first result.
        for (int load = 0; load < 2; load++)
        {
            s.HuoQuZuiDaZhaungTai(1);
            Assert.Equal(new[] { 347, 117, 29, 47, 32, 5, 3 }, new[] { s.JS_MHP, s.JS_ATK, s.JS_INT, s.JS_DEF, s.JS_MAC, s.JS_CS, s.JS_MOVE });
        }
        Assert.Equal("勇武", s.JS_BeiDong1);
        Assert.Equal(117, s.JS_JiNengWeiLi[0]);
        Play.NoErrors();
    }

    [Fact]
    public void EachWeaponTakesItsOwnTalent()
    {
        var play = Party("JunShi_Jian", "JunShi_Qiang", "JunShi_Fu", "TaiDaoWuShi", "JunShi_Gong");
        var s = GameObject.Find("RoleInformationImage").GetComponent<JueSeShuXingGuanLi>();
        var before = new int[5];
        // Attack is first read with every talent at 0, as the baseline for each member.
        for (int n = 1; n <= 5; n++) { s.HuoQuZuiDaZhaungTai(n); before[n - 1] = s.JS_ATK; }
        var talents = new[] { "JianShu", "QiangShu", "FuJi", "DaoShu", "GongShu" };
        // Talent t gets level t + 1, so member n, whose weapon matches talent n, should gain 5
        // attack per level: for example member 3 (axe) with FuJi 3 gains 15.
        for (int t = 0; t < 5; t++) PlayerPrefs.SetInt(talents[t], t + 1);
        for (int n = 1; n <= 5; n++)
        {
            s.HuoQuZuiDaZhaungTai(n);
            Assert.Equal(before[n - 1] + 5 * n, s.JS_ATK);
        }
    }

    /// <summary>Every skill reader starts at SKILL_0.</summary>
    [Fact]
    public void HeroSkillsStartAtSlotZero()
    {
        // LiLu's first two skills should come from Skill_14 and Skill_13, read from slot 0 onward,
        // with the third slot left null.
        var play = Party("LiLu");
        var s = GameObject.Find("RoleInformationImage").GetComponent<JueSeShuXingGuanLi>();
        s.HuoQuZuiDaZhaungTai(1);
        Assert.Equal(new[] { Play.Str("Skill_14"), Play.Str("Skill_13"), null }, s.JS_JiNengName[..3]);
    }
}
