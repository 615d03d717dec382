/*
 * Exercises the title scene Sence0 by scripted clicks and waits, checking which panels are active,
 * which PlayerPrefs keys survive and which scene loads next. A RestDate key marks that a save
 * exists and gates the Continue button. Starting a new game clears PlayerPrefs, writes that key
 * and passes through LoadingSence, with Globe.LoadName naming senceB as the target.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class TitleTests
{
    [Fact]
    public void TitleShowsContinueOnlyWithASaveAndRestoresThePrivacyChoice()
    {
        var play = new Play("Sence0");
        // With no RestDate key, Continue stays hidden and the unconfirmed privacy panel shows.
        Assert.False(Play.Active("StartGameButton"));
        Assert.True(Play.Active("WeiQueRenYinSiJieMian"));
        play.Do("click QueRenYinSiAnNiuButton Click");
        Assert.Equal(1, Play.Int("YinSiQueRen"));
        // Reloading Sence0 after setting RestDate, then waiting, lets the scene's start-up checks
        // run again against the stored keys.
        PlayerPrefs.SetInt("RestDate", 1);
        Engine.LoadScene("Sence0");
        play.Do("wait 0.1");
        Assert.True(Play.Active("StartGameButton"));
        Assert.True(Play.Active("QueRenYinSiJieMian"));
        Assert.False(Play.Active("WeiQueRenYinSiJieMian"));
        Play.NoErrors();
    }

    [Fact]
    public void NewGameConfirmsWipesSeedsAndLoadsTheHubThroughTheLoadingScreen()
    {
        var play = new Play("Sence0");
        PlayerPrefs.SetString("Stale", "x");
        play.Do("click Canvas NewGameA");
        // NewGameA only opens the ImageA confirmation and hides its own button; ExitNewGameB
        // undoes both.
        Assert.True(Play.Active("ImageA"));
        Assert.False(Play.Active("NewGameAButton"));
        play.Do("click Canvas ExitNewGameB");
        Assert.False(Play.Active("ImageA"));
        Assert.True(Play.Active("NewGameAButton"));
        Assert.False(Play.Active("StartGameButton"));
        play.Do("click Canvas NewGameA", "click Canvas NewGameB");
        // NewGameB goes to the loading scene first, with Stale already wiped and RestDate written,
        // and the loading scene then reaches senceB within a second.
        Assert.Equal("LoadingSence", play.Scene);
        Assert.False(PlayerPrefs.HasKey("Stale"));
        Assert.Equal(1, Play.Int("RestDate"));
        Assert.Equal("senceB", Globe.LoadName);
        Assert.Contains("Tip: 提示", play.Show());
        play.Do("wait 1");
        Assert.Equal("senceB", play.Scene);
        Assert.NotEqual("", Play.Str("ZhuJue_NAME"));
        Play.NoErrors();
    }

    [Fact]
    public void ContinueKeepsTheDataObjectAndLoadsTheHub()
    {
        var play = new Play("Sence0");
        PlayerPrefs.SetInt("RestDate", 1);
        PlayerPrefs.SetInt("PLAYEY_LV", 7);
        play.Do("click Canvas StartGame", "wait 1");
        Assert.Equal("senceB", play.Scene);
        // DataManager is still active after the scene change, and the level stored before Continue
        // is unchanged.
        Assert.True(Play.Active("DataManager"));
        Assert.Equal(7, Play.Int("PLAYEY_LV"));
        Play.NoErrors();
    }

    [Fact]
    public void DeleteSaveAsksFirstAndHidesContinue()
    {
        var play = new Play("Sence0");
        PlayerPrefs.SetInt("RestDate", 1);
        play.Do("click Canvas IfDate", "click Canvas ClareGame");
        Assert.True(Play.Active("ImageB"));
        play.Do("click Canvas ExitClareGameB");
        Assert.True(PlayerPrefs.HasKey("RestDate"));
        play.Do("click Canvas ClareGame", "click Canvas ClareGameB");
        Assert.False(PlayerPrefs.HasKey("RestDate"));
        Assert.False(Play.Active("StartGameButton"));
        Assert.False(Play.Active("ImageB"));
        Play.NoErrors();
    }

    [Fact]
    public void ExitGameEndsThePlayer()
    {
        var play = new Play("Sence0");
        play.Do("click Canvas ExitGame");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void XmlSaveIsWrittenAndReadBack()
    {
        var dir = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid());
        Directory.CreateDirectory(dir);
        string dataPath = Application.dataPath;
        // Saves are written under Application.dataPath, so pointing it at a fresh temporary folder
        // keeps this test's file apart from any other; it is set back at the end.
        Application.dataPath = dir;
        var play = new Play("Sence0");
        play.Do("click DataManager NewGame");
        string file = Path.Combine(dir, "SaveData", "SavePlayerData.text");
        Assert.Contains("<Player_Name>jalrafen</Player_Name>", File.ReadAllText(file));
        play.Do("click DataManager ContinueGame");
        Play.NoErrors();
        File.Delete(file);
        play.Do("click DataManager ContinueGame");
        // With the file gone, ContinueGame's failure shows up as a FileNotFoundException in
        // Engine.Errors.
        Assert.Contains("FileNotFoundException", string.Join("", Engine.Errors));
        Application.dataPath = dataPath;
    }

    [Fact]
    public void TheHubHasTheTablesAfterNewGamesWipe()
    {
        var play = new Play("Sence0");
        play.Do("click Canvas NewGameA", "click Canvas NewGameB", "wait 1");
        Assert.Equal("senceB", play.Scene);
        // These values are present right after the wipe, so the new-game path seeds the unit,
        // general, equipment and class tables before the hub runs.
        Assert.Equal("民兵", Play.Str("ZhanShi_NAME"));
        Assert.Equal("军师", Play.Str("JiangJun_Fa_NAME"));
        Assert.Equal(3, Play.Int("JiangJun_Fa_MOVE"));
        Assert.Equal("量产配剑", Play.Str("Equip_LiangChanPeiJian"));
        Assert.Equal("战士", Play.Str("ZHANSHI_NAME"));
        Assert.Equal("战士", Play.Str("Name_ZhiYe_0"));
    }
}
