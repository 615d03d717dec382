/*
 * Runs one skill projectile from launch to impact in a 2D Unity battle. BulletAction waits a delay
 * and then calls move, which may clone the object for multi-shot volleys, turns it toward Point,
 * and then either flies it straight with iTween, arcs it in Update, or drops it at Point. When its
 * trigger touches a collider with the targeted tag, OnTriggerEnter2D works out damage from the
 * attacker's and the target's VariableController values through ShangHaiJiSuan and applies it
 * through PlayerHealth. It then runs status effects (State), drain (XiShou), repeat hits and
 * counterattacks. CurrentScope is shared state: it is written during damage and read by XiShou, so
 * the drain must come after the damage is set, and each removal goes through DelateObject.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Clones made in move start with this component's serialized settings, because Instantiate copies
/// the object. move then overwrites the few settings that must differ, so only the object that
/// fired first keeps ISC above zero.
/// </summary>
public class SkillAnimation : MonoBehaviour {

    /// <summary>
    /// Clones spawned by move always get false here, so they wait ISCWait instead of
    /// CurrentWaitTime.
    /// </summary>
    public bool Noumenon;   //为真则执行指定攻击延迟，为假则执行散射间隔延迟

    /// <summary>
    /// Selects the tag that gets hit, and IFRestore swaps the pairing. On the normal path P 1 hits
    /// "Enemy" and P 2 hits "Player"; on the restore path P 2 hits "Enemy" and P 1 hits "Player".
    /// </summary>
    public int P;              //1为打群体，2为打单体
    public bool IFRestore = false; //为真则用负数攻击

    /// <summary>
    /// In code, 1 spawns offset scatter clones, 2 spawns clones with staggered delays plus a
    /// lifetime timer, 3 arcs in Update, and 4 appears at Point with a lifetime timer; every other
    /// value flies straight with iTween.
    /// </summary>
    public int ISAttackWay = 0;     //0为飞行 1为散射 2为陷阱 3为火球 4为天降 5为持续技能 6为治疗

    /// <summary>
    /// Handed to iTween as "speed" rather than a time, so flight duration grows with the distance
    /// to Point.
    /// </summary>
    public float Speed = 1000.0f;   //速度

    /// <summary>
    /// Number of clones move spawns; 0 means this object fires alone, and clones are always given 0
    /// so they never spawn more.
    /// </summary>
    public int ISC = 0;            //发射数量 

    public float CurrentWaitTime;   //技能延迟

    /// <summary>
    /// For clones of types 2 and 4 this is multiplied by the clone's index plus one, which spaces
    /// out their launches.
    /// </summary>
    public float ISCWait = 0.0f;   //散射打击和陷阱攻击之间的间隔





    /// <summary>
    /// Used twice: Start counts it down from creation for types 2 and 4, and ISDestination counts
    /// it down again once an iTween flight arrives.
    /// </summary>
    public float DestoryTimes;  //天降和陷阱持续时间

    public bool CT;         //为真则是穿透性技能

    /// <summary>
    /// With piercing on, each hit truncates Scope to 80%, so 100 becomes 80, then 64, then 51 on
    /// later targets.
    /// </summary>
    public bool CTSJ = true;        //为真则子弹二次伤害

    /// <summary>
    /// move sets this from whether Point lies left of the object, and every Damage call passes it
    /// on.
    /// </summary>
    public bool IsRight = true;    //为真则贴图方向朝右 否则贴图朝左

    /// <summary>
    /// Passed to ChiXuShangShai as cishu; 0 turns repeat hits off.
    /// </summary>
    public int ChiXuNumber = 0;    //持续技能次数

    public float JianGeTime;    //持续技能间隔时间
    /// <summary>
    /// Counts repeat hits over the whole life of this object and is never reset, so ChiXuNumber
    /// caps repeats in total rather than per target.
    /// </summary>
    private int GJNumber = 0;     //计数



    /// <summary>
    /// A counterattack needs both this and FanJi to be true.
    /// </summary>
    public bool FanJi_Skill = true;   //为真则该技能可以被反击



    public GameObject ChildBullet;  //角度性子弹

    public GameObject AttackPlayer; //玩家攻击装置

    public Transform FirePoint;     //子弹的位置

    /// <summary>
    /// move drops the z value when it compares positions, but iTween moves to the full Vector3, z
    /// included.
    /// </summary>
    public Vector3 Point;           //攻击的位置(滑动线范围)

    /// <summary>
    /// When false, move spawns no clones for types other than 4 and skips the vertical turn and the
    /// right-facing flip; the left-facing flip still runs.
    /// </summary>
    public bool ifRotate = true;


    /// <summary>
    /// Base attack value: ShangHaiJiSuan subtracts defence from it, the restore path applies it
    /// directly, and DelateObject scales it for the leftover object.
    /// </summary>
    public int Scope =0;           //攻击数值


    /// <summary>
    /// 0 reduces by DEF, 1 by MAC and 2 ignores defence in ShangHaiJiSuan; hits on a SceneObject
    /// also pass it as the damage type.
    /// </summary>
    public int ScopeKind = 0;  //伤害类型


    /// <summary>
    /// Holds the last computed damage. ShangHaiJiSuan writes it, and XiShou reads it afterwards to
    /// size the drain.
    /// </summary>
    public int CurrentScope = 0;


    /// <summary>
    /// A percentage, rolled against 1..1000 as CS*10, so CS 25 crits on 250 of 1000 rolls.
    /// </summary>
    public float CS = 0;      //暴击率
    /// <summary>
    /// PJ is subtracted from half the defence value, and PJL is the percentage of what remains that
    /// is ignored; ShangHaiJiSuan applies both.
    /// </summary>
    public float PJL = 0;     //穿透率
    public float PJ = 0;      //穿透

    /// <summary>
    /// Rerolled on every trigger entry, so the value copied into clones is overwritten before it is
    /// used.
    /// </summary>
    public bool BaoJi = false;

    public bool FanJi = false;

    /// <summary>
    /// Only move sets this, and only for type 3, which makes Update drive the arc.
    /// </summary>
    private bool UpdateisFire = false;



    /// <summary>
    /// Seconds the arc in Update takes to go from sunrise to sunset.
    /// </summary>
    public float journeyTime = 0.5f;

    public float angers;

    /// <summary>
    /// Start and end of the arc; move sets sunrise to 30 units up-right of the object and sunset to
    /// Point.
    /// </summary>
    public Vector3 sunrise;
    public Vector3 sunset;
    /// <summary>
    /// Time the arc began; Update measures progress against it.
    /// </summary>
    private float startTime;

    public Transform[] HitEffect;  //技能击中特效
    public Transform[] CureEffect;  //技能恢复特效
    /// <summary>
    /// Optional; DelateObject spawns it at the hit point on about half of removals.
    /// </summary>
    public GameObject ChiXuHitObject;  //持续技能的物体


    /// <summary>
    /// Matched against the status names in State; any other string falls to index 0.
    /// </summary>
    public string _state = "";

    /// <summary>
    /// Percentage chance, rolled in State as a 0..999 roll against the value times 10.
    /// </summary>
    public int _stateProbability = 0;

    /// <summary>
    /// Added to the target's status counter, which State then keeps between 0 and 10, so a negative
    /// value lowers the counter.
    /// </summary>
    public int _stateNumber = 0;

    /// <summary>
    /// XiShou acts only on "吸血" or "吸蓝"; any other value gives no drain.
    /// </summary>
    public string _absorption = "";

    /// <summary>
    /// Percentage of CurrentScope that XiShou turns into the drain amount.
    /// </summary>
    public int _absorptionProbability = 0;

    void Start()
    {

        // Types 4 and 2 start their lifetime timer at creation, whether or not they have begun to
        // move.
        if (ISAttackWay == 4 || ISAttackWay == 2)
        {
            StartCoroutine(DestoryTime(DestoryTimes));
        }
    }

    // Update is called once per frame
    void Update() {
        if (UpdateisFire==true)
        {
            // The centre is the midpoint lowered by one unit, so slerping the two offsets from it
            // bends the path instead of following a straight line.
            Vector3 center = (sunrise + sunset) * 0.5f;
            center -= new Vector3(0, 1, 0);
            Vector3 riseRelCenter = sunrise - center;
            Vector3 setRelCenter = sunset - center;
            // Vector3.Slerp clamps this to 0..1, so with journeyTime 0.5 the object is halfway at
            // 0.25 s and then rests at sunset after 0.5 s.
            float fracComplete = (Time.time - startTime) / journeyTime;
            transform.position = Vector3.Slerp(riseRelCenter, setRelCenter, fracComplete);
            transform.position += center;
        }
    }

    /// <summary>
    /// Entry point for firing: the first shot waits CurrentWaitTime and clones wait ISCWait, then
    /// the Example coroutine calls move.
    /// </summary>
    public void BulletAction()
    {
        if (Noumenon==true)
        {
            StartCoroutine(Example(CurrentWaitTime));
        }
        else
        {
            StartCoroutine(Example(ISCWait));
        }
    }

    

    /// <summary>
    /// Works out the aim axis, spawns clones when ISC is above zero, orients the sprite toward
    /// Point and starts the motion for the type.
    /// </summary>
    public void move()
    {
        Vector2 targetPos = Point;
        Vector2 ownPos = gameObject.transform.position;
        Vector2 targetX = new Vector2(targetPos.x, 0);
        Vector2 ownX = new Vector2(ownPos.x, 0);

        Vector2 targetY = new Vector2(0, targetPos.y);
        Vector2 ownY = new Vector2(0, ownPos.y);
        // gapX is the horizontal gap and gapY the vertical gap between the target Point and this
        // object. Their ratio decides whether the shot is treated as lying mostly sideways (_IF
        // true) or mostly up and down.
        float gapX = Vector2.Distance(targetX, ownX);
        float gapY = Vector2.Distance(targetY, ownY);
        bool _IF=true;

        // Only an object with ISC above zero spawns; clones reach this method with ISC 0 and go to
        // the else branch.
        if (ISC>0)
        {

            // When gapY is 0 and gapX is above 0, the float division gives +Infinity and _IF is
            // true. When both are 0 the result is NaN, the comparison fails, and _IF is false.
            if (gapX / gapY > 1.0f)
            {
                _IF = true;
            }
            else
            {
                _IF = false;
            }

            // Each pass makes one clone; with ISC 3 the types 2 and 4 give clones delays of
            // ISCWait×1, ×2 and ×3.
            for (int i = 0; i < ISC; i++)
            {
                if (ISAttackWay!=4 && ifRotate)
                {
                    // Clones start at FirePoint with no rotation; move on each clone later sets
                    // its own facing.
                    GameObject child1 = Instantiate(gameObject, new Vector2(FirePoint.transform.position.x, FirePoint.transform.position.y), Quaternion.identity);
                    if (ISAttackWay == 1)
                    {
                        // Even indexes are offset +100 with a random jitter of -50..49 from the
                        // integer Random.Range, and odd indexes are offset -100 with none. This
                        // spreads the volley to both sides of Point.
                        if (i % 2 == 0&& ifRotate)
                        {
                            // A mostly sideways shot is spread vertically, and a mostly vertical
                            // shot is spread horizontally.
                            if (_IF)
                            {
                                child1.GetComponent<SkillAnimation>().Point = new Vector3(Point.x, Point.y + 100 + Random.Range(-50, 50));
                            }
                            else
                            {
                                child1.GetComponent<SkillAnimation>().Point = new Vector3(Point.x + 100, Point.y + Random.Range(-50, 50));
                            }

                        }
                        else
                        {
                            if (_IF)
                            {
                                child1.GetComponent<SkillAnimation>().Point = new Vector3(Point.x, Point.y - 100);
                            }
                            else
                            {
                                child1.GetComponent<SkillAnimation>().Point = new Vector3(Point.x - 100, Point.y);
                            }
                        }
                        // Noumenon false makes the clone use ISCWait, and ISC 0 stops it from
                        // cloning again when its own move runs.
                        child1.GetComponent<SkillAnimation>().Noumenon = false;
                        child1.GetComponent<SkillAnimation>().ISC = 0;
                        child1.GetComponent<SkillAnimation>().AttackPlayer = AttackPlayer;
                        child1.GetComponent<SkillAnimation>().P = P;
                        child1.GetComponent<SkillAnimation>().Scope = Scope;
                        child1.GetComponent<SkillAnimation>().BaoJi = BaoJi;
                        // Starts the clone's own delay and move, while this object carries on with
                        // its own move.
                        child1.GetComponent<SkillAnimation>().BulletAction();
                    }
                    else if (ISAttackWay == 2)
                    {
                        child1.GetComponent<SkillAnimation>().Noumenon=false;
                        child1.GetComponent<SkillAnimation>().ISC = 0;
                        child1.GetComponent<SkillAnimation>().AttackPlayer = AttackPlayer;
                        child1.GetComponent<SkillAnimation>().P = P;
                        child1.GetComponent<SkillAnimation>().Scope = Scope;
                        child1.GetComponent<SkillAnimation>().BaoJi = BaoJi;
                        // The clone's delay grows with its index, so traps appear one after
                        // another and not all at once.
                        child1.GetComponent<SkillAnimation>().ISCWait = ISCWait * (i + 1);
                        child1.GetComponent<SkillAnimation>().BulletAction();
                    }
                }
                else if (ISAttackWay == 4)
                {
                    // Type 4 clones appear directly at Point; their Start has already begun the
                    // DestoryTimes countdown.
                    GameObject child1 = Instantiate(gameObject, new Vector2(Point.x, Point.y), Quaternion.identity);
                    child1.GetComponent<SkillAnimation>().Noumenon = false;
                    child1.GetComponent<SkillAnimation>().ISC = 0;
                    child1.GetComponent<SkillAnimation>().AttackPlayer = AttackPlayer;
                    child1.GetComponent<SkillAnimation>().Point = Point;
                    child1.GetComponent<SkillAnimation>().P = P;
                    child1.GetComponent<SkillAnimation>().Scope = Scope;
                    child1.GetComponent<SkillAnimation>().BaoJi = BaoJi;
                    child1.GetComponent<SkillAnimation>().ISCWait = ISCWait * (i + 1);
                    child1.GetComponent<SkillAnimation>().BulletAction();
                }
            }

        }
        else
        {
            // Same axis test as the cloning branch, needed here because the orientation below
            // depends on _IF.
            if (gapX / gapY > 1.0f)
            {
                _IF = true;
            }
            else
            {
                _IF = false;
            }
        }
        if (ISAttackWay != 4)
        {

            // For a mostly vertical shot the sprite is turned to 90 degrees when the target is
            // below and to 270 degrees otherwise.
            if (_IF == false)     //当Y轴比X轴大就旋转为纵向
            {
                // Index 1 of a Vector2 is y, so this compares the target's height with the
                // object's.
                if (targetPos[1] < ownPos[1] && ifRotate)
                {
                    gameObject.transform.eulerAngles = new Vector3(0, 0, 90);
                }
                else if(ifRotate)
                {
                    gameObject.transform.eulerAngles = new Vector3(0, 0, 270);
                }
            }




            // Index 0 is x. A target to the left keeps y rotation 0, and one to the right or level
            // flips y to 180, while the z turn set above is kept in both cases.
            if (targetPos[0] < ownPos[0])     //当往左边走，让主角的脸朝向要放技能的敌人
            {

                // This branch is not gated by ifRotate, so even non-rotating skills face left
                // here.
                gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, 0, gameObject.transform.eulerAngles.z);
                IsRight = false;
            }
            else if (ifRotate)
            {
                gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, 180, gameObject.transform.eulerAngles.z);
                IsRight = true;
            }


        }
        // Type 3 flies by the arc in Update, type 4 snaps to Point, and every other type travels
        // in a straight line.
        if (ISAttackWay == 3)
        {
            // Uses the two-argument Vector3 constructor, so the arc runs at z 0.
            sunrise = new Vector3(transform.position.x+30, transform.position.y+30);
            startTime = Time.time;
            sunset = Point;
            UpdateisFire = true;
        }
        else if (ISAttackWay == 4)
        {
            gameObject.transform.position = new Vector2(Point.x,Point.y);
            // Type 4 ends up unrotated, whatever the facing code might otherwise have chosen.
            gameObject.transform.eulerAngles = new Vector3(0, 0, 0);
        }
        else
        {
            // Constant-speed move to Point; on arrival iTween calls ISDestination on this object,
            // which starts the lifetime countdown.
            iTween.MoveTo(gameObject, iTween.Hash("position", Point, "speed", Speed, "easeType", "linear", "oncomplete", "ISDestination", "oncompletetarget", gameObject));
        }


    }

    /// <summary>
    /// An iTween flight that reaches Point without hitting anything lingers DestoryTimes seconds
    /// and then goes through DelateObject.
    /// </summary>
    void ISDestination()      //当该子弹抵达目标时执行该功能，为等待几秒
    {
        StartCoroutine(DestoryTime(DestoryTimes));
    }






    /// <summary>
    /// Runs for every overlapping collider and picks a path from IFRestore, P and the other
    /// object's tag. A matching hit computes damage, applies it and then handles piercing, repeats,
    /// status, drain and counterattack.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        // Random.Range(1, 1001) gives 1..1000, so CS 10 passes on rolls up to 100, a 10% crit
        // chance.
        if (Random.Range(1, 1001) <= CS*10)//暴击几率
        {
            BaoJi = true;
        }
        else
        {
            BaoJi = false;
        }


        // IFRestore false is the normal damage path; true uses the plain DamageA path further
        // down.
        if (!IFRestore)
        {

        if (P == 1)
        {
            if (other.tag == "Enemy")
            {

                // Picks one hit effect at random when any are set; an empty array skips the
                // effect.
                if (HitEffect.Length!=0)
                {
                    Instantiate(HitEffect[Random.Range(0,HitEffect.Length)], other.transform.position, Quaternion.identity);
                }

                    // Starts at 2 and is passed to Damage: 0 when the defence was halved, 1 when
                    // damage was cut to 70%, and 2 otherwise.
                    int WuQiLeix = 2;
                        // Branches on the attacker's weapon string; each weapon case sets
                        // CurrentScope and WuQiLeix, then applies the strength and shield
                        // modifiers.
                        switch (AttackPlayer.GetComponent<VariableController>().WuQiLeiXing)
                        {
                            // "剑" halves the defence against "斧", "弓", "杖" and "兵书" and takes 70%
                            // against "枪", which mirrors how "枪" treats "剑" below.
                            case "剑":
                                if (other.GetComponent<VariableController>().WuQiLeiXing == "斧")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "枪")
                                {
                                    // A base of 100 from ShangHaiJiSuan becomes 70 here.
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.7f);
                                    WuQiLeix = 1;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "弓" || other.GetComponent<VariableController>().WuQiLeiXing == "杖" || other.GetComponent<VariableController>().WuQiLeiXing == "兵书")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 2;
                                }
                                // The strength bonus is a whole-number multiplier. Because (int)
                                // truncates, a gap of 150 gives ×2, a gap of 99 gives ×1, and a
                                // gap of -100 or less gives ×0, which leaves no damage at all.
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                // The marker needs strictly greater WuLi, so equal strength shows
                                // nothing even though the multiplier is still ×1.
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                // Against a shield there is a 50% chance (rolls 50..99 of 0..99)
                                // to cut damage to 80%; this runs after the strength multiplier.
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.8f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }


                                    break;
                            // "枪" halves the defence against "剑" and the ranged types and takes
                            // 70% against "斧".
                            case "枪":
                                if (other.GetComponent<VariableController>().WuQiLeiXing == "剑")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "斧")
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.7f);
                                    WuQiLeix = 1;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "弓" || other.GetComponent<VariableController>().WuQiLeiXing == "杖" || other.GetComponent<VariableController>().WuQiLeiXing == "兵书")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 2;
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.8f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }
                                    break;
                            // "斧" halves the defence against "枪" and the ranged types and takes
                            // 70% against "剑".
                            case "斧":
                                if (other.GetComponent<VariableController>().WuQiLeiXing == "枪")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "剑")
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.7f);
                                    WuQiLeix = 1;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "弓" || other.GetComponent<VariableController>().WuQiLeiXing == "杖" || other.GetComponent<VariableController>().WuQiLeiXing == "兵书")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 2;
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.8f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }
                                    break;
                            // A bow ignores weapon matchups but loses 20% beyond 600 units.
                            // Example: base 100 at 700 units gives 80, a WuLi gap of 120 doubles
                            // that to 160, and with no shield it becomes 192.
                            case "弓":
                                if (Vector2.Distance(other.transform.position, AttackPlayer.transform.position) > 600)
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.8f);
                                    other.GetComponent<PlayerHealth>().TeShuShow(1);
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        // A shield can halve bow damage, while a target without a
                                        // shield takes 20% more.
                                        CurrentScope = (int)(CurrentScope * 0.5f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }
                                else
                                {
                                    CurrentScope = (int)(CurrentScope * 1.2f);
                                }
                                WuQiLeix = 2;
                                    break;
                            // Any other attacker weapon uses ZhiLi in place of WuLi for the
                            // multiplier and marker and gets no shield check.
                            default:
                                CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().ZhiLi -
                                    other.GetComponent<VariableController>().ZhiLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().ZhiLi >
                                    other.GetComponent<VariableController>().ZhiLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                WuQiLeix = 2;
                                break;
                        }


                // Applied before the follow-up steps, so the counterattack check below sees the
                // target's health after this hit.
                other.GetComponent<PlayerHealth>().Damage(CurrentScope, WuQiLeix, BaoJi, IsRight, AttackPlayer);

                if (!CT)
                {
                    // The target's transform is passed, so any leftover object from DelateObject
                    // spawns at the target rather than at the projectile.
                    DelateObject(other.transform);
                }
                else
                {
                    if (CTSJ == true)
                    {
                        Scope = (int)(Scope * 0.8f);
                    }

                }

                // Starts the collider off/on cycle so the same target can be struck again after
                // JianGeTime.
                if (ChiXuNumber!=0)
                {
                    StartCoroutine(ChiXuShangShai(ChiXuNumber,JianGeTime));
                }

                    // State rolls a status on the target, and XiShou drains using the CurrentScope
                    // set above.
                    State(other.GetComponent<VariableController>());
                    XiShou();
                    // Targets with "弓", "兵书" or "杖" never counterattack, and others do so only
                    // when both skill flags allow it and they survived the hit.
                    if (other.GetComponent<VariableController>().WuQiLeiXing != "弓")
                    {
                        if (other.GetComponent<VariableController>().WuQiLeiXing != "兵书")
                        {
                            if (other.GetComponent<VariableController>().WuQiLeiXing != "杖")
                            {
                                if (FanJi == true)
                                {
                                    if (FanJi_Skill == true)
                                    {
                                        if (other.GetComponent<PlayerHealth>().CurrentHp > 0)
                                        {
                                            // Marks the target as counterattacking and records the
                                            // attacker before StrikeBack runs.
                                            other.GetComponent<VariableController>().ShiFouWeiFanJi = true;
                                            other.GetComponent<VariableController>().EnemyGameObject = AttackPlayer;
                                            other.GetComponent<VariableController>().StrikeBack(AttackPlayer);
                                        }

                                    }

                                }
                            }
                        }
                    }
                    return;
            }
            else if (other.tag == "SceneObject")
            {
                // Scene objects take a flat 10 with no crit, whatever Scope is; piercing
                // projectiles pass through them.
                other.GetComponent<PlayerHealth>().Damage(10, ScopeKind, false, IsRight, AttackPlayer);
                if (!CT)
                {
                    DelateObject(other.transform);

                    return;
                }

            }
        }
        else if (P == 2)
        {
            // Same steps as the P 1 branch, aimed at "Player" colliders.
            if (other.tag == "Player")
            {

                if (HitEffect.Length != 0)
                {
                    Instantiate(HitEffect[Random.Range(0, HitEffect.Length)], other.transform.position, Quaternion.identity);
                }

                    int WuQiLeix = 2;
                        switch (AttackPlayer.GetComponent<VariableController>().WuQiLeiXing)
                        {
                            case "剑":
                                if (other.GetComponent<VariableController>().WuQiLeiXing == "斧")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "枪")
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.7f);
                                    WuQiLeix = 1;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "弓" || other.GetComponent<VariableController>().WuQiLeiXing == "杖" || other.GetComponent<VariableController>().WuQiLeiXing == "兵书")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 2;
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.8f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }


                                    break;
                            case "枪":
                                if (other.GetComponent<VariableController>().WuQiLeiXing == "剑")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "斧")
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.7f);
                                    WuQiLeix = 1;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "弓" || other.GetComponent<VariableController>().WuQiLeiXing == "杖" || other.GetComponent<VariableController>().WuQiLeiXing == "兵书")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 2;
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.8f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }
                                    break;
                            case "斧":
                                if (other.GetComponent<VariableController>().WuQiLeiXing == "枪")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "剑")
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.7f);
                                    WuQiLeix = 1;
                                }
                                else if (other.GetComponent<VariableController>().WuQiLeiXing == "弓" || other.GetComponent<VariableController>().WuQiLeiXing == "杖" || other.GetComponent<VariableController>().WuQiLeiXing == "兵书")
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF / 2, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 0;
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                    WuQiLeix = 2;
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.8f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }
                                    break;
                            case "弓":
                                if (Vector2.Distance(other.transform.position, AttackPlayer.transform.position) > 600)
                                {
                                    CurrentScope = (int)(ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC) * 0.8f);
                                    other.GetComponent<PlayerHealth>().TeShuShow(1);
                                }
                                else
                                {
                                    CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                }
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().WuLi -
                                    other.GetComponent<VariableController>().WuLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().WuLi >
                                    other.GetComponent<VariableController>().WuLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                if (other.GetComponent<VariableController>().ShiPinLeiXing == "盾")
                                {
                                    if (Random.Range(0, 100) >= 50)
                                    {
                                        CurrentScope = (int)(CurrentScope * 0.5f);
                                        other.GetComponent<PlayerHealth>().TeShuShow(2);
                                    }

                                }
                                else
                                {
                                    CurrentScope = (int)(CurrentScope * 1.2f);
                                }
                                WuQiLeix = 2;
                                    break;
                            default:
                                CurrentScope = ShangHaiJiSuan(BaoJi, other.GetComponent<VariableController>().DEF, other.GetComponent<VariableController>().MAC);
                                CurrentScope *= System.Math.Max(0, 1 + (int)((AttackPlayer.GetComponent<VariableController>().ZhiLi -
                                    other.GetComponent<VariableController>().ZhiLi) / 100.0f));
                                if (AttackPlayer.GetComponent<VariableController>().ZhiLi >
                                    other.GetComponent<VariableController>().ZhiLi)
                                {
                                    other.GetComponent<PlayerHealth>().TeShuShow(4);
                                }
                                WuQiLeix = 2;
                                break;
                        }

                other.GetComponent<PlayerHealth>().Damage(CurrentScope, WuQiLeix, BaoJi, IsRight, AttackPlayer);
                if (!CT)
                {
                    DelateObject(other.transform);
                }
                else
                {
                    if (CTSJ == true)
                    {
                        Scope = (int)(Scope * 0.8f);
                    }

                }
                if (ChiXuNumber != 0)
                {
                    StartCoroutine(ChiXuShangShai(ChiXuNumber, JianGeTime));
                }
                    State(other.GetComponent<VariableController>());
                    XiShou();
                    if (other.GetComponent<VariableController>().WuQiLeiXing != "弓")
                    {
                        if (other.GetComponent<VariableController>().WuQiLeiXing != "兵书")
                        {
                            if (other.GetComponent<VariableController>().WuQiLeiXing != "杖")
                            {
                                if (FanJi == true)
                                {
                                    if (FanJi_Skill == true)
                                    {

                                        if (other.GetComponent<PlayerHealth>().CurrentHp > 0)
                                        {
                                            other.GetComponent<VariableController>().ShiFouWeiFanJi = true;
                                            other.GetComponent<VariableController>().EnemyGameObject = AttackPlayer;
                                            other.GetComponent<VariableController>().StrikeBack(AttackPlayer);
                                        }

                                    }

                                }
                            }
                        }
                    }
                    return;
            }
                else if (other.tag == "SceneObject")
                {
                    other.GetComponent<PlayerHealth>().Damage(10, ScopeKind, false, IsRight, AttackPlayer);
                    if (!CT)
                    {
                        DelateObject(other.transform);

                        return;
                    }
                }
        }

        }
        else
        {
            // The restore path skips the weapon and defence maths and hands Scope, clamped at 0,
            // straight to DamageA.
            if (P == 2)
            {
                if (other.tag == "Enemy")
                {
                    if (Scope > 0)
                    {
                        other.GetComponent<PlayerHealth>().DamageA(Scope, false, IsRight, AttackPlayer);
                    }
                    else
                    {
                        other.GetComponent<PlayerHealth>().DamageA(0, false, IsRight, AttackPlayer);
                    }
                    
                    if (!CT)
                    {
                        DelateObject(other.transform);
                    }
                    if (ChiXuNumber != 0)
                    {
                        StartCoroutine(ChiXuShangShai(ChiXuNumber, JianGeTime));
                    }
                    State(other.GetComponent<VariableController>());
                    // Set here, after State and before XiShou, so a drain on this path is sized
                    // from Scope and not from a computed damage.
                    CurrentScope = System.Math.Max(0, Scope);
                    XiShou();
                }
            }
            else if (P == 1)
            {
                // Same steps as the branch above, aimed at "Player" colliders.
                if (other.tag == "Player")
                {
                    if (Scope > 0)
                    {
                        other.GetComponent<PlayerHealth>().DamageA(Scope, false, IsRight, AttackPlayer);
                    }
                    else
                    {
                        other.GetComponent<PlayerHealth>().DamageA(0, false, IsRight, AttackPlayer);
                    }

                    if (!CT)
                    {
                        DelateObject(other.transform);
                    }
                    if (ChiXuNumber != 0)
                    {
                        StartCoroutine(ChiXuShangShai(ChiXuNumber, JianGeTime));
                    }
                    State(other.GetComponent<VariableController>());
                    CurrentScope = System.Math.Max(0, Scope);
                    XiShou();
                }
            }
        }

         
       
    }
    /// <summary>
    /// Turns Scope into damage. The selected defence is halved, PJ is subtracted and the remainder
    /// is scaled by 1 - PJL/100; a crit then multiplies the result by 1.2. The result is raised to
    /// the attacker's LV and given a random spread of ±5%. The result is stored in CurrentScope as
    /// well as returned.
    /// </summary>
    int ShangHaiJiSuan(bool BaoJi, float Def, float Mac)
    {
        if (BaoJi)
        {
            // A ScopeKind outside 0..2 matches no case, so CurrentScope keeps its previous value.
            switch (ScopeKind)
            {
                case 0:
                    // Example: Scope 100, Def 40, PJ 5, PJL 50 gives 100 - 15×0.5 = 92.5, then
                    // ×1.2 = 111 after truncation.
                    CurrentScope = (int)(1.2 * (Scope - (Def / 2.0f - PJ) * (1f - PJL / 100.0f)));
                    break;
                case 1:
                    CurrentScope = (int)(1.2 * (Scope - (Mac / 2.0f - PJ) * (1f - PJL / 100.0f)));
                    break;
                case 2:
                    CurrentScope = (int)(1.2 * Scope);
                    break;
            }
            // The attacker's LV is the minimum damage, so heavy defence cannot push a hit below it
            // or negative.
            if (CurrentScope < AttackPlayer.GetComponent<VariableController>().LV)
            {
                CurrentScope = AttackPlayer.GetComponent<VariableController>().LV;
            }
            float max = CurrentScope * 1.05f;
            float min = CurrentScope * 0.95f;
            // The float Random.Range can return any value from min to max inclusive, and the cast
            // truncates, so 92 becomes a value from 87 to 96.
            CurrentScope = (int)Random.Range(min, max);
        }
        else
        {
            switch (ScopeKind)
            {
                case 0:
                    // Same formula without the 1.2; the example inputs give 92.
                    CurrentScope = (int)(Scope - (Def / 2.0f - PJ) * (1f - PJL / 100.0f));
                    break;
                case 1:
                    CurrentScope = (int)(Scope - (Mac / 2.0f - PJ) * (1f - PJL / 100.0f));
                    break;
                case 2:
                    CurrentScope = Scope;
                    break;
            }

            if (CurrentScope < AttackPlayer.GetComponent<VariableController>().LV)
            {
                CurrentScope = AttackPlayer.GetComponent<VariableController>().LV;
            }
            float max = CurrentScope * 1.05f;
            float min = CurrentScope * 0.95f;
            CurrentScope = (int)Random.Range(min, max);
        }

        return CurrentScope;
    }



    /// <summary>
    /// Rolls the status chance, maps _state to an index into the target's status arrays, adds
    /// _stateNumber and turns on that status's indicator.
    /// </summary>
    public void State(VariableController variableController)
    {
        // Random.Range(0, 1000) gives 0..999, so a chance of 30 passes on rolls 0..300, which is
        // 301 of 1000.
        if (Random.Range(0,1000)<=_stateProbability*10)
        {
            int _num= 0;
            switch (_state)
            {
                case "眩晕":
                    _num = 0;
                    break;
                case "冰冻":
                    _num = 1;
                    break;
                case "灼烧":
                    _num = 2;
                    break;
                case "中毒":
                    _num = 3;
                    break;
                case "禁锢":
                    _num = 4;
                    break;
                case "流血":
                    _num = 5;
                    break;
                case "攻击属性上升":
                    _num = 6;
                    break;
                case "防御阵型":
                    _num = 7;
                    break;
                case "神速":
                    _num = 10;
                    break;
                case "恢复":
                    _num = 11;
                    break;
                case "狂暴":
                    _num = 12;
                    break;
                case "盾卫":
                    _num = 13;
                    break;
                default:
                    _num = 0;
                    break;
            }
            // Targets with IfFangYuTa set and objects tagged "SceneObject" take no status.
            if (variableController.IfFangYuTa == false)
            {
                if (variableController.tag != "SceneObject")
                {
                    // The counter stays between 0 and 10, so stacking beyond 10 has no effect.
                    variableController._state[_num] += _stateNumber;
                    if (variableController._state[_num]<0)
                    {
                        variableController._state[_num] = 0;
                    }
                    else if(variableController._state[_num] > 10)
                    {
                        variableController._state[_num] = 10;
                    }
                    variableController._TeShuZhuangTaiXianShi[_num].SetActive(true);
                    // Called after the counter and indicator are updated, so it runs with the new
                    // values.
                    variableController.StateStartNow();
                }
               
            }
        }
    }



    /// <summary>
    /// Feeds a share of CurrentScope back to the attacker's PlayerHealth, through DamageA for "吸血"
    /// and DamageB for "吸蓝".
    /// </summary>
    public void XiShou()
    {
        string absorptionType = _absorption;
        if (absorptionType == "吸血")
        {
            // Integer maths truncates: 92 damage at 30 gives 2760 / 100 = 27.
            AttackPlayer.GetComponent<PlayerHealth>().DamageA(CurrentScope* _absorptionProbability / 100, false, false, AttackPlayer);
        }
        else if (absorptionType == "吸蓝")
        {
            AttackPlayer.GetComponent<PlayerHealth>().DamageB(CurrentScope* _absorptionProbability / 100, false, false, AttackPlayer);
        }
    }


    /// <summary>
    /// Waits the given seconds and then calls move; BulletAction picks the delay.
    /// </summary>
    IEnumerator Example(float time)
    {
        yield return new WaitForSeconds(time);
        move();
    }

    /// <summary>
    /// Lifetime timer used by Start and ISDestination; it removes the projectile through
    /// DelateObject at its own position.
    /// </summary>
    IEnumerator DestoryTime(float time)
    {
        yield return new WaitForSeconds(time);
        DelateObject(transform);
    }

    /// <summary>
    /// Turns the collider off, waits JianGeTime, then turns it back on so the target can be hit
    /// again. GJNumber counts these repeats over all hits of this projectile, so it strikes again
    /// cishu times and then stays on.
    /// </summary>
    IEnumerator ChiXuShangShai(int cishu,float JianGeTime)
    {
        // A cishu of zero or below, or a counter that has already reached it, leaves the collider
        // as it is.
        if (GJNumber < cishu)
        {
            gameObject.GetComponent<BoxCollider2D>().enabled = false;
            yield return new WaitForSeconds(JianGeTime);
            gameObject.GetComponent<BoxCollider2D>().enabled = true;
            GJNumber++;
        }
    }






    /// <summary>
    /// Possibly leaves a lingering hit object at the given position, then always destroys this
    /// projectile.
    /// </summary>
    void DelateObject(Transform point)
    {

        // Random.Range(0, 100) gives 0..99, so values 51..99 pass, a 49% chance.
        if (Random.Range(0, 100) >50)
        {
            if (ChiXuHitObject != null)
            {
                GameObject HIT = Instantiate(ChiXuHitObject, point.transform.position, Quaternion.identity);
                ChiXuHit HITLB = HIT.GetComponent<ChiXuHit>();
                // The integer Random.Range excludes its upper bound, so the lifetime is 0, 1 or 2.
                HITLB.LifeTiem = Random.Range(0, 3);
                // For Scope 100 this gives 10..19, since the upper bound 20 is excluded.
                HITLB.CurrentScope = Random.Range((int)(Scope * 0.1), (int)(Scope * 0.2));
            }
            MainManagerController.GetChuXuHitObject();
        }
        // Runs on every path, whether or not the lingering object was spawned.
        Destroy(gameObject);
    }
}
