/*
 * Seeds the game's saved state in Unity PlayerPrefs. On a new game it writes the starting player
 * record, the roster of playable characters and the potion catalogue. On every load it rewrites
 * the skill table and the per-class stat table. All data is stored as flat key-value pairs whose
 * names join a record prefix or numeric id to a field suffix, such as "ZhuJue_ATK" or "12_CONSUM",
 * so the key names written here are what any reading code must match. Awake checks and clears the
 * NewGAME flag before the new-game writers run, then rewrites both reference tables
 * unconditionally, so the values in this file replace anything stored earlier under the same keys.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Has no fields and keeps all of its state in PlayerPrefs, so every instance of this component,
/// and every reload of its scene, writes to the same shared keys.
/// </summary>
public class DataManagement: MonoBehaviour {

    /// <summary>
    /// Unity calls Awake once for each instance when it loads, so this runs on every load of an
    /// object that carries the component. The new-game branch runs before the table writers. The
    /// new-game writers and the table writers use disjoint key names, so swapping the two parts
    /// would not change what ends up stored.
    /// </summary>
    void Awake () {
        // GetInt returns its default of 0 for a key that was never stored. On a first run nothing
        // is seeded unless other code has already set NewGAME to 1, and any value other than 1
        // skips the branch.
        if  (PlayerPrefs.GetInt("NewGAME")== 1)
        {
            // The flag is cleared before seeding, so a later Awake on the same save skips this
            // branch and leaves the player's progress as it is.
            PlayerPrefs.SetInt("NewGAME", 0);
            NewGames();
        }
        // Runs on every Awake, whether or not a new game started. Any change another script makes
        // to Skill_n or n_* keys therefore lasts only until this component wakes again; a lasting
        // change to a skill has to be made in SkillDate itself.
        SkillDate();
        // Also rewritten on every Awake, so the class table matches this file even for saves
        // created before one of its values changed.
        ZhiYeChengZhang();
    }

    /// <summary>
    /// Public and leaves NewGAME untouched, so calling it directly resets the player record, the
    /// character roster and the potion stock without touching the flag. None of the three writers
    /// reads PlayerPrefs and none writes another's keys, so they are independent of one another.
    /// </summary>
    public void NewGames()
    {
        //玩家数据
        PlayerData();     
        //角色预制体
        DATA();
        //各种药品
        DrugData();
    }

    //职业成长
    void ZhiYeChengZhang()
    {
        // For each class number n, the name is stored under Name_ZhiYe_n and six float factors
        // under Hp_, Mp_, Atk_, Int_, Def_ and Mac_ZhiYe_n. For example, class 1 stores 1.2 under
        // Hp_ZhiYe_1 and 0.9 under Def_ZhiYe_1. Numbers 13 to 99 are never written, and GetFloat
        // on a missing key returns the caller's default, which is 0 when none is given.
        PlayerPrefs.SetString ("Name_ZhiYe_0", "战士");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_0", 0.8f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_0", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_0", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_0", 0.5f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_0", 0.7f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_0", 0.7f);

        PlayerPrefs.SetString ("Name_ZhiYe_1", "军士");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_1", 1.2f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_1", 0.3f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_1", 0.6f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_1", 0.2f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_1", 0.9f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_1", 0.8f);

        PlayerPrefs.SetString ("Name_ZhiYe_2", "参谋");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_2", 0.6f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_2", 0.6f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_2", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_2", 0.6f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_2", 0.5f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_2", 0.5f);

        PlayerPrefs.SetString ("Name_ZhiYe_3", "术士");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_3", 0.6f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_3", 0.6f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_3", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_3", 0.6f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_3", 0.5f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_3", 0.5f);

        PlayerPrefs.SetString ("Name_ZhiYe_4", "武士");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_4", 0.4f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_4", 1.0f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_4", 0.2f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_4", 1.0f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_4", 0.5f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_4", 0.9f);

        PlayerPrefs.SetString ("Name_ZhiYe_5", "忍者");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_5", 0.7f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_5", 0.6f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_5", 0.9f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_5", 0.5f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_5", 0.6f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_5", 0.6f);

        PlayerPrefs.SetString ("Name_ZhiYe_6", "将军");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_6", 0.9f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_6", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_6", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_6", 0.3f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_6", 0.8f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_6", 0.7f);

        PlayerPrefs.SetString ("Name_ZhiYe_7", "豪杰");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_7", 0.6f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_7", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_7", 1.2f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_7", 0.5f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_7", 0.5f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_7", 0.5f);

        PlayerPrefs.SetString ("Name_ZhiYe_8", "军师");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_8", 0.8f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_8", 0.2f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_8", 1.2f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_8", 0.2f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_8", 0.8f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_8", 0.8f);

        PlayerPrefs.SetString ("Name_ZhiYe_9", "巫术师");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_9", 0.7f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_9", 0.7f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_9", 0.7f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_9", 0.7f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_9", 0.6f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_9", 0.6f);

        // Factors are not kept within 0 to 1: class 10 stores 1.5 for Hp and Atk and 0.1 for Mp
        // and Int.
        PlayerPrefs.SetString ("Name_ZhiYe_10", "大名");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_10", 1.5f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_10", 0.1f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_10", 1.5f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_10", 0.1f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_10", 0.4f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_10", 0.4f);

        // Classes 11 and 12 store identical factors: 2 for Hp, 1 for Def and Mac, and 0 for Mp,
        // Atk and Int. Any product taken with one of their zero factors comes out as 0.
        PlayerPrefs.SetString ("Name_ZhiYe_11", "天忍");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_11", 2f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_11", 0f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_11", 0f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_11", 0f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_11", 1f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_11", 1f);

        PlayerPrefs.SetString ("Name_ZhiYe_12", "狼");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_12", 2f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_12", 0f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_12", 0f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_12", 0f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_12", 1f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_12", 1f);

        // Classes 100 to 103 repeat the factors of class 6 exactly and differ only in name. Each
        // row is written by its own calls, so changing one of them leaves the others as they are.
        PlayerPrefs.SetString ("Name_ZhiYe_100", "皇帝");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_100", 0.9f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_100", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_100", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_100", 0.3f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_100", 0.8f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_100", 0.7f);

        PlayerPrefs.SetString ("Name_ZhiYe_101", "女皇");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_101", 0.9f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_101", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_101", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_101", 0.3f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_101", 0.8f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_101", 0.7f);

        // Every _PRO value written in DATA (0 through 6, and 102 for ZhuJue) has a row in this
        // table, so each starting character's class keys resolve to stored values.
        PlayerPrefs.SetString ("Name_ZhiYe_102", "太子");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_102", 0.9f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_102", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_102", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_102", 0.3f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_102", 0.8f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_102", 0.7f);

        PlayerPrefs.SetString ("Name_ZhiYe_103", "公主");
        PlayerPrefs.SetFloat ("Hp_ZhiYe_103", 0.9f);
        PlayerPrefs.SetFloat ("Mp_ZhiYe_103", 0.5f);
        PlayerPrefs.SetFloat ("Atk_ZhiYe_103", 0.8f);
        PlayerPrefs.SetFloat ("Int_ZhiYe_103", 0.3f);
        PlayerPrefs.SetFloat ("Def_ZhiYe_103", 0.8f);
        PlayerPrefs.SetFloat ("Mac_ZhiYe_103", 0.7f);
    }
    //玩家数据
    void PlayerData()
    {
        //玩家DM
        PlayerPrefs.SetString("PLAYEY_NAME", "Token");
        // Together with PLAYEY_NextExp, this is the player's own level track, separate from the
        // per-character LV and EXP keys in DATA.
        PlayerPrefs.SetInt("PLAYEY_LV", 1);
        // PLAYEY_NextExp starts at 0, whereas every character record in DATA starts its _NEXTEXP
        // at 100.
        PlayerPrefs.SetInt("PLAYEY_NextExp", 0);
        // Both balances are stored as int, whose maximum is 2,147,483,647. From the seeded
        // 999,999,999 there are 1,147,483,648 units of headroom, and an addition beyond that
        // overflows the stored value.
        PlayerPrefs.SetInt("PLAYEY_MONEY", 999999999);
        PlayerPrefs.SetInt("PLAYEY_MONEYA", 999999999);
        PlayerPrefs.SetInt("PLAYEY_GQ", 1);
        //存储地图编号
        PlayerPrefs.SetInt("MapTag", 0);
        // The starting position is kept as two separate float keys rather than one vector, so code
        // that moves the player has to write both to keep them consistent.
        PlayerPrefs.SetFloat("PlayerPointX", -231.8f);
        PlayerPrefs.SetFloat("PlayerPointY", 12.9f);
        //存储玩家属性
        PlayerPrefs.SetInt("PL", 0);
        // PL and EXP are unprefixed keys, separate from PLAYEY_LV, PLAYEY_NextExp and the
        // per-character _EXP keys in DATA. Resetting one of them leaves the others unchanged.
        PlayerPrefs.SetInt("EXP", 0);
        //存储队伍属性
        PlayerPrefs.SetInt("TongLv", 10);
        PlayerPrefs.SetInt("ZhiHui", 5);
        PlayerPrefs.SetInt("RenShu", 0);
        //玩家势力
        PlayerPrefs.SetString("Player_ShiLi", "赵军");
        //技能点
        PlayerPrefs.SetInt("Player_SP", 0); 
        //技能等级
        PlayerPrefs.SetInt("JianShu", 0);
        // Each of the seven lines from JianShu to BingFa uses the same three keys: a level under
        // the bare name starting at 0, a value under _Atk starting at 5, and a threshold under
        // _NextLv starting at 500. A new line meant to match them needs all three keys with the
        // same suffixes.
        PlayerPrefs.SetInt("JianShu_Atk", 5);
        PlayerPrefs.SetInt("JianShu_NextLv", 500);
        PlayerPrefs.SetInt("QiangShu", 0);
        PlayerPrefs.SetInt("QiangShu_Atk", 5);
        PlayerPrefs.SetInt("QiangShu_NextLv", 500);
        PlayerPrefs.SetInt("DaoShu", 0);
        PlayerPrefs.SetInt("DaoShu_Atk", 5);
        PlayerPrefs.SetInt("DaoShu_NextLv", 500);
        PlayerPrefs.SetInt("FuJi", 0);
        PlayerPrefs.SetInt("FuJi_Atk", 5);
        PlayerPrefs.SetInt("FuJi_NextLv", 500);
        PlayerPrefs.SetInt("GongShu", 0);
        PlayerPrefs.SetInt("GongShu_Atk", 5);
        PlayerPrefs.SetInt("GongShu_NextLv", 500);
        PlayerPrefs.SetInt("MoFa", 0);
        PlayerPrefs.SetInt("MoFa_Atk", 5);
        PlayerPrefs.SetInt("MoFa_NextLv", 500);
        PlayerPrefs.SetInt("BingFa", 0);
        PlayerPrefs.SetInt("BingFa_Atk", 5);
        PlayerPrefs.SetInt("BingFa_NextLv", 500);
        PlayerPrefs.SetInt("ChuShiJunZi", 0);
        // ChuShiJunZi and ChuShiJunLiang keep the same level and _NextLv pattern, with thresholds
        // of 250 instead of 500. Their middle key is named after a resource instead of _Atk:
        // _JunZi starts at 300 and _JunLiang at 1500.
        PlayerPrefs.SetInt("ChuShiJunZi_JunZi", 300);
        PlayerPrefs.SetInt("ChuShiJunZi_NextLv", 250);
        PlayerPrefs.SetInt("ChuShiJunLiang", 0);
        PlayerPrefs.SetInt("ChuShiJunLiang_JunLiang", 1500);
        PlayerPrefs.SetInt("ChuShiJunLiang_NextLv", 250);
        PlayerPrefs.SetInt("SouGua", 0);
        // SouGua_ZengFu is the only float in this group and starts at 1, so it must be read with
        // GetFloat. PlayerPrefs keeps the type a key was stored with, and reading it with GetInt
        // returns the default instead of the stored value. SouGua_NextLv starts at 1000, higher
        // than the other thresholds.
        PlayerPrefs.SetFloat("SouGua_ZengFu",1);
        PlayerPrefs.SetInt("SouGua_NextLv",1000);
    }
    
    /// <summary>
    /// Writes each playable character's starting record under a name prefix such as ZhuJue or
    /// LiYue. A record covers identity, base stats, level and experience, skill slots, passive
    /// slots, weapon and armour categories, starting gear and enhancement levels. The prefix is the
    /// only link between a character's keys, so renaming it means changing every key of that record
    /// and every reader. The display name under _NAME is a separate value from the prefix, and for
    /// some records the two differ.
    /// </summary>
    public void DATA()
    {
        //角色选择
        PlayerPrefs.SetInt("JueSeXuanZe", 0);

        //赵枫
        PlayerPrefs.SetString("ZhuJue_NAME", "赵枫");//角色名
        // _IFGM is 1 for ZhuJue, LiLu, ZuoMing, GongZhuSuoFeiYa and LaKeSi, and 0 for the other
        // eight records.
        PlayerPrefs.SetInt("ZhuJue_IFGM", 1);//是否参阅改名
        // _PRO is a class number from ZhiYeChengZhang. Here 102 points at the row stored under
        // Name_ZhiYe_102 and its factor keys.
        PlayerPrefs.SetInt("ZhuJue_PRO", 102);//职业编号
        PlayerPrefs.SetInt("ZhuJue_MHP", 230);//最大生命值
        PlayerPrefs.SetInt("ZhuJue_ATK", 92);//物理攻击力
        PlayerPrefs.SetInt("ZhuJue_INT", 70);//魔法攻击力
        PlayerPrefs.SetInt("ZhuJue_DEF", 85);//物理防御力
        PlayerPrefs.SetInt("ZhuJue_MAC", 70);//魔法防御力
        // _CS and _MOVE are plain ints. Across the roster, crit values range from 5 to 20 (XuYun
        // has 20) and movement from 3 to 5 (ZuoMing has 5).
        PlayerPrefs.SetInt("ZhuJue_CS", 5);//暴击率
        PlayerPrefs.SetInt("ZhuJue_MOVE", 3);//移动力
        PlayerPrefs.SetInt("ZhuJue_EXP", 0);//EXP
        // Every record starts at LV 1 with EXP 0 and NEXTEXP 100, so all characters begin on the
        // same level track.
        PlayerPrefs.SetInt("ZhuJue_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("ZhuJue_LV", 1);//当前等级
        // _SS and _YONGJIN are written only for the first nine records. LiLu, ZuoMing,
        // GongZhuSuoFeiYa and LaKeSi get _ShangJin instead, so reading _SS or _YONGJIN for those
        // four returns the GetInt default.
        PlayerPrefs.SetInt("ZhuJue_SS", 0);//性别
        // _YONGJIN is 7500 for all nine records that write it.
        PlayerPrefs.SetInt("ZhuJue_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("ZhuJue_SKILL_0", 1);
        PlayerPrefs.SetInt("ZhuJue_SKILL_1", 2);
        PlayerPrefs.SetInt("ZhuJue_SKILL_2", 3);
        PlayerPrefs.SetInt("ZhuJue_SKILL_3", 4);
        PlayerPrefs.SetInt("ZhuJue_SKILL_4", 38);//38
        PlayerPrefs.SetInt("ZhuJue_SKILL_5", 26);//26
                                                 //被动技
        PlayerPrefs.SetInt("ZhuJue_BeiDong_1", 9);
        PlayerPrefs.SetInt("ZhuJue_BeiDong_2", 0);
        PlayerPrefs.SetInt("ZhuJue_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("ZhuJue_WeaponType", "剑");//武器类型
        PlayerPrefs.SetString("ZhuJue_BodyType", "轻甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("ZhuJue_WEAPON", "LiangChanPeiJian");//武器
        PlayerPrefs.SetString("ZhuJue_BODY", "LiangChanQingJia");//衣服
        PlayerPrefs.SetString("ZhuJue_ACCESSORIES", "LiangChanFangBaoDun");//饰品
        //强化等级
        PlayerPrefs.SetInt("ZhuJue_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("ZhuJue_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("ZhuJue_ACCESSORIES_QiangHua", 0);//饰品	

        //赵思雅
        PlayerPrefs.SetString("ZhaoSiYa_NAME", "琳");//角色名
        // The ZhaoSiYa and ShiZhi records differ only in name, a few base stats and skill slot 2
        // (13 against 11). Every other key holds the same value in both.
        PlayerPrefs.SetInt("ZhaoSiYa_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("ZhaoSiYa_PRO", 1);//职业编号
        PlayerPrefs.SetInt("ZhaoSiYa_MHP", 160);//最大生命值
        PlayerPrefs.SetInt("ZhaoSiYa_ATK", 82);//物理攻击力
        PlayerPrefs.SetInt("ZhaoSiYa_INT", 85);//魔法攻击力
        PlayerPrefs.SetInt("ZhaoSiYa_DEF", 75);//物理防御力
        PlayerPrefs.SetInt("ZhaoSiYa_MAC", 70);//魔法防御力
        PlayerPrefs.SetInt("ZhaoSiYa_CS", 10);//暴击率
        PlayerPrefs.SetInt("ZhaoSiYa_MOVE", 3);//移动力
        PlayerPrefs.SetInt("ZhaoSiYa_EXP", 0);//EXP
        PlayerPrefs.SetInt("ZhaoSiYa_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("ZhaoSiYa_LV", 1);//当前等级
        PlayerPrefs.SetInt("ZhaoSiYa_SS", 0);//性别	 
        PlayerPrefs.SetInt("ZhaoSiYa_YONGJIN", 7500);//佣金  
        //技能
        PlayerPrefs.SetInt("ZhaoSiYa_SKILL_0", 9);//9
        PlayerPrefs.SetInt("ZhaoSiYa_SKILL_1", 10);//10
        PlayerPrefs.SetInt("ZhaoSiYa_SKILL_2", 13);//13
        PlayerPrefs.SetInt("ZhaoSiYa_SKILL_3", 12);//12	
                                                 //被动技
        PlayerPrefs.SetInt("ZhaoSiYa_BeiDong_1", 12);
        PlayerPrefs.SetInt("ZhaoSiYa_BeiDong_2", 0);
        PlayerPrefs.SetInt("ZhaoSiYa_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("ZhaoSiYa_WeaponType", "弓");//武器类型
        PlayerPrefs.SetString("ZhaoSiYa_BodyType", "皮甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("ZhaoSiYa_WEAPON", "LiangChanGongJian");//武器
        PlayerPrefs.SetString("ZhaoSiYa_BODY", "LiangChanPiJia");//衣服
        PlayerPrefs.SetString("ZhaoSiYa_ACCESSORIES", "LiLiangZhiJie");//饰品
        //强化等级
        PlayerPrefs.SetInt("ZhaoSiYa_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("ZhaoSiYa_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("ZhaoSiYa_ACCESSORIES_QiangHua", 0);//饰品	

        //诗织
        PlayerPrefs.SetString("ShiZhi_NAME", "诗织");//角色名
        PlayerPrefs.SetInt("ShiZhi_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("ShiZhi_PRO", 1);//职业编号
        PlayerPrefs.SetInt("ShiZhi_MHP", 168);//最大生命值
        PlayerPrefs.SetInt("ShiZhi_ATK", 88);//物理攻击力
        PlayerPrefs.SetInt("ShiZhi_INT", 80);//魔法攻击力
        PlayerPrefs.SetInt("ShiZhi_DEF", 72);//物理防御力
        PlayerPrefs.SetInt("ShiZhi_MAC", 69);//魔法防御力
        PlayerPrefs.SetInt("ShiZhi_CS", 10);//暴击率
        PlayerPrefs.SetInt("ShiZhi_MOVE", 3);//移动力
        PlayerPrefs.SetInt("ShiZhi_EXP", 0);//EXP
        PlayerPrefs.SetInt("ShiZhi_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("ShiZhi_LV", 1);//当前等级
        PlayerPrefs.SetInt("ShiZhi_SS", 0);//性别
        PlayerPrefs.SetInt("ShiZhi_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("ShiZhi_SKILL_0", 9);//9
        PlayerPrefs.SetInt("ShiZhi_SKILL_1", 10);//10
        PlayerPrefs.SetInt("ShiZhi_SKILL_2", 11);//11
        PlayerPrefs.SetInt("ShiZhi_SKILL_3", 12);//12	
                                                 //被动技
        PlayerPrefs.SetInt("ShiZhi_BeiDong_1", 12);
        PlayerPrefs.SetInt("ShiZhi_BeiDong_2", 0);
        PlayerPrefs.SetInt("ShiZhi_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("ShiZhi_WeaponType", "弓");//武器类型
        PlayerPrefs.SetString("ShiZhi_BodyType", "皮甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("ShiZhi_WEAPON", "LiangChanGongJian");//武器
        PlayerPrefs.SetString("ShiZhi_BODY", "LiangChanPiJia");//衣服
        PlayerPrefs.SetString("ShiZhi_ACCESSORIES", "LiLiangZhiJie");//饰品
        //强化等级
        PlayerPrefs.SetInt("ShiZhi_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("ShiZhi_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("ShiZhi_ACCESSORIES_QiangHua", 0);//饰品	

        //赵飞
        PlayerPrefs.SetString("ZhaoFei_NAME", "张飞");//角色名
        PlayerPrefs.SetInt("ZhaoFei_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("ZhaoFei_PRO", 6);//职业编号  
        PlayerPrefs.SetInt("ZhaoFei_MHP", 245);//最大生命值
        PlayerPrefs.SetInt("ZhaoFei_ATK", 97);//物理攻击力
        PlayerPrefs.SetInt("ZhaoFei_INT", 63);//魔法攻击力
        PlayerPrefs.SetInt("ZhaoFei_DEF", 90);//物理防御力
        PlayerPrefs.SetInt("ZhaoFei_MAC", 65);//魔法防御力
        PlayerPrefs.SetInt("ZhaoFei_CS", 5);//暴击率
        PlayerPrefs.SetInt("ZhaoFei_MOVE", 3);//移动力   
        PlayerPrefs.SetInt("ZhaoFei_EXP", 0);//EXP
        PlayerPrefs.SetInt("ZhaoFei_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("ZhaoFei_LV", 1);//当前等级
        PlayerPrefs.SetInt("ZhaoFei_SS", 0);//性别
        PlayerPrefs.SetInt("ZhaoFei_YONGJIN", 7500);//佣金 
        // ZhaoFei is the only record that writes both _YONGJIN and _ShangJin.
        PlayerPrefs.SetInt("ZhaoFei_ShangJin", 200);//赏金
        //技能
        PlayerPrefs.SetInt("ZhaoFei_SKILL_0", 14);
        PlayerPrefs.SetInt("ZhaoFei_SKILL_1", 15);
        //防具种类
        PlayerPrefs.SetString("ZhaoFei_WeaponType", "枪");//武器类型
        PlayerPrefs.SetString("ZhaoFei_BodyType", "重甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("ZhaoFei_WEAPON", "LiangChanChangQiang");//武器
        PlayerPrefs.SetString("ZhaoFei_BODY", "LiangChanZhongJia");//衣服
        PlayerPrefs.SetString("ZhaoFei_ACCESSORIES", "LiangChanFangBaoDun");//饰品
        //被动技
        PlayerPrefs.SetInt("ZhaoFei_BeiDong_1", 11);
        // ZhaoFei_SKILL_2 is written among the passive slots, away from slots 0 and 1, but it is
        // an ordinary skill slot holding skill id 16. Call order inside this method has no effect,
        // because each call stores an independent key.
        PlayerPrefs.SetInt("ZhaoFei_SKILL_2", 16);
        PlayerPrefs.SetInt("ZhaoFei_BeiDong_2", 0);
        PlayerPrefs.SetInt("ZhaoFei_BeiDong_3", 0);
        //强化等级
        PlayerPrefs.SetInt("ZhaoFei_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("ZhaoFei_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("ZhaoFei_ACCESSORIES_QiangHua", 0);//饰品	

        //夏箐箐
        PlayerPrefs.SetString("XiaQingQing_NAME", "夏箐");//角色名
        PlayerPrefs.SetInt("XiaQingQing_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("XiaQingQing_PRO", 3);//职业编号
        PlayerPrefs.SetInt("XiaQingQing_MHP", 145);//最大生命值
        PlayerPrefs.SetInt("XiaQingQing_ATK", 45);//物理攻击力
        PlayerPrefs.SetInt("XiaQingQing_INT", 94);//魔法攻击力
        PlayerPrefs.SetInt("XiaQingQing_DEF", 70);//物理防御力
        PlayerPrefs.SetInt("XiaQingQing_MAC", 88);//魔法防御力
        PlayerPrefs.SetInt("XiaQingQing_CS", 5);//暴击率
        PlayerPrefs.SetInt("XiaQingQing_MOVE", 3);//移动力      
        PlayerPrefs.SetInt("XiaQingQing_EXP", 0);//EXP
        PlayerPrefs.SetInt("XiaQingQing_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("XiaQingQing_LV", 1);//当前等级
        PlayerPrefs.SetInt("XiaQingQing_SS", 0);//性别
        PlayerPrefs.SetInt("XiaQingQing_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("XiaQingQing_SKILL_0", 38);
        PlayerPrefs.SetInt("XiaQingQing_SKILL_1", 37);
        PlayerPrefs.SetInt("XiaQingQing_SKILL_2", 39);
        PlayerPrefs.SetInt("XiaQingQing_SKILL_3", 36);
        PlayerPrefs.SetInt("XiaQingQing_SKILL_4", 35);//35	
        PlayerPrefs.SetInt("XiaQingQing_SKILL_5", 40);//40		
        // Slot 6 stores 0, and SkillDate writes no Skill_0 entry, so lookups through this slot
        // find no stored skill keys. The same holds for LiYue_SKILL_2.
        PlayerPrefs.SetInt("XiaQingQing_SKILL_6", 0);		
                                                 //被动技
        PlayerPrefs.SetInt("XiaQingQing_BeiDong_1", 4);
        PlayerPrefs.SetInt("XiaQingQing_BeiDong_2", 0);
        PlayerPrefs.SetInt("XiaQingQing_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("XiaQingQing_WeaponType", "杖");//武器类型
        PlayerPrefs.SetString("XiaQingQing_BodyType", "布甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("XiaQingQing_WEAPON", "LiangChanFaZhang");//武器
        PlayerPrefs.SetString("XiaQingQing_BODY", "LiangChanFaPao");//衣服
        PlayerPrefs.SetString("XiaQingQing_ACCESSORIES", "LiangChanMoFaShi");//饰品
        //强化等级
        PlayerPrefs.SetInt("XiaQingQing_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("XiaQingQing_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("XiaQingQing_ACCESSORIES_QiangHua", 0);//饰品	

        //柳如烟
        PlayerPrefs.SetString("LiuYan_NAME", "柳如烟");//角色名
        PlayerPrefs.SetInt("LiuYan_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("LiuYan_PRO", 3);//职业编号
        PlayerPrefs.SetInt("LiuYan_MHP", 170);//最大生命值
        PlayerPrefs.SetInt("LiuYan_ATK", 50);//物理攻击力
        PlayerPrefs.SetInt("LiuYan_INT", 96);//魔法攻击力
        PlayerPrefs.SetInt("LiuYan_DEF", 70);//物理防御力
        PlayerPrefs.SetInt("LiuYan_MAC", 80);//魔法防御力
        PlayerPrefs.SetInt("LiuYan_CS", 5);//暴击率
        PlayerPrefs.SetInt("LiuYan_MOVE", 3);//移动力      
        PlayerPrefs.SetInt("LiuYan_EXP", 0);//EXP
        PlayerPrefs.SetInt("LiuYan_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("LiuYan_LV", 1);//当前等级
        PlayerPrefs.SetInt("LiuYan_SS", 0);//性别
        PlayerPrefs.SetInt("LiuYan_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("LiuYan_SKILL_0", 26);
        PlayerPrefs.SetInt("LiuYan_SKILL_1", 28);
        PlayerPrefs.SetInt("LiuYan_SKILL_2", 38);
        PlayerPrefs.SetInt("LiuYan_SKILL_3", 39);
        PlayerPrefs.SetInt("LiuYan_SKILL_4", 30);//30		
                                                 //被动技
        PlayerPrefs.SetInt("LiuYan_BeiDong_1", 4);
        PlayerPrefs.SetInt("LiuYan_BeiDong_2", 2);
        PlayerPrefs.SetInt("LiuYan_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("LiuYan_WeaponType", "杖");//武器类型
        PlayerPrefs.SetString("LiuYan_BodyType", "布甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("LiuYan_WEAPON", "LiangChanFaZhang");//武器
        PlayerPrefs.SetString("LiuYan_BODY", "LiangChanFaPao");//衣服
        PlayerPrefs.SetString("LiuYan_ACCESSORIES", "MoLiZhiShu");//饰品
        //强化等级
        PlayerPrefs.SetInt("LiuYan_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("LiuYan_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("LiuYan_ACCESSORIES_QiangHua", 0);//饰品	

        //周木槿
        PlayerPrefs.SetString("ZhouZiYu_NAME", "周木槿");//角色名
        PlayerPrefs.SetInt("ZhouZiYu_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("ZhouZiYu_PRO", 2);//职业编号
        PlayerPrefs.SetInt("ZhouZiYu_MHP", 165);//最大生命值
        PlayerPrefs.SetInt("ZhouZiYu_ATK", 45);//物理攻击力
        PlayerPrefs.SetInt("ZhouZiYu_INT", 95);//魔法攻击力
        PlayerPrefs.SetInt("ZhouZiYu_DEF", 65);//物理防御力
        PlayerPrefs.SetInt("ZhouZiYu_MAC", 90);//魔法防御力
        PlayerPrefs.SetInt("ZhouZiYu_CS", 5);//暴击率
        PlayerPrefs.SetInt("ZhouZiYu_MOVE", 4);//移动力      
        PlayerPrefs.SetInt("ZhouZiYu_EXP", 0);//EXP
        PlayerPrefs.SetInt("ZhouZiYu_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("ZhouZiYu_LV", 1);//当前等级
        PlayerPrefs.SetInt("ZhouZiYu_SS", 0);//性别
        PlayerPrefs.SetInt("ZhouZiYu_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("ZhouZiYu_SKILL_0", 26);
        PlayerPrefs.SetInt("ZhouZiYu_SKILL_1", 27);
        PlayerPrefs.SetInt("ZhouZiYu_SKILL_2", 28);
        PlayerPrefs.SetInt("ZhouZiYu_SKILL_3", 29);
        PlayerPrefs.SetInt("ZhouZiYu_SKILL_4", 30);		
                                                 //被动技
        PlayerPrefs.SetInt("ZhouZiYu_BeiDong_1", 4);
        PlayerPrefs.SetInt("ZhouZiYu_BeiDong_2", 2);
        PlayerPrefs.SetInt("ZhouZiYu_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("ZhouZiYu_WeaponType", "兵书");//武器类型
        PlayerPrefs.SetString("ZhouZiYu_BodyType", "布甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("ZhouZiYu_WEAPON", "BingFaErShiSiPian");//武器
        PlayerPrefs.SetString("ZhouZiYu_BODY", "LiangChanFaPao");//衣服
        PlayerPrefs.SetString("ZhouZiYu_ACCESSORIES", "MoLiZhiShu");//饰品
        //强化等级
        PlayerPrefs.SetInt("ZhouZiYu_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("ZhouZiYu_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("ZhouZiYu_ACCESSORIES_QiangHua", 0);//饰品	

        //李玥
        PlayerPrefs.SetString("LiYue_NAME", "李玥");//角色名
        PlayerPrefs.SetInt("LiYue_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("LiYue_PRO", 0);//职业编号
        PlayerPrefs.SetInt("LiYue_MHP", 185);//最大生命值
        PlayerPrefs.SetInt("LiYue_ATK", 88);//物理攻击力
        PlayerPrefs.SetInt("LiYue_INT", 72);//魔法攻击力
        PlayerPrefs.SetInt("LiYue_DEF", 80);//物理防御力
        PlayerPrefs.SetInt("LiYue_MAC", 74);//魔法防御力
        PlayerPrefs.SetInt("LiYue_CS", 5);//暴击率
        PlayerPrefs.SetInt("LiYue_MOVE", 3);//移动力      
        PlayerPrefs.SetInt("LiYue_EXP", 0);//EXP
        PlayerPrefs.SetInt("LiYue_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("LiYue_LV", 1);//当前等级
        PlayerPrefs.SetInt("LiYue_SS", 0);//性别
        PlayerPrefs.SetInt("LiYue_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("LiYue_SKILL_0", 14);//14
        PlayerPrefs.SetInt("LiYue_SKILL_1", 18);//18
        PlayerPrefs.SetInt("LiYue_SKILL_2", 0);		
                                                 //被动技
        PlayerPrefs.SetInt("LiYue_BeiDong_1", 11);
        PlayerPrefs.SetInt("LiYue_BeiDong_2", 0);
        PlayerPrefs.SetInt("LiYue_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("LiYue_WeaponType", "枪");//武器类型
        PlayerPrefs.SetString("LiYue_BodyType", "轻甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("LiYue_WEAPON", "LiangChanChangQiang");//武器
        PlayerPrefs.SetString("LiYue_BODY", "LiangChanQingJia");//衣服
        PlayerPrefs.SetString("LiYue_ACCESSORIES", "LiLiangZhiJie");//饰品
        //强化等级
        PlayerPrefs.SetInt("LiYue_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("LiYue_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("LiYue_ACCESSORIES_QiangHua", 0);//饰品	

        //徐芸
        PlayerPrefs.SetString("XuYun_NAME", "徐芸");//角色名
        PlayerPrefs.SetInt("XuYun_IFGM", 0);//是否参阅改名
        PlayerPrefs.SetInt("XuYun_PRO", 5);//职业编号
        PlayerPrefs.SetInt("XuYun_MHP", 188);//最大生命值
        PlayerPrefs.SetInt("XuYun_ATK", 87);//物理攻击力
        PlayerPrefs.SetInt("XuYun_INT", 83);//魔法攻击力
        PlayerPrefs.SetInt("XuYun_DEF", 80);//物理防御力
        PlayerPrefs.SetInt("XuYun_MAC", 82);//魔法防御力
        PlayerPrefs.SetInt("XuYun_CS", 20);//暴击率
        PlayerPrefs.SetInt("XuYun_MOVE", 3);//移动力      
        PlayerPrefs.SetInt("XuYun_EXP", 0);//EXP
        PlayerPrefs.SetInt("XuYun_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("XuYun_LV", 1);//当前等级
        PlayerPrefs.SetInt("XuYun_SS", 0);//性别
        PlayerPrefs.SetInt("XuYun_YONGJIN", 7500);//佣金 
        //技能
        PlayerPrefs.SetInt("XuYun_SKILL_0", 5);//5
        PlayerPrefs.SetInt("XuYun_SKILL_1", 6);//6
        PlayerPrefs.SetInt("XuYun_SKILL_2", 7);//7
        PlayerPrefs.SetInt("XuYun_SKILL_3", 8);//8
        PlayerPrefs.SetInt("XuYun_SKILL_4", 32);		
                                                 //被动技
        PlayerPrefs.SetInt("XuYun_BeiDong_1", 9);
        PlayerPrefs.SetInt("XuYun_BeiDong_2", 0);
        PlayerPrefs.SetInt("XuYun_BeiDong_3", 0);
        //武器种类
        PlayerPrefs.SetString("XuYun_WeaponType", "刀");//武器类型
        PlayerPrefs.SetString("XuYun_BodyType", "轻甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("XuYun_WEAPON", "LiangChanPeiDao");//武器
        PlayerPrefs.SetString("XuYun_BODY", "LiangChanQingJia");//衣服
        PlayerPrefs.SetString("XuYun_ACCESSORIES", "LiLiangZhiJie");//饰品
        //强化等级
        PlayerPrefs.SetInt("XuYun_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("XuYun_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("XuYun_ACCESSORIES_QiangHua", 0);//饰品	

        //莉露
        PlayerPrefs.SetString("LiLu_NAME", "莉露");//角色名
        // LiLu and the three records after it each have two skill slots and non-zero values in all
        // three passive slots, unlike the records above.
        PlayerPrefs.SetInt("LiLu_IFGM", 1);//是否参阅改名
        PlayerPrefs.SetInt("LiLu_PRO", 2);//职业编号
        PlayerPrefs.SetInt("LiLu_MHP", 150);//最大生命值
        PlayerPrefs.SetInt("LiLu_ATK", 82);//物理攻击力
        PlayerPrefs.SetInt("LiLu_INT", 65);//魔法攻击力
        PlayerPrefs.SetInt("LiLu_DEF", 55);//物理防御力
        PlayerPrefs.SetInt("LiLu_MAC", 55);//魔法防御力
        PlayerPrefs.SetInt("LiLu_CS", 5);//暴击率
        PlayerPrefs.SetInt("LiLu_MOVE", 4);//移动力        
        PlayerPrefs.SetInt("LiLu_EXP", 0);//EXP
        PlayerPrefs.SetInt("LiLu_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("LiLu_LV", 1);//当前等级
        // _ShangJin is 300 for the last four records and 200 for ZhaoFei.
        PlayerPrefs.SetInt("LiLu_ShangJin", 300);//赏金
        //技能
        PlayerPrefs.SetInt("LiLu_SKILL_0", 14);//14	
        PlayerPrefs.SetInt("LiLu_SKILL_1", 13);//13		
                                                 //被动技
        PlayerPrefs.SetInt("LiLu_BeiDong_1", 2);
        PlayerPrefs.SetInt("LiLu_BeiDong_2", 6);
        PlayerPrefs.SetInt("LiLu_BeiDong_3", 8);
        //武器种类
        PlayerPrefs.SetString("LiLu_WeaponType", "弓");//武器类型
        PlayerPrefs.SetString("LiLu_BodyType", "皮甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("LiLu_WEAPON", "");//武器
        PlayerPrefs.SetString("LiLu_BODY", "");//衣服
        PlayerPrefs.SetString("LiLu_ACCESSORIES", "");//饰品
        //强化等级
        PlayerPrefs.SetInt("LiLu_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("LiLu_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("LiLu_ACCESSORIES_QiangHua", 0);//饰品	

        //佐鸣
        PlayerPrefs.SetString("ZuoMing_NAME", "佐鸣");//角色名
        PlayerPrefs.SetInt("ZuoMing_IFGM", 1);//是否参阅改名
        PlayerPrefs.SetInt("ZuoMing_PRO", 0);//职业编号
        PlayerPrefs.SetInt("ZuoMing_MHP", 190);//最大生命值
        PlayerPrefs.SetInt("ZuoMing_ATK", 88);//物理攻击力
        PlayerPrefs.SetInt("ZuoMing_INT", 70);//魔法攻击力
        PlayerPrefs.SetInt("ZuoMing_DEF", 80);//物理防御力
        PlayerPrefs.SetInt("ZuoMing_MAC", 63);//魔法防御力
        PlayerPrefs.SetInt("ZuoMing_CS", 5);//暴击率
        PlayerPrefs.SetInt("ZuoMing_MOVE", 5);//移动力        
        PlayerPrefs.SetInt("ZuoMing_EXP", 0);//EXP
        PlayerPrefs.SetInt("ZuoMing_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("ZuoMing_LV", 1);//当前等级
        PlayerPrefs.SetInt("ZuoMing_ShangJin", 300);//赏金
        //技能
        PlayerPrefs.SetInt("ZuoMing_SKILL_0", 1);//1	
        PlayerPrefs.SetInt("ZuoMing_SKILL_1", 6);//6	
                                              //被动技
        PlayerPrefs.SetInt("ZuoMing_BeiDong_1", 3);
        PlayerPrefs.SetInt("ZuoMing_BeiDong_2", 7);
        PlayerPrefs.SetInt("ZuoMing_BeiDong_3", 8);
        //武器种类
        PlayerPrefs.SetString("ZuoMing_WeaponType", "刀");//武器类型
        PlayerPrefs.SetString("ZuoMing_BodyType", "轻甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("ZuoMing_WEAPON", "LiangChanHuoQiang");//武器
        PlayerPrefs.SetString("ZuoMing_BODY", "LiangChanPiJia");//衣服
        PlayerPrefs.SetString("ZuoMing_ACCESSORIES", "");//饰品
        //强化等级
        PlayerPrefs.SetInt("ZuoMing_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("ZuoMing_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("ZuoMing_ACCESSORIES_QiangHua", 0);//饰品	

        //公主索菲雅  
        PlayerPrefs.SetString("GongZhuSuoFeiYa_NAME", "公主索菲雅");//角色名
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_IFGM", 1);//是否参阅改名
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_PRO", 6);//职业编号
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_MHP", 200);//最大生命值
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_ATK", 80);//物理攻击力
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_INT", 85);//魔法攻击力
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_DEF", 80);//物理防御力
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_MAC", 85);//魔法防御力
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_CS", 5);//暴击率
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_MOVE", 4);//移动力        
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_EXP", 0);//EXP
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_LV", 1);//当前等级
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_ShangJin", 300);//赏金
        //技能
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_SKILL_0", 17);//17	
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_SKILL_1", 37);//37		
                                                 //被动技
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_BeiDong_1", 3);
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_BeiDong_2", 5);
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_BeiDong_3", 6);
        //武器种类
        PlayerPrefs.SetString("GongZhuSuoFeiYa_WeaponType", "枪");//武器类型
        PlayerPrefs.SetString("GongZhuSuoFeiYa_BodyType", "轻甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("GongZhuSuoFeiYa_WEAPON", "");//武器
        PlayerPrefs.SetString("GongZhuSuoFeiYa_BODY", "");//衣服
        PlayerPrefs.SetString("GongZhuSuoFeiYa_ACCESSORIES", "");//饰品
        //强化等级
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("GongZhuSuoFeiYa_ACCESSORIES_QiangHua", 0);//饰品	

        //拉克丝
        PlayerPrefs.SetString("LaKeSi_NAME", "拉克丝");//角色名
        PlayerPrefs.SetInt("LaKeSi_IFGM", 1);//是否参阅改名
        PlayerPrefs.SetInt("LaKeSi_PRO", 4);//职业编号
        PlayerPrefs.SetInt("LaKeSi_MHP", 140);//最大生命值
        PlayerPrefs.SetInt("LaKeSi_ATK", 20);//物理攻击力
        PlayerPrefs.SetInt("LaKeSi_INT", 94);//魔法攻击力
        PlayerPrefs.SetInt("LaKeSi_DEF", 60);//物理防御力
        PlayerPrefs.SetInt("LaKeSi_MAC", 83);//魔法防御力
        PlayerPrefs.SetInt("LaKeSi_CS", 5);//暴击率
        PlayerPrefs.SetInt("LaKeSi_MOVE", 4);//移动力        
        PlayerPrefs.SetInt("LaKeSi_EXP", 0);//EXP
        PlayerPrefs.SetInt("LaKeSi_NEXTEXP", 100);//升级所需经验值
        PlayerPrefs.SetInt("LaKeSi_LV", 1);//当前等级
        PlayerPrefs.SetInt("LaKeSi_ShangJin", 300);//赏金
        //技能
        PlayerPrefs.SetInt("LaKeSi_SKILL_0", 29);//29	
        PlayerPrefs.SetInt("LaKeSi_SKILL_1", 30);//30		
                                                 //被动技
        PlayerPrefs.SetInt("LaKeSi_BeiDong_1", 2);
        PlayerPrefs.SetInt("LaKeSi_BeiDong_2", 4);
        PlayerPrefs.SetInt("LaKeSi_BeiDong_3", 8);
        //武器种类
        PlayerPrefs.SetString("LaKeSi_WeaponType", "杖");//武器类型
        PlayerPrefs.SetString("LaKeSi_BodyType", "布甲");//防具类型
        //初始装备
        PlayerPrefs.SetString("LaKeSi_WEAPON", "");//武器
        PlayerPrefs.SetString("LaKeSi_BODY", "");//衣服
        PlayerPrefs.SetString("LaKeSi_ACCESSORIES", "");//饰品
        //强化等级
        PlayerPrefs.SetInt("LaKeSi_WEAPON_QiangHua", 0);//武器
        PlayerPrefs.SetInt("LaKeSi_BODY_QiangHua", 0);//衣服
        PlayerPrefs.SetInt("LaKeSi_ACCESSORIES_QiangHua", 0);//饰品	


    }

    /// <summary>
    /// Writes the skill table. For a skill id n, the name goes under Skill_n and its fields under
    /// n_ATTACKRANGE, n_SCOPERANGE, n_CONSUM, n_ATFORM, n_SCOPE, n_SCOPERANGEINTRODUCE and n_CD, so
    /// skill 12 is read through Skill_12, 12_SCOPERANGE and so on. Ids 1 to 22 and 26 to 42 are
    /// written; 0 and 23 to 25 are not. The _SKILL_k slots in DATA hold these ids. The method is
    /// public and Awake calls it on every load, so the table is rebuilt even when no new game
    /// starts.
    /// </summary>
    public void SkillDate()
    {
        //普通技
        PlayerPrefs.SetString("Skill_1", "剑舞");//名字
        // _ATTACKRANGE and _SCOPERANGE are separate ints. Across the table the first runs from 0
        // to 6. The second is 0 except for skills 12, 17, 27 and 37, which have 1, and skill 30,
        // which has 2.
        PlayerPrefs.SetInt("1_ATTACKRANGE", 1);//攻击范围
        PlayerPrefs.SetInt("1_SCOPERANGE", 0);//攻击效果范围
        PlayerPrefs.SetInt("1_CONSUM", 0);//消耗
        PlayerPrefs.SetInt("1_ATFORM", 1);//攻击方式 1是物理攻击 2是魔法攻击
        // _SCOPE is the only float field per skill, so it must be read with GetFloat. Values run
        // from 0.5 for skill 12 to 2.5 for skills 33 and 40.
        PlayerPrefs.SetFloat("1_SCOPE", 1.0f);//技能伤害系数
        PlayerPrefs.SetString("1_SCOPERANGEINTRODUCE", "(剑)近战,单体,普通的剑术攻击");//技能说明
        // _CD values run from 1 to 4; only skill 30 has 4 and only skill 40 has 3.
        PlayerPrefs.SetInt("1_CD", 1);

        PlayerPrefs.SetString("Skill_2", "重击");
        PlayerPrefs.SetInt("2_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("2_SCOPERANGE", 0);
        PlayerPrefs.SetInt("2_CONSUM", 40);
        PlayerPrefs.SetInt("2_ATFORM", 1);
        PlayerPrefs.SetFloat("2_SCOPE", 1.35f);
        PlayerPrefs.SetString("2_SCOPERANGEINTRODUCE", "(剑)近战,单体,使用一定技巧瞄准要害的一招,30%概率出血1-4回合");
        PlayerPrefs.SetInt("2_CD", 2);
        PlayerPrefs.SetString("Skill_3", "幻影狂斩");
        PlayerPrefs.SetInt("3_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("3_SCOPERANGE", 0);
        PlayerPrefs.SetInt("3_CONSUM", 70);
        PlayerPrefs.SetInt("3_ATFORM", 1);
        PlayerPrefs.SetFloat("3_SCOPE", 0.65f);
        PlayerPrefs.SetString("3_SCOPERANGEINTRODUCE", "(剑)近战,单体,能够攻击五次");
        PlayerPrefs.SetInt("3_CD", 2);
        PlayerPrefs.SetString("Skill_4", "剑气");
        PlayerPrefs.SetInt("4_ATTACKRANGE", 4);
        PlayerPrefs.SetInt("4_SCOPERANGE", 0);
        PlayerPrefs.SetInt("4_CONSUM", 65);
        PlayerPrefs.SetInt("4_ATFORM", 1);
        PlayerPrefs.SetFloat("4_SCOPE", 1.25f);
        // Skills 4 and 6 store the same description string but differ in range (4 against 3), cost
        // (65 against 40) and coefficient (1.25 against 1.3). The text is stored separately and is
        // not derived from the numeric keys.
        PlayerPrefs.SetString("4_SCOPERANGEINTRODUCE", "(剑)远程穿透3格,对沿途敌人造成衰减伤害,且有70%几率造成1-5层流血,敌人无法反击");
        PlayerPrefs.SetInt("4_CD", 2);
        PlayerPrefs.SetString("Skill_5", "拔刀");
        PlayerPrefs.SetInt("5_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("5_SCOPERANGE", 0);
        PlayerPrefs.SetInt("5_CONSUM", 0);
        PlayerPrefs.SetInt("5_ATFORM", 1);
        PlayerPrefs.SetFloat("5_SCOPE", 1.0f);
        PlayerPrefs.SetString("5_SCOPERANGEINTRODUCE", "(刀)近战,且有50%几率造成0-2层流血");
        PlayerPrefs.SetInt("5_CD", 2);
        PlayerPrefs.SetString("Skill_6", "燕返");
        PlayerPrefs.SetInt("6_ATTACKRANGE", 3);
        PlayerPrefs.SetInt("6_SCOPERANGE", 0);
        PlayerPrefs.SetInt("6_CONSUM", 40);
        PlayerPrefs.SetInt("6_ATFORM", 1);
        PlayerPrefs.SetFloat("6_SCOPE", 1.3f);
        PlayerPrefs.SetString("6_SCOPERANGEINTRODUCE", "(刀)远程穿透3格,对沿途敌人造成衰减伤害,且有70%几率造成1-5层流血,敌人无法反击");
        PlayerPrefs.SetInt("6_CD", 2);
        PlayerPrefs.SetString("Skill_7", "居合斩");
        PlayerPrefs.SetInt("7_ATTACKRANGE", 2);
        PlayerPrefs.SetInt("7_SCOPERANGE", 0);
        PlayerPrefs.SetInt("7_CONSUM", 60);
        PlayerPrefs.SetInt("7_ATFORM", 1);
        PlayerPrefs.SetFloat("7_SCOPE", 1.5f);
        PlayerPrefs.SetString("7_SCOPERANGEINTRODUCE", "(刀)2格穿透,对沿途敌人造成全额伤害,具有高爆发的一击,该次攻击增加50%的暴击率,有70%几率造成1-5层流血,敌人无法反击");
        PlayerPrefs.SetInt("7_CD", 2);
        PlayerPrefs.SetString("Skill_8", "流风斩");
        PlayerPrefs.SetInt("8_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("8_SCOPERANGE", 0);
        PlayerPrefs.SetInt("8_CONSUM", 70);
        PlayerPrefs.SetInt("8_ATFORM", 1);
        PlayerPrefs.SetFloat("8_SCOPE", 1.2f);
        PlayerPrefs.SetString("8_SCOPERANGEINTRODUCE", "(刀)范围伤害,敌人无法反击");
        PlayerPrefs.SetInt("8_CD", 2);

        PlayerPrefs.SetString("Skill_9", "箭术");
        PlayerPrefs.SetInt("9_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("9_SCOPERANGE", 0);
        PlayerPrefs.SetInt("9_CONSUM", 0);
        PlayerPrefs.SetInt("9_ATFORM", 1);
        PlayerPrefs.SetFloat("9_SCOPE", 0.9f);
        PlayerPrefs.SetString("9_SCOPERANGEINTRODUCE", "(弓)远程单体5格,30几率中毒1-3回合");
        PlayerPrefs.SetInt("9_CD", 1);
        PlayerPrefs.SetString("Skill_10", "散射");
        PlayerPrefs.SetInt("10_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("10_SCOPERANGE", 0);
        PlayerPrefs.SetInt("10_CONSUM", 40);
        PlayerPrefs.SetInt("10_ATFORM", 1);
        PlayerPrefs.SetFloat("10_SCOPE", 0.8f);
        PlayerPrefs.SetString("10_SCOPERANGEINTRODUCE", "(弓)远程散射5格,由于一弓多箭每只箭的伤害有降低,但是可以多名敌人造成伤害,30几率中毒1-3回合");
        PlayerPrefs.SetInt("10_CD", 2);
        PlayerPrefs.SetString("Skill_11", "落日");
        PlayerPrefs.SetInt("11_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("11_SCOPERANGE", 0);
        PlayerPrefs.SetInt("11_CONSUM", 50);
        PlayerPrefs.SetInt("11_ATFORM", 1);
        PlayerPrefs.SetFloat("11_SCOPE", 1.2f);
        PlayerPrefs.SetString("11_SCOPERANGEINTRODUCE", "(弓)远程单体5格,带火的弓箭,可以点燃地形,20%破甲率,且30%造成灼烧1-3回合");
        PlayerPrefs.SetInt("11_CD", 2);
        PlayerPrefs.SetString("Skill_12", "箭雨");
        PlayerPrefs.SetInt("12_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("12_SCOPERANGE", 1);
        PlayerPrefs.SetInt("12_CONSUM", 70);
        PlayerPrefs.SetInt("12_ATFORM", 1);
        PlayerPrefs.SetFloat("12_SCOPE", 0.5f);
        PlayerPrefs.SetString("12_SCOPERANGEINTRODUCE", "(弓)远程范围伤害,20%破甲率");
        PlayerPrefs.SetInt("12_CD", 2);
        PlayerPrefs.SetString("Skill_13", "速射");
        PlayerPrefs.SetInt("13_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("13_SCOPERANGE", 0);
        PlayerPrefs.SetInt("13_CONSUM", 30);
        PlayerPrefs.SetInt("13_ATFORM", 1);
        PlayerPrefs.SetFloat("13_SCOPE", 0.65f);
        PlayerPrefs.SetString("13_SCOPERANGEINTRODUCE", "(弓)远程单体连射5格,连续射击3次,30几率中毒1-3回合,20%破甲率");
        PlayerPrefs.SetInt("13_CD", 2);

        PlayerPrefs.SetString("Skill_14", "突刺");
        PlayerPrefs.SetInt("14_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("14_SCOPERANGE", 0);
        // 00 is an ordinary int literal for 0. It gives the same zero cost as skills 1, 5, 9, 19,
        // 31 and 41.
        PlayerPrefs.SetInt("14_CONSUM", 00);
        PlayerPrefs.SetInt("14_ATFORM", 1);
        PlayerPrefs.SetFloat("14_SCOPE", 1.0f);
        PlayerPrefs.SetString("14_SCOPERANGEINTRODUCE", "(枪)普通枪技");
        PlayerPrefs.SetInt("14_CD", 1);
        PlayerPrefs.SetString("Skill_15", "长刺");
        PlayerPrefs.SetInt("15_ATTACKRANGE", 2);
        PlayerPrefs.SetInt("15_SCOPERANGE", 0);
        PlayerPrefs.SetInt("15_CONSUM", 40);
        PlayerPrefs.SetInt("15_ATFORM", 1);
        PlayerPrefs.SetFloat("15_SCOPE", 1.1f);
        PlayerPrefs.SetString("15_SCOPERANGEINTRODUCE", "(枪)普通枪技");
        PlayerPrefs.SetInt("15_CD", 2);
        PlayerPrefs.SetString("Skill_16", "投枪");
        PlayerPrefs.SetInt("16_ATTACKRANGE", 4);
        PlayerPrefs.SetInt("16_SCOPERANGE", 0);
        PlayerPrefs.SetInt("16_CONSUM", 50);
        PlayerPrefs.SetInt("16_ATFORM", 1);
        PlayerPrefs.SetFloat("16_SCOPE", 1.35f);
        PlayerPrefs.SetString("16_SCOPERANGEINTRODUCE", "(枪)远程单体3格,将手上的枪奋力丢出,给敌人沉重一击,30%概率流血0-4回合");
        PlayerPrefs.SetInt("16_CD", 2);
        PlayerPrefs.SetString("Skill_17", "横扫");
        PlayerPrefs.SetInt("17_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("17_SCOPERANGE", 1);
        PlayerPrefs.SetInt("17_CONSUM", 70);
        PlayerPrefs.SetInt("17_ATFORM", 1);
        PlayerPrefs.SetFloat("17_SCOPE", 1.2f);
        PlayerPrefs.SetString("17_SCOPERANGEINTRODUCE", "(枪)范围伤害,敌人无法反击");
        PlayerPrefs.SetInt("17_CD", 2);
        PlayerPrefs.SetString("Skill_18", "连续突刺");
        PlayerPrefs.SetInt("18_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("18_SCOPERANGE", 0);
        PlayerPrefs.SetInt("18_CONSUM", 75);
        PlayerPrefs.SetInt("18_ATFORM", 1);
        PlayerPrefs.SetFloat("18_SCOPE", 0.75f);
        PlayerPrefs.SetString("18_SCOPERANGEINTRODUCE", "(枪)3连突刺,敌人无法反击");
        PlayerPrefs.SetInt("18_CD", 2);

        PlayerPrefs.SetString("Skill_19", "挥砍");
        PlayerPrefs.SetInt("19_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("19_SCOPERANGE", 0);
        PlayerPrefs.SetInt("19_CONSUM", 00);
        PlayerPrefs.SetInt("19_ATFORM", 1);
        PlayerPrefs.SetFloat("19_SCOPE", 1.0f);
        PlayerPrefs.SetString("19_SCOPERANGEINTRODUCE", "(斧)普通斧砍击");
        PlayerPrefs.SetInt("19_CD", 1);
        PlayerPrefs.SetString("Skill_20", "力劈");
        PlayerPrefs.SetInt("20_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("20_SCOPERANGE", 0);
        PlayerPrefs.SetInt("20_CONSUM", 45);
        PlayerPrefs.SetInt("20_ATFORM", 1);
        PlayerPrefs.SetFloat("20_SCOPE", 1.35f);
        PlayerPrefs.SetString("20_SCOPERANGEINTRODUCE", "(斧)普通斧砍击");
        PlayerPrefs.SetInt("20_CD", 2);
        PlayerPrefs.SetString("Skill_21", "旋风");
        PlayerPrefs.SetInt("21_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("21_SCOPERANGE", 0);
        PlayerPrefs.SetInt("21_CONSUM", 70);
        PlayerPrefs.SetInt("21_ATFORM", 1);
        PlayerPrefs.SetFloat("21_SCOPE", 1.2f);
        PlayerPrefs.SetString("21_SCOPERANGEINTRODUCE", "(斧)自身周围范围伤害");
        PlayerPrefs.SetInt("21_CD", 2);
        PlayerPrefs.SetString("Skill_22", "飞斧");
        PlayerPrefs.SetInt("22_ATTACKRANGE", 4);
        PlayerPrefs.SetInt("22_SCOPERANGE", 0);
        PlayerPrefs.SetInt("22_CONSUM", 50);
        PlayerPrefs.SetInt("22_ATFORM", 1);
        PlayerPrefs.SetFloat("22_SCOPE", 1.2f);
        PlayerPrefs.SetString("22_SCOPERANGEINTRODUCE", "(斧)远程单体");
        PlayerPrefs.SetInt("22_CD", 2);

        //魔法
        PlayerPrefs.SetString("Skill_26", "火球术");
        PlayerPrefs.SetInt("26_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("26_SCOPERANGE", 0);
        PlayerPrefs.SetInt("26_CONSUM", 15);
        PlayerPrefs.SetInt("26_ATFORM", 2);
        PlayerPrefs.SetFloat("26_SCOPE", 0.8f);
        PlayerPrefs.SetString("26_SCOPERANGEINTRODUCE", "(魔法)远程单体,低级魔法,能够在远处给敌人消耗(30%灼烧)");
        PlayerPrefs.SetInt("26_CD", 1);
        PlayerPrefs.SetString("Skill_27", "雷暴术");
        PlayerPrefs.SetInt("27_ATTACKRANGE", 6);
        PlayerPrefs.SetInt("27_SCOPERANGE", 1);
        PlayerPrefs.SetInt("27_CONSUM", 30);
        PlayerPrefs.SetInt("27_ATFORM", 2);
        PlayerPrefs.SetFloat("27_SCOPE", 0.7f);
        PlayerPrefs.SetString("27_SCOPERANGEINTRODUCE", "(魔法)远程范围,对范围敌人以雷击魔法,20%几率眩晕1回合");
        PlayerPrefs.SetInt("27_CD", 2);
        PlayerPrefs.SetString("Skill_28", "高级火球术");
        PlayerPrefs.SetInt("28_ATTACKRANGE", 5);
        PlayerPrefs.SetInt("28_SCOPERANGE", 0);
        PlayerPrefs.SetInt("28_CONSUM", 30);
        PlayerPrefs.SetInt("28_ATFORM", 2);
        PlayerPrefs.SetFloat("28_SCOPE", 0.75f);
        PlayerPrefs.SetString("28_SCOPERANGEINTRODUCE", "(魔法)远程散射,高级魔法,能够在远处给范围敌人消耗(30%灼烧)");
        PlayerPrefs.SetInt("28_CD", 2);
        PlayerPrefs.SetString("Skill_29", "雷击术");
        PlayerPrefs.SetInt("29_ATTACKRANGE", 6);
        PlayerPrefs.SetInt("29_SCOPERANGE", 0);
        PlayerPrefs.SetInt("29_CONSUM", 18);
        PlayerPrefs.SetInt("29_ATFORM", 2);
        PlayerPrefs.SetFloat("29_SCOPE", 0.75f);
        PlayerPrefs.SetString("29_SCOPERANGEINTRODUCE", "(魔法)远程单体,对单个敌人以雷击魔法,20%几率眩晕1回合");
        PlayerPrefs.SetInt("29_CD", 1);
        PlayerPrefs.SetString("Skill_30", "燃雷裂天");
        PlayerPrefs.SetInt("30_ATTACKRANGE", 6);
        PlayerPrefs.SetInt("30_SCOPERANGE", 2);
        PlayerPrefs.SetInt("30_CONSUM", 75);
        PlayerPrefs.SetInt("30_ATFORM", 2);
        PlayerPrefs.SetFloat("30_SCOPE", 0.85f);
        PlayerPrefs.SetString("30_SCOPERANGEINTRODUCE", "(魔法)远程大范围,对大范围敌人以雷击魔法攻击(20%眩晕1回合)");
        PlayerPrefs.SetInt("30_CD", 4);
        PlayerPrefs.SetString("Skill_31", "飞燕");
        PlayerPrefs.SetInt("31_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("31_SCOPERANGE", 0);
        PlayerPrefs.SetInt("31_CONSUM", 0);
        PlayerPrefs.SetInt("31_ATFORM", 1);
        PlayerPrefs.SetFloat("31_SCOPE", 1.2f);
        PlayerPrefs.SetString("31_SCOPERANGEINTRODUCE", "(刀)近战单体,对单体敌人造成破甲伤害,该次攻击增加20%的暴击率,增加20%的破甲率,有50%几率造成流血");
        PlayerPrefs.SetInt("31_CD", 1);
        //技能
        PlayerPrefs.SetString("Skill_32", "手里剑");
        PlayerPrefs.SetInt("32_ATTACKRANGE", 3);
        PlayerPrefs.SetInt("32_SCOPERANGE", 0);
        PlayerPrefs.SetInt("32_CONSUM", 12);
        PlayerPrefs.SetInt("32_ATFORM", 1);
        PlayerPrefs.SetFloat("32_SCOPE", 1.0f);
        PlayerPrefs.SetString("32_SCOPERANGEINTRODUCE", "(特殊)远程单体,20%额外暴击率加成,30%造成流血");
        PlayerPrefs.SetInt("32_CD", 1);

        PlayerPrefs.SetString("Skill_33", "狂暴");
        // Skills 33 to 40 are the only ids with an n_Type key: 辅助 for 33 and 恢复 for the rest.
        // GetString on n_Type for any other id returns the default.
        PlayerPrefs.SetString("33_Type", "辅助");//辅助
        // Skill 33 is the only entry with an _ATTACKRANGE of 0.
        PlayerPrefs.SetInt("33_ATTACKRANGE", 0);
        PlayerPrefs.SetInt("33_SCOPERANGE", 0);
        PlayerPrefs.SetInt("33_CONSUM", 20);
        // The support and recovery skills 33 to 40 use _ATFORM 2, the same value as the damage
        // spells 26 to 30. In the stored data, only n_Type tells healing apart from magic damage.
        PlayerPrefs.SetInt("33_ATFORM", 2);
        PlayerPrefs.SetFloat("33_SCOPE", 2.5f);
        PlayerPrefs.SetString("33_SCOPERANGEINTRODUCE", "(特殊)自身进入狂暴状态,提升35%的攻击持续1-3回合,恢复250%力量的生命,但是会减少15%的防御能力");
        PlayerPrefs.SetInt("33_CD", 2);
        PlayerPrefs.SetString("Skill_34", "鼓舞");
        PlayerPrefs.SetString("34_Type", "恢复");//恢复
        PlayerPrefs.SetInt("34_ATTACKRANGE", 3);
        PlayerPrefs.SetInt("34_SCOPERANGE", 0);
        PlayerPrefs.SetInt("34_CONSUM", 20);
        PlayerPrefs.SetInt("34_ATFORM", 2);
        PlayerPrefs.SetFloat("34_SCOPE", 0.3f);
        PlayerPrefs.SetString("34_SCOPERANGEINTRODUCE", "(特殊)给某位友附加 攻击属性 上升3回合,且恢复30%魔力的生命");
        PlayerPrefs.SetInt("34_CD", 1);
        PlayerPrefs.SetString("Skill_35", "清心术");
        // For skill 35, _Type is written after _ATTACKRANGE rather than right after the name. The
        // order of these calls does not change the stored table.
        PlayerPrefs.SetInt("35_ATTACKRANGE", 3);
        PlayerPrefs.SetString("35_Type", "恢复");//恢复
        PlayerPrefs.SetInt("35_SCOPERANGE", 0);
        PlayerPrefs.SetInt("35_CONSUM", 15);
        PlayerPrefs.SetInt("35_ATFORM", 2);
        PlayerPrefs.SetFloat("35_SCOPE", 0.5f);
        PlayerPrefs.SetString("35_SCOPERANGEINTRODUCE", "(特殊)远程单体,对范围内的一名友军恢复50%魔力的生命,并解除5层眩晕");
        PlayerPrefs.SetInt("35_CD", 1);
        PlayerPrefs.SetString("Skill_36", "痊愈术");
        PlayerPrefs.SetString("36_Type", "恢复");//恢复
        PlayerPrefs.SetInt("36_ATTACKRANGE", 3);
        PlayerPrefs.SetInt("36_SCOPERANGE", 0);
        PlayerPrefs.SetInt("36_CONSUM", 18);
        PlayerPrefs.SetInt("36_ATFORM", 2);
        PlayerPrefs.SetFloat("36_SCOPE", 0.5f);
        PlayerPrefs.SetString("36_SCOPERANGEINTRODUCE", "(特殊)远程单体,对范围内的一名友军恢复50%魔力的生命,并解除5层流血");
        PlayerPrefs.SetInt("36_CD", 1);
        PlayerPrefs.SetString("Skill_37", "复元术");
        PlayerPrefs.SetString("37_Type", "恢复");//恢复
        PlayerPrefs.SetInt("37_ATTACKRANGE", 3);
        PlayerPrefs.SetInt("37_SCOPERANGE", 1);
        PlayerPrefs.SetInt("37_CONSUM", 35);
        PlayerPrefs.SetInt("37_ATFORM", 2);
        PlayerPrefs.SetFloat("37_SCOPE", 0.7f);
        PlayerPrefs.SetString("37_SCOPERANGEINTRODUCE", "(特殊)范围恢复,对复数友军恢复70%魔力的生命,并获得0-2回合恢复效果");
        PlayerPrefs.SetInt("37_CD", 2);
        PlayerPrefs.SetString("Skill_38", "恢复术");
        PlayerPrefs.SetString("38_Type", "恢复");//恢复
        PlayerPrefs.SetInt("38_ATTACKRANGE", 4);
        PlayerPrefs.SetInt("38_SCOPERANGE", 0);
        PlayerPrefs.SetInt("38_CONSUM", 20);
        PlayerPrefs.SetInt("38_ATFORM", 2);
        PlayerPrefs.SetFloat("38_SCOPE", 0.85f);
        PlayerPrefs.SetString("38_SCOPERANGEINTRODUCE", "(特殊)远程单体,对单个友军恢复85%魔力的生命,并获得0-3回合恢复效果");
        PlayerPrefs.SetInt("38_CD", 1);
        PlayerPrefs.SetString("Skill_39", "解毒术");
        PlayerPrefs.SetString("39_Type", "恢复");//恢复
        PlayerPrefs.SetInt("39_ATTACKRANGE", 3);
        PlayerPrefs.SetInt("39_SCOPERANGE", 0);
        PlayerPrefs.SetInt("39_CONSUM", 18);
        PlayerPrefs.SetInt("39_ATFORM", 2);
        PlayerPrefs.SetFloat("39_SCOPE", 0.5f);
        PlayerPrefs.SetString("39_SCOPERANGEINTRODUCE", "(特殊)远程单体,对单个友军恢复50%魔力的生命,并解除5层中毒");
        PlayerPrefs.SetInt("39_CD", 1);
        PlayerPrefs.SetString("Skill_40", "完复术");
        PlayerPrefs.SetString("40_Type", "恢复");//恢复
        PlayerPrefs.SetInt("40_ATTACKRANGE", 4);
        PlayerPrefs.SetInt("40_SCOPERANGE", 0);
        PlayerPrefs.SetInt("40_CONSUM", 65);
        PlayerPrefs.SetInt("40_ATFORM", 2);
        PlayerPrefs.SetFloat("40_SCOPE", 2.5f);
        PlayerPrefs.SetString("40_SCOPERANGEINTRODUCE", "(特殊)远程单体,对单个友军恢复250%魔力的生命,并获得0-3回合恢复效果");
        PlayerPrefs.SetInt("40_CD", 3);

        //怪物技能 41为咬 >=41为怪物技能
        PlayerPrefs.SetString("Skill_41", "撕咬");
        // Skills 41 and 42 are stored through the same key pattern as the player skills, but no
        // _SKILL_k slot written in DATA refers to them.
        PlayerPrefs.SetInt("41_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("41_SCOPERANGE", 0);
        PlayerPrefs.SetInt("41_CONSUM", 0);
        PlayerPrefs.SetInt("41_ATFORM", 1);
        PlayerPrefs.SetFloat("41_SCOPE", 1.0f);
        PlayerPrefs.SetString("41_SCOPERANGEINTRODUCE", "(特殊)单体攻击,可能导致中毒");
        PlayerPrefs.SetInt("41_CD", 1);
        PlayerPrefs.SetString("Skill_42", "猛扑");
        PlayerPrefs.SetInt("42_ATTACKRANGE", 1);
        PlayerPrefs.SetInt("42_SCOPERANGE", 0);
        PlayerPrefs.SetInt("42_CONSUM", 35);
        PlayerPrefs.SetInt("42_ATFORM", 1);
        PlayerPrefs.SetFloat("42_SCOPE", 1.4f);
        PlayerPrefs.SetString("42_SCOPERANGEINTRODUCE", "(特殊)单体强力攻击,可能导致眩晕");
        PlayerPrefs.SetInt("42_CD", 2);

    }

    //药品系统
    public void DrugData()
    {
        //初级体力药水
        /*
         * DURGNAME
         * KIND 药物种类
         * DURGHP
         * DURGMP
         * DURGSTATE 药品附加状态
         * GOLD
         * DURGQUANTITY
         */
        PlayerPrefs.SetString("TiLiYaoJi_DURGNAME", "小瓶红药水");//药物名字
        // Each potion is one record under a name prefix, using the seven suffixes listed in the
        // block comment above. Readers must match both the prefixes and the _DURG suffix spelling
        // exactly, because PlayerPrefs looks keys up by their exact string.
        PlayerPrefs.SetString("TiLiYaoJi_KIND", "药品");//药物种类
        // _DURGHP and _DURGMP are not capped at 100. They reach 350 for HP and 200 for MP among
        // these eight potions.
        PlayerPrefs.SetInt("TiLiYaoJi_DURGHP", 120);//药物恢复HP百分比
        PlayerPrefs.SetInt("TiLiYaoJi_DURGMP", 10);//药物恢复MP百分比
        // _DURGSTATE holds the same string, 无, for all eight potions.
        PlayerPrefs.SetString("TiLiYaoJi_DURGSTATE", "无");//药物附加状态
        // _GOLD ranges from 60 to 450 across the eight potions.
        PlayerPrefs.SetInt("TiLiYaoJi_GOLD", 60);//药物金钱
        // Quantities start at 0 for every potion, so a new game begins with none in stock even
        // though each potion's data is present. Within this class DrugData is reached only through
        // NewGames, so an ordinary load does not reset these counts.
        PlayerPrefs.SetInt("TiLiYaoJi_DURGQUANTITY", 0);//药物数量

        //大瓶体力药水
        PlayerPrefs.SetString("DaPingTiLiYaoJi_DURGNAME", "大瓶红药水");//药物名字
        PlayerPrefs.SetString("DaPingTiLiYaoJi_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("DaPingTiLiYaoJi_DURGHP", 250);//药物恢复HP百分比
        PlayerPrefs.SetInt("DaPingTiLiYaoJi_DURGMP", 20);//药物恢复MP百分比
        PlayerPrefs.SetString("DaPingTiLiYaoJi_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("DaPingTiLiYaoJi_GOLD", 135);//药物金钱
        PlayerPrefs.SetInt("DaPingTiLiYaoJi_DURGQUANTITY", 0);//药物数量

        //特效体力药水
        PlayerPrefs.SetString("TeXaioTiLiYaoJi_DURGNAME", "特效体力药剂");//药物名字
        // This record's prefix is spelled TeXaioTiLiYaoJi, while its MP counterpart uses
        // TeXiaoJingShenYaoJi. A reader must use each prefix exactly as written here.
        PlayerPrefs.SetString("TeXaioTiLiYaoJi_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("TeXaioTiLiYaoJi_DURGHP", 350);//药物恢复HP百分比
        PlayerPrefs.SetInt("TeXaioTiLiYaoJi_DURGMP", 20);//药物恢复MP百分比
        PlayerPrefs.SetString("TeXaioTiLiYaoJi_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("TeXaioTiLiYaoJi_GOLD", 230);//药物金钱
        PlayerPrefs.SetInt("TeXaioTiLiYaoJi_DURGQUANTITY", 0);//药物数量

        //初级精神药水
        PlayerPrefs.SetString("JingShenYaoJi_DURGNAME", "小瓶蓝药水");//药物名字
        PlayerPrefs.SetString("JingShenYaoJi_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("JingShenYaoJi_DURGHP", 10);//药物恢复HP百分比
        PlayerPrefs.SetInt("JingShenYaoJi_DURGMP", 70);//药物恢复MP百分比
        PlayerPrefs.SetString("JingShenYaoJi_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("JingShenYaoJi_GOLD", 65);//药物金钱
        PlayerPrefs.SetInt("JingShenYaoJi_DURGQUANTITY", 0);//药物数量

        //大瓶精神药水
        PlayerPrefs.SetString("DaPingJingShenYaoJi_DURGNAME", "大瓶蓝药水");//药物名字
        PlayerPrefs.SetString("DaPingJingShenYaoJi_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("DaPingJingShenYaoJi_DURGHP", 20);//药物恢复HP百分比
        PlayerPrefs.SetInt("DaPingJingShenYaoJi_DURGMP", 110);//药物恢复MP百分比
        PlayerPrefs.SetString("DaPingJingShenYaoJi_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("DaPingJingShenYaoJi_GOLD", 150);//药物金钱
        PlayerPrefs.SetInt("DaPingJingShenYaoJi_DURGQUANTITY", 0);//药物数量

        //特效精神药水
        PlayerPrefs.SetString("TeXiaoJingShenYaoJi_DURGNAME", "特效精神药剂");//药物名字
        PlayerPrefs.SetString("TeXiaoJingShenYaoJi_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("TeXiaoJingShenYaoJi_DURGHP", 30);//药物恢复HP百分比
        PlayerPrefs.SetInt("TeXiaoJingShenYaoJi_DURGMP", 200);//药物恢复MP百分比
        PlayerPrefs.SetString("TeXiaoJingShenYaoJi_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("TeXiaoJingShenYaoJi_GOLD", 280);//药物金钱
        PlayerPrefs.SetInt("TeXiaoJingShenYaoJi_DURGQUANTITY", 0);//药物数量

        //恢复药水
        PlayerPrefs.SetString("HuiFuYaoShui_DURGNAME", "恢复药水");//药物名字
        PlayerPrefs.SetString("HuiFuYaoShui_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("HuiFuYaoShui_DURGHP", 150);//药物恢复HP百分比
        PlayerPrefs.SetInt("HuiFuYaoShui_DURGMP", 50);//药物恢复MP百分比
        PlayerPrefs.SetString("HuiFuYaoShui_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("HuiFuYaoShui_GOLD", 200);//药物金钱
        PlayerPrefs.SetInt("HuiFuYaoShui_DURGQUANTITY", 0);//药物数量

        //大瓶恢复药水
        PlayerPrefs.SetString("DaPingHuiFuYaoShui_DURGNAME", "大瓶恢复药水");//药物名字
        PlayerPrefs.SetString("DaPingHuiFuYaoShui_KIND", "药品");//药物种类
        PlayerPrefs.SetInt("DaPingHuiFuYaoShui_DURGHP", 250);//药物恢复HP百分比
        PlayerPrefs.SetInt("DaPingHuiFuYaoShui_DURGMP", 100);//药物恢复MP百分比
        PlayerPrefs.SetString("DaPingHuiFuYaoShui_DURGSTATE", "无");//药物附加状态
        PlayerPrefs.SetInt("DaPingHuiFuYaoShui_GOLD", 450);//药物金钱
        PlayerPrefs.SetInt("DaPingHuiFuYaoShui_DURGQUANTITY", 0);//药物数量
    }
}
