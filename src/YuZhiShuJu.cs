/*
 * Computes an integer total from a level and a soldier count.
 */
using UnityEngine;

public class YuZhiShuju : MonoBehaviour
{
    public static int DiJunJunLiang(int Lv, int ShiBingShuLiang)
    {

        // For example, Lv 2 with 3 soldiers gives 8000*1.2 + 3*(7500+240) = 9600 + 23220 = 32820.
        return (int)(8000 * (1 + (Lv * 0.1)) + (ShiBingShuLiang * (7500 + (120 * Lv))));
    }
}
