/*
 * Tracks a role's HP, shows it as a fraction on a slider, and sets the hit or death state; at zero
 * or below, it reports the death to RoleManagerController.
 */
using UnityEngine;
using UnityEngine.UI;

public class RoleHealth : MonoBehaviour
{
    public Slider HpSlider;

    public int _currentHp;
    public int _maxHp;
    public int _currentMp;
    public int _maxMp;

    private Animator animRole;

    private void Start()
    {
        // The float cast avoids integer division, so 70 of 100 gives 0.7, not 0.
        HpSlider.value = (float)_currentHp / _maxHp;
        animRole = GetComponent<RoleManagerController>().animRole;
    }
    public void BeAttacked(int damageValue)
    {
        _currentHp -= damageValue;
        HpSlider.value = (float)_currentHp / _maxHp;
        if (_currentHp <= 0)
        {
            animRole.SetInteger("state", SetState.DEAD);
            GetComponent<RoleManagerController>().RoleDead();
        }
        else
        {
            animRole.SetInteger("state", SetState.DAMAGE);
        }
    }
}
