/*
 * Runs a turn-based battle: roles in allRoles are sorted by speed, one at a time gets
 * abilityToAct, and each turn ends when that role calls NextRole. A player turn goes from clicking
 * a role to the action box, then a skill button sets _prepareForAttack and _skillTag, then
 * clicking a target calls AttackStart, which tweens the attacker beside the target and hands off
 * to RoleSkill. Enemy turns go to EnemyAIScene5 instead. Dead roles leave the list through
 * allRolesListRestructuring, which also rechecks whether either side is gone, and the outcome goes
 * to the SceneMainManagerContorller on the same object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleInterfaceController : MonoBehaviour
{
    //战斗界面
    public GameObject _battleInterface;
    //战略界面
    public GameObject _strategicInterface;

    /******行动菜单UI组件、物体******/
    //行动菜单
    public GameObject _actionBox;
    //提示层
    public GameObject _actionBox_ALayer;
    //行动角色名称
    public Text _actionBox_RoleName;
    //取消行动按钮
    public GameObject _cancelActionButton;
    //角色信息显示框，按钮点击后开启

    /******行动菜单UI组件、物体******/
    //角色信息显示框
    public GameObject _roleInformationDisplay;
    /// <summary>
    /// Holds four texts: the name, HP as "cur/max", MP in the same form, and one line with six
    /// stats.
    /// </summary>
    public Text[] _roleInformationDisplay_RoleInformation;
    /// <summary>
    /// Holds the turn order, which SortBySpeed reorders; _currentRoleTag is the index of the acting
    /// role.
    /// </summary>
    public List<GameObject> allRoles = new List<GameObject>();
    /// <summary>
    /// Health of the player role whose action box is open; its object becomes the attacker once a
    /// target is clicked.
    /// </summary>
    private RoleHealth _currentRoleHealth;
    //被攻击的角色
    private GameObject _punchingBag;
    //确定目标标识
    private bool _prepareForAttack;
    /// <summary>
    /// Animator state chosen by the last skill button, which is passed to RoleSkill.RemoteAttack.
    /// </summary>
    private int _skillTag;

    private Animator anim;
    private int _currentRoleTag;
    //战斗结束标记值
    private bool _endOfBattle;
    /// <summary>
    /// Set by EndOfBattle, and true while any Player-tagged role remains.
    /// </summary>
    private bool victoryOrNot;

    public GameObject _checkBox;

    /// <summary>
    /// Counts rounds from 1; the battle ends in a draw once the last role of round _roundlimit has
    /// acted.
    /// </summary>
    private int _numberOfRounds;
    public int _roundlimit;
    public Text _roundText;

    //角色信息显示
    public void CurrentNodeButton(GameObject currentRole)
    {
        _actionBox_RoleName.text = currentRole.name;

        RoleManagerController roleInformation = currentRole.GetComponent<RoleManagerController>();
        RoleHealth roleHealth = currentRole.GetComponent<RoleHealth>();

        // The info panel fills on every click, whether the clicked role is an ally, an enemy or a
        // target.
        RoleInformationDisplay_UpdateShow
            (roleInformation._name, roleHealth._currentHp, roleHealth._maxHp, roleHealth._currentMp, roleHealth._maxMp, roleInformation._pow, roleInformation._spi, roleInformation._pdef, roleInformation._mdef, roleInformation._Cri, roleInformation._spe);

        //选择攻击角色
        if (_prepareForAttack)
        {
            // In targeting mode, the clicked role becomes the target whatever its tag, the mode
            // clears, and the role behind _currentRoleHealth attacks.
            _punchingBag = currentRole;
            _prepareForAttack = false;
            RoleInformationDisplay_HideShow();
            _cancelActionButton.SetActive(false);
            AttackStart(_currentRoleHealth.gameObject, currentRole);
        }
        else if (roleInformation.abilityToAct && currentRole.tag == "Player")
        {

            // Only a Player-tagged role whose turn it is opens the action box, which is placed 200
            // units to its right.
            _currentRoleHealth = roleHealth;
            _actionBox.SetActive(true);

            _actionBox.transform.position = new Vector2(currentRole.transform.position.x + 200.0f, currentRole.transform.position.y);
            _actionBox_ALayer.SetActive(true);
        }
    }

    public void CancelActionButton()
    {
        _prepareForAttack = false;
    }
    //行动按钮
    public void NormalAttack()
    {
        // Each skill button only arms targeting; nothing moves until a role is clicked.
        _prepareForAttack = true;
        _skillTag = SetState.ATK;
    }
    public void Skill01Attack()
    {
        _prepareForAttack = true;
        _skillTag = SetState.SKILL01;
    }
    public void Skill02Attack()
    {
        _prepareForAttack = true;
        _skillTag = SetState.SKILL02;
    }
    public void Skill03Attack()
    {
        _prepareForAttack = true;
        _skillTag = SetState.SKILL03;
    }
    public void Skill04Attack()
    {
        _prepareForAttack = true;
        _skillTag = SetState.SKILL04;
    }
    public void AttackStart(GameObject attackRole, GameObject tagetRole)
    {
        // Clearing abilityToAct first keeps the attacker from reopening its action box while it
        // moves.
        attackRole.GetComponent<RoleManagerController>().abilityToAct = false;
        Move(attackRole, tagetRole);
    }
    public void Move(GameObject attackRole, GameObject targetRole)
    {
        RoleManagerController thlRoleManagerController = attackRole.GetComponent<RoleManagerController>();
        // The start position is stored on the animation object so that
        // RoleAnimationControllrt.Move can walk the attacker back to it.
        thlRoleManagerController.animRole.GetComponent<RoleAnimationControllrt>().OriginalPosition = new Vector3(attackRole.transform.position.x, attackRole.transform.position.y, attackRole.transform.position.z);
        // The attacker stops 100 units from the target on its own side: an attacker at x 500 and a
        // target at x 200 gives 300, and an attacker at x 100 gives 100.
        float stopX = attackRole.transform.position.x > targetRole.transform.position.x ? targetRole.transform.position.x + 100.0f : targetRole.transform.position.x - 100.0f;
        Vector3 targetPos = new Vector3(stopX,
            targetRole.transform.position.y,
            targetRole.transform.position.z);
        thlRoleManagerController.animRole.SetInteger("state", SetState.RUN);
        // When the run ends, iTween calls PlayerAttackAction on this object with the attacker as
        // its argument; the run speed is 800 units per second.
        iTween.MoveTo(attackRole, iTween.Hash("position", targetPos, "speed", 800.0f, "easeType", "linear", "oncomplete", "PlayerAttackAction", "oncompleteparams", attackRole, "oncompletetarget", this.gameObject));
    }
    void PlayerAttackAction(GameObject attackRole)
    {
        // Uses _punchingBag from the target click and _skillTag from the last skill button.
        attackRole.GetComponent<RoleSkill>().RemoteAttack(_skillTag, _punchingBag);
        _prepareForAttack = false;
    }

    public void RoleInformationDisplay_UpdateShow(string Name, int Hp, int MHp, int Mp, int MMp, int power, int spi, int physicalDefense, int magicDefense, int crit, int speed)
    {
        _roleInformationDisplay.SetActive(true);
        _roleInformationDisplay_RoleInformation[0].text = Name;
        _roleInformationDisplay_RoleInformation[1].text = Hp + "/" + MHp;
        _roleInformationDisplay_RoleInformation[2].text = Mp + "/" + MMp;
        _roleInformationDisplay_RoleInformation[3].text = "力量:" + power + "精神:" + spi + "物防:" + physicalDefense + "魔防:" + magicDefense + "暴击:" + crit + "速度:" + speed;
    }
    public void RoleInformationDisplay_HideShow()
    {
        _roleInformationDisplay.SetActive(false);
    }

    //角色排序
    public void SortBySpeed()
    {
        // Sorts by selection, fastest first: each pass finds the highest _spe from i onward and
        // swaps it into i. Speeds [3,7,5] become [7,3,5] after pass 0 and [7,5,3] after pass 1;
        // among equal speeds, the earliest one found stays chosen.
        for (int i = 0; i < allRoles.Count - 1; i++)
        {
            int k = i;
            for (int j = i + 1; j < allRoles.Count; j++)
            {
                if (allRoles[j].GetComponent<RoleManagerController>()._spe > allRoles[k].GetComponent<RoleManagerController>()._spe)
                {
                    k = j;
                }
            }
            GameObject tempRole = allRoles[i];
            allRoles[i] = allRoles[k];
            allRoles[k] = tempRole;
        }
    }

    /// <summary>
    /// Needs a non-empty allRoles. It starts round 1 with the fastest role, and if that role is an
    /// enemy, the AI acts at once.
    /// </summary>
    public void BatterStart()
    {
        _numberOfRounds = 1;
        _endOfBattle = false;
        _roundText.text = "回合:" + _numberOfRounds;
        SortBySpeed();
        _currentRoleTag = 0;
        allRoles[_currentRoleTag].GetComponent<RoleManagerController>().abilityToAct = true;
        _checkBox.transform.position = allRoles[_currentRoleTag].transform.position;
        if (allRoles[_currentRoleTag].tag == "Enemy")
        {
            _prepareForAttack = false;
            GetComponent<EnemyAIScene5>().ModeOfAction_OffensiveType(allRoles[_currentRoleTag], allRoles);
        }
    }

    public void NextRole()
    {
        // Continues while the battle is open and either roles remain in this round or rounds
        // remain. With 4 roles and _roundlimit 3, the call after index 3 in round 3 falls through
        // to the outcome.
        if (!_endOfBattle && (_currentRoleTag < allRoles.Count - 1 || _numberOfRounds < _roundlimit))
        {
            if (_currentRoleTag < allRoles.Count - 1)
            {
                // Roles removed when they die shorten allRoles; allRolesListRestructuring moves
                // this index back with them, so the role that followed the actor is next.
                _currentRoleTag++;
                allRoles[_currentRoleTag].GetComponent<RoleManagerController>().abilityToAct = true;
            }
            else
            {
                // Wrapping past the last role starts a new round from index 0 without sorting
                // again.
                _numberOfRounds++;
                _roundText.text = "回合:" + _numberOfRounds;
                _currentRoleTag = 0;
                allRoles[_currentRoleTag].GetComponent<RoleManagerController>().abilityToAct = true;
            }
            _checkBox.transform.position = allRoles[_currentRoleTag].transform.position;
            if (allRoles[_currentRoleTag].tag == "Enemy")
            {
                // Clears any armed targeting, so a click during the enemy turn only shows info.
                _prepareForAttack = false;
                GetComponent<EnemyAIScene5>().ModeOfAction_OffensiveType(allRoles[_currentRoleTag], allRoles);
            }
        }
        else
        {
            // A battle still open after the last role of the last round ends in a draw.
            if(!_endOfBattle)
            {
                Debug.Log("平局");
                GetComponent<SceneMainManagerContorller>().DrawInBattle(allRoles);
            }
            else
            {
                // victoryOrNot and _endOfBattle were last set by EndOfBattle when a role died.
                if (victoryOrNot)
                {
                    Debug.Log("战斗胜利");
                    GetComponent<SceneMainManagerContorller>().VictoryInBattle(allRoles);
                }
                else if (!victoryOrNot)
                {
                    Debug.Log("战斗失败");
                    GetComponent<SceneMainManagerContorller>().FailureInBattle(allRoles);
                }
            }
        }
    }

    //角色行动清单重新排位
    public void allRolesListRestructuring(GameObject reMoveGameObject)
    {
        
        // The index is looked up before removal because Remove shifts later roles down. If the
        // acting index 0 is removed, it becomes -1, and NextRole's increment brings it back to 0.
        int index = allRoles.IndexOf(reMoveGameObject);
        allRoles.Remove(reMoveGameObject);
        if (index >= 0 && index <= _currentRoleTag) _currentRoleTag--;//当前行动角色或排在它之前的角色被移除时，当前位置随之前移
        
        EndOfBattle();
    }

    /// <summary>
    /// Scans the remaining roles by tag. The battle ends when one side has no roles left, and it
    /// counts as won only if a Player remains; roles with other tags count for neither side.
    /// </summary>
    public void EndOfBattle()
    {
        bool Player = false;
        bool Enemy = false;
        for (int i = 0; i < allRoles.Count; i++)
        {
            if (allRoles[i].tag == "Player")
            {
                Player = true;
            }
            else if (allRoles[i].tag == "Enemy")
            {
                Enemy = true;
            }
        }
        if(Player == false)
        {
            victoryOrNot = false;
        }
        else
        {
            victoryOrNot = true;
        }
        if (Player == false || Enemy == false)
        {
            _endOfBattle = true;
        }
        else
        {
            _endOfBattle = false; 
        }
    }
}
