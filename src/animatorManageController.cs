/*
 * Public hooks relaying animation-side calls: RestIdle returns to idle and restores control on the
 * first MoveController found, AttackEnemy forwards to Roal's VariableController, and AttackSound
 * plays sound 0 only for size 0.
 */
using UnityEngine;

public class AnimatorManageController : MonoBehaviour
{

    private Animator anim;
    public GameObject Roal;
    private MoveController moveController;
    private void Start()
    {
        // Start caches these, so the hooks need Start to have run first.
        anim = GetComponent<Animator>();
        moveController = FindObjectOfType<MoveController>();

    }

    public void RestIdle()
    {
        anim.SetInteger("state", SetState.IDLE);
        moveController.isKongZhi = true;
    }

    public void AttackEnemy()
    {
        Roal.GetComponent<VariableController>().AttackEnemy();

    }

    public void UseMagic()
    {

    }



    public void AttackSound(int size)
    {
        if (size == 0)
        {


            Roal.GetComponent<VariableController>().PlayerSound(0);
        }

    }

}
