/*
 * Stores a role's skill tables and splits an attack into two steps. RemoteAttack records the
 * target and skill index and sets the animator state. DamageAction, called later from
 * RoleAnimationControllrt.Attack, applies that entry of DamageValue and grants 5 experience.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RoleSkill : MonoBehaviour
{
    //技能名称
    public List<string> SkillName = new List<string>();
    //技能伤害
    public List<int> DamageValue = new List<int>();
    //技能消耗
    public List<int> SkillConsumption = new List<int>();
    //技能冷却
    public List<int> SkillCD = new List<int>();
    //攻击目标角色

    public GameObject _targetRole;

    public Animator anim;

    private int CurrentSkillTag;

    public void RemoteAttack(int skillAnimationTag, GameObject targetRole)
    {
        _targetRole = targetRole;
        // Turns the animator state back into a zero-based index into DamageValue.
        CurrentSkillTag = skillAnimationTag - SetState.ATK;
        anim = GetComponent<RoleManagerController>().animRole;
        anim.SetInteger("state", skillAnimationTag);
        Debug.Log("开始攻击:技能" + skillAnimationTag);
    }

    public void DamageAction()
    {
        _targetRole.GetComponent<RoleHealth>().BeAttacked(DamageValue[CurrentSkillTag]);
        GetComponent<RoleManagerController>()._exp += 5;
        Debug.Log(gameObject.name + " 受到了 " + DamageValue[CurrentSkillTag] + "点伤害！获得经验：5");
    }
}
