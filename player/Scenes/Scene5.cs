using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// The strategy map with the speed-order battle. Nodes Node0..Node4 (click NODE ClickNode), armies
    /// on them, the barracks, and the battle screen where the roles of both armies are spawned
    /// (player slot i at (400-170*(i/3), 500-220*(i%3)), enemy slot i at (800+170*(i/3), ...); tap a role).
    /// </summary>
    static void Scene5()
    {
        MainCamera();
        Add<DataControllerManager>("DataManager");
        var manager = Obj("MainManager");
        var main = manager.AddComponent<SceneMainManagerContorller>();
        var battle = manager.AddComponent<BattleInterfaceController>();
        manager.AddComponent<EnemyAIScene5>();

        // The strategic map: nodes, their links, the armies on them and the node's action box.
        var map = main._strategicInterface = battle._strategicInterface = Obj("StrategicInterface");
        var prompt = main.informationPromptBox = Obj("InformationPromptBox", map, false);
        main.informationPromptText = Label("InformationPromptText", prompt);
        main.checkCircle = Obj("CheckCircle", map);
        main._actionBox = Obj("ActionBox", map, false);
        main._actionBox_ALayer = Obj("ActionBoxALayer", map, false);
        main._currentFacilitiesName = new[] { Label("FacilitiesName", main._actionBox) };
        main._troopInformation = Labels("TroopInformation", 6, main._actionBox);
        var details = Obj("TroopDetails", map);
        main.troopDetailsName = Labels("TroopDetailsName", 9, details);
        main.troopDetailsHp = Labels("TroopDetailsHp", 9, details);
        main.troopDetailsExp = Labels("TroopDetailsExp", 9, details);

        // x, y, supply, training, recruit level, reachable nodes
        var spec = new (int x, int y, bool supply, bool training, int recruit, int[] links)[]
        {
            (100, 300, true, true, 2, new[] { 1, 2 }),
            (300, 500, true, false, 1, new[] { 0, 3, 4 }),
            (300, 100, false, false, 1, new[] { 0, 3 }),
            (500, 300, false, false, 2, new[] { 1, 2 }),
            (500, 600, false, false, 1, new[] { 1 }),
        };
        var nodes = new NodeProperty[spec.Length];
        for (int i = 0; i < nodes.Length; i++)
        {
            nodes[i] = Add<NodeProperty>("Node" + i, map);
            nodes[i].transform.position = new Vector3(spec[i].x, spec[i].y, 0);
            nodes[i].NodeColor = nodes[i].gameObject.AddComponent<Image>();
            nodes[i]._supply = spec[i].supply;
            nodes[i]._training = spec[i].training;
            nodes[i]._recruitLv = spec[i].recruit;
            nodes[i].sceneMainManagerContorller = main;
        }
        for (int i = 0; i < nodes.Length; i++)
            nodes[i].AccessibleNode = System.Array.ConvertAll(spec[i].links, k => nodes[k].gameObject);
        Army("PlayerArmy", "Player", nodes[0], 30, ("ZHANSHI", 3, 50, 100), ("MINBING", 2, 30, 90), ("ZHANSHI", 1, 0, 110));
        Army("EnemyArmyA", "Enemy", nodes[2], 80, ("MINBING", 1, 0, 110), ("MINBING", 1, 0, 110));
        Army("EnemyArmyB", "Enemy", nodes[3], 200, ("ZHANSHI", 10, 0, 200), ("ZHANSHI", 10, 0, 200), ("ZHANSHI", 10, 0, 200));
        Army("EnemyArmyC", "Enemy", nodes[4], 120, ("ZHANSHI", 20, 0, 300));

        // The barracks: soldier buttons by the node's recruit level, recruiting and the formation.
        var barracks = Add<BarracksController>("Barracks", map);
        barracks.sceneMainManagerContorller = main;
        barracks.informationPromptBox = prompt;
        barracks.informationPromptText = main.informationPromptText;
        barracks._armyInformation = Labels("ArmyInformation", 2, barracks.gameObject);
        barracks._roleInformation = Labels("RoleInformation", 9, barracks.gameObject);
        barracks._compositionOptions = Obj("CompositionOptions", barracks.gameObject, false);
        barracks._roleName = Labels("FormationSlot", 9, barracks.gameObject);
        barracks._recruitTroops = Objs("Recruit", 5, barracks.gameObject);
        var soldiers = new (string tag, int commission)[] { ("MINBING", 20), ("ZHANSHI", 50) };
        for (int i = 0; i < soldiers.Length; i++)
        {
            var soldier = barracks._recruitTroops[i].AddComponent<ArmsInformation>();
            soldier._roleTag = soldiers[i].tag;
            soldier._commission = soldiers[i].commission;
        }

        // The battle screen.
        var fight = main._battleInterface = battle._battleInterface = Obj("BattleInterface", null, false);
        main._playerGenerationLocation = Obj("PlayerGenerationLocation", fight).transform;
        main._playerGenerationLocation.position = new Vector3(400, 500, 0);
        main._enemyGenerationLocation = Obj("EnemyGenerationLocation", fight).transform;
        main._enemyGenerationLocation.position = new Vector3(800, 500, 0);
        battle._actionBox = Obj("BattleActionBox", fight, false);
        battle._actionBox_ALayer = Obj("BattleActionBoxALayer", fight, false);
        battle._actionBox_RoleName = Label("ActionRoleName", battle._actionBox);
        battle._cancelActionButton = Obj("CancelActionButton", battle._actionBox);
        battle._roleInformationDisplay = Obj("RoleInformationDisplay", fight, false);
        battle._roleInformationDisplay_RoleInformation = Labels("RoleInfo", 4, battle._roleInformationDisplay);
        battle._checkBox = Obj("CheckBox", fight);
        battle._roundText = Label("RoundText", fight);
        battle._roundlimit = 3;
        main.allRoles = new[] { Role("ZHANSHI"), Role("MINBING") };
        manager.AddComponent<RoundController>();
        manager.AddComponent<RoleGameManager>().Roles = main.allRoles;
    }

    /// <summary>An army standing on a node, with its nine slots (name tag, level, EXP, HP).</summary>
    static void Army(string name, string tag, NodeProperty node, int funds, params (string role, int lv, int exp, int hp)[] slots)
    {
        var army = Add<ArmyProperty>(name, node.transform.parent.gameObject);
        army.tag = tag;
        army.transform.position = node.transform.position;
        army._funds = funds;
        army.RoleNameTags = new[] { "", "", "", "", "", "", "", "", "" };
        army.RoleLvs = new int[9];
        army.RoleExps = new int[9];
        army.RoleHp = new int[9];
        army.RoleMaxHp = new int[9];
        for (int i = 0; i < slots.Length; i++)
        {
            army.RoleNameTags[i] = slots[i].role;
            army.RoleLvs[i] = slots[i].lv;
            army.RoleExps[i] = slots[i].exp;
            army.RoleHp[i] = slots[i].hp;
        }
        node.NodeGarrison = army.gameObject;
    }

    /// <summary>A role prefab: its scripts, HP bar, tap box, what `show` reads of it, and the animator whose attack states
    /// (ATK + k for the three skills) send the hit and the run back as animation events.</summary>
    static GameObject Role(string roleTag)
    {
        return Engine.Prefab(roleTag, g =>
        {
            var role = g.AddComponent<RoleManagerController>();
            role._RoleTag = roleTag;
            var screen = g.AddComponent<RoleOnScreen>();
            g.AddComponent<RoleHealth>().HpSlider = screen.bar = Add<Slider>("HpSlider", g);
            screen.view = Label("Role", g);
            g.AddComponent<RoleSkill>();
            g.AddComponent<HPYinYing>().HP = Add<Slider>("HpYinYing", g);
            g.AddComponent<EnemyHealth>();
            g.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            var anim = Obj("Anim", g);
            role.animRole = anim.AddComponent<Animator>();
            anim.AddComponent<RoleAnimationControllrt>().Roal = g;
            for (int k = 0; k < 3; k++)
                role.animRole.On("state", SetState.ATK + k, "Attack", 0.3f).On("state", SetState.ATK + k, "ResetMovement", 0.6f);
            role.animRole.On("state", SetState.DAMAGE, "Idle", 0.3f);
        });
    }
}

/// <summary>
/// What the screen shows of a role, read by `show` (its position, HP bar and the turn marker ◀ when
/// the check box sits on it), and its on-screen button: a tap inside its box calls ClickRole.
/// </summary>
public class RoleOnScreen : MonoBehaviour
{
    public Text view;
    public Slider bar;

    void Update()
    {
        var hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        if (Input.GetMouseButtonDown(0) && hit.collider == GetComponent<Collider2D>()) GetComponent<RoleManagerController>().ClickRole();
        var mark = GameObject.Find("CheckBox");
        Vector3 p = transform.position;
        view.text = tag + " " + name + " (" + Mathf.RoundToInt(p.x) + ", " + Mathf.RoundToInt(p.y) + ") HP " + Mathf.RoundToInt(bar.value * 100) + "%"
            + (mark != null && mark.transform.position == p ? " ◀" : "");
    }
}
