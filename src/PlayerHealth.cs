/*
 * Tracks a unit's hit points and morale points and reacts to each change. Damage subtracts HP,
 * DamageA heals and DamageB adds morale; each one spawns a floating number, redraws a slider and
 * notifies the MoveController and MainManagerController on the scene object that Start finds by
 * name. Start must run first, because it caches the animator, that scene object and its
 * AudioSource. StateUpdate must run before hits or heals can move the HP bar, since it is the only
 * place that assigns the private HpSlider. A hit that leaves HP at zero or below runs the death
 * path: it updates saved hero status or counters in PlayerPrefs, rolls item drops, pays a bounty
 * for enemies, plays effects, destroys the collider, VariableController, this component and the
 * bar, then calls IsWin.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PlayerHealth : MonoBehaviour
{
    /// <summary>
    /// Marks an enemy-side boss. On death it clears MoveController._bossCunHuo and saves the boss's
    /// level, and in the five-argument Damage it triples the kill experience that is added.
    /// </summary>
    public bool _ifBoss = false;
    /// <summary>
    /// Marks the player-side boss. Start checks it before _ifBoss, and on death it clears
    /// MoveController._PlayerbossCunHuo and writes a fixed status to saved slot 0.
    /// </summary>
    public bool _ifPalyerBoss = false;

    public int MaxHp;
    /// <summary>
    /// Can drop below zero during a hit. The death path sets it back to 0 only after the threshold
    /// test.
    /// </summary>
    public int CurrentHp;
    public int MaxMp;
    public int CurrentMp;

    /// <summary>
    /// Destroyed as the last cleanup step of the death path; the unit's body stays in the scene.
    /// </summary>
    public GameObject XueTiaoLanTiao;
    /// <summary>
    /// StateUpdate shows this slider for units tagged Player and hides the enemy one.
    /// </summary>
    public Slider PlayerHpSlider;
    public Slider EnemyHpSlider;
    /// <summary>
    /// Stays null until StateUpdate runs, and every hit or heal skips the bar update while it is
    /// null.
    /// </summary>
    private Slider HpSlider;
    public Slider HuDunHpSlider;

    /// <summary>
    /// Redrawn as CurrentMp / MaxMp by DamageB, MPConsumShow and StateUpdate. Only the DamageB
    /// overloads check it for null.
    /// </summary>
    public Slider MpSlider;

    public int[] Buff;

    private float value1;
    private float value2;

    /// <summary>
    /// Animator on the VariableController's Roal object, cached in Start. Its SpriteRenderer is
    /// also the one the hit coroutines tint.
    /// </summary>
    private Animator anim;

    public GameObject BestEffect;

    public GameObject[] JiaoDiBiaoZhi;
    public GameObject[] TouDingBiaoZhi;
    /// <summary>
    /// On death one entry, picked with Random.Range(0, Length), is activated, so the array must
    /// hold at least one object or the index throws.
    /// </summary>
    public GameObject[] ZhenWangXuePo;

    /// <summary>
    /// Played only by the five-argument Damage on a hit the unit survives, through the shared
    /// AudioSource.
    /// </summary>
    public AudioClip[] DamageSound;

    public AudioClip[] DeadSound;

    /// <summary>
    /// Taken from the main scene object, so hurt and death clips all play through that one source.
    /// </summary>
    private AudioSource audio;

    /// <summary>
    /// The death path and critical hits spawn index 0 or 1 when there are two or more entries, and
    /// index 0 otherwise. At least one entry is required, and entries past index 1 are never
    /// chosen.
    /// </summary>
    public GameObject[] DamageSpecial;

    /// <summary>
    /// Prefab carrying DamgeShowA, used for damage numbers and experience numbers.
    /// </summary>
    public GameObject damageshow;
    /// <summary>
    /// Prefab carrying DamageShow, used for heal and morale numbers, bounty amounts and TeShuShow
    /// markers.
    /// </summary>
    public GameObject TeShushow;

    private GameObject main;

    private MainManagerController mainManagerController;

    /// <summary>
    /// Read by the one-argument DamageA and DamageB as the object passed to InformationShowUpdate.
    /// The five-argument Damage and the four-argument overloads take a parameter of the same name,
    /// which hides this field inside them.
    /// </summary>
    public GameObject AttackPlayer;

    void Start()
    {
        // Every other method depends on these cached references. The scene needs an object named
        // exactly MainManagerContrller that carries MainManagerController, MoveController and
        // AudioSource.
        anim = gameObject.GetComponent<VariableController>().Roal.GetComponent<Animator>();
        main = GameObject.Find("MainManagerContrller");
        mainManagerController = main.GetComponent<MainManagerController>();
        audio = main.GetComponent<AudioSource>();

        // When both flags are set only marker 0 shows, because the player-boss test comes first.
        // With neither flag no marker is turned on.
        if (_ifPalyerBoss==true)
        {
            TouDingBiaoZhi[0].SetActive(true);
        }
        else if (_ifBoss)
        {
            TouDingBiaoZhi[1].SetActive(true);
        }
    }

    //值+文字+被打死扣士兵与血量+赏金+被击动画
    public void Damage(int damage, bool isBaoJi, bool IsRight)
    {
        // Subtracts first and tests afterwards, so a hit of 30 on 20 HP leaves -10 until the death
        // path sets it to 0. This overload grants no experience, plays no hurt sound and uses
        // isBaoJi only for the floating number.
        CurrentHp -= damage;

        StartCoroutine(DamageAnmation());

        // The number always uses colour code 2 here, while the five-argument overload lets the
        // caller choose the code.
        Instantiate(damageshow, transform.position, Quaternion.identity).GetComponent<DamgeShowA>().ShowAction(transform, damage, 2, isBaoJi);

        if (HpSlider != null)
        {
            // The float cast avoids integer division: 30 of 100 HP gives 0.3 instead of 0. On a
            // lethal hit this runs before CurrentHp is clamped, so the ratio can be negative.
            HpSlider.value = (float)CurrentHp / MaxHp;
        }

        // A surviving unit leaves here after the hurt animation and a JunLiGengXin refresh.
        // Everything below runs only once HP is zero or less.
        if (CurrentHp > 0)
        {
            anim.SetInteger("state", SetState.DAMAGE);
            mainManagerController.GetComponent<MoveController>().JunLiGengXin();
            return;
        }

        CurrentHp = 0;

        // The Player and Enemy branches are separate ifs. A unit with any other tag skips both and
        // goes straight to the shared death effects.
        if (gameObject.tag == "Player")
        {
            if (_ifPalyerBoss == true)
            {
                main.GetComponent<MoveController>()._PlayerbossCunHuo = false;
                // Slot 0 gets a fixed status whenever the player boss dies, with no random roll.
                PlayerPrefs.SetString("0Hero_ZhuangTai", "重伤");
            }

            // This searches the saved hero slots 1 to 8 for the one whose role number matches this
            // unit. Only the first match is updated, and slot 0 is handled separately above for
            // the player boss.
            int roalTags = GetComponent<VariableController>().RoalTags;
            for (int n = 1; n <= 8; n++)
            {
                if (PlayerPrefs.GetInt(n + "Hero_JueSeHaoMa") == roalTags)
                {
                    // Random.Range(0, 100) gives 0 to 99. Values 51 to 99 (49 in 100) write the
                    // first status; the other 51 in 100 write the second status and roll a drop.
                    if (Random.Range(0, 100) > 50)
                    {
                        PlayerPrefs.SetString(n + "Hero_ZhuangTai", "重伤");
                    }
                    else
                    {
                        PlayerPrefs.SetString(n + "Hero_ZhuangTai", "阵亡");

                        VariableController variableController = GetComponent<VariableController>();

                        // The integer range gives 0 to 3. Results 1 to 3 drop the matching
                        // equipment with its QiangHua value if that tag is non-empty, and nothing
                        // otherwise; 0 falls to default and drops DaPingTiLiYaoJi.
                        switch (Random.Range(0, 4))
                        {
                            case 1:
                                if (variableController.Weapontag != "")
                                {
                                    main.GetComponent<MainManagerController>().CreatWuPin(variableController.Weapontag, variableController.WeaponQiangHua, new Vector2(transform.position.x, transform.position.y));
                                }
                                break;
                            case 2:
                                if (variableController.Bodytag != "")
                                {
                                    main.GetComponent<MainManagerController>().CreatWuPin(variableController.Bodytag, variableController.BodyQiangHua, new Vector2(transform.position.x, transform.position.y));
                                }
                                break;
                            case 3:
                                if (variableController.Accessoriestag != "")
                                {
                                    main.GetComponent<MainManagerController>().CreatWuPin(variableController.Accessoriestag, variableController.AccessoriesQiangHua, new Vector2(transform.position.x, transform.position.y));
                                }
                                break;
                            default:
                                main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                                break;
                        }
                    }
                    break;
                }
            }

            // Decrements the saved P_JISHU counter with no lower bound. A missing key reads as 0
            // and becomes -1.
            PlayerPrefs.SetInt("P_JISHU", PlayerPrefs.GetInt("P_JISHU") - 1);

            main.GetComponent<MoveController>().Herodead_WanJian++;

            mainManagerController.GetComponent<MoveController>().JunLiGengXin();
        }
        if (gameObject.tag == "Enemy")
        {
            if (gameObject.GetComponent<VariableController>().IfHero == true)
            {
                main.GetComponent<MoveController>().Herodead++;
            }
            else
            {
                main.GetComponent<MoveController>().Sodierdead++;
            }
            // Like P_JISHU, E_JISHU is decremented with no floor.
            PlayerPrefs.SetInt("E_JISHU", PlayerPrefs.GetInt("E_JISHU") - 1);

            VariableController variableController = GetComponent<VariableController>();

            if (variableController.IfHero == true)
            {
                // This first loop runs 0 to 2 times, and each pass picks 0 to 3. Results 1 to 3
                // drop the matching equipment if its tag is set, and 0 drops DaPingTiLiYaoJi, so
                // the same piece can drop twice.
                int pick = 0;
                int rolls = Random.Range(0, 3);
                for (int n = 0; n < rolls; n++)
                {
                    pick = Random.Range(0, 4);
                    switch (pick)
                    {
                        case 1:
                            if (variableController.Weapontag != "")
                            {
                                // Random.Range(-1, 1) on integers returns only -1 or 0. Each axis
                                // is therefore offset by -100 or 0, and every drop lands at one of
                                // four spots.
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Weapontag, variableController.WeaponQiangHua, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            }
                            break;
                        case 2:
                            if (variableController.Bodytag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Bodytag, variableController.BodyQiangHua, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            }
                            break;
                        case 3:
                            if (variableController.Accessoriestag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Accessoriestag, variableController.AccessoriesQiangHua, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            }
                            break;
                        default:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                    }
                }

                // The second loop always runs 1 to 3 times, so a hero enemy always drops at least
                // one potion. Picks 0 and 1 give DaPingTiLiYaoJi and 2 gives DaPingJingShenYaoJi,
                // so the first comes up two times in three.
                rolls = Random.Range(1, 4);
                for (int n = 0; n < rolls; n++)
                {
                    pick = Random.Range(0, 3);
                    switch (pick)
                    {
                        case 1:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                        case 2:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingJingShenYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                        default:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                    }
                }
            }
            else
            {
                // Values 0 to 10 pass, so an ordinary enemy drops something 11 times in 100, and
                // never more than one item.
                if (Random.Range(0, 100) <= 10)
                {
                    // Six outcomes, 0 to 5: 1 to 3 drop equipment if its tag is set, 0 and 4 drop
                    // TiLiYaoJi, and 5 drops JingShenYaoJi.
                    switch (Random.Range(0, 6))
                    {
                        case 1:
                            if (variableController.Weapontag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Weapontag, variableController.WeaponQiangHua, new Vector2(transform.position.x, transform.position.y));
                            }
                            break;
                        case 2:
                            if (variableController.Bodytag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Bodytag, variableController.BodyQiangHua, new Vector2(transform.position.x, transform.position.y));
                            }
                            break;
                        case 3:
                            if (variableController.Accessoriestag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Accessoriestag, variableController.AccessoriesQiangHua, new Vector2(transform.position.x, transform.position.y));
                            }
                            break;
                        case 4:
                            main.GetComponent<MainManagerController>().CreatWuPin("TiLiYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                            break;
                        case 5:
                            main.GetComponent<MainManagerController>().CreatWuPin("JingShenYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                            break;
                        default:
                            main.GetComponent<MainManagerController>().CreatWuPin("TiLiYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                            break;
                    }
                }
            }

            // Bounty example: a saved base of 100 at LV 5 gives 100 * 0.02 * 5 + 100 = 110. A
            // float between 99 and 121 is then drawn and truncated, say 115, and a hero triples it
            // to 345. A missing key reads as 0 and pays nothing.
            int ShangJin = PlayerPrefs.GetInt(GetComponent<VariableController>().NameTag + "_ShangJin");
            ShangJin = (int)(ShangJin * 0.02 * GetComponent<VariableController>().LV + ShangJin);
            ShangJin = (int)(Random.Range(ShangJin * 0.9f, ShangJin * 1.1f));
            if (variableController.IfHero == true)
            {
                ShangJin *= 3;
            }
            // The same final amount goes to JunZiZengJia, to the floating DamageShow and to
            // JunZiHuoQu.
            main.GetComponent<MoveController>().JunZiZengJia(ShangJin);
            Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().JunZiShow(ShangJin);
            main.GetComponent<MoveController>().JunZiHuoQu(ShangJin);

            if (_ifBoss == true)
            {
                main.GetComponent<MoveController>()._bossCunHuo = false;
                PlayerPrefs.SetInt("BossLv", GetComponent<VariableController>().LV);
            }
        }

        // DmageSound(4) is called either way; the array only decides whether one of its clips also
        // plays on the shared source.
        if (DeadSound.Length != 0)
        {
            main.GetComponent<MoveController>().DmageSound(4);
            audio.PlayOneShot(DeadSound[Random.Range(0, DeadSound.Length)]);
        }
        else
        {
            main.GetComponent<MoveController>().DmageSound(4);
        }

        main.GetComponent<MoveController>().DmageSound(1);

        AudioClip[] roleDeadSound = GetComponent<VariableController>().RoleDeadeSound;
        if (roleDeadSound.Length != 0)
        {
            // Only called when the VariableController lists at least one role death clip.
            main.GetComponent<MainManagerController>().RoleDedSound(roleDeadSound);
        }

        if (DamageSpecial.Length > 1)
        {
            Instantiate(DamageSpecial[Random.Range(0, 2)], transform.position, Quaternion.identity);
        }
        else
        {
            Instantiate(DamageSpecial[0], transform.position, Quaternion.identity);
        }

        ZhenWangXuePo[Random.Range(0, ZhenWangXuePo.Length)].SetActive(true);
        // Teardown reads VariableController several times before destroying it. Unity applies
        // Destroy at the end of the frame, so JunLiGengXin and IsWin after the Destroy calls still
        // run.
        anim.SetInteger("state", SetState.DEAD);
        main.GetComponent<MoveController>().InformationShowUpdate(gameObject);
        main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, false);
        GetComponent<VariableController>().YiDongHuiChen.SetActive(false);
        // Retagging happens before JunLiGengXin and IsWin run, so any lookup by tag in those calls
        // no longer sees this unit as Player or Enemy.
        gameObject.tag = "Untagged";
        if (GetComponent<VariableController>().MaGameObject != null)
        {
            GetComponent<VariableController>().MaGameObject.SetActive(false);
        }
        GetComponent<VariableController>().DunTuBiao.SetActive(false);
        // Resets the tint because a hit coroutine started by this call may still be waiting, and
        // coroutines stop once this component is destroyed.
        anim.GetComponent<SpriteRenderer>().color = Color.white;
        GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().sortingOrder = 2;
        GetComponent<VariableController>()._TeShuZhuangTaiXianShi_0.SetActive(false);
        // The collider, VariableController, this component and the bar object are removed in that
        // order, while the body and its sprite remain.
        Destroy(GetComponent<BoxCollider2D>());
        Destroy(GetComponent<VariableController>());
        Destroy(GetComponent<PlayerHealth>());
        Destroy(XueTiaoLanTiao);
        mainManagerController.GetComponent<MoveController>().JunLiGengXin();

        main.GetComponent<MoveController>().IsWin();
    }

    //值+文字颜色+爆机+被打死扣士兵与血量+被击动画+经验
    public void Damage(int damage, int _Color, bool isBaoJi, bool IsRight, GameObject AttackPlayer)
    {
        // Uses the same subtract-first rule as the three-argument overload, but the caller picks
        // the colour code and names the attacker. The attacker must be non-null, since its tag and
        // VariableController are read.
        CurrentHp -= damage;

        StartCoroutine(DamageAnmation());

        Instantiate(damageshow, transform.position, Quaternion.identity).GetComponent<DamgeShowA>().ShowAction(transform, damage, _Color, isBaoJi);

        // Runs on every hit, lethal or not, before the slider is updated.
        mainManagerController.GetComponent<MoveController>().JunLiGengXin();

        // Only attackers tagged Player have their damage added to the display slot given by their
        // WeiZhi.
        if (AttackPlayer.tag == "Player")
        {
            mainManagerController.UpdateRoleDamageShow(AttackPlayer.GetComponent<VariableController>().WeiZhi, damage);
        }

        if (HpSlider != null)
        {
            HpSlider.value = (float)CurrentHp / MaxHp;
        }

        // The state goes to IDLE first. A survivor is switched to DAMAGE right after, and a dying
        // unit to DEAD in the teardown.
        anim.SetInteger("state", SetState.IDLE);
        if (CurrentHp > 0)
        {
            anim.SetInteger("state", SetState.DAMAGE);
            // Both coroutines tint the sprite for 0.3 s. A critical hit adds a red tint and a
            // DamageSpecial effect.
            if (isBaoJi == false)
            {
                StartCoroutine(DamageAnmation());

                if (DamageSound.Length != 0)
                {
                    audio.PlayOneShot(DamageSound[Random.Range(0, DamageSound.Length)]);
                }
            }
            else
            {
                StartCoroutine(BaoJiDamageAnmation());

                if (DamageSound.Length != 0)
                {
                    audio.PlayOneShot(DamageSound[Random.Range(0, DamageSound.Length)]);
                }

                if (DamageSpecial.Length > 1)
                {
                    Instantiate(DamageSpecial[Random.Range(0, 2)], transform.position, Quaternion.identity);
                }
                else
                {
                    Instantiate(DamageSpecial[0], transform.position, Quaternion.identity);
                }
            }

            // Hit experience follows attacker level minus target level. Attacker 10 against target
            // 6 gives 4, so 1 point; attacker 3 against target 7 gives -4, so 5 to 7; anything
            // between gives 3 to 5. This branch adds without looking at IfGainExp, then clears it.
            VariableController attacker = AttackPlayer.GetComponent<VariableController>();
            int lv = GetComponent<VariableController>().LV;
            int exp = 1;
            if (attacker.LV - lv >= 3)
            {
                attacker.EXP += exp;
            }
            else if (attacker.LV - lv <= -3)
            {
                exp = Random.Range(5, 8);
                attacker.EXP += exp;
            }
            else
            {
                exp = Random.Range(3, 6);
                attacker.EXP += exp;
            }

            // The experience number is spawned at this unit but shown over the attacker, with
            // colour code 4.
            Instantiate(damageshow, transform.position, Quaternion.identity).GetComponent<DamgeShowA>().ShowAction(AttackPlayer.transform, exp, 4, false);
            // ExpUp runs after EXP is raised. Clearing IfGainExp stops the kill branch and the
            // healing DamageA, which check the flag, from awarding more until something sets it
            // again.
            attacker.ExpUp();
            attacker.IfGainExp = false;
            main.GetComponent<MoveController>().InformationShowUpdate(gameObject);
            // Refreshes this survivor's own panel and image; the true flag here contrasts with
            // false in the death path.
            main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, true);
            return;
        }

        CurrentHp = 0;

        // Only this overload enables a DuiHuaBoFangController on death, and only if the unit has
        // one.
        if (GetComponent<DuiHuaBoFangController>())
        {
            GetComponent<DuiHuaBoFangController>().enabled = true;
        }

        if (gameObject.tag == "Player")
        {
            if (_ifPalyerBoss == true)
            {
                main.GetComponent<MoveController>()._PlayerbossCunHuo = false;
                PlayerPrefs.SetString("0Hero_ZhuangTai", "重伤");
            }

            // Same slot search, status roll and drop roll as the three-argument overload.
            int roalTags = GetComponent<VariableController>().RoalTags;
            for (int n = 1; n <= 8; n++)
            {
                if (PlayerPrefs.GetInt(n + "Hero_JueSeHaoMa") == roalTags)
                {
                    if (Random.Range(0, 100) > 50)
                    {
                        PlayerPrefs.SetString(n + "Hero_ZhuangTai", "重伤");
                    }
                    else
                    {
                        PlayerPrefs.SetString(n + "Hero_ZhuangTai", "阵亡");

                        VariableController variableController = GetComponent<VariableController>();

                        switch (Random.Range(0, 4))
                        {
                            case 1:
                                if (variableController.Weapontag != "")
                                {
                                    main.GetComponent<MainManagerController>().CreatWuPin(variableController.Weapontag, variableController.WeaponQiangHua, new Vector2(transform.position.x, transform.position.y));
                                }
                                break;
                            case 2:
                                if (variableController.Bodytag != "")
                                {
                                    main.GetComponent<MainManagerController>().CreatWuPin(variableController.Bodytag, variableController.BodyQiangHua, new Vector2(transform.position.x, transform.position.y));
                                }
                                break;
                            case 3:
                                if (variableController.Accessoriestag != "")
                                {
                                    main.GetComponent<MainManagerController>().CreatWuPin(variableController.Accessoriestag, variableController.AccessoriesQiangHua, new Vector2(transform.position.x, transform.position.y));
                                }
                                break;
                            default:
                                main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                                break;
                        }
                    }
                    break;
                }
            }

            mainManagerController.GetComponent<MoveController>().JunLiGengXin();

            PlayerPrefs.SetInt("P_JISHU", PlayerPrefs.GetInt("P_JISHU") - 1);

            main.GetComponent<MoveController>().Herodead_WanJian++;
        }
        if (gameObject.tag == "Enemy")
        {
            if (gameObject.GetComponent<VariableController>().IfHero == true)
            {
                main.GetComponent<MoveController>().Herodead++;
            }
            else
            {
                main.GetComponent<MoveController>().Sodierdead++;
            }
            PlayerPrefs.SetInt("E_JISHU", PlayerPrefs.GetInt("E_JISHU") - 1);

            VariableController variableController = GetComponent<VariableController>();

            if (variableController.IfHero == true)
            {
                int pick;
                int rolls = Random.Range(0, 3);
                for (int n = 0; n < rolls; n++)
                {
                    pick = Random.Range(0, 4);
                    switch (pick)
                    {
                        case 1:
                            if (variableController.Weapontag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Weapontag, variableController.WeaponQiangHua, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            }
                            break;
                        case 2:
                            if (variableController.Bodytag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Bodytag, variableController.BodyQiangHua, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            }
                            break;
                        case 3:
                            if (variableController.Accessoriestag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Accessoriestag, variableController.AccessoriesQiangHua, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            }
                            break;
                        default:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                    }
                }

                rolls = Random.Range(1, 4);
                for (int n = 0; n < rolls; n++)
                {
                    pick = Random.Range(0, 3);
                    switch (pick)
                    {
                        case 1:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                        case 2:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingJingShenYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                        default:
                            main.GetComponent<MainManagerController>().CreatWuPin("DaPingTiLiYaoJi", 0, new Vector2(transform.position.x + Random.Range(-1, 1) * 100, transform.position.y + Random.Range(-1, 1) * 100));
                            break;
                    }
                }
            }
            else
            {
                if (Random.Range(0, 100) <= 10)
                {
                    switch (Random.Range(0, 6))
                    {
                        case 1:
                            if (variableController.Weapontag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Weapontag, variableController.WeaponQiangHua, new Vector2(transform.position.x, transform.position.y));
                            }
                            break;
                        case 2:
                            if (variableController.Bodytag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Bodytag, variableController.BodyQiangHua, new Vector2(transform.position.x, transform.position.y));
                            }
                            break;
                        case 3:
                            if (variableController.Accessoriestag != "")
                            {
                                main.GetComponent<MainManagerController>().CreatWuPin(variableController.Accessoriestag, variableController.AccessoriesQiangHua, new Vector2(transform.position.x, transform.position.y));
                            }
                            break;
                        case 4:
                            main.GetComponent<MainManagerController>().CreatWuPin("TiLiYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                            break;
                        case 5:
                            main.GetComponent<MainManagerController>().CreatWuPin("JingShenYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                            break;
                        default:
                            main.GetComponent<MainManagerController>().CreatWuPin("TiLiYaoJi", 0, new Vector2(transform.position.x, transform.position.y));
                            break;
                    }
                }
            }

            // Kill experience is granted only while the attacker's IfGainExp is true. A level gap
            // of +3 or more gives 2, -3 or less gives 15 to 23, and anything between gives 9 to
            // 17.
            VariableController attacker = AttackPlayer.GetComponent<VariableController>();
            if (attacker.IfGainExp == true)
            {
                int lv = GetComponent<VariableController>().LV;
                int exp = 2;
                if (attacker.LV - lv >= 3)
                {
                    exp = 2;
                }
                else if (attacker.LV - lv <= -3)
                {
                    exp = Random.Range(15, 24);
                }
                else
                {
                    exp = Random.Range(9, 18);
                }

                if (_ifBoss == true)
                {
                    // Bosses triple the experience that is added, but the floating number below
                    // still shows the unscaled exp.
                    attacker.EXP += exp * 3;
                }
                else
                {
                    attacker.EXP += exp;
                }

                Instantiate(damageshow, transform.position, Quaternion.identity).GetComponent<DamgeShowA>().ShowAction(AttackPlayer.transform, exp, 4, false);
                attacker.ExpUp();
                attacker.IfGainExp = false;
            }

            // Same bounty formula and hero tripling as the three-argument overload.
            int ShangJin = PlayerPrefs.GetInt(GetComponent<VariableController>().NameTag + "_ShangJin");
            ShangJin = (int)(ShangJin * 0.02 * GetComponent<VariableController>().LV + ShangJin);
            ShangJin = (int)(Random.Range(ShangJin * 0.9f, ShangJin * 1.1f));
            if (variableController.IfHero == true)
            {
                ShangJin *= 3;
            }
            main.GetComponent<MoveController>().JunZiZengJia(ShangJin);
            Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().JunZiShow(ShangJin);
            main.GetComponent<MoveController>().JunZiHuoQu(ShangJin);

            if (_ifBoss == true)
            {
                main.GetComponent<MoveController>()._bossCunHuo = false;
                PlayerPrefs.SetInt("BossLv", GetComponent<VariableController>().LV);
            }
        }

        if (DeadSound.Length != 0)
        {
            main.GetComponent<MoveController>().DmageSound(4);
            audio.PlayOneShot(DeadSound[Random.Range(0, DeadSound.Length)]);
        }
        else
        {
            main.GetComponent<MoveController>().DmageSound(4);
        }

        main.GetComponent<MoveController>().DmageSound(1);
        AudioClip[] roleDeadSound = GetComponent<VariableController>().RoleDeadeSound;
        if (roleDeadSound.Length != 0)
        {
            main.GetComponent<MainManagerController>().RoleDedSound(roleDeadSound);
        }

        if (DamageSpecial.Length > 1)
        {
            Instantiate(DamageSpecial[Random.Range(0, 2)], transform.position, Quaternion.identity);
        }
        else
        {
            Instantiate(DamageSpecial[0], transform.position, Quaternion.identity);
        }

        ZhenWangXuePo[Random.Range(0, ZhenWangXuePo.Length)].SetActive(true);
        anim.SetInteger("state", SetState.DEAD);
        main.GetComponent<MoveController>().InformationShowUpdate(gameObject);
        main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, false);
        GetComponent<VariableController>().YiDongHuiChen.SetActive(false);
        gameObject.tag = "Untagged";
        if (GetComponent<VariableController>().MaGameObject != null)
        {
            GetComponent<VariableController>().MaGameObject.SetActive(false);
        }
        GetComponent<VariableController>().DunTuBiao.SetActive(false);
        anim.GetComponent<SpriteRenderer>().color = Color.white;
        GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().sortingOrder = 2;
        GetComponent<VariableController>()._TeShuZhuangTaiXianShi_0.SetActive(false);
        Destroy(GetComponent<BoxCollider2D>());
        Destroy(GetComponent<VariableController>());
        Destroy(GetComponent<PlayerHealth>());
        Destroy(XueTiaoLanTiao);
        mainManagerController.GetComponent<MoveController>().JunLiGengXin();

        main.GetComponent<MoveController>().IsWin();
    }

    //值+加血+经验
    public void DamageA(int damage, bool isBaoJi, bool IsRight, GameObject AttackPlayer)
    {
        // Heals are capped at MaxHp, and damage is rewritten to the amount actually restored so
        // the number shown is the real gain. For example, 90 of 100 HP healed by 25 takes the else
        // branch, shows 10 and sets 100.
        if (damage + CurrentHp <= MaxHp)
        {
            CurrentHp += damage;
        }
        else
        {
            damage = MaxHp - CurrentHp;
            CurrentHp = MaxHp;
        }
        // Heals use DamageShow with code 2 rather than the DamgeShowA prefab used for hits.
        Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(damage, 2);

        if (HpSlider != null)
        {
            HpSlider.value = (float)CurrentHp / MaxHp;
        }

        // Healing grants the same level-gap experience as a surviving hit (1, 5 to 7, or 3 to 5),
        // but only while the healer's IfGainExp is true.
        VariableController attacker = AttackPlayer.GetComponent<VariableController>();
        if (attacker.IfGainExp == true)
        {
            int lv = GetComponent<VariableController>().LV;
            int exp = 1;
            if (attacker.LV - lv >= 3)
            {
                attacker.EXP += exp;
            }
            else if (attacker.LV - lv <= -3)
            {
                exp = Random.Range(5, 8);
                attacker.EXP += exp;
            }
            else
            {
                exp = Random.Range(3, 6);
                attacker.EXP += exp;
            }

            Instantiate(damageshow, transform.position, Quaternion.identity).GetComponent<DamgeShowA>().ShowAction(AttackPlayer.transform, exp, 4, false);
            attacker.ExpUp();
            attacker.IfGainExp = false;
        }

        // The healer's information panel is refreshed, while the image update targets this unit.
        main.GetComponent<MoveController>().InformationShowUpdate(AttackPlayer);
        main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, true);

        mainManagerController.GetComponent<MoveController>().JunLiGengXin();
    }

    //值+加血
    public void DamageA(int damage)
    {
        // Same cap and rewrite as the four-argument DamageA, without experience. The panel refresh
        // passes whatever is stored in the AttackPlayer field.
        if (damage + CurrentHp <= MaxHp)
        {
            CurrentHp += damage;
        }
        else
        {
            damage = MaxHp - CurrentHp;
            CurrentHp = MaxHp;
        }
        Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(damage, 2);

        if (HpSlider != null)
        {
            HpSlider.value = (float)CurrentHp / MaxHp;
        }

        main.GetComponent<MoveController>().InformationShowUpdate(AttackPlayer);
        main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, true);

        mainManagerController.GetComponent<MoveController>().JunLiGengXin();
    }

    //值+加士气
    public void DamageB(int damage, bool isBaoJi, bool IsRight, GameObject AttackPlayer)
    {
        // Morale is capped the same way: 40 of 50 MP plus 20 shows 10 and sets 50. The number uses
        // code 3, and unlike the HP methods this does not call JunLiGengXin.
        if (damage + CurrentMp <= MaxMp)
        {
            CurrentMp += damage;
        }
        else
        {
            damage = MaxMp - CurrentMp;
            CurrentMp = MaxMp;
        }
        Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(damage, 3);

        if (MpSlider != null)
        {
            MpSlider.value = (float)CurrentMp / MaxMp;
        }

        main.GetComponent<MoveController>().InformationShowUpdate(AttackPlayer);
        main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, true);
    }

    //值+加士气
    public void DamageB(int damage)
    {
        // Same as the four-argument DamageB, except the panel refresh passes the AttackPlayer
        // field.
        if (damage + CurrentMp <= MaxMp)
        {
            CurrentMp += damage;
        }
        else
        {
            damage = MaxMp - CurrentMp;
            CurrentMp = MaxMp;
        }
        Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(damage, 3);

        if (MpSlider != null)
        {
            MpSlider.value = (float)CurrentMp / MaxMp;
        }

        main.GetComponent<MoveController>().InformationShowUpdate(AttackPlayer);
        main.GetComponent<MoveController>().RoleImageShowUpdate(gameObject, true);
    }

    //值+消耗士气
    public void MPConsumShow()
    {
        // Only redraws the bar, so a caller that spends morale must lower CurrentMp before
        // calling. MpSlider is not null-checked here.
        MpSlider.value = (float)CurrentMp / MaxMp;
    }

    public void StateUpdate()
    {
        // Picks the bar by tag and caches it in HpSlider for the hit and heal methods. If the
        // chosen slider is null, HpSlider keeps its previous value.
        if (gameObject.tag == "Player")
        {
            if (PlayerHpSlider != null)
            {
                PlayerHpSlider.gameObject.SetActive(true);
                EnemyHpSlider.gameObject.SetActive(false);
                HpSlider = PlayerHpSlider;
                HpSlider.value = (float)CurrentHp / MaxHp;
            }
        }
        else
        {
            if (EnemyHpSlider != null)
            {
                // The enemy branch also hides PlayerHpSlider, so enemies need both sliders
                // assigned.
                PlayerHpSlider.gameObject.SetActive(false);
                EnemyHpSlider.gameObject.SetActive(true);
                HpSlider = EnemyHpSlider;
                HpSlider.value = (float)CurrentHp / MaxHp;
            }
        }

        // Refreshed for every tag, after the HP bar.
        MpSlider.value = (float)CurrentMp / MaxMp;
    }

    //输入文字标识
    public void TeShuShow(int TeShuTag)
    {
        // Spawns a DamageShow marker at the unit and passes the tag through unchanged.
        Instantiate(TeShushow, transform.position, Quaternion.identity).GetComponent<DamageShow>().TeShuShow(TeShuTag);
    }

    //被打动画
    private IEnumerator DamageAnmation()
    {
        // Tints the animator's sprite cyan, waits 0.3 s, then sets white. Overlapping hits each
        // reset to white when their own wait ends.
        anim.GetComponent<SpriteRenderer>().color = Color.cyan;
        yield return new WaitForSeconds(0.3f);
        anim.GetComponent<SpriteRenderer>().color = Color.white;
    }

    private IEnumerator BaoJiDamageAnmation()
    {
        // Same 0.3 s timing as DamageAnmation, with red used for critical hits.
        anim.GetComponent<SpriteRenderer>().color = Color.red;
        yield return new WaitForSeconds(0.3f);
        anim.GetComponent<SpriteRenderer>().color = Color.white;
    }

    //补刀动画
    private IEnumerator DeadAnmation()
    {
        // Four cycles of black then white, 0.2 s each, blink the Roal sprite for 1.6 s before the
        // whole GameObject is destroyed. Each step reads VariableController, so that component
        // must still exist while this runs.
        for (int i = 0; i < 4; i++)
        {
            float brightness = 0;
            brightness = 0f / 255;
            GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().color = new Color(brightness, brightness, brightness);
            yield return new WaitForSeconds(0.2f);
            brightness = 255f / 255;
            GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().color = new Color(brightness, brightness, brightness);
            yield return new WaitForSeconds(0.2f);
        }
        Destroy(gameObject);
    }
}
