/*
 * Sits on a role's animated child and handles the attack and the return. Attack applies skill
 * damage through RoleSkill, and ResetMovement waits half a second, runs the role back to
 * OriginalPosition, and then ends its turn through ActionOver.
 */
using UnityEngine;

public class RoleAnimationControllrt : MonoBehaviour
{
    //角色负责人
    public GameObject Roal;

    private Animator anim;
    public Vector3 OriginalPosition;
    private void Start()
    {
        anim = GetComponent<Animator>();
    }
    public void Idle()
    {
        anim.SetInteger("state", SetState.IDLE);
    }
    public void Attack()
    {
        Roal.GetComponent<RoleSkill>().DamageAction();
    }
    //施法特效
    public void Magic()
    {

    }
    //攻击音效
    public void AttackSound(int size)
    {

    }
    private void ResetMovement()
    {
        Invoke("Move", 0.5f);
    }
    private void Move()
    {
        anim.SetInteger("state", SetState.RUN);
        // Moves Roal, the role object, rather than this animated child.
        iTween.MoveTo(Roal, iTween.Hash("position", OriginalPosition, "speed", 800.0f, "easeType", "linear", "oncomplete", "ResetMovementEnd", "oncompletetarget", this.gameObject));
    }
    private void ResetMovementEnd()
    {
        anim.SetInteger("state", SetState.IDLE);
        //角色行动结束，调用控制器的行动结束方法信息
        Roal.GetComponent<RoleManagerController>().ActionOver();
    }
}
