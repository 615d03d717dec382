/*
 * Drives the campaign hub scene through a scripted Play session, checking the results in
 * PlayerPrefs, in the on-screen text and in which objects are active. Most tests reach the hub
 * from the title scene through Campaign(), then set PlayerPrefs keys directly to stage a situation
 * before the next click. BackFromBattle stands in for a finished battle: it writes the return keys
 * and reloads the hub through the loading scene. Each test ends with Play.NoErrors, so a step that
 * logs an error fails the test even when every assertion passed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HubTests
{
    /// <summary>Title, new game, the hub, then a new campaign.</summary>
    static Play Campaign()
    {
        var play = new Play("Sence0");
        // Clicks title buttons, waits a second for the scene load, then starts a new campaign, so
        // every caller begins at turn 1 with the campaign's starting funds and food.
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1", "click SuiJiFuBen NewMaoXian");
        return play;
    }

    /// <summary>What the battle writes on its way back, then the hub loads again.</summary>
    static void BackFromBattle(Play play, int turn)
    {
        // These keys must be set before the reload, because the hub reads them on startup to
        // decide whether the campaign goes on, is won or is lost.
        PlayerPrefs.SetInt("ZhanYi_HuiHe", turn);
        PlayerPrefs.SetInt("ZhanYi_XinHuiHe", 1);
        PlayerPrefs.SetString("ZhanDouJinCheng", "结束");
        // The loading scene moves on to whatever Globe.LoadName names, so setting it first is what
        // brings the test back to the hub and not to another scene.
        Globe.LoadName = "senceB";
        Engine.LoadScene("LoadingSence");
        play.Do("wait 1");
        Assert.Equal("senceB", play.Scene);
    }

    static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

    [Fact]
    public void HubShowsThePlayerTogglesTheMusicClearsAndExits()
    {
        var play = new Play("Sence0");
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1");
        // Set before senceB is loaded directly, so the hub's startup reads an experience of 12 and
        // a sound flag of 1, which starts with the camera's music disabled.
        PlayerPrefs.SetInt("PLAYEY_NextExp", 12);
        PlayerPrefs.SetInt("SceneBSound", 1);
        Engine.LoadScene("senceB");
        string shown = play.Do("wait 0.1", "show");
        Assert.Contains("PlayerName: Token LV:1", shown);
        Assert.Contains("PlayerExp: EXP:12 / 50", shown);
        Assert.Contains("GoldText: 999999999", shown);
        var music = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        Assert.False(music.enabled);
        // One click flips the stored flag from 1 to 0 and enables the AudioSource, which shows
        // that the flag value 1 means music off.
        play.Do("click sceneB SoundButton");
        Assert.True(music.enabled);
        Assert.Equal("背景音乐开", Text("SoundButtonText"));
        Assert.Equal(0, Play.Int("SceneBSound"));
        // Clearing deletes the player's level key and sets RestDate to 1.
        play.Do("click sceneB DateClear");
        Assert.False(PlayerPrefs.HasKey("PLAYEY_LV"));
        Assert.Equal(1, Play.Int("RestDate"));
        play.Do("click sceneB ExitMainIntFace", "wait 1");
        Assert.Equal("Sence0", play.Scene);
        Play.NoErrors();
    }

    [Fact]
    public void NewCampaignSeatsTheCommanderBuildsTheMapAndPaysForAnAbandonedOne()
    {
        var play = Campaign();
        Assert.Equal(1, Play.Int("NewZhanDou"));
        Assert.Equal(3500, Play.Int("ZhanYi_JunZi"));
        Assert.Equal(10000, Play.Int("ZhanYi_JunLiang"));
        Assert.Equal(0, Play.Int("0Hero_JueSeHaoMa"));
        Assert.Equal("ZhuJue", Play.Str("JueSe_0"));
        Assert.Equal(1, Play.Int("JueSeDengJi_0"));
        Assert.Equal("LiangChanPeiJian", Play.Str("JueSeWuQi_0"));
        Assert.NotEqual("", Play.Str("DaoJuWuPinLan_0"));
        Assert.NotEqual("", Play.Str("WuPinLan_0"));
        string shown = play.Show();
        Assert.Contains("ZhanYiHuiHe: 1/60", shown);
        Assert.Contains("ZhuJiangDengJi: 1", shown);
        Assert.Contains("Node1: 临湖城", shown);
        Assert.Contains("新的战役开始了!", shown);
        // Opens the formation view from the hub so the commander's slot text can be read back.
        play.Do("click sceneB DiJunJinGongImage_YingJi");
        Assert.Contains("WeiZhi0: 赵枫 Lv1", play.Show());

        // Abandoning a campaign with 7 soldiers, 3 officers and 40 experience on one officer
        // should pay the rewards asserted below, reset that officer to 0 of 100 experience and
        // zero the soldier count.
        PlayerPrefs.SetInt("ZhanYi_ShiBing", 7);
        PlayerPrefs.SetInt("ZhanYi_JiangLing", 3);
        PlayerPrefs.SetInt("ZhaoFei_EXP", 40);
        play.Do("click SuiJiFuBen NewMaoXian");
        Assert.Equal(0, Play.Int("ZhaoFei_EXP"));
        Assert.Equal(100, Play.Int("ZhaoFei_NEXTEXP"));
        Assert.Equal(2, Play.Int("PLAYEY_NextExp"));
        // The player's gold starts at 999999999, so only the +29 is the payout.
        Assert.Equal(999999999 + 29, Play.Int("PLAYEY_MONEY"));
        Assert.Contains("获得经验值:2 /", play.Show());
        Assert.Equal(0, Play.Int("ZhanYi_ShiBing"));
        Play.NoErrors();
    }

    [Fact]
    public void EndTurnPaysIncomeOnceAndSchedulesTheEnemyAssault()
    {
        var play = Campaign();
        // With the assault interval set to 3 and node 7 made the player's, the first end turn pays
        // 500 + 500 extra funds, which the message reports as 1000.
        PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", 3);
        PlayerPrefs.SetString("7_Node_ShiLi", "赵军");
        play.Do("click SuiJiFuBen XiaHuiHe");
        Assert.Equal(2, Play.Int("ZhanYi_HuiHe"));
        Assert.Equal(3500 + 500 + 500, Play.Int("ZhanYi_JunZi"));
        Assert.Equal(10000 + 6000 + 5000, Play.Int("ZhanYi_JunLiang"));
        Assert.Contains("各据点军资收入:1000", Text("XinHuiHeTiShiXinXi"));
        // Continuing must not pay the income a second time: funds stay at 4500 and no assault is
        // shown yet.
        play.Do("click SuiJiFuBen JiXuMaoXian");
        Assert.Equal(4500, Play.Int("ZhanYi_JunZi"));
        Assert.False(Play.Active("DiJunJinGong"));

        // This second end turn starts the assault: node 99 holds the attackers, who target node 7,
        // with a commander level from 1 to 3.
        play.Do("click SuiJiFuBen XiaHuiHe");
        Assert.Equal("正在进攻", Play.Str("ZhanYi_DiJunJinGong"));
        Assert.True(Play.Active("DiJunJinGong"));
        Assert.Equal(7, Play.Int("99_Node_JinGongMuBiao"));
        Assert.InRange(Play.Int("99_Node_ZhuJiangLV"), 1, 3);
        // While the assault is unanswered, ending the turn is refused, so the counter stays at 3
        // and a prompt is shown.
        play.Do("click SuiJiFuBen XiaHuiHe");
        Assert.Equal(3, Play.Int("ZhanYi_HuiHe"));
        Assert.Equal("请先处理敌军的进攻部队！", Text("TiShiText"));
        Play.NoErrors();
    }

    [Fact]
    public void PickANodeChooseADifficultyAndAttackHandsTheEnemyToTheBattle()
    {
        var play = Campaign();
        // Node 5 only shows its info panel, but node 2 also offers the attack button, so whether a
        // node can be attacked depends on the node.
        play.Do("click Node5 XuanZeNode");
        Assert.True(Play.Active("NodeXinXi"));
        Assert.False(Play.Active("JinGongButton"));
        play.Do("click Node2 XuanZeNode");
        Assert.True(Play.Active("JinGongButton"));
        // The node shows funds of 1250 = 500 + 5 * 150, the same sum that is handed to the battle
        // as E_JunZi below.
        Assert.Contains("部队军资:1250", Text("NodeXinXiText3"));
        // Choosing difficulty 2 and confirming writes the enemy keys, sets the target scene and
        // enters the loading scene before any wait.
        play.Do("click ChuangGuanController NanDuXuanZe 2", "click ChuangGuanController QueRenButton");
        Assert.Equal("LoadingSence", play.Scene);
        Assert.Equal("Scene2", Globe.LoadName);
        Assert.Equal(2, Play.Int("BatterNanDuTag"));
        Assert.Equal("JunShi_Qiang", Play.Str("E_ZhuJiang"));
        Assert.Equal(Play.Int("2_Node_ZhuJiangLV"), Play.Int("E_ZhuJiangLv"));
        Assert.Equal(500 + 5 * 150, Play.Int("E_JunZi"));
        Assert.Equal(YuZhiShuju.DiJunJunLiang(Play.Int("E_ZhuJiangLv"), 5), Play.Int("E_JunLiang"));
        Assert.Equal(2, Play.Int("CurrentNode"));
        Assert.Equal("开始", Play.Str("ZhanDouJinCheng"));
        play.Do("wait 1");
        Assert.Equal("Scene2", play.Scene);
        Play.NoErrors();
    }

    [Fact]
    public void EnemyAssaultAnsweredGoesToBattleAsDefence()
    {
        var play = Campaign();
        // An interval of 2 makes the very first end turn start the assault.
        PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", 2);
        play.Do("click SuiJiFuBen XiaHuiHe", "click sceneB DiJunJinGongImage");
        Assert.Contains("敌军对我军<color=green>王城</color>发起了攻击", Text("DiJunJinGongDuiHuaKuangText"));
        // A look at the enemy capital first: the defence is still fought on the home city's map.
        play.Do("click Node1 XuanZeNode", "click sceneB DiJunJinGongImage_YingJi");
        // The Army animator value of 1 is the one the home-city defence should show, even after
        // node 1 was selected.
        Assert.Equal(1, GameObject.Find("ArmyShow").GetComponent<Animator>().GetInteger("Army"));
        play.Do("click ChuangGuanController QueRenButton");
        Assert.Equal("LoadingSence", play.Scene);
        Assert.Equal(Play.Str("99_Node_ZhuJiang"), Play.Str("E_ZhuJiang"));
        Assert.Equal("叛军进攻部队", Play.Str("E_ShiLi"));
        // The defence uses node 0's map tag, not that of the selected node 1.
        Assert.Equal(Play.Str("0_Node_DiTuTag"), Play.Str("DiTuTag"));
        // Same rule as a normal attack: 500 plus 150 per attacking soldier.
        Assert.Equal(500 + Play.Int("99_Node_ShiBingShuLiang") * 150, Play.Int("E_JunZi"));
        // The assault stays marked as ongoing until the battle settles it.
        Assert.Equal("正在进攻", Play.Str("ZhanYi_DiJunJinGong"));
        play.Do("wait 1");
        Assert.Equal("Scene2", play.Scene);
        Play.NoErrors();
    }

    [Fact]
    public void EnemyAssaultGivenUpLosesTheNodeToTheAttackersCommander()
    {
        var play = Campaign();
        PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", 2);
        PlayerPrefs.SetString("3_Node_ShiLi", "赵军");
        // Giving up the assault hands node 3 to the attackers and copies their commander level
        // onto it.
        play.Do("click SuiJiFuBen XiaHuiHe", "click sceneB DiJunJinGongImage_FangQi");
        int level = Play.Int("99_Node_ZhuJiangLV");
        Assert.Equal("叛军", Play.Str("3_Node_ShiLi"));
        Assert.Equal(level, Play.Int("3_Node_ZhuJiangLV"));
        Assert.Contains("已被敌人占领", Text("XinXiTiShi"));
        // Afterward the interval is set to a new value from 3 to 5, and the assault goes back to
        // its waiting state while the campaign carries on.
        Assert.InRange(Play.Int("ZhanYi_DiJunJinGongJianGe"), 3, 5);
        Assert.Equal("准备进攻", Play.Str("ZhanYi_DiJunJinGong"));
        Assert.Equal(1, Play.Int("NewZhanDou"));
        play.Do("click Node3 XuanZeNode");
        // The node panel's first line ends in CR LF, so the level is matched together with that
        // line break.
        Assert.Contains("Lv:" + level + "\r\n", Text("NodeXinXiText1"));
        Play.NoErrors();
    }

    [Fact]
    public void AfterAWonBattleTheHubReopensTheCampaignWithTheNewTurnsIncome()
    {
        var play = Campaign();
        // Owning node 2 when the battle reports turn 2 should add 500 + 50 to the 3500 starting
        // funds.
        PlayerPrefs.SetString("2_Node_ShiLi", "赵军");
        BackFromBattle(play, 2);
        Assert.True(Play.Active("BatterIntrfacce"));
        Assert.True(Play.Active("JiXuMaoXianButton"));
        Assert.True(Play.Active("Node2"));
        Assert.Equal(3500 + 500 + 50, Play.Int("ZhanYi_JunZi"));
        Assert.Equal("2/60", Text("ZhanYiHuiHe"));
        Play.NoErrors();
    }

    [Fact]
    public void AfterABattlePastTheTurnLimitTheCampaignIsLost()
    {
        var play = Campaign();
        PlayerPrefs.SetInt("ZhanYi_ShiBing", 10);
        PlayerPrefs.SetInt("ZhanYi_JiangLing", 4);
        // Turn 60 is still within the 60-turn limit shown as "1/60", so the campaign goes on; only
        // 61 loses it.
        BackFromBattle(play, 60);
        Assert.Equal(1, Play.Int("NewZhanDou"));
        Assert.False(Play.Active("ShiBaiTiShi"));
        BackFromBattle(play, 61);
        Assert.Equal(0, Play.Int("NewZhanDou"));
        Assert.Contains("超出规定回合数,你失败了!", Text("ShiBaiTiShiText"));
        // The loss rewards depend on the 10 soldiers and 4 officers set above.
        Assert.Equal(27, Play.Int("PLAYEY_NextExp"));
        Assert.Equal(999999999 + 18, Play.Int("PLAYEY_MONEY"));
        Play.NoErrors();
    }

    [Fact]
    public void LosingTheHomeCityLosesTheCampaign()
    {
        var play = Campaign();
        // Handing node 0 to the enemy is enough for continuing to end the campaign.
        PlayerPrefs.SetString("0_Node_ShiLi", "叛军");
        play.Do("click SuiJiFuBen JiXuMaoXian");
        Assert.Equal(0, Play.Int("NewZhanDou"));
        Assert.Contains("主城被敌军占领,你失败了!", Text("ShiBaiTiShiText"));
        Play.NoErrors();
    }

    [Fact]
    public void TakingTheCapitalOpensTheNextMapAndTheLastMapEndsTheWar()
    {
        var play = Campaign();
        PlayerPrefs.SetString("1_Node_ShiLi", "赵军");
        PlayerPrefs.SetInt("ZhanYi_ShiBing", 10);
        PlayerPrefs.SetInt("ZhanYi_JiangLing", 5);
        // Owning node 1 on return opens the next-map prompt but not the final-victory one.
        BackFromBattle(play, 1);
        Assert.True(Play.Active("XiaYiGuanTiShiAnNiu"));
        Assert.False(Play.Active("TongGuanTiShi"));
        play.Do("click SuiJiFuBen ZhanYiZongJie");
        // The summary's figures are paid when the next area is opened: 24 experience and 600 gold.
        Assert.Contains("获得金币奖励:600 / 获得点券奖励:53 / 获得经验值:24", play.Show());
        play.Do("click SuiJiFuBen XinDeQuYu");
        Assert.Equal(24, Play.Int("PLAYEY_NextExp"));
        Assert.Equal(999999999 + 600, Play.Int("PLAYEY_MONEY"));
        Assert.Equal(2, Play.Int("NewZhanDou"));
        Assert.Equal("反攻阿莱斯", Play.Str("ZhanYi_MingCheng"));
        Assert.Contains("Node1: 特诺齐", play.Show());
        Assert.False(Play.Active("XiaYiGuanTiShiAnNiu"));

        // Taking node 1 again on the second map ends the war with 10 more experience, for 34 in
        // total.
        PlayerPrefs.SetString("1_Node_ShiLi", "赵军");
        BackFromBattle(play, 2);
        Assert.Equal(0, Play.Int("NewZhanDou"));
        Assert.Contains("恭喜您消灭了整个大陆的敌人", Text("TongGuanTiShiText"));
        Assert.Contains("获得经验值:10", Text("TongGuanTiShiText"));
        Assert.Equal(34, Play.Int("PLAYEY_NextExp"));
        Play.NoErrors();
    }
}
