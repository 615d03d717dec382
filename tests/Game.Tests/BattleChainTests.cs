using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One campaign battle from the title screen to the hub and back, as the player types it.</summary>
public class BattleChainTests
{
    static PlayerHealth Hp(GameObject g) { return g.GetComponent<PlayerHealth>(); }
    static GameObject At(string tag, float x, float y)
    {
        return GameObject.FindGameObjectsWithTag(tag).FirstOrDefault(g => (Vector2)g.transform.position == new Vector2(x, y));
    }

    [Fact]
    public void ACampaignBattleWonInTheGridIsCarriedOnInTheHub()
    {
        // The commander's gear enhanced (as the hub's gear screen writes it), so he outlasts the node.
        var play = Play.Battle(() =>
        {
            foreach (var k in new[] { "JueSeWuQiQiangHua_0", "JueSeHuJiaQiangHua_0", "JueSeShiPinQiangHua_0" }) PlayerPrefs.SetInt(k, 60);
        });
        Assert.Equal("Scene2", play.Scene);
        int junZi = Play.Int("ZhanYi_JunZi");

        // Turn 1: walk up to the enemy line and strike; the soldier hits back.
        play.Do("click MainManagerContrller StartZhanDou", "wait 6", "tap 1100 700", "tap 1500 700", "wait 1");
        var hero = At("Player", 1500, 700);
        var soldier = At("Enemy", 1600, 700);
        int heroHp = Hp(hero).CurrentHp, soldierHp = Hp(soldier).CurrentHp;
        play.Do("click MainManagerContrller FireRange 0", "tap 1600 700", "tap 1600 700", "wait 1.5");
        Assert.True(Hp(soldier).CurrentHp < soldierHp);
        Assert.True(Hp(hero).CurrentHp < heroHp);

        // The enemy turn: the AI closes in and attacks.
        heroHp = Hp(hero).CurrentHp;
        play.Do("tap 0 0", "click MainManagerContrller isBoutOver", "wait 15");
        Assert.Contains("BoutNumberText: 回合2", play.Show());
        Assert.True(Hp(hero).CurrentHp < heroHp);

        // Turn 2: up to the enemy commander and a skill on him.
        var target = GameObject.FindGameObjectsWithTag("Enemy").First(g => Hp(g)._ifBoss);
        Vector2 to = target.transform.position;
        int targetHp = Hp(target).CurrentHp, mp = Hp(hero).CurrentMp;
        play.Do("tap 1500 700", $"tap {to.x - 100} {to.y}", "wait 1", "click MainManagerContrller FireRange 1", $"tap {to.x} {to.y}", $"tap {to.x} {to.y}", "wait 1.5");
        Assert.True(Hp(target).CurrentHp < targetHp);
        Assert.True(Hp(hero).CurrentMp < mp);

        for (int i = 0; i < 8 && !Play.Active("GameOver"); i++) play.Do("tap 0 0", "click MainManagerContrller isBoutOver", "wait 15");
        Assert.Contains("isWin: 战斗胜利!", play.Show());
        play.Do("click MainManagerContrller GengXinZongJieXianShi");
        int won = Play.Int("ZhanYi_JunZi") - junZi;
        Assert.True(won > 0);
        int kills = Play.Int("ZhanYi_ShiBing") + Play.Int("ZhanYi_JiangLing");

        // Back at the hub the campaign goes on: the node is ours and pays from the new turn.
        play.Do("click MainManagerContrller FanHuiButton", "wait 1");
        Assert.Equal("senceB", play.Scene);
        Assert.Equal("赵军", Play.Str("3_Node_ShiLi"));
        var shown = play.Show();
        Assert.Contains("ZhanYiHuiHe: 2/60", shown);
        Assert.Contains("ShaDiShu: 杀敌数:" + kills + "人", shown);
        Assert.Contains("各据点军资收入:550", shown);
        Assert.Equal(junZi + won + 550, Play.Int("ZhanYi_JunZi"));
        Play.NoErrors();
    }
}
