using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static BattleTests;

/// <summary>The grid battle's items, gear, auto modes, loot, barracks and next stage (reached from a campaign node).</summary>
public class BattleItemTests
{
    static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

    static void EndTurn(Play play) { play.Do("tap 0 0", "click MainManagerContrller isBoutOver", "wait 8"); }

    [Fact]
    public void APotionHealsTheHeroAndSpendsItsActionAndOneNotOwnedIsRefused()
    {
        var play = Play.Battle();
        Begin(play);
        Hp(ZhuJue).CurrentHp = 100;
        play.Do("tap 1100 700", "click DaoJuLan DaKai");
        Assert.True(Play.Active("WuPinLan_TiLiYaoJi"));
        Assert.False(Play.Active("WuPinLan_DaPingTiLiYaoJi"));
        play.Do("click DaoJuLan ConfirmationBox_Open TiLiYaoJi");
        Assert.Contains("HP+120", Text("ConfirmationText"));
        play.Do("click DaoJuLan UsePROP", "wait 1");
        Assert.Equal(220, Hp(ZhuJue).CurrentHp);
        Assert.Equal(4, Play.Int("TiLiYaoJi_DURGQUANTITY"));
        Assert.False(ZhuJue.IsFire);
        Assert.Equal("使用了小瓶红药水", Text("ZhanKuangBoBaoText"));
        play.Do("click DaoJuLan ConfirmationBox_Open DaPingTiLiYaoJi");
        Assert.False(Play.Active("ConfirmationBox"));
        Assert.Equal("没有这个了!", Text("ZhanKuangBoBaoText"));
        Play.NoErrors();
    }

    [Fact]
    public void GearSoldEquippedAndRemovedInBattleIsTheHerosOwn()
    {
        var play = Play.Battle(() => { PlayerPrefs.SetString("Grid_0", "GangJian"); PlayerPrefs.SetString("Grid_1", "LiangChanGongJian"); });
        Begin(play);
        int junZi = Play.Int("ZhanYi_JunZi");
        play.Do("tap 1100 700", "click MainManagerContrller ParticularInterFaceShow", "click Grid1 EquipmentIntroductionInforMation");
        Assert.False(Play.Active("ZhuangBeiButton"));
        int price = (int)(Play.Int("LiangChanGongJian_GOLD") * 0.35);
        Assert.Contains("价格:" + price, Text("EquipText1"));
        play.Do("click MainManagerContrller EquipTheSell");
        Assert.Equal(junZi + price, Play.Int("ZhanYi_JunZi"));
        Assert.Equal("", Play.Str("Grid_1"));

        play.Do("click Grid0 EquipmentIntroductionInforMation");
        Assert.True(Play.Active("ZhuangBeiButton"));
        play.Do("click MainManagerContrller EquipTheEquipment");
        Assert.Equal("GangJian", Play.Str("JueSeWuQi_0"));
        Assert.Equal("LiangChanPeiJian", Play.Str("Grid_0"));
        Assert.Equal("GangJian", ZhuJue.Weapontag);
        Assert.False(ZhuJue.IsFire);

        play.Do("click MainManagerContrller ParticularInterFaceShow_Exit");
        EndTurn(play);
        play.Do("tap 1100 700", "click MainManagerContrller ParticularInterFaceShow", "click MainManagerContrller CurrentEquipment Weapontag");
        Assert.Equal("钢剑+0", Text("EquipText0"));
        play.Do("click MainManagerContrller RemoveEquipment");
        Assert.Equal("", Play.Str("JueSeWuQi_0"));
        Assert.Equal("GangJian", Play.Str("Grid_1"));
        Assert.Equal("", ZhuJue.Weapontag);
        Play.NoErrors();
    }

    [Fact]
    public void WithTheStorageFullTheGearTheLootAndTheNodeRewardAreKept()
    {
        var play = Play.Battle(() =>
        {
            NoSoldiers();
            PlayerPrefs.SetString("3_Node_ZhuangBei", "GangJian");
            for (int i = 0; i < 50; i++) PlayerPrefs.SetString("Grid_" + i, "LiangChanGongJian");
        });
        Begin(play);
        Main.GetComponent<MainManagerController>().CreatWuPin("GangJian", 0, new Vector2(1400, 600));
        play.Do("tap 1100 700", "tap 1400 700", "wait 1.5");
        Assert.Single(GameObject.FindGameObjectsWithTag("Equip"));
        Assert.Equal("仓库已满!", Text("ZhanKuangBoBaoText"));
        play.Do("click MainManagerContrller ParticularInterFaceShow", "click MainManagerContrller CurrentEquipment Weapontag", "click MainManagerContrller RemoveEquipment");
        Assert.Equal("LiangChanPeiJian", Play.Str("JueSeWuQi_0"));
        Assert.Equal("LiangChanPeiJian", ZhuJue.Weapontag);
        Assert.True(ZhuJue.IsFire);
        play.Do("click MainManagerContrller ParticularInterFaceShow_Exit");
        Boss.transform.position = new Vector2(1500, 700);
        Hp(Boss).CurrentHp = 1;
        play.Do("click MainManagerContrller FireRange 0", "tap 1500 700", "tap 1500 700", "wait 1.5");
        Assert.Contains("isWin: 战斗胜利!", play.Show());
        Assert.DoesNotContain("获得的装备奖励", Move.ClosAnAccount.text);
        Assert.Equal("GangJian", Play.Str("3_Node_ZhuangBei"));
        Play.NoErrors();
    }

