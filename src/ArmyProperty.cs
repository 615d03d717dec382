/*
 * Holds per-role stats in parallel arrays indexed by role slot, plus army totals. MaxState derives
 * max HP and mobilization speed from base values stored in PlayerPrefs under each role's tag,
 * scaled by level.
 */
using UnityEngine;
public class ArmyProperty : MonoBehaviour
{

    public string[] RoleNameTags;
    public int[] RoleLvs;
    public int[] RoleExps;
    public int[] RoleHp;
    public int[] RoleMaxHp;
    public int _peoples;
    public int _morale;
    public int _funds;
    public int _mobilizationSpeed;


    /// <summary>
    /// Returns the sum of current HP over all slots.
    /// </summary>
    public float HpState()
    {
        int totalHp = 0;

        for (int i = 0; i < RoleHp.Length; i++)
        {
            totalHp += RoleHp[i];
        }
        return totalHp;

    }

    public void MaxState()
    {
        _peoples = 0;
        int Totalspeed = 0;

        for (int i = 0; i < RoleHp.Length; i++)
        {
            
            if (RoleNameTags[i] != "")
            {
                // Each level adds 10% to the stored base, truncated: base 100 at level 3 gives
                // 130.
                RoleMaxHp[i] = (int)(PlayerPrefs.GetInt(RoleNameTags[i] + "_MHP") * (1+(0.1 * RoleLvs[i])));
                Totalspeed += (int)(PlayerPrefs.GetInt(RoleNameTags[i] + "_SPE") * (1+ (0.1 * RoleLvs[i])));
                _peoples += 1;
            }
        }

        // Integer average over filled slots, 0 when none: speeds 110 and 130 give 120.
        _mobilizationSpeed = _peoples > 0 ? Totalspeed / _peoples : 0;

    }

    public void LvIncrease(int tag)
    {
        // Needs level times 20 experience and raises at most one level per call: level 2 with 45
        // becomes level 3 with 5 left.
        if (RoleExps[tag] >= RoleLvs[tag] * 20)
        {
            RoleLvs[tag] += 1;
            RoleExps[tag] = RoleExps[tag] - (RoleLvs[tag] - 1) * 20;
        }

    }

}
