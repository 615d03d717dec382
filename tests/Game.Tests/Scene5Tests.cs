/*
 * Plays the Scene5 strategy map and its turn-based battles through Play commands, then checks the
 * results on the ArmyProperty, NodeProperty and battle components found by name. Each test loads a
 * fresh scene. Army turns a name into the component the tests read, and Tap turns an object's
 * position into the "tap x y" command the player would use. Fight plays a battle to its end.
 * Armies are fetched before the battle, so later asserts read what the battle wrote back into
 * those same components. Each test ends by checking that the engine logged no errors.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scene5Tests
{
    /// <summary>
    /// GameObject.Find returns null for an inactive or missing object, so calling this on an army
    /// that has been removed fails the test.
    /// </summary>
    static ArmyProperty Army(string name) { return GameObject.Find(name).GetComponent<ArmyProperty>(); }
    /// <summary>
    /// Positions are cast to int, which truncates them: a role at (400.7, 500.2) is tapped as "tap
    /// 400 500".
    /// </summary>
    static string Tap(GameObject g) { return "tap " + (int)g.transform.position.x + " " + (int)g.transform.position.y; }

    /// <summary>Starts the battle and plays each player turn as typed: tap the role whose turn it is,
    /// the attack button, then the first enemy; the enemy turns run by themselves.</summary>
    static void Fight(Play play, string attack)
    {
        // This is fetched before the battle starts. Its allRoles list is what the loop below scans
        // for the acting role and the target.
        var battle = Object.FindObjectOfType<BattleInterfaceController>();
        play.Do("click MainManager BatterStart");
        // At most 200 passes of 0.5 s each, so a battle gets about 100 s of game time. The loop
        // ends as soon as the BattleInterface object is gone, which is how a won, lost or drawn
        // battle is detected.
        for (int i = 0; i < 200 && Play.Active("BattleInterface"); i++)
        {
            // The acting role is a Player-tagged role whose abilityToAct is set. While an enemy
            // acts, none is found and the pass only waits.
            var actor = battle.allRoles.Find(r => r.tag == "Player" && r.GetComponent<RoleManagerController>().abilityToAct);
            // The target is always the first Enemy-tagged role still in allRoles.
            if (actor != null) play.Do(Tap(actor), "click MainManager " + attack, Tap(battle.allRoles.Find(r => r.tag == "Enemy")));
            play.Do("wait 0.5");
        }
    }

    [Fact]
    public void MapSelectShowsTroopsSuppliesTrainsAndMoves()
    {
        var play = new Play("Scene5");
        var army = Army("PlayerArmy");
        // Node1 starts without a garrison, so clicking Supply there gives the empty-node message.
        Assert.Contains("这里根本就没人，你想什么呢！", play.Do("click Node1 ClickNode", "click MainManager SupplyButton", "show"));
        var shown = play.Do("click Node0 ClickNode", "click MainManager TroopsButton", "click MainManager TroopDetailsButton", "show");
        Assert.Contains("TroopInformation2: 部队数:3", shown);
        Assert.Contains("TroopInformation4: 补给(6G)", shown);
        Assert.Contains("TroopDetailsHp0: 100/130", shown);
        play.Do("click MainManager SupplyButton", "click MainManager TrainingButton");
        // These are the HP and levels of the first three roles after one supply and one training.
        // Funds end at 9.
        Assert.Equal(new[] { 126, 114, 110 }, army.RoleHp.Take(3));
        Assert.Equal(new[] { 4, 3, 2 }, army.RoleLvs.Take(3));
        Assert.Equal(9, army._funds);
        // A second training with 9 funds is refused and leaves funds unchanged.
        Assert.Contains("你的钱不够！", play.Do("click MainManager TrainingButton", "show"));
        Assert.Equal(9, army._funds);
        // Move followed by CancelMove drops the pending move, so the later click on Node1 leaves
        // it without a garrison.
        play.Do("click MainManager MoveButton", "click MainManager CancelMove", "click MainManager SupplyButton", "click Node1 ClickNode");
        Assert.Null(GameObject.Find("Node1").GetComponent<NodeProperty>().NodeGarrison);
        play.Do("click Node0 ClickNode", "click MainManager MoveButton", "click Node1 ClickNode");
        // A completed move sets the target node's NodeGarrison and puts the army at that node's
        // position. Node0 then reads as empty.
        Assert.Equal(army.gameObject, GameObject.Find("Node1").GetComponent<NodeProperty>().NodeGarrison);
        Assert.Equal(GameObject.Find("Node1").transform.position, army.transform.position);
        Assert.Contains("这里根本就没人，你想什么呢！", play.Do("click Node0 ClickNode", "click MainManager TrainingButton", "show"));
        // Moving onto Node4 starts a battle, and the battle interface replaces the strategic one.
        play.Do("click Node1 ClickNode", "click MainManager MoveButton", "click Node4 ClickNode");
        Assert.True(Play.Active("BattleInterface"));
        Assert.False(Play.Active("StrategicInterface"));
        Play.NoErrors();
    }

    [Fact]
    public void BattleIsWonThenASecondBattleIsLostAndTheSurvivorsAreWrittenBack()
    {
        var play = new Play("Scene5");
        var army = Army("PlayerArmy");
        var enemyB = Army("EnemyArmyB");
        // ZHANSHI_CRI is set before the battle is entered. The role at (400, 500) then shows a
        // crit of 13.
        PlayerPrefs.SetInt("ZHANSHI_CRI", 10);
        play.Do("click Node0 ClickNode", "click MainManager MoveButton", "click Node2 ClickNode");
        Assert.Contains("暴击:13", play.Do("tap 400 500", "show"));
        // Beating EnemyArmyA on Node2 with Skill02Attack removes that army, brings funds to 110
        // and leaves the first role at level 4.
        Fight(play, "Skill02Attack");
        Assert.False(Play.Active("EnemyArmyA"));
        Assert.Equal(110, army._funds);
        Assert.Equal(4, army.RoleLvs[0]);
        // The army supplies at Node0, moves to Node2, and then moves on to Node3, where EnemyArmyB
        // is fought with normal attacks only.
        play.Do("click Node0 ClickNode", "click MainManager SupplyButton", "click MainManager MoveButton", "click Node2 ClickNode",
            "click Node2 ClickNode", "click MainManager MoveButton", "click Node3 ClickNode");
        Fight(play, "NormalAttack");
        // Losing removes PlayerArmy and clears Node2's garrison. EnemyArmyB keeps three named
        // roles, and an HpState under 600 shows that its losses were written back.
        Assert.False(Play.Active("PlayerArmy"));
        Assert.True(GameObject.Find("Node2").GetComponent<NodeProperty>().NodeGarrison == null);
        Assert.Equal(3, enemyB.RoleNameTags.Count(t => t != ""));
        Assert.True(enemyB.HpState() < 600);
        Play.NoErrors();
    }

    [Fact]
    public void TurnsGoBySpeedNoDeathSkipsATurnAndASecondTargetIsIgnored()
    {
        var play = new Play("Scene5");
        // Roles 0 and 2 start at 10 HP, so an enemy hit leaves them low but still alive.
        Army("PlayerArmy").RoleHp[0] = 10;
        Army("PlayerArmy").RoleHp[2] = 10;
        play.Do("click Node0 ClickNode", "click MainManager MoveButton", "click Node2 ClickNode", "click MainManager BatterStart");
        var roles = Object.FindObjectOfType<BattleInterfaceController>().allRoles.ToList();
        var speeds = roles.Select(r => r.GetComponent<RoleManagerController>()._spe).ToList();
        // allRoles is ordered by _spe from fastest to slowest, which is the order in which turns
        // are taken.
        Assert.Equal(speeds.OrderByDescending(s => s), speeds);
        // Once (800, 500) is chosen as the target, tapping (800, 280) is ignored. That enemy stays
        // at 100%, while ZHANSHI at (400, 500) is hit down to 8%.
        var shown = play.Do("tap 400 500", "click MainManager NormalAttack", "tap 800 500", "wait 0.1", "tap 800 280", "wait 3", "show");
        Assert.Contains("Role: Player ZHANSHI (400, 500) HP 8%", shown);
        Assert.Contains("Role: Enemy MINBING (800, 280) HP 100%", shown);
        play.Do("tap 400 280", "click MainManager NormalAttack", "tap 400 500", "wait 3");
        // The ◀ marks that the turn has passed to the ZHANSHI at (400, 60). roles[2] can still act
        // because nobody died, so no turn was skipped.
        Assert.Contains("Role: Player ZHANSHI (400, 60) HP 9% ◀", play.Show());
        Assert.True(roles[2].GetComponent<RoleManagerController>().abilityToAct);
        play.Do("tap 400 60", "click MainManager NormalAttack", "tap 400 60", "wait 2");
        Assert.Equal(new Vector3(800, 500, 0), GameObject.Find("CheckBox").transform.position);
        Play.NoErrors();
    }

    [Fact]
    public void DrawEndsAfterTheLastRoundAndEmptiesTheFallenSlots()
    {
        var play = new Play("Scene5");
        var army = Army("PlayerArmy");
        var enemy = Army("EnemyArmyC");
        // The army goes to Node1 and then on to Node4. There the battle against EnemyArmyC ends
        // with neither army removed.
        play.Do("click Node0 ClickNode", "click MainManager MoveButton", "click Node1 ClickNode",
            "click Node1 ClickNode", "click MainManager MoveButton", "click Node4 ClickNode");
        Fight(play, "NormalAttack");
        Assert.True(Play.Active("EnemyArmyC"));
        // After the draw, EnemyArmyC is still active and its first role has 15 experience.
        Assert.Equal(15, enemy.RoleExps[0]);
        // Fallen roles are taken out of the slots. The survivors MINBING and ZHANSHI move to the
        // front and the rest are left as empty strings. HP follows the same order, so HpState is
        // 30 + 20 + 0 = 50.
        Assert.Equal(new[] { "MINBING", "ZHANSHI", "", "" }, army.RoleNameTags.Take(4));
        Assert.Equal(new[] { 30, 20, 0 }, army.RoleHp.Take(3));
        Assert.Equal(50, army.HpState());
        Play.NoErrors();
    }

    [Fact]
    public void BarracksRecruitsIntoTheFirstFreeSlotAndSwapsTheFormation()
    {
        var play = new Play("Scene5");
        var army = Army("PlayerArmy");
        // Recruit1 costs more than the army's funds, so recruiting it is refused.
        play.Do("click Node0 ClickNode", "click Barracks CurrentArmyProperty", "click Recruit1 ClickRole", "click Barracks RecruitButton");
        Assert.Contains("你的钱不够！", play.Show());
        Assert.False(Play.Active("Recruit2"));
        // Recruit0 fills slot 3, the first free slot after the three starting roles. This leaves
        // 10 funds and 4 of 9 places used.
        var shown = play.Do("click Recruit0 ClickRole", "click Barracks RecruitButton", "click Barracks TroopFormation", "show");
        Assert.Contains("军资:10", shown);
        Assert.Contains("人数:4/9", shown);
        Assert.Equal("MINBING", army.RoleNameTags[3]);
        Assert.Equal(10, army._funds);
        // Selecting slot 3, then Exchange, then slot 0 swaps those two roles, with names and
        // levels moving together. MINBING Lv1 goes to slot 0 and ZHANSHI Lv3 to slot 3.
        play.Do("click Barracks SelectedLocation 3", "click Barracks Exchange", "click Barracks SelectedLocation 0");
        Assert.Equal(new[] { "MINBING", "MINBING", "ZHANSHI", "ZHANSHI" }, army.RoleNameTags.Take(4));
        Assert.Equal(new[] { 1, 2, 1, 3 }, army.RoleLvs.Take(4));
        Assert.Contains("FormationSlot3: 战士 / Lv:3", play.Show());
        Play.NoErrors();
    }
}
