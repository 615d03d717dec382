using UnityEngine;

/// <summary>
/// Seeds default stats for each class and unit into PlayerPrefs under keys of the form
/// "&lt;Prefix&gt;_&lt;FIELD&gt;". Any reader must build the same prefix and field spelling,
/// because PlayerPrefs keys are case-sensitive.
/// </summary>
public class ROLEDATA_1 : MonoBehaviour
{

	/// <summary>
	/// Awake runs when this component's object loads, before any Start. Every launch therefore
	/// overwrites these keys with the values below. Anything gameplay saved under the same keys is
	/// reset here, so code that reads these keys in Awake elsewhere may see old or new values
	/// depending on script execution order.
	/// </summary>
	void Awake()
	{
		#region 战士----民兵
		//职业　名称　PRO
		PlayerPrefs.SetString ("ZhanShi_NAME", "民兵");
		// PRO is a numeric class id that several units share. Here 0 is used by the militia and
		// all three bandit variants, so code that branches on PRO cannot tell those units apart.
		PlayerPrefs.SetInt ("ZhanShi_PRO", 0);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("ZhanShi_MHP", 140);
		PlayerPrefs.SetInt ("ZhanShi_ATK", 65);
		PlayerPrefs.SetInt ("ZhanShi_INT", 30);
		PlayerPrefs.SetInt ("ZhanShi_DEF", 45);
		PlayerPrefs.SetInt ("ZhanShi_MAC", 40);
		PlayerPrefs.SetInt ("ZhanShi_CS", 0);
		PlayerPrefs.SetInt ("ZhanShi_MOVE", 3);
		// YONGJIN is a one-off cost (800 here), while ShangJin below is the bounty. The two are
		// separate keys, and neither is derived from the other.
		PlayerPrefs.SetInt ("ZhanShi_YONGJIN", 800);
		// The key ends in "ShangJin", not the "SHANGJIN" written in the header comment. Readers
		// must use this exact casing or they will get the missing-key default instead.
		PlayerPrefs.SetInt ("ZhanShi_ShangJin", 100);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("ZhanShi_WeaponType", "剑");
		PlayerPrefs.SetString ("ZhanShi_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("ZhanShi_WEAPON", "LiangChanPeiJian");
		PlayerPrefs.SetString ("ZhanShi_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("ZhanShi_ACCESSORIES", "LiangChanFangBaoDun");
		// Each SKILL_n slot holds a numeric skill id. The number of slots written varies by unit,
		// from two to five. GetInt on a slot that was never written returns the caller's default
		// (0 unless given), so readers should not assume a fixed slot count.
		PlayerPrefs.SetInt ("ZhanShi_SKILL_0", 1);
		PlayerPrefs.SetInt ("ZhanShi_SKILL_1", 2);
		// A 0 in a slot is written explicitly, the same value GetInt would return for a missing
		// key.
		PlayerPrefs.SetInt ("ZhanShi_SKILL_2", 0);

		#endregion

		#region 土匪--剑
		//职业　名称　PRO
		PlayerPrefs.SetString ("TuFei_Jian_NAME", "土匪");
		// Bandit variants share one display name and PRO 0. Only their key prefix, weapon type,
		// gear and first skill distinguish them.
		PlayerPrefs.SetInt ("TuFei_Jian_PRO", 0);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("TuFei_Jian_MHP", 150);
		PlayerPrefs.SetInt ("TuFei_Jian_ATK", 68);
		PlayerPrefs.SetInt ("TuFei_Jian_INT", 25);
		PlayerPrefs.SetInt ("TuFei_Jian_DEF", 43);
		PlayerPrefs.SetInt ("TuFei_Jian_MAC", 38);
		PlayerPrefs.SetInt ("TuFei_Jian_CS", 0);
		PlayerPrefs.SetInt ("TuFei_Jian_MOVE", 3);
		// Bandits cost 380, less than half the militia's 800, and use identical combat stats
		// across the sword, axe and spear variants.
		PlayerPrefs.SetInt ("TuFei_Jian_YONGJIN", 380);
		PlayerPrefs.SetInt ("TuFei_Jian_ShangJin", 100);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("TuFei_Jian_WeaponType", "剑");
		PlayerPrefs.SetString ("TuFei_Jian_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("TuFei_Jian_WEAPON", "LiangChanPeiJian");
		PlayerPrefs.SetString ("TuFei_Jian_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("TuFei_Jian_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("TuFei_Jian_SKILL_0", 1);
		PlayerPrefs.SetInt ("TuFei_Jian_SKILL_1", 0);
		PlayerPrefs.SetInt ("TuFei_Jian_SKILL_2", 0);

		#endregion

		#region 土匪--斧
		//职业　名称　PRO
		PlayerPrefs.SetString ("TuFei_Fu_NAME", "土匪");
		PlayerPrefs.SetInt ("TuFei_Fu_PRO", 0);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("TuFei_Fu_MHP", 150);
		PlayerPrefs.SetInt ("TuFei_Fu_ATK", 68);
		PlayerPrefs.SetInt ("TuFei_Fu_INT", 25);
		PlayerPrefs.SetInt ("TuFei_Fu_DEF", 43);
		PlayerPrefs.SetInt ("TuFei_Fu_MAC", 38);
		PlayerPrefs.SetInt ("TuFei_Fu_CS", 0);
		PlayerPrefs.SetInt ("TuFei_Fu_MOVE", 3);
		PlayerPrefs.SetInt ("TuFei_Fu_YONGJIN", 380);
		PlayerPrefs.SetInt ("TuFei_Fu_ShangJin", 100);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("TuFei_Fu_WeaponType", "斧");
		PlayerPrefs.SetString ("TuFei_Fu_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("TuFei_Fu_WEAPON", "LiangChanZhanFu");
		PlayerPrefs.SetString ("TuFei_Fu_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("TuFei_Fu_ACCESSORIES", "LiangChanFangBaoDun");
		// The axe line's first skill is 19, where the sword line uses 1 and the spear line uses
		// 14. Units with the same weapon type reuse the same first skill id throughout this file.
		PlayerPrefs.SetInt ("TuFei_Fu_SKILL_0", 19);
		PlayerPrefs.SetInt ("TuFei_Fu_SKILL_1", 0);
		PlayerPrefs.SetInt ("TuFei_Fu_SKILL_2", 0);

		#endregion

		#region 土匪--枪
		//职业　名称　PRO
		PlayerPrefs.SetString ("TuFei_Qiang_NAME", "土匪");
		PlayerPrefs.SetInt ("TuFei_Qiang_PRO", 0);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("TuFei_Qiang_MHP", 150);
		PlayerPrefs.SetInt ("TuFei_Qiang_ATK", 68);
		PlayerPrefs.SetInt ("TuFei_Qiang_INT", 25);
		PlayerPrefs.SetInt ("TuFei_Qiang_DEF", 43);
		PlayerPrefs.SetInt ("TuFei_Qiang_MAC", 38);
		PlayerPrefs.SetInt ("TuFei_Qiang_CS", 0);
		PlayerPrefs.SetInt ("TuFei_Qiang_MOVE", 3);
		PlayerPrefs.SetInt ("TuFei_Qiang_YONGJIN", 380);
		PlayerPrefs.SetInt ("TuFei_Qiang_ShangJin", 100);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("TuFei_Qiang_WeaponType", "枪");
		PlayerPrefs.SetString ("TuFei_Qiang_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("TuFei_Qiang_WEAPON", "LiangChanChangQiang");
		PlayerPrefs.SetString ("TuFei_Qiang_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("TuFei_Qiang_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("TuFei_Qiang_SKILL_0", 14);
		PlayerPrefs.SetInt ("TuFei_Qiang_SKILL_1", 0);
		PlayerPrefs.SetInt ("TuFei_Qiang_SKILL_2", 0);

		#endregion

		#region 军士--剑
		//职业　名称　PRO
		PlayerPrefs.SetString ("JunShi_Jian_NAME", "军士");
		// PRO 1 is shared by every soldier variant and, further down, by every royal guard
		// variant.
		PlayerPrefs.SetInt ("JunShi_Jian_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JunShi_Jian_MHP", 160);
		PlayerPrefs.SetInt ("JunShi_Jian_ATK", 75);
		PlayerPrefs.SetInt ("JunShi_Jian_INT", 35);
		PlayerPrefs.SetInt ("JunShi_Jian_DEF", 65);
		PlayerPrefs.SetInt ("JunShi_Jian_MAC", 55);
		PlayerPrefs.SetInt ("JunShi_Jian_CS", 0);
		PlayerPrefs.SetInt ("JunShi_Jian_MOVE", 3);
		PlayerPrefs.SetInt ("JunShi_Jian_YONGJIN", 1350);
		PlayerPrefs.SetInt ("JunShi_Jian_ShangJin", 200);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JunShi_Jian_WeaponType", "剑");
		PlayerPrefs.SetString ("JunShi_Jian_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("JunShi_Jian_WEAPON", "LiangChanPeiJian");
		PlayerPrefs.SetString ("JunShi_Jian_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("JunShi_Jian_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("JunShi_Jian_SKILL_0", 1);
		PlayerPrefs.SetInt ("JunShi_Jian_SKILL_1", 2);
		PlayerPrefs.SetInt ("JunShi_Jian_SKILL_2", 0);
		//被动技能
		PlayerPrefs.DeleteKey ("JunShi_Jian_BeiDong_1");

		#endregion

		#region 军士--斧
		//职业　名称　PRO
		PlayerPrefs.SetString ("JunShi_Fu_NAME", "军士");
		PlayerPrefs.SetInt ("JunShi_Fu_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JunShi_Fu_MHP", 160);
		PlayerPrefs.SetInt ("JunShi_Fu_ATK", 80);
		PlayerPrefs.SetInt ("JunShi_Fu_INT", 35);
		PlayerPrefs.SetInt ("JunShi_Fu_DEF", 65);
		PlayerPrefs.SetInt ("JunShi_Fu_MAC", 45);
		PlayerPrefs.SetInt ("JunShi_Fu_CS", 0);
		PlayerPrefs.SetInt ("JunShi_Fu_MOVE", 3);
		PlayerPrefs.SetInt ("JunShi_Fu_YONGJIN", 1350);
		PlayerPrefs.SetInt ("JunShi_Fu_ShangJin", 200);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JunShi_Fu_WeaponType", "斧");
		PlayerPrefs.SetString ("JunShi_Fu_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("JunShi_Fu_WEAPON", "LiangChanZhanFu");
		PlayerPrefs.SetString ("JunShi_Fu_BODY", "LiangChanQingJia");
		// This axe soldier's accessory differs from the sword soldier's, and so does its MAC (45
		// versus 55). The gear and the stat are set independently, so changing one does not adjust
		// the other.
		PlayerPrefs.SetString ("JunShi_Fu_ACCESSORIES", "LiangChanMoFaDun");
		PlayerPrefs.SetInt ("JunShi_Fu_SKILL_0", 19);
		PlayerPrefs.SetInt ("JunShi_Fu_SKILL_1", 20);
		PlayerPrefs.SetInt ("JunShi_Fu_SKILL_2", 0);
		//被动技能
		PlayerPrefs.DeleteKey ("JunShi_Fu_BeiDong_1");

		#endregion

		#region 军士--枪
		//职业　名称　PRO
		PlayerPrefs.SetString ("JunShi_Qiang_NAME", "军士");
		PlayerPrefs.SetInt ("JunShi_Qiang_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JunShi_Qiang_MHP", 160);
		PlayerPrefs.SetInt ("JunShi_Qiang_ATK", 75);
		PlayerPrefs.SetInt ("JunShi_Qiang_INT", 35);
		PlayerPrefs.SetInt ("JunShi_Qiang_DEF", 60);
		PlayerPrefs.SetInt ("JunShi_Qiang_MAC", 60);
		PlayerPrefs.SetInt ("JunShi_Qiang_CS", 0);
		PlayerPrefs.SetInt ("JunShi_Qiang_MOVE", 3);
		PlayerPrefs.SetInt ("JunShi_Qiang_YONGJIN", 1350);
		PlayerPrefs.SetInt ("JunShi_Qiang_ShangJin", 200);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JunShi_Qiang_WeaponType", "枪");
		PlayerPrefs.SetString ("JunShi_Qiang_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("JunShi_Qiang_WEAPON", "LiangChanChangQiang");
		PlayerPrefs.SetString ("JunShi_Qiang_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("JunShi_Qiang_ACCESSORIES", "LiangChanPiFeng");
		PlayerPrefs.SetInt ("JunShi_Qiang_SKILL_0", 14);
		PlayerPrefs.SetInt ("JunShi_Qiang_SKILL_1", 15);
		PlayerPrefs.SetInt ("JunShi_Qiang_SKILL_2", 0);
		//被动技能
		PlayerPrefs.DeleteKey ("JunShi_Qiang_BeiDong_1");

		#endregion

		#region 军士--弓
		//职业　名称　PRO
		PlayerPrefs.SetString ("JunShi_Gong_NAME", "军士");
		PlayerPrefs.SetInt ("JunShi_Gong_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JunShi_Gong_MHP", 130);
		PlayerPrefs.SetInt ("JunShi_Gong_ATK", 78);
		PlayerPrefs.SetInt ("JunShi_Gong_INT", 35);
		PlayerPrefs.SetInt ("JunShi_Gong_DEF", 60);
		PlayerPrefs.SetInt ("JunShi_Gong_MAC", 58);
		PlayerPrefs.SetInt ("JunShi_Gong_CS", 0);
		PlayerPrefs.SetInt ("JunShi_Gong_MOVE", 3);
		PlayerPrefs.SetInt ("JunShi_Gong_YONGJIN", 1350);
		PlayerPrefs.SetInt ("JunShi_Gong_ShangJin", 200);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JunShi_Gong_WeaponType", "弓");
		PlayerPrefs.SetString ("JunShi_Gong_BodyType", "皮甲");

		//初始装备
		PlayerPrefs.SetString ("JunShi_Gong_WEAPON", "LiangChanGongJian");
		PlayerPrefs.SetString ("JunShi_Gong_BODY", "LiangChanPiJia");
		PlayerPrefs.SetString ("JunShi_Gong_ACCESSORIES", "LiLiangZhiJie");
		PlayerPrefs.SetInt ("JunShi_Gong_SKILL_0", 9);
		PlayerPrefs.SetInt ("JunShi_Gong_SKILL_1", 11);
		PlayerPrefs.SetInt ("JunShi_Gong_SKILL_2", 0);
		//被动技能
		PlayerPrefs.DeleteKey ("JunShi_Gong_BeiDong_1");

		#endregion

		#region 军士--骑兵
		//职业　名称　PRO
		PlayerPrefs.SetString ("JunShi_QiBing_NAME", "军士");
		PlayerPrefs.SetInt ("JunShi_QiBing_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JunShi_QiBing_MHP", 175);
		PlayerPrefs.SetInt ("JunShi_QiBing_ATK", 75);
		PlayerPrefs.SetInt ("JunShi_QiBing_INT", 40);
		PlayerPrefs.SetInt ("JunShi_QiBing_DEF", 60);
		PlayerPrefs.SetInt ("JunShi_QiBing_MAC", 60);
		PlayerPrefs.SetInt ("JunShi_QiBing_CS", 0);
		// Mounted units get MOVE 5 against the usual 3, and the cavalry cost rises from 1350 to
		// 1500.
		PlayerPrefs.SetInt ("JunShi_QiBing_MOVE", 5);
		PlayerPrefs.SetInt ("JunShi_QiBing_YONGJIN", 1500);
		PlayerPrefs.SetInt ("JunShi_QiBing_ShangJin", 200);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JunShi_QiBing_WeaponType", "枪");
		PlayerPrefs.SetString ("JunShi_QiBing_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("JunShi_QiBing_WEAPON", "LiangChanChangQiang");
		PlayerPrefs.SetString ("JunShi_QiBing_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("JunShi_QiBing_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("JunShi_QiBing_SKILL_0", 14);
		PlayerPrefs.SetInt ("JunShi_QiBing_SKILL_1", 16);
		PlayerPrefs.SetInt ("JunShi_QiBing_SKILL_2", 0);
		//被动技能
		PlayerPrefs.DeleteKey ("JunShi_QiBing_BeiDong_1");

		#endregion

		#region 参谋
		//职业　名称　PRO
		PlayerPrefs.SetString ("CanMou_NAME", "参谋");
		// The strategist and sorcerer below share identical stats and costs. Only PRO (2 versus
		// 3), weapon type, gear and skills differ.
		PlayerPrefs.SetInt ("CanMou_PRO", 2);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("CanMou_MHP", 110);
		PlayerPrefs.SetInt ("CanMou_ATK", 35);
		PlayerPrefs.SetInt ("CanMou_INT", 75);
		PlayerPrefs.SetInt ("CanMou_DEF", 60);
		PlayerPrefs.SetInt ("CanMou_MAC", 70);
		PlayerPrefs.SetInt ("CanMou_CS", 0);
		PlayerPrefs.SetInt ("CanMou_MOVE", 3);
		PlayerPrefs.SetInt ("CanMou_YONGJIN", 1450);
		PlayerPrefs.SetInt ("CanMou_ShangJin", 120);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("CanMou_WeaponType", "兵书");
		PlayerPrefs.SetString ("CanMou_BodyType", "布甲");

		//初始装备
		PlayerPrefs.SetString ("CanMou_WEAPON", "BingFaErShiSiPian");
		PlayerPrefs.SetString ("CanMou_BODY", "LiangChanFaPao");
		PlayerPrefs.SetString ("CanMou_ACCESSORIES", "MoLiZhiShu");
		PlayerPrefs.SetInt ("CanMou_SKILL_0", 26);
		PlayerPrefs.SetInt ("CanMou_SKILL_1", 27);
		PlayerPrefs.SetInt ("CanMou_SKILL_2", 28);
		//被动技能
		PlayerPrefs.DeleteKey ("CanMou_BeiDong_1");

		#endregion

		#region 术士
		//职业　名称　PRO
		PlayerPrefs.SetString ("ShuShi_NAME", "术士");
		PlayerPrefs.SetInt ("ShuShi_PRO", 3);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("ShuShi_MHP", 110);
		PlayerPrefs.SetInt ("ShuShi_ATK", 35);
		PlayerPrefs.SetInt ("ShuShi_INT", 75);
		PlayerPrefs.SetInt ("ShuShi_DEF", 60);
		PlayerPrefs.SetInt ("ShuShi_MAC", 70);
		PlayerPrefs.SetInt ("ShuShi_CS", 0);
		PlayerPrefs.SetInt ("ShuShi_MOVE", 3);
		PlayerPrefs.SetInt ("ShuShi_YONGJIN", 1450);
		PlayerPrefs.SetInt ("ShuShi_ShangJin", 120);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("ShuShi_WeaponType", "杖");
		PlayerPrefs.SetString ("ShuShi_BodyType", "布甲");

		//初始装备
		PlayerPrefs.SetString ("ShuShi_WEAPON", "LiangChanFaZhang");
		PlayerPrefs.SetString ("ShuShi_BODY", "LiangChanFaPao");
		PlayerPrefs.SetString ("ShuShi_ACCESSORIES", "MoLiZhiShu");
		// The sorcerer writes five skill slots, SKILL_0 to SKILL_4, and the ids are not in
		// ascending order. Slot order is kept exactly as written.
		PlayerPrefs.SetInt ("ShuShi_SKILL_0", 38);
		PlayerPrefs.SetInt ("ShuShi_SKILL_1", 37);
		PlayerPrefs.SetInt ("ShuShi_SKILL_2", 39);
		PlayerPrefs.SetInt ("ShuShi_SKILL_3", 35);
		PlayerPrefs.SetInt ("ShuShi_SKILL_4", 36);
		//被动技能
		PlayerPrefs.DeleteKey ("ShuShi_BeiDong_1");

		#endregion

		#region 关东武士
		//职业　名称　PRO
		PlayerPrefs.SetString ("TaiDaoWuShi_NAME", "太刀武士");
		// The region title and the stored display name differ. The key prefix follows the stored
		// name.
		PlayerPrefs.SetInt ("TaiDaoWuShi_PRO", 4);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("TaiDaoWuShi_MHP", 150);
		PlayerPrefs.SetInt ("TaiDaoWuShi_ATK", 75);
		PlayerPrefs.SetInt ("TaiDaoWuShi_INT", 35);
		PlayerPrefs.SetInt ("TaiDaoWuShi_DEF", 60);
		PlayerPrefs.SetInt ("TaiDaoWuShi_MAC", 50);
		// CS is non-zero for only some units, such as 10 here and 20 for the ninja.
		PlayerPrefs.SetInt ("TaiDaoWuShi_CS", 10);
		PlayerPrefs.SetInt ("TaiDaoWuShi_MOVE", 3);
		PlayerPrefs.SetInt ("TaiDaoWuShi_YONGJIN", 1410);
		PlayerPrefs.SetInt ("TaiDaoWuShi_ShangJin", 120);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("TaiDaoWuShi_WeaponType", "刀");
		PlayerPrefs.SetString ("TaiDaoWuShi_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("TaiDaoWuShi_WEAPON", "LiangChanPeiDao");
		PlayerPrefs.SetString ("TaiDaoWuShi_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("TaiDaoWuShi_ACCESSORIES", "LiangChanFangBaoDun");
		// This unit writes only two skill slots, and both hold the same id, 1.
		PlayerPrefs.SetInt ("TaiDaoWuShi_SKILL_0", 1);
		PlayerPrefs.SetInt ("TaiDaoWuShi_SKILL_1", 1);
		//被动技能
		PlayerPrefs.DeleteKey ("TaiDaoWuShi_BeiDong_1");

		#endregion

		#region 忍者
		//职业　名称　PRO
		PlayerPrefs.SetString ("RenZhe_NAME", "忍者");
		PlayerPrefs.SetInt ("RenZhe_PRO", 5);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("RenZhe_MHP", 150);
		PlayerPrefs.SetInt ("RenZhe_ATK", 75);
		PlayerPrefs.SetInt ("RenZhe_INT", 30);
		PlayerPrefs.SetInt ("RenZhe_DEF", 50);
		PlayerPrefs.SetInt ("RenZhe_MAC", 50);
		PlayerPrefs.SetInt ("RenZhe_CS", 20);
		PlayerPrefs.SetInt ("RenZhe_MOVE", 5);
		PlayerPrefs.SetInt ("RenZhe_YONGJIN", 1500);
		// The ninja's bounty of 50 is lower than most humanoid units despite its 1500 cost. Cost
		// and bounty are tuned separately.
		PlayerPrefs.SetInt ("RenZhe_ShangJin", 50);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("RenZhe_WeaponType", "刀");
		PlayerPrefs.SetString ("RenZhe_BodyType", "皮甲");

		//初始装备
		PlayerPrefs.SetString ("RenZhe_WEAPON", "LiangChanPeiDao");
		PlayerPrefs.SetString ("RenZhe_BODY", "LiangChanPiJia");
		PlayerPrefs.SetString ("RenZhe_ACCESSORIES", "ShenSuZhiXue");
		PlayerPrefs.SetInt ("RenZhe_SKILL_0", 5);
		PlayerPrefs.SetInt ("RenZhe_SKILL_1", 32);
		PlayerPrefs.SetInt ("RenZhe_SKILL_2", 0);
		//被动技能
		PlayerPrefs.DeleteKey ("RenZhe_BeiDong_1");

		#endregion

		#region 将军Jian
		//职业　名称　PRO
		PlayerPrefs.SetString ("JiangJun_Jian_NAME", "将军");
		// Every general variant shares PRO 6. The named leaders further down reuse 6, 2 and 8 as
		// well, so PRO does not identify a single unit.
		PlayerPrefs.SetInt ("JiangJun_Jian_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JiangJun_Jian_MHP", 185);
		PlayerPrefs.SetInt ("JiangJun_Jian_ATK", 85);
		PlayerPrefs.SetInt ("JiangJun_Jian_INT", 75);
		PlayerPrefs.SetInt ("JiangJun_Jian_DEF", 85);
		PlayerPrefs.SetInt ("JiangJun_Jian_MAC", 75);
		PlayerPrefs.SetInt ("JiangJun_Jian_CS", 5);
		PlayerPrefs.SetInt ("JiangJun_Jian_MOVE", 3);
		PlayerPrefs.SetInt ("JiangJun_Jian_YONGJIN", 6000);
		PlayerPrefs.SetInt ("JiangJun_Jian_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JiangJun_Jian_WeaponType", "剑");
		PlayerPrefs.SetString ("JiangJun_Jian_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JiangJun_Jian_WEAPON", "GangJian");
		PlayerPrefs.SetString ("JiangJun_Jian_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("JiangJun_Jian_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("JiangJun_Jian_SKILL_0", 1);
		PlayerPrefs.SetInt ("JiangJun_Jian_SKILL_1", 4);
		PlayerPrefs.SetInt ("JiangJun_Jian_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JiangJun_Jian_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JiangJun_Jian_BeiDong_2", 0);

		#endregion

		#region 将军QIANG
		//职业　名称　PRO
		PlayerPrefs.SetString ("JiangJun_Qiang_NAME", "将军");
		PlayerPrefs.SetInt ("JiangJun_Qiang_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JiangJun_Qiang_MHP", 190);
		PlayerPrefs.SetInt ("JiangJun_Qiang_ATK", 85);
		PlayerPrefs.SetInt ("JiangJun_Qiang_INT", 70);
		PlayerPrefs.SetInt ("JiangJun_Qiang_DEF", 80);
		PlayerPrefs.SetInt ("JiangJun_Qiang_MAC", 70);
		PlayerPrefs.SetInt ("JiangJun_Qiang_CS", 5);
		PlayerPrefs.SetInt ("JiangJun_Qiang_MOVE", 3);
		PlayerPrefs.SetInt ("JiangJun_Qiang_YONGJIN", 6000);
		PlayerPrefs.SetInt ("JiangJun_Qiang_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JiangJun_Qiang_WeaponType", "枪");
		PlayerPrefs.SetString ("JiangJun_Qiang_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JiangJun_Qiang_WEAPON", "GangQiang");
		PlayerPrefs.SetString ("JiangJun_Qiang_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("JiangJun_Qiang_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("JiangJun_Qiang_SKILL_0", 14);
		PlayerPrefs.SetInt ("JiangJun_Qiang_SKILL_1", 17);
		PlayerPrefs.SetInt ("JiangJun_Qiang_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JiangJun_Qiang_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JiangJun_Qiang_BeiDong_2", 0);

		#endregion

		#region 将军FU
		//职业　名称　PRO
		PlayerPrefs.SetString ("JiangJun_Fu_NAME", "将军");
		PlayerPrefs.SetInt ("JiangJun_Fu_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JiangJun_Fu_MHP", 200);
		PlayerPrefs.SetInt ("JiangJun_Fu_ATK", 88);
		PlayerPrefs.SetInt ("JiangJun_Fu_INT", 60);
		PlayerPrefs.SetInt ("JiangJun_Fu_DEF", 80);
		PlayerPrefs.SetInt ("JiangJun_Fu_MAC", 60);
		PlayerPrefs.SetInt ("JiangJun_Fu_CS", 5);
		PlayerPrefs.SetInt ("JiangJun_Fu_MOVE", 3);
		PlayerPrefs.SetInt ("JiangJun_Fu_YONGJIN", 6000);
		PlayerPrefs.SetInt ("JiangJun_Fu_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JiangJun_Fu_WeaponType", "斧");
		PlayerPrefs.SetString ("JiangJun_Fu_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JiangJun_Fu_WEAPON", "GangFu");
		PlayerPrefs.SetString ("JiangJun_Fu_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("JiangJun_Fu_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("JiangJun_Fu_SKILL_0", 19);
		PlayerPrefs.SetInt ("JiangJun_Fu_SKILL_1", 21);
		PlayerPrefs.SetInt ("JiangJun_Fu_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JiangJun_Fu_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JiangJun_Fu_BeiDong_2", 0);

		#endregion

		#region 将军QIBING
		//职业　名称　PRO
		PlayerPrefs.SetString ("JiangJun_QiBing_NAME", "将军");
		PlayerPrefs.SetInt ("JiangJun_QiBing_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JiangJun_QiBing_MHP", 190);
		PlayerPrefs.SetInt ("JiangJun_QiBing_ATK", 85);
		PlayerPrefs.SetInt ("JiangJun_QiBing_INT", 70);
		PlayerPrefs.SetInt ("JiangJun_QiBing_DEF", 80);
		PlayerPrefs.SetInt ("JiangJun_QiBing_MAC", 70);
		PlayerPrefs.SetInt ("JiangJun_QiBing_CS", 5);
		PlayerPrefs.SetInt ("JiangJun_QiBing_MOVE", 5);
		// The mounted general costs 6500 against 6000 for the foot variants.
		PlayerPrefs.SetInt ("JiangJun_QiBing_YONGJIN", 6500);
		PlayerPrefs.SetInt ("JiangJun_QiBing_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JiangJun_QiBing_WeaponType", "枪");
		PlayerPrefs.SetString ("JiangJun_QiBing_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JiangJun_QiBing_WEAPON", "GangQiang");
		PlayerPrefs.SetString ("JiangJun_QiBing_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("JiangJun_QiBing_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("JiangJun_QiBing_SKILL_0", 14);
		PlayerPrefs.SetInt ("JiangJun_QiBing_SKILL_1", 16);
		PlayerPrefs.SetInt ("JiangJun_QiBing_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JiangJun_QiBing_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JiangJun_QiBing_BeiDong_2", 0);

		#endregion

		#region 将军FA
		//职业　名称　PRO
		PlayerPrefs.SetString ("JiangJun_Fa_NAME", "军师");
		PlayerPrefs.SetInt ("JiangJun_Fa_PRO", 8);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JiangJun_Fa_MHP", 170);
		PlayerPrefs.SetInt ("JiangJun_Fa_ATK", 40);
		PlayerPrefs.SetInt ("JiangJun_Fa_INT", 90);
		PlayerPrefs.SetInt ("JiangJun_Fa_DEF", 70);
		PlayerPrefs.SetInt ("JiangJun_Fa_MAC", 85);
		PlayerPrefs.SetInt ("JiangJun_Fa_CS", 5);
		PlayerPrefs.SetInt ("JiangJun_Fa_MOVE", 3);
		PlayerPrefs.SetInt ("JiangJun_Fa_YONGJIN", 2200);
		PlayerPrefs.SetInt ("JiangJun_Fa_ShangJin", 320);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JiangJun_Fa_WeaponType", "杖");

		//初始装备
		PlayerPrefs.SetInt ("JiangJun_Fa_SKILL_0", 29);
		PlayerPrefs.SetInt ("JiangJun_Fa_SKILL_1", 27);
		PlayerPrefs.SetInt ("JiangJun_Fa_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JiangJun_Fa_BeiDong_1", 4);
		PlayerPrefs.SetInt ("JiangJun_Fa_BeiDong_2", 2);

		#endregion

		#region JINWEIJUN_JIAN
		//职业　名称　PRO
		PlayerPrefs.SetString ("JinWeiJun_Jian_NAME", "皇家卫军");
		PlayerPrefs.SetInt ("JinWeiJun_Jian_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JinWeiJun_Jian_MHP", 190);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_ATK", 78);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_INT", 60);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_DEF", 80);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_MAC", 70);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_CS", 5);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_MOVE", 4);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_YONGJIN", 2000);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_ShangJin", 250);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JinWeiJun_Jian_WeaponType", "剑");
		PlayerPrefs.SetString ("JinWeiJun_Jian_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JinWeiJun_Jian_WEAPON", "LiangChanPeiJian");
		PlayerPrefs.SetString ("JinWeiJun_Jian_BODY", "LiangChanZhongJia");
		PlayerPrefs.SetString ("JinWeiJun_Jian_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("JinWeiJun_Jian_SKILL_0", 1);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_SKILL_1", 2);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JinWeiJun_Jian_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JinWeiJun_Jian_BeiDong_2", 0);

		#endregion

		#region JINWEIJUN_FU
		//职业　名称　PRO
		PlayerPrefs.SetString ("JinWeiJun_Fu_NAME", "皇家卫军");
		PlayerPrefs.SetInt ("JinWeiJun_Fu_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JinWeiJun_Fu_MHP", 180);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_ATK", 88);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_INT", 50);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_DEF", 70);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_MAC", 60);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_CS", 5);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_MOVE", 4);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_YONGJIN", 2000);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_ShangJin", 250);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JinWeiJun_Fu_WeaponType", "斧");
		PlayerPrefs.SetString ("JinWeiJun_Fu_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JinWeiJun_Fu_WEAPON", "LiangChanZhanFu");
		PlayerPrefs.SetString ("JinWeiJun_Fu_BODY", "LiangChanZhongJia");
		PlayerPrefs.SetString ("JinWeiJun_Fu_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("JinWeiJun_Fu_SKILL_0", 19);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_SKILL_1", 20);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_SKILL_2", 0);
		//被动技能
		PlayerPrefs.SetInt ("JinWeiJun_Fu_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JinWeiJun_Fu_BeiDong_2", 0);

		#endregion

		#region JINWEIJUN_QIANG
		//职业　名称　PRO
		PlayerPrefs.SetString ("JinWeiJun_Qiang_NAME", "皇家卫军");
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_MHP", 185);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_ATK", 85);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_INT", 55);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_DEF", 75);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_MAC", 60);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_CS", 5);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_MOVE", 4);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_YONGJIN", 2000);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_ShangJin", 250);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JinWeiJun_Qiang_WeaponType", "枪");
		PlayerPrefs.SetString ("JinWeiJun_Qiang_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("JinWeiJun_Qiang_WEAPON", "LiangChanChangQiang");
		PlayerPrefs.SetString ("JinWeiJun_Qiang_BODY", "LiangChanZhongJia");
		PlayerPrefs.SetString ("JinWeiJun_Qiang_ACCESSORIES", "LiangChanFangBaoDun");
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_SKILL_0", 14);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_SKILL_1", 15);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_SKILL_2", 16);
		//被动技能
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JinWeiJun_Qiang_BeiDong_2", 0);

		#endregion

		#region JINWEIJUN_GONG
		//职业　名称　PRO
		PlayerPrefs.SetString ("JinWeiJun_Gong_NAME", "皇家卫军");
		PlayerPrefs.SetInt ("JinWeiJun_Gong_PRO", 1);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("JinWeiJun_Gong_MHP", 160);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_ATK", 85);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_INT", 65);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_DEF", 65);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_MAC", 65);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_CS", 5);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_MOVE", 3);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_YONGJIN", 2000);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_ShangJin", 250);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("JinWeiJun_Gong_WeaponType", "弓");
		PlayerPrefs.SetString ("JinWeiJun_Gong_BodyType", "轻甲");

		//初始装备
		PlayerPrefs.SetString ("JinWeiJun_Gong_WEAPON", "LiangChanGongJian");
		PlayerPrefs.SetString ("JinWeiJun_Gong_BODY", "LiangChanQingJia");
		PlayerPrefs.SetString ("JinWeiJun_Gong_ACCESSORIES", "LiLiangZhiJie");
		PlayerPrefs.SetInt ("JinWeiJun_Gong_SKILL_0", 9);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_SKILL_1", 10);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_SKILL_2", 11);
		//被动技能
		PlayerPrefs.SetInt ("JinWeiJun_Gong_BeiDong_1", 3);
		PlayerPrefs.SetInt ("JinWeiJun_Gong_BeiDong_2", 0);

		#endregion

		#region JiangJun_Fa_shaman
		//职业　名称　PRO
		PlayerPrefs.SetString ("WuShuShi_NAME", "巫术师");
		PlayerPrefs.SetInt ("WuShuShi_PRO", 8);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("WuShuShi_MHP", 170);
		PlayerPrefs.SetInt ("WuShuShi_ATK", 40);
		PlayerPrefs.SetInt ("WuShuShi_INT", 90);
		PlayerPrefs.SetInt ("WuShuShi_DEF", 70);
		PlayerPrefs.SetInt ("WuShuShi_MAC", 85);
		PlayerPrefs.SetInt ("WuShuShi_CS", 5);
		PlayerPrefs.SetInt ("WuShuShi_MOVE", 3);
		PlayerPrefs.SetInt ("WuShuShi_YONGJIN", 2200);
		PlayerPrefs.SetInt ("WuShuShi_ShangJin", 320);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("WuShuShi_WeaponType", "杖");

		//初始装备
		PlayerPrefs.SetInt ("WuShuShi_SKILL_0", 29);
		PlayerPrefs.SetInt ("WuShuShi_SKILL_1", 27);
		//被动技能
		PlayerPrefs.SetInt ("WuShuShi_BeiDong_1", 4);
		PlayerPrefs.SetInt ("WuShuShi_BeiDong_2", 2);

		#endregion

		#region JiangJun_Fa_owner
		//职业　名称　PRO
		PlayerPrefs.SetString ("DaMing_NAME", "大名");
		PlayerPrefs.SetInt ("DaMing_PRO", 8);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("DaMing_MHP", 170);
		PlayerPrefs.SetInt ("DaMing_ATK", 40);
		PlayerPrefs.SetInt ("DaMing_INT", 90);
		PlayerPrefs.SetInt ("DaMing_DEF", 70);
		PlayerPrefs.SetInt ("DaMing_MAC", 85);
		PlayerPrefs.SetInt ("DaMing_CS", 5);
		PlayerPrefs.SetInt ("DaMing_MOVE", 3);
		PlayerPrefs.SetInt ("DaMing_YONGJIN", 2300);
		PlayerPrefs.SetInt ("DaMing_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("DaMing_WeaponType", "杖");

		//初始装备
		PlayerPrefs.SetInt ("DaMing_SKILL_0", 29);
		PlayerPrefs.SetInt ("DaMing_SKILL_1", 27);
		//被动技能
		PlayerPrefs.SetInt ("DaMing_BeiDong_1", 4);
		PlayerPrefs.SetInt ("DaMing_BeiDong_2", 2);

		#endregion

		#region JiangJun_Fa_tenren
		//职业　名称　PRO
		PlayerPrefs.SetString ("TianRen_NAME", "天忍");
		PlayerPrefs.SetInt ("TianRen_PRO", 8);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("TianRen_MHP", 170);
		PlayerPrefs.SetInt ("TianRen_ATK", 40);
		PlayerPrefs.SetInt ("TianRen_INT", 90);
		PlayerPrefs.SetInt ("TianRen_DEF", 70);
		PlayerPrefs.SetInt ("TianRen_MAC", 85);
		PlayerPrefs.SetInt ("TianRen_CS", 5);
		PlayerPrefs.SetInt ("TianRen_MOVE", 5);
		PlayerPrefs.SetInt ("TianRen_YONGJIN", 2300);
		PlayerPrefs.SetInt ("TianRen_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("TianRen_WeaponType", "杖");

		//初始装备
		PlayerPrefs.SetInt ("TianRen_SKILL_0", 29);
		PlayerPrefs.SetInt ("TianRen_SKILL_1", 27);
		//被动技能
		PlayerPrefs.SetInt ("TianRen_BeiDong_1", 4);
		PlayerPrefs.SetInt ("TianRen_BeiDong_2", 0);

		#endregion

		#region JiangJun_Fa_shilaimu
		//职业　名称　PRO
		PlayerPrefs.SetString ("ShiLaiMu_NAME", "史莱姆");
		PlayerPrefs.SetInt ("ShiLaiMu_PRO", 8);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("ShiLaiMu_MHP", 170);
		PlayerPrefs.SetInt ("ShiLaiMu_ATK", 40);
		PlayerPrefs.SetInt ("ShiLaiMu_INT", 90);
		PlayerPrefs.SetInt ("ShiLaiMu_DEF", 70);
		PlayerPrefs.SetInt ("ShiLaiMu_MAC", 85);
		PlayerPrefs.SetInt ("ShiLaiMu_CS", 5);
		PlayerPrefs.SetInt ("ShiLaiMu_MOVE", 5);
		PlayerPrefs.SetInt ("ShiLaiMu_YONGJIN", 2300);
		PlayerPrefs.SetInt ("ShiLaiMu_ShangJin", 350);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("ShiLaiMu_WeaponType", "杖");

		//初始装备
		PlayerPrefs.SetInt ("ShiLaiMu_SKILL_0", 29);
		PlayerPrefs.SetInt ("ShiLaiMu_SKILL_1", 27);
		//被动技能
		PlayerPrefs.SetInt ("ShiLaiMu_BeiDong_1", 4);
		PlayerPrefs.SetInt ("ShiLaiMu_BeiDong_2", 0);

		#endregion

		#region Lang
		//职业　名称　PRO
		PlayerPrefs.SetString ("Lang_NAME", "狼");
		// The wolf family shares PRO 12 and uses claw and fur types. Its gear names are unique to
		// this family.
		PlayerPrefs.SetInt ("Lang_PRO", 12);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("Lang_MHP", 180);
		PlayerPrefs.SetInt ("Lang_ATK", 75);
		PlayerPrefs.SetInt ("Lang_INT", 50);
		PlayerPrefs.SetInt ("Lang_DEF", 50);
		PlayerPrefs.SetInt ("Lang_MAC", 35);
		PlayerPrefs.SetInt ("Lang_CS", 5);
		PlayerPrefs.SetInt ("Lang_MOVE", 5);
		PlayerPrefs.SetInt ("Lang_YONGJIN", 450);
		PlayerPrefs.SetInt ("Lang_ShangJin", 50);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("Lang_WeaponType", "爪");
		PlayerPrefs.SetString ("Lang_BodyType", "毛皮");

		//初始装备
		PlayerPrefs.SetString ("Lang_WEAPON", "Zhua");
		PlayerPrefs.SetString ("Lang_BODY", "MaoPi");
		PlayerPrefs.SetString ("Lang_ACCESSORIES", "ShengMingZhiShi");
		PlayerPrefs.SetInt ("Lang_SKILL_0", 41);
		// Wolves write no SKILL_2. Their passives are both written as 0 rather than deleted, so
		// the keys exist with value 0.
		PlayerPrefs.SetInt ("Lang_SKILL_1", 0);
		//被动技能
		PlayerPrefs.SetInt ("Lang_BeiDong_1", 0);
		PlayerPrefs.SetInt ("Lang_BeiDong_2", 0);

		#endregion

		#region HeiLang
		//职业　名称　PRO
		PlayerPrefs.SetString ("HeiLang_NAME", "黑狼");
		PlayerPrefs.SetInt ("HeiLang_PRO", 12);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("HeiLang_MHP", 200);
		PlayerPrefs.SetInt ("HeiLang_ATK", 80);
		PlayerPrefs.SetInt ("HeiLang_INT", 50);
		PlayerPrefs.SetInt ("HeiLang_DEF", 55);
		PlayerPrefs.SetInt ("HeiLang_MAC", 40);
		PlayerPrefs.SetInt ("HeiLang_CS", 5);
		PlayerPrefs.SetInt ("HeiLang_MOVE", 5);
		PlayerPrefs.SetInt ("HeiLang_YONGJIN", 550);
		PlayerPrefs.SetInt ("HeiLang_ShangJin", 80);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("HeiLang_WeaponType", "爪");
		PlayerPrefs.SetString ("HeiLang_BodyType", "毛皮");

		//初始装备
		PlayerPrefs.SetString ("HeiLang_WEAPON", "Zhua");
		PlayerPrefs.SetString ("HeiLang_BODY", "MaoPi");
		PlayerPrefs.SetString ("HeiLang_ACCESSORIES", "ShengMingZhiShi");
		PlayerPrefs.SetInt ("HeiLang_SKILL_0", 41);
		// The black wolf and the wolf king share both skill ids. They differ only in stats, cost
		// and bounty: the wolf king has ATK 95 and a bounty of 300, the black wolf ATK 80 and a
		// bounty of 80.
		PlayerPrefs.SetInt ("HeiLang_SKILL_1", 42);
		//被动技能
		PlayerPrefs.SetInt ("HeiLang_BeiDong_1", 0);
		PlayerPrefs.SetInt ("HeiLang_BeiDong_2", 0);

		#endregion

		#region LangWang
		//职业　名称　PRO
		PlayerPrefs.SetString ("LangWang_NAME", "狼王");
		PlayerPrefs.SetInt ("LangWang_PRO", 12);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("LangWang_MHP", 200);
		PlayerPrefs.SetInt ("LangWang_ATK", 95);
		PlayerPrefs.SetInt ("LangWang_INT", 70);
		PlayerPrefs.SetInt ("LangWang_DEF", 65);
		PlayerPrefs.SetInt ("LangWang_MAC", 50);
		PlayerPrefs.SetInt ("LangWang_CS", 5);
		PlayerPrefs.SetInt ("LangWang_MOVE", 5);
		PlayerPrefs.SetInt ("LangWang_YONGJIN", 1000);
		PlayerPrefs.SetInt ("LangWang_ShangJin", 300);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("LangWang_WeaponType", "爪");
		PlayerPrefs.SetString ("LangWang_BodyType", "毛皮");

		//初始装备
		PlayerPrefs.SetString ("LangWang_WEAPON", "Zhua");
		PlayerPrefs.SetString ("LangWang_BODY", "MaoPi");
		PlayerPrefs.SetString ("LangWang_ACCESSORIES", "ShengMingZhiShi");
		PlayerPrefs.SetInt ("LangWang_SKILL_0", 41);
		PlayerPrefs.SetInt ("LangWang_SKILL_1", 42);
		//被动技能
		PlayerPrefs.SetInt ("LangWang_BeiDong_1", 0);
		PlayerPrefs.SetInt ("LangWang_BeiDong_2", 0);

		#endregion



		//=====================================================
		//===================2,3，4专属职业====================
		//=====================================================


		#region 无武大名--李峰
		//职业　名称　PRO
		PlayerPrefs.SetString ("LiFeng_NAME", "李峰");
		// The named leaders below are keyed by their own prefixes and reuse existing PRO ids,
		// except the final one, which uses 100. Their cost is 12000 against 6000 for a general,
		// and the last one costs 18888.
		PlayerPrefs.SetInt ("LiFeng_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("LiFeng_MHP", 210);
		PlayerPrefs.SetInt ("LiFeng_ATK", 88);
		PlayerPrefs.SetInt ("LiFeng_INT", 65);
		PlayerPrefs.SetInt ("LiFeng_DEF", 75);
		PlayerPrefs.SetInt ("LiFeng_MAC", 70);
		PlayerPrefs.SetInt ("LiFeng_CS", 5);
		PlayerPrefs.SetInt ("LiFeng_MOVE", 3);
		PlayerPrefs.SetInt ("LiFeng_YONGJIN", 12000);
		PlayerPrefs.SetInt ("LiFeng_ShangJin", 450);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("LiFeng_WeaponType", "枪");
		PlayerPrefs.SetString ("LiFeng_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("LiFeng_WEAPON", "GangQiang");
		PlayerPrefs.SetString ("LiFeng_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("LiFeng_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("LiFeng_SKILL_0", 14);
		PlayerPrefs.SetInt ("LiFeng_SKILL_1", 18);
		PlayerPrefs.SetInt ("LiFeng_SKILL_2", 15);
		//被动技能
		PlayerPrefs.SetInt ("LiFeng_BeiDong_1", 1);
		PlayerPrefs.SetInt ("LiFeng_BeiDong_2", 0);

		#endregion
		#region 无武大名--方紫云
		//职业　名称　PRO
		PlayerPrefs.SetString ("FangZiYun_NAME", "方紫云");
		PlayerPrefs.SetInt ("FangZiYun_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("FangZiYun_MHP", 220);
		PlayerPrefs.SetInt ("FangZiYun_ATK", 90);
		PlayerPrefs.SetInt ("FangZiYun_INT", 50);
		PlayerPrefs.SetInt ("FangZiYun_DEF", 80);
		PlayerPrefs.SetInt ("FangZiYun_MAC", 70);
		PlayerPrefs.SetInt ("FangZiYun_CS", 5);
		PlayerPrefs.SetInt ("FangZiYun_MOVE", 3);
		PlayerPrefs.SetInt ("FangZiYun_YONGJIN", 12000);
		PlayerPrefs.SetInt ("FangZiYun_ShangJin", 450);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("FangZiYun_WeaponType", "斧");
		PlayerPrefs.SetString ("FangZiYun_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("FangZiYun_WEAPON", "GangFu");
		PlayerPrefs.SetString ("FangZiYun_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("FangZiYun_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("FangZiYun_SKILL_0", 19);
		PlayerPrefs.SetInt ("FangZiYun_SKILL_1", 20);
		PlayerPrefs.SetInt ("FangZiYun_SKILL_2", 21);
		// A fourth skill slot, SKILL_3, is written only for some named leaders.
		PlayerPrefs.SetInt ("FangZiYun_SKILL_3", 22);
		//被动技能
		PlayerPrefs.SetInt ("FangZiYun_BeiDong_1", 10);
		PlayerPrefs.SetInt ("FangZiYun_BeiDong_2", 0);

		#endregion
		#region 无武大名--韩甫
		//职业　名称　PRO
		PlayerPrefs.SetString ("HanFu_NAME", "韩甫");
		PlayerPrefs.SetInt ("HanFu_PRO", 2);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("HanFu_MHP", 190);
		PlayerPrefs.SetInt ("HanFu_ATK", 30);
		PlayerPrefs.SetInt ("HanFu_INT", 92);
		PlayerPrefs.SetInt ("HanFu_DEF", 80);
		PlayerPrefs.SetInt ("HanFu_MAC", 85);
		PlayerPrefs.SetInt ("HanFu_CS", 5);
		PlayerPrefs.SetInt ("HanFu_MOVE", 3);
		PlayerPrefs.SetInt ("HanFu_YONGJIN", 12000);
		PlayerPrefs.SetInt ("HanFu_ShangJin", 450);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("HanFu_WeaponType", "兵书");
		PlayerPrefs.SetString ("HanFu_BodyType", "布甲");

		//初始装备
		PlayerPrefs.SetString ("HanFu_WEAPON", "BingFaDaQuan");
		PlayerPrefs.SetString ("HanFu_BODY", "JingShenFaPao");
		PlayerPrefs.SetString ("HanFu_ACCESSORIES", "MoLiZhiShu");
		PlayerPrefs.SetInt ("HanFu_SKILL_0", 29);
		PlayerPrefs.SetInt ("HanFu_SKILL_1", 27);
		PlayerPrefs.SetInt ("HanFu_SKILL_2", 28);
		//被动技能
		PlayerPrefs.SetInt ("HanFu_BeiDong_1", 4);
		PlayerPrefs.SetInt ("HanFu_BeiDong_2", 0);

		#endregion
		#region 无武大名--杨维
		//职业　名称　PRO
		PlayerPrefs.SetString ("YangWei_NAME", "杨维");
		PlayerPrefs.SetInt ("YangWei_PRO", 6);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("YangWei_MHP", 215);
		PlayerPrefs.SetInt ("YangWei_ATK", 96);
		PlayerPrefs.SetInt ("YangWei_INT", 60);
		PlayerPrefs.SetInt ("YangWei_DEF", 80);
		PlayerPrefs.SetInt ("YangWei_MAC", 68);
		PlayerPrefs.SetInt ("YangWei_CS", 5);
		PlayerPrefs.SetInt ("YangWei_MOVE", 3);
		PlayerPrefs.SetInt ("YangWei_YONGJIN", 12000);
		PlayerPrefs.SetInt ("YangWei_ShangJin", 450);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("YangWei_WeaponType", "剑");
		PlayerPrefs.SetString ("YangWei_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("YangWei_WEAPON", "GangJian");
		PlayerPrefs.SetString ("YangWei_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("YangWei_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("YangWei_SKILL_0", 1);
		PlayerPrefs.SetInt ("YangWei_SKILL_1", 2);
		PlayerPrefs.SetInt ("YangWei_SKILL_2", 3);
		PlayerPrefs.SetInt ("YangWei_SKILL_3", 4);
		//被动技能
		PlayerPrefs.SetInt ("YangWei_BeiDong_1", 13);
		PlayerPrefs.SetInt ("YangWei_BeiDong_2", 0);

		#endregion
		#region 无武大名--司马云
		//职业　名称　PRO
		PlayerPrefs.SetString ("SiMaYun_NAME", "司马云");
		PlayerPrefs.SetInt ("SiMaYun_PRO", 8);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("SiMaYun_MHP", 180);
		PlayerPrefs.SetInt ("SiMaYun_ATK", 80);
		PlayerPrefs.SetInt ("SiMaYun_INT", 96);
		PlayerPrefs.SetInt ("SiMaYun_DEF", 85);
		PlayerPrefs.SetInt ("SiMaYun_MAC", 90);
		PlayerPrefs.SetInt ("SiMaYun_CS", 5);
		PlayerPrefs.SetInt ("SiMaYun_MOVE", 3);
		PlayerPrefs.SetInt ("SiMaYun_YONGJIN", 12000);
		PlayerPrefs.SetInt ("SiMaYun_ShangJin", 450);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("SiMaYun_WeaponType", "兵书");
		PlayerPrefs.SetString ("SiMaYun_BodyType", "布甲");

		//初始装备
		PlayerPrefs.SetString ("SiMaYun_WEAPON", "BingFaDaQuan");
		PlayerPrefs.SetString ("SiMaYun_BODY", "JingShenFaPao");
		PlayerPrefs.SetString ("SiMaYun_ACCESSORIES", "MoLiZhiShu");
		PlayerPrefs.SetInt ("SiMaYun_SKILL_0", 29);
		PlayerPrefs.SetInt ("SiMaYun_SKILL_1", 27);
		PlayerPrefs.SetInt ("SiMaYun_SKILL_2", 28);
		PlayerPrefs.SetInt ("SiMaYun_SKILL_3", 30);
		//被动技能
		PlayerPrefs.SetInt ("SiMaYun_BeiDong_1", 4);
		PlayerPrefs.SetInt ("SiMaYun_BeiDong_2", 0);
		// A third passive slot, BeiDong_3, is written only for some named leaders. Code that reads
		// passives must not assume a fixed count.
		PlayerPrefs.SetInt ("SiMaYun_BeiDong_3", 0);

		#endregion
		#region 无武大名--司马望
		//职业　名称　PRO
		PlayerPrefs.SetString ("SiMaWang_NAME", "司马望");
		// PRO 100 is used by this unit alone. It has the highest stats in the file, including MHP
		// 300, and writes five skill slots and three passive slots.
		PlayerPrefs.SetInt ("SiMaWang_PRO", 100);

		//　生命　攻击　智力　防御　魔防　魔法　移动力　永久金　赏金
		//MHP    ATK    INT    DEF    MAC    CS     MOVE  YONGJIN　SHANGJIN
		PlayerPrefs.SetInt ("SiMaWang_MHP", 300);
		PlayerPrefs.SetInt ("SiMaWang_ATK", 92);
		PlayerPrefs.SetInt ("SiMaWang_INT", 95);
		PlayerPrefs.SetInt ("SiMaWang_DEF", 98);
		PlayerPrefs.SetInt ("SiMaWang_MAC", 93);
		PlayerPrefs.SetInt ("SiMaWang_CS", 10);
		PlayerPrefs.SetInt ("SiMaWang_MOVE", 3);
		PlayerPrefs.SetInt ("SiMaWang_YONGJIN", 18888);
		PlayerPrefs.SetInt ("SiMaWang_ShangJin", 500);

		//武器类型 护甲类型
		//WeaponType　 BodyType
		PlayerPrefs.SetString ("SiMaWang_WeaponType", "剑");
		PlayerPrefs.SetString ("SiMaWang_BodyType", "重甲");

		//初始装备
		PlayerPrefs.SetString ("SiMaWang_WEAPON", "TianZiJian");
		PlayerPrefs.SetString ("SiMaWang_BODY", "SuoZiJia");
		PlayerPrefs.SetString ("SiMaWang_ACCESSORIES", "QiShiDun");
		PlayerPrefs.SetInt ("SiMaWang_SKILL_0", 1);
		PlayerPrefs.SetInt ("SiMaWang_SKILL_1", 2);
		PlayerPrefs.SetInt ("SiMaWang_SKILL_2", 3);
		PlayerPrefs.SetInt ("SiMaWang_SKILL_3", 4);
		PlayerPrefs.SetInt ("SiMaWang_SKILL_4", 0);
		//被动技能
		PlayerPrefs.SetInt ("SiMaWang_BeiDong_1", 13);
		PlayerPrefs.SetInt ("SiMaWang_BeiDong_2", 0);
		PlayerPrefs.SetInt ("SiMaWang_BeiDong_3", 0);

		#endregion
	}


}
