/*
 * Drives game scenes through Play's scripted click, wait and tap commands, then checks shown text,
 * which objects are active and where they sit. Every test ends with Play.NoErrors so that any
 * logged error fails it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SmallScriptTests
{
    [Fact]
    public void HubTurnBannerSlidesAcrossThenHidesAndTheArmyMarkerSteps()
    {
        var play = new Play("senceB");
        Assert.Contains("BoutText: 新的回合", play.Show());
        // From -1200 to A (-100) at speed 300, on to B (100) in a second, then out to C.
        play.Do("wait 4.6");
        Assert.InRange(GameObject.Find("BoutImage").transform.position.x, 0, 200);
        play.Do("wait 5.4");
        Assert.False(Play.Active("BoutFu"));
        var marker = GameObject.Find("SuiJiFuBenWanJia").transform;
        float y = marker.position.y;
        play.Do("click SuiJiFuBenWanJia XianShiYiDongFanWei", "click SuiJiFuBenWanJia BuDuiMove up");
        Assert.True(Play.Active("WanJiaGeZi3"));
        // One up step moves the marker by exactly 50 units.
        Assert.Equal(y + 50, marker.position.y);
        Play.NoErrors();
    }

    [Fact]
    public void EnemyHealthTakesDamageAndIsRemovedAtZero()
    {
        var play = new Play("Scene5");
        play.Do("click Node0 ClickNode", "click MainManager MoveButton", "click Node2 ClickNode");
        var role = Object.FindObjectsOfType<EnemyHealth>().First(h => h.CompareTag("Enemy"));
        role.TakeDamage(60);
        play.Do("wait 0.1");
        Assert.Equal(40, role.CurrentHP);
        role.TakeDamage(40);
        play.Do("wait 0.1");
        // Unity's bool conversion of a destroyed object is false, and the wait lets the destroy
        // that follows zero HP take effect.
        Assert.False(role);
        Play.NoErrors();
    }

    [Fact]
    public void BattleUnitsGetNameLabelsAndTheRecruitCardShowsTheSoldier()
    {
        var play = Play.Battle();
        play.Do("click MainManagerContrller StartZhanDou", "wait 6", "tap 200 700");
        Assert.Contains(GameObject.FindGameObjectsWithTag("Player"), p => p.transform.Find("Name") != null);
        Assert.Contains("ZhanMuNameLV: 民兵", play.Show());
        Play.NoErrors();
    }
}
