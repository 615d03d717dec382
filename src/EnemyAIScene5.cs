/*
 * Plays an enemy's turn: it picks a random Player-tagged target and a random skill, then runs the
 * same approach-and-attack sequence as BattleInterfaceController with its own completion callback.
 * The chosen target and skill stay in fields between Move and EnemyAttackAction, so one enemy
 * action has to finish before the next one starts.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyAIScene5 : MonoBehaviour
{
    List<GameObject> AttackList = new List<GameObject>();

    //当前敌人发动攻击的目标
    private GameObject _targetRole;
    private int _skillSelection;

    public void ModeOfAction_OffensiveType(GameObject attackRole, List<GameObject> Roels)
    {
        _targetRole = ChooseTheEnemy(Roels);

        int skillSize = attackRole.GetComponent<RoleSkill>().DamageValue.Count;
        SkillSelection(skillSize);
        AIAttackStart(attackRole, _targetRole);
    }

    public GameObject ChooseTheEnemy(List<GameObject> Roels)
    {
        AttackList.Clear();
        foreach(GameObject role in Roels)
        {
            if (role != null && role.tag == "Player")
            {
                AttackList.Add(role);
            }
        }
        // Needs at least one Player-tagged role. The int overload of Random.Range excludes its
        // upper bound, so every index in the list can be drawn.
        return AttackList[Random.Range(0, AttackList.Count)];
    }

    public void SkillSelection(int skillSize)
    {
        // Random.Range with ints gives 0 to skillSize-1, and adding SetState.ATK turns that into
        // an animation state. RoleSkill subtracts ATK again, so with 3 damage entries the index is
        // 0, 1 or 2.
        _skillSelection = Random.Range(0, skillSize) + SetState.ATK;
    }

    public void AIAttackStart(GameObject attackRole, GameObject tagetRole)
    {
        attackRole.GetComponent<RoleManagerController>().abilityToAct = false;
        Move(attackRole, tagetRole);
    }
    public void Move(GameObject attackRole, GameObject targetRole)
    {
        RoleManagerController thlRoleManagerController = attackRole.GetComponent<RoleManagerController>();
        thlRoleManagerController.animRole.GetComponent<RoleAnimationControllrt>().OriginalPosition = new Vector3(attackRole.transform.position.x, attackRole.transform.position.y, attackRole.transform.position.z);
        float stopX = attackRole.transform.position.x > targetRole.transform.position.x ? targetRole.transform.position.x + 100.0f : targetRole.transform.position.x - 100.0f;
        Vector3 targetPos = new Vector3(stopX,
            targetRole.transform.position.y,
            targetRole.transform.position.z);
        thlRoleManagerController.animRole.SetInteger("state", SetState.RUN);
        // Calls EnemyAttackAction on this object when the run ends.
        iTween.MoveTo(attackRole, iTween.Hash("position", targetPos, "speed", 800.0f, "easeType", "linear", "oncomplete", "EnemyAttackAction", "oncompleteparams", attackRole, "oncompletetarget", this.gameObject));
    }

    void EnemyAttackAction(GameObject attackRole)
    {
        attackRole.GetComponent<RoleSkill>().RemoteAttack(_skillSelection, _targetRole);
        Debug.Log(attackRole + " 对 " + _targetRole + "发起了攻击！");
    }
}