    [Fact]
    public void TheMenuTogglesMusicAndFullAutoPlaysBothSides()
    {
        var play = Play.Battle(NoSoldiers);
        Begin(play);
        play.Do("click MainManagerContrller FanHui", "click MainManagerContrller Sound_Button");
        Assert.False(GameObject.Find("Main Camera").GetComponent<AudioSource>().enabled);
        Assert.Equal("当前:音乐关", Text("SoundShowText"));
        play.Do("click MainManagerContrller PlayerSolider_Button");
        Assert.Equal("当前:部分自动", Text("PlayerSelfMotionText"));
        play.Do("click MainManagerContrller PlayerSelfMotion_Button");
        Assert.Equal("当前:全军自动", Text("PlayerSelfMotionText"));
        Assert.Equal(2, Play.Int("PlayerSelfMotion"));
        var start = At(ZhuJue);
        play.Do("click MainManagerContrller isBoutOver", "wait 6");
        Assert.NotEqual(start, At(ZhuJue));
        Assert.True(Main.GetComponent<MainManagerController>().BoutNumber > 2);
        Engine.LoadScene("Scene2");
        play.Do("wait 0.1");
        var mm = Main.GetComponent<MainManagerController>();
        Assert.Equal("当前:音乐关", mm.SoundShowText.text);
        Assert.Equal("当前:全军自动", mm.PlayerSelfMotionText.text);
        // A battle that opens in full-auto plays the player's side first.
        start = At(ZhuJue);
        play.Do("click MainManagerContrller StartZhanDou", "wait 3");
        Assert.NotEqual(start, At(ZhuJue));
        Assert.True(mm.BoutNumber <= 2);
        Play.NoErrors();
    }

    [Fact]
    public void ALingeringHazardHurtsWhoeverStandsOnItUntilItWearsOff()
    {
        var play = Play.Battle(NoSoldiers);
        Begin(play);
        var hazard = Object.Instantiate(Main.GetComponent<JiNengGuanLi>().HuoQu(1).GetComponent<SkillAnimation>().ChiXuHitObject, new Vector2(1100, 700), Quaternion.identity).GetComponent<ChiXuHit>();
        hazard.LifeTiem = 1;
        hazard.CurrentScope = 30;
        EndTurn(play);
        Assert.Equal(Hp(ZhuJue).MaxHp - 30, Hp(ZhuJue).CurrentHp);
        Assert.Empty(GameObject.FindGameObjectsWithTag("SkillChiXuHit"));
        Play.NoErrors();
    }

    [Fact]
    public void TappingTheBarracksOpensItsRecruitWindow()
    {
        var play = Play.Battle();
        Begin(play);
        play.Do("tap 200 700");
        Assert.True(Play.Active("ZhaoMuDialog"));
        Assert.Equal("JunYing\r\n本回合可以招募", Text("ZhaoMuText"));
        Assert.True(Play.Active("ZhaoMuButton"));
        Play.NoErrors();
    }

    [Fact]
    public void TheNextStageOpensOnThePlayersFirstRound()
    {
        var play = Play.Battle(NoSoldiers);
        Begin(play);
        play.Do("tap 1100 700", "tap 1400 700", "wait 1");
        EndTurn(play);
        var oldBoss = Boss;
        play.Do("click GuanQia NextGuanQia", "wait 0.5");
        Assert.Equal(1, Play.Int("GQBS"));
        Assert.NotSame(oldBoss, Boss);
        Assert.Equal(new Vector2(1800, 700), At(Boss));
        Assert.Equal(new Vector2(1100, 700), At(ZhuJue));
        Assert.Equal("回合1", Text("BoutNumberText"));
        Assert.True(Move.isKongZhi && ZhuJue.IsMove && ZhuJue.IsFire);
        EndTurn(play);
        Assert.Equal("回合2", Text("BoutNumberText"));
        Assert.NotEqual(new Vector2(1800, 700), At(Boss));
        Play.NoErrors();
    }
}
