using UnityEngine;

/// <summary>
/// 用于定义动作状态
/// 这些变量存储于SetState中，当状态发生改变，播放其它动作时，会同时更新状态变量
/// </summary>
public class SetState : MonoBehaviour
{

    // 站立待机 idle000
    public static int IDLE = 0;
    // 走动 idle000
    public static int WALK = 1;
    // 跑动 idle000
    public static int RUN = 2;
    // 跳跃 Jump
    public static int JUMP = 3;
    // 受击 Damage
    public static int DAMAGE = 4;
    // 死亡 Dead
    public static int DEAD = 5;
    // 攻击1 Attack01
    public static int ATTACK = 6;
    // 格挡1 Block
    public static int GEDANG = 7;
    // 法术1 idle000
    public static int FASHU = 8;
    // 道具1 idle000
    public static int DAOJU = 9;
    // 普通攻击 Attack，技能k的动作为 ATK + k
    public static int ATK = 10;
    public static int SKILL01 = 11;
    public static int SKILL02 = 12;
    public static int SKILL03 = 13;
    public static int SKILL04 = 14;
}
