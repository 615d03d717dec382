/*
 * Exercises the Sence1 city map: tapping a city to see its info and open its panels, the hero shop
 * that writes purchases into PlayerPrefs, the chapter and march screens that pass the chosen
 * heroes to Scene2 through LoadingSence, and the exit buttons. Tests that need a given roster or
 * balance write PL, P1, P2 or PLAYEY_MONEY directly before the clicks that read them.
 */
using UnityEngine;
using Xunit;

public class Sence1Tests
{
    [Fact]
    public void TappingACityShowsItsSeededValuesAndOpensItsPanels()
    {
        var play = new Play("Sence1");
        // The tap at (0, 0) lands on 邯郸, and the info panel shows that city's seeded income
        // values.
        play.Do("tap 0 0");
        var shown = play.Show();
        Assert.Contains("CityName: 邯郸", shown);
        Assert.Contains("JinShou: 金收入:150", shown);
        Assert.Contains("LiangShou: 粮收入:4000", shown);
        play.Do("click MapMain NeiZheng", "click MapMain NeiZheng_ShangYe", "click MapMain JunShi", "click MapMain JunShi_ChuZheng");
        Assert.True(Play.Active("CityNeiZheng_ShangYe"));
        Assert.True(Play.Active("CityJunShi_ChuZheng"));
        // While the panels are open, a tap on (300, 0) still shows 邯郸. Only after CityButton_Exit
        // does the same tap select 大梁.
        play.Do("tap 300 0");
        Assert.Contains("CityName: 邯郸", play.Show());
        play.Do("click MapMain CityButton_Exit", "tap 300 0");
        Assert.Contains("CityName: 大梁", play.Show());
        Play.NoErrors();
    }

    [Fact]
    public void HeroShopBuysIntoTheRosterAndHiresOnlyWithEnoughGold()
    {
        var play = new Play("Sence1");
        play.Do("click Canvas ZM", "click ZMK_ZhaoSiYa ZhaoMuButton");
        // Hiring ZhaoSiYa without enough gold leaves its _IFGM flag at 0.
        Assert.Equal(0, Play.Int("ZhaoSiYa_IFGM"));
        play.Do("tap 1000 1000");
        Assert.True(Play.Active("GowMaiSecendQueRen"));
        // Confirming the purchase stores ZHANSHI as P1, sets PL to 1 and sets ZHANSHI_IFGM to 1.
        play.Do("click MapMain GMSecendQRK_TRUE");
        Assert.Equal("ZHANSHI", Play.Str("P1"));
        Assert.Equal(1, Play.Int("PL"));
        Assert.Equal(1, Play.Int("ZHANSHI_IFGM"));
        Assert.True(Play.Active("YiGuYong"));
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("ShopingShow").Length);
        play.Do("click MapMain ZMChengGongShow_Exit", "tap 1000 1000");
        // After the success panel is closed, the same tap no longer opens the confirmation, since
        // ZHANSHI is already bought.
        Assert.False(Play.Active("GowMaiSecendQueRen"));
        PlayerPrefs.SetInt("PLAYEY_MONEY", 10000);
        // With 10000 gold the hire goes through and takes 7500, leaving 2500 and hiding ZhaoSiYa's
        // card.
        play.Do("click ZMK_ZhaoSiYa ZhaoMuButton");
        Assert.Equal(1, Play.Int("ZhaoSiYa_IFGM"));
        Assert.Equal(2500, Play.Int("PLAYEY_MONEY"));
        Assert.False(Play.Active("ZMK_ZhaoSiYa"));
        play.Do("click Canvas ZM_Exit");
        Assert.False(Play.Active("HeroName"));
        Play.NoErrors();
    }

    [Fact]
    public void ChapterAndMarchPreparationHandTheHeroesOnToTheBattle()
    {
        var play = new Play("Sence1");
        // The two-hero roster is written straight into PL, P1 and P2. Choosing the chapter then
        // sets PLAYEY_GQ to 2.
        PlayerPrefs.SetInt("PL", 2);
        PlayerPrefs.SetString("P1", "ZHANSHI");
        PlayerPrefs.SetString("P2", "MINBING");
        play.Do("click Canvas FirstFight", "click Canvas AZhang", "click Canvas AZhang_2");
        Assert.Equal(2, Play.Int("PLAYEY_GQ"));
        play.Do("click Canvas SecendQRK", "click Canvas SecendQRK_Sure");
        Assert.False(Play.Active("ZYXZIntrFace"));
        play.Do("tap 65 2000", "click MapMain JunShi_ChuZheng_ZB_Exit", "click Canvas SecendQRK_Sure");
        Assert.False(Play.Active("ChuJiButton"));
        play.Do("tap 65 2000", "click MapMain CJButton", "tap 0 2000", "click MapMain CJButton");
        play.Do("tap 0 1800", "click MapMain CJBackButton", "tap 65 2000");
        Assert.True(Play.Active("ChuJiButton"));
        play.Do("tap 0 1800");
        Assert.False(Play.Active("ChuJiButton"));
        play.Do("tap 65 2000");
        Assert.False(Play.Active("ChuJiBackButton"));
        play.Do("click MapMain CJButton", "tap 0 1800");
        Assert.True(Play.Active("ChuJiBackButton"));
        // Confirming the march copies P1 and P2 into PlayerRoal1 and PlayerRoal2 and loads
        // LoadingSence. That scene moves on to Scene2 after a second, with PL and PLAYEY_GQ
        // unchanged.
        play.Do("click MapMain CZButton", "click MapMain CZButton_QueRen");
        Assert.Equal("ZHANSHI", Play.Str("PlayerRoal1"));
        Assert.Equal("MINBING", Play.Str("PlayerRoal2"));
        Assert.Equal("LoadingSence", play.Scene);
        play.Do("wait 1");
        Assert.Equal("Scene2", play.Scene);
        Assert.Equal(2, Play.Int("PL"));
        Assert.Equal(2, Play.Int("PLAYEY_GQ"));
        Play.NoErrors();
    }

    [Fact]
    public void ExitButtonsGoToTheTitleAndEndTheGame()
    {
        var play = new Play("Sence1");
        // ExitGame reaches Sence0 only after the wait. Canvas Exit instead sets
        // Engine.QuitRequested.
        play.Do("click MapMain ExitGame", "wait 1");
        Assert.Equal("Sence0", play.Scene);
        play = new Play("Sence1");
        play.Do("click Canvas Exit");
        Assert.True(Engine.QuitRequested);
    }
}
