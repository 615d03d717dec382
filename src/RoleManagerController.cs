/*
 * Holds a role's stats and turn flag, and forwards its clicks, the end of its action and its death
 * to the scene's BattleInterfaceController.
 */
using UnityEngine;
using UnityEngine.UI;

public class RoleManagerController : MonoBehaviour
{
    //角色动画控制器

    public Animator animRole;

    /********角色属性*********/
    public string _RoleTag;
    public string _name;
    //存档字段
    public int _lv;
    public int _exp;
    //存档字段
    public int _pow;
    public int _spi;
    public int _pdef;
    public int _mdef;
    public int _Cri;
    //角色排序依据
    public int _spe;

    /********角色属性*********/

    public bool abilityToAct;//角色行动指示，角色行动结束后改为false
    //战斗界面控制器
    private BattleInterfaceController battleInterfaceController;
    private void Start()
    {
        // This runs in Start, so BatterStart must come after every role has started, or its
        // abilityToAct = true is reset here.
        abilityToAct = false;
        battleInterfaceController = FindObjectOfType<BattleInterfaceController>();
    }
    public void ClickRole()
    {
        battleInterfaceController.CurrentNodeButton(this.gameObject);
    }
    public void ActionOver()
    {
        battleInterfaceController.NextRole();
    }
    public void RoleDead()
    {
        // The role leaves the turn order at once, but its object stays two seconds before it is
        // destroyed.
        battleInterfaceController.allRolesListRestructuring(this.gameObject);
        Destroy(this.gameObject, 2.0f);
    }

}
