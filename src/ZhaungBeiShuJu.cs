/*
 * Fills Unity's PlayerPrefs store with a fixed catalog of equipment records, writing every value
 * from literals each time the component starts. Each record is a flat group of keys built from one
 * id string. "Equip_<id>" holds the display text, and "<id>_KIND", "_TYPE" and "_QUALITY" hold
 * category strings. ATK, INT, CS, DEF, MAC, HP, MP and MOVE hold ints, keys ending in QH hold
 * floats, and GOLD holds an int. Start calls the four filler methods in a fixed order; because
 * PlayerPrefs keeps one value per key, a key written twice ends with the later value.
 */
using UnityEngine;

/// <summary>
/// The class has no fields. Its only output is PlayerPrefs, and the writes happen only when an
/// enabled instance runs Start. Scenes without one leave whatever values are already stored.
/// </summary>
public class ZhaungBeiShuJu : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // EquipDate runs first, so any key it shares with a later method gets replaced. YinJian is
        // the only id written by two methods: EquipDate sets YinJian_ATK to 28 and YinJian_GOLD to
        // 5200, then WuQi sets them to 120 and 3500. After Start the stored values are therefore
        // 120 and 3500. Moving this call after WuQi would reverse which set survives.
        EquipDate();
        // WuQi also supplies the _TYPE, _QUALITY and _DEFQH keys for YinJian, which EquipDate
        // never writes. After Start that record's key set is the union of both methods' writes,
        // with WuQi's values wherever both write the same key.
        WuQi();
        // HuJiaDate and ShiPinDaTe write ids that no other method here uses, so their place in
        // this sequence does not change any stored value. Only the WuQi-after-EquipDate order
        // affects results.
        HuJiaDate();
        // No PlayerPrefs.Save call is made here. Other scripts can read these values at once from
        // the in-memory store, but Unity writes them to disk only when it flushes PlayerPrefs, as
        // on a normal quit.
        ShiPinDaTe();
    }

    //武器数据区
    void WuQi()
    {
        //量产配剑
        PlayerPrefs.SetString("Equip_LiangChanPeiJian", "量产配剑");
        // Each record follows the same order: display name, KIND, TYPE, QUALITY, the eight int
        // stats, the QH floats, then GOLD. For this sword the id is LiangChanPeiJian, so its ATK
        // is under "LiangChanPeiJian_ATK" and its price under "LiangChanPeiJian_GOLD". A reader
        // has to rebuild keys from the id, not from the display text.
        PlayerPrefs.SetString("LiangChanPeiJian_KIND", "武器");
        PlayerPrefs.SetString("LiangChanPeiJian_TYPE", "剑");
        PlayerPrefs.SetString("LiangChanPeiJian_QUALITY", "普通");
        // Stats are stored as plain signed ints with no clamping. ATK 100 and INT 80 go in exactly
        // as written, and so do negative values such as those on the axes and bows further down.
        PlayerPrefs.SetInt("LiangChanPeiJian_ATK",100);
        PlayerPrefs.SetInt("LiangChanPeiJian_INT",80);
        PlayerPrefs.SetInt("LiangChanPeiJian_CS",0);
        PlayerPrefs.SetInt("LiangChanPeiJian_DEF",5);
        PlayerPrefs.SetInt("LiangChanPeiJian_MAC",0);
        PlayerPrefs.SetInt("LiangChanPeiJian_HP",0);
        PlayerPrefs.SetInt("LiangChanPeiJian_MP",0);
        PlayerPrefs.SetInt("LiangChanPeiJian_MOVE",0);
        // QH values go through SetFloat, so the int literal 3 is stored as 3.0f. Read these keys
        // with PlayerPrefs.GetFloat, because the int and float getters do not share a key's value.
        PlayerPrefs.SetFloat("LiangChanPeiJian_ATKQH",3);
        PlayerPrefs.SetFloat("LiangChanPeiJian_INTQH",2.5f);
        // Among the 普通 weapons only this sword also gets a DEFQH key. Records that omit a QH key
        // leave it unset, and GetFloat without an explicit default returns 0 for it.
        PlayerPrefs.SetFloat("LiangChanPeiJian_DEFQH",1);
        // In this method the eight 普通 weapons with the 量产 prefix cost 1000 GOLD and Zhua costs
        // 700. Of the 高级 ones, the first seven cost 2000 and the last seven 3500.
        PlayerPrefs.SetInt("LiangChanPeiJian_GOLD",1000);
        //量产长枪
        PlayerPrefs.SetString("Equip_LiangChanChangQiang", "量产长枪");
        // The lance writes no DEFQH key, unlike the sword above. Which QH keys exist varies from
        // record to record, so the set of float keys cannot be inferred from KIND or TYPE.
        PlayerPrefs.SetString("LiangChanChangQiang_KIND", "武器");
        PlayerPrefs.SetString("LiangChanChangQiang_TYPE", "枪");
        PlayerPrefs.SetString("LiangChanChangQiang_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanChangQiang_ATK", 105);
        PlayerPrefs.SetInt("LiangChanChangQiang_INT", 80);
        PlayerPrefs.SetInt("LiangChanChangQiang_CS", 0);
        PlayerPrefs.SetInt("LiangChanChangQiang_DEF", 0);
        PlayerPrefs.SetInt("LiangChanChangQiang_MAC", 0);
        PlayerPrefs.SetInt("LiangChanChangQiang_HP", 0);
        PlayerPrefs.SetInt("LiangChanChangQiang_MP", 0);
        PlayerPrefs.SetInt("LiangChanChangQiang_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanChangQiang_ATKQH",3 );
        PlayerPrefs.SetFloat("LiangChanChangQiang_INTQH",2.5f );
        PlayerPrefs.SetInt("LiangChanChangQiang_GOLD",1000);
        //量产佩刀
        PlayerPrefs.SetString("Equip_LiangChanPeiDao", "量产佩刀");
        PlayerPrefs.SetString("LiangChanPeiDao_KIND", "武器");
        PlayerPrefs.SetString("LiangChanPeiDao_TYPE", "刀");
        PlayerPrefs.SetString("LiangChanPeiDao_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanPeiDao_ATK", 100);
        PlayerPrefs.SetInt("LiangChanPeiDao_INT", 80);
        // CS separates the first three 1000-gold melee pieces: the sword and lance store 0, while
        // this sabre stores 10 with the same ATK 100 as the sword.
        PlayerPrefs.SetInt("LiangChanPeiDao_CS", 10);
        PlayerPrefs.SetInt("LiangChanPeiDao_DEF", 0);
        PlayerPrefs.SetInt("LiangChanPeiDao_MAC", 0);
        PlayerPrefs.SetInt("LiangChanPeiDao_HP", 0);
        PlayerPrefs.SetInt("LiangChanPeiDao_MP", 0);
        PlayerPrefs.SetInt("LiangChanPeiDao_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanPeiDao_ATKQH",3);
        PlayerPrefs.SetFloat("LiangChanPeiDao_INTQH",2.5f);
        PlayerPrefs.SetInt("LiangChanPeiDao_GOLD",1000);
        //量产战斧
        PlayerPrefs.SetString("Equip_LiangChanZhanFu", "量产战斧");
        PlayerPrefs.SetString("LiangChanZhanFu_KIND", "武器");
        PlayerPrefs.SetString("LiangChanZhanFu_TYPE", "斧");
        PlayerPrefs.SetString("LiangChanZhanFu_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanZhanFu_ATK", 110);
        PlayerPrefs.SetInt("LiangChanZhanFu_INT", 80);
        PlayerPrefs.SetInt("LiangChanZhanFu_CS", 5);
        // This axe has the highest 普通 ATK, 110, and stores DEF -10 and MAC -5 as written. Reading
        // them back gives -10 and -5, not 0.
        PlayerPrefs.SetInt("LiangChanZhanFu_DEF", -10);
        PlayerPrefs.SetInt("LiangChanZhanFu_MAC", -5);
        PlayerPrefs.SetInt("LiangChanZhanFu_HP", 0);
        PlayerPrefs.SetInt("LiangChanZhanFu_MP", 0);
        PlayerPrefs.SetInt("LiangChanZhanFu_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanZhanFu_ATKQH",3);
        PlayerPrefs.SetFloat("LiangChanZhanFu_INTQH",2.5f);
        PlayerPrefs.SetInt("LiangChanZhanFu_GOLD",1000);
        //量产法杖
        PlayerPrefs.SetString("Equip_LiangChanFaZhang", "量产法杖");
        PlayerPrefs.SetString("LiangChanFaZhang_KIND", "武器");
        PlayerPrefs.SetString("LiangChanFaZhang_TYPE", "杖");
        PlayerPrefs.SetString("LiangChanFaZhang_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanFaZhang_ATK", 70);
        PlayerPrefs.SetInt("LiangChanFaZhang_INT", 100);
        PlayerPrefs.SetInt("LiangChanFaZhang_CS", 0);
        PlayerPrefs.SetInt("LiangChanFaZhang_DEF", 0);
        PlayerPrefs.SetInt("LiangChanFaZhang_MAC", 0);
        PlayerPrefs.SetInt("LiangChanFaZhang_HP", 0);
        PlayerPrefs.SetInt("LiangChanFaZhang_MP", 0);
        PlayerPrefs.SetInt("LiangChanFaZhang_MOVE", 0);
        // For the staff the QH pair is reversed compared with the melee weapons: INTQH 3 and ATKQH
        // 2.5, written INTQH first. The write order has no effect, because each call targets its
        // own key.
        PlayerPrefs.SetFloat("LiangChanFaZhang_INTQH",3);
        PlayerPrefs.SetFloat("LiangChanFaZhang_ATKQH",2.5f);
        PlayerPrefs.SetInt("LiangChanFaZhang_GOLD",1000);
        //兵法二十四篇
        PlayerPrefs.SetString("Equip_BingFaErShiSiPian", "兵法二十四篇");
        PlayerPrefs.SetString("BingFaErShiSiPian_KIND", "武器");
        // TYPE is a free string. 兵书 is used by three records in this method, BingFaErShiSiPian,
        // BingFaDaQuan and GaoDengYinMou, all with KIND 武器. Filtering by TYPE needs these exact
        // characters.
        PlayerPrefs.SetString("BingFaErShiSiPian_TYPE", "兵书");
        PlayerPrefs.SetString("BingFaErShiSiPian_QUALITY", "普通");
        PlayerPrefs.SetInt("BingFaErShiSiPian_ATK", 50);
        PlayerPrefs.SetInt("BingFaErShiSiPian_INT", 100);
        PlayerPrefs.SetInt("BingFaErShiSiPian_CS", 0);
        PlayerPrefs.SetInt("BingFaErShiSiPian_DEF", 0);
        PlayerPrefs.SetInt("BingFaErShiSiPian_MAC", 0);
        PlayerPrefs.SetInt("BingFaErShiSiPian_HP", 0);
        PlayerPrefs.SetInt("BingFaErShiSiPian_MP", 0);
        PlayerPrefs.SetInt("BingFaErShiSiPian_MOVE", 0);
        PlayerPrefs.SetFloat("BingFaErShiSiPian_INTQH",3);
        PlayerPrefs.SetFloat("BingFaErShiSiPian_ATKQH",1.5f);
        PlayerPrefs.SetInt("BingFaErShiSiPian_GOLD",1000);
        //量产弓箭
        PlayerPrefs.SetString("Equip_LiangChanGongJian", "量产弓箭");
        PlayerPrefs.SetString("LiangChanGongJian_KIND", "武器");
        PlayerPrefs.SetString("LiangChanGongJian_TYPE", "弓");
        PlayerPrefs.SetString("LiangChanGongJian_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanGongJian_ATK", 100);
        PlayerPrefs.SetInt("LiangChanGongJian_INT", 80);
        PlayerPrefs.SetInt("LiangChanGongJian_CS", 0);
        // At the 普通 tier, the bow, firearm and axe share DEF -10 and MAC -5. Apart from its TYPE,
        // the bow differs from the sword only in DEF, MAC and the missing DEFQH key. ATK 100, INT
        // 80 and GOLD 1000 are the same.
        PlayerPrefs.SetInt("LiangChanGongJian_DEF", -10);
        PlayerPrefs.SetInt("LiangChanGongJian_MAC", -5);
        PlayerPrefs.SetInt("LiangChanGongJian_HP", 0);
        PlayerPrefs.SetInt("LiangChanGongJian_MP", 0);
        PlayerPrefs.SetInt("LiangChanGongJian_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanGongJian_ATKQH",3);
        PlayerPrefs.SetFloat("LiangChanGongJian_INTQH",2.5f);
        PlayerPrefs.SetInt("LiangChanGongJian_GOLD",1000);
        //量产火器
        PlayerPrefs.SetString("Equip_LiangChanHuoQiang", "量产火枪");
        PlayerPrefs.SetString("LiangChanHuoQiang_KIND", "武器");
        // The display string 量产火枪 and the TYPE 火器 are separate literals. Only the id
        // LiangChanHuoQiang ties this record's keys together.
        PlayerPrefs.SetString("LiangChanHuoQiang_TYPE", "火器");
        PlayerPrefs.SetString("LiangChanHuoQiang_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanHuoQiang_ATK", 100);
        PlayerPrefs.SetInt("LiangChanHuoQiang_INT", 80);
        PlayerPrefs.SetInt("LiangChanHuoQiang_CS", 0);
        PlayerPrefs.SetInt("LiangChanHuoQiang_DEF", -10);
        PlayerPrefs.SetInt("LiangChanHuoQiang_MAC", -5);
        PlayerPrefs.SetInt("LiangChanHuoQiang_HP", 0);
        PlayerPrefs.SetInt("LiangChanHuoQiang_MP", 0);
        PlayerPrefs.SetInt("LiangChanHuoQiang_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanHuoQiang_ATKQH",3);
        PlayerPrefs.SetFloat("LiangChanHuoQiang_INTQH",2.5f);
        PlayerPrefs.SetInt("LiangChanHuoQiang_GOLD",1000);
        //爪
        PlayerPrefs.SetString("Equip_Zhua", "爪");
        PlayerPrefs.SetString("Zhua_KIND", "武器");
        PlayerPrefs.SetString("Zhua_TYPE", "爪");
        PlayerPrefs.SetString("Zhua_QUALITY", "普通");
        PlayerPrefs.SetInt("Zhua_ATK", 100);
        PlayerPrefs.SetInt("Zhua_INT", 50);
        PlayerPrefs.SetInt("Zhua_CS", 0);
        PlayerPrefs.SetInt("Zhua_DEF", 0);
        PlayerPrefs.SetInt("Zhua_MAC", 0);
        PlayerPrefs.SetInt("Zhua_HP", 0);
        PlayerPrefs.SetInt("Zhua_MP", 0);
        PlayerPrefs.SetInt("Zhua_MOVE", 0);
        PlayerPrefs.SetFloat("Zhua_ATKQH",3);
        PlayerPrefs.SetFloat("Zhua_INTQH",1);
        PlayerPrefs.SetInt("Zhua_GOLD",700);
        //钢剑
        PlayerPrefs.SetString("Equip_GangJian", "钢剑");
        PlayerPrefs.SetString("GangJian_KIND", "武器");
        PlayerPrefs.SetString("GangJian_TYPE", "剑");
        // From here QUALITY is 高级. Quality is only this stored text; nothing links it to the GOLD
        // or stat values except the numbers chosen in each record.
        PlayerPrefs.SetString("GangJian_QUALITY", "高级");
        PlayerPrefs.SetInt("GangJian_ATK", 110);
        PlayerPrefs.SetInt("GangJian_INT", 85);
        PlayerPrefs.SetInt("GangJian_CS", 0);
        PlayerPrefs.SetInt("GangJian_DEF", 10);
        PlayerPrefs.SetInt("GangJian_MAC", 0);
        PlayerPrefs.SetInt("GangJian_HP", 0);
        PlayerPrefs.SetInt("GangJian_MP", 0);
        PlayerPrefs.SetInt("GangJian_MOVE", 0);
        // ATKQH rises by tier along the sword line: 3 on the 普通 sword, 4 on this steel sword and 5
        // on YinJian below, while ATK goes 100, 110, 120.
        PlayerPrefs.SetFloat("GangJian_ATKQH",4);
        PlayerPrefs.SetFloat("GangJian_INTQH",2.5f);
        // GangJian keeps the DEF and DEFQH pair of its 普通 counterpart, raised from 5 and 1 to 10
        // and 1.2. YinJian in this method continues the pattern with 15 and 1.5.
        PlayerPrefs.SetFloat("GangJian_DEFQH",1.2f);
        PlayerPrefs.SetInt("GangJian_GOLD",2000);
        //钢太刀
        PlayerPrefs.SetString("Equip_GangTaiDao", "钢太刀");
        PlayerPrefs.SetString("GangTaiDao_KIND", "武器");
        PlayerPrefs.SetString("GangTaiDao_TYPE", "刀");
        PlayerPrefs.SetString("GangTaiDao_QUALITY", "高级");
        PlayerPrefs.SetInt("GangTaiDao_ATK", 110);
        PlayerPrefs.SetInt("GangTaiDao_INT", 85);
        PlayerPrefs.SetInt("GangTaiDao_CS", 15);
        PlayerPrefs.SetInt("GangTaiDao_DEF", 0);
        PlayerPrefs.SetInt("GangTaiDao_MAC", 0);
        PlayerPrefs.SetInt("GangTaiDao_HP", 0);
        PlayerPrefs.SetInt("GangTaiDao_MP", 0);
        PlayerPrefs.SetInt("GangTaiDao_MOVE", 0);
        PlayerPrefs.SetFloat("GangTaiDao_ATKQH",4);
        PlayerPrefs.SetFloat("GangTaiDao_INTQH",2.5f);
        PlayerPrefs.SetInt("GangTaiDao_GOLD",2000);
        //钢枪
        PlayerPrefs.SetString("Equip_GangQiang", "钢枪");
        PlayerPrefs.SetString("GangQiang_KIND", "武器");
        PlayerPrefs.SetString("GangQiang_TYPE", "枪");
        PlayerPrefs.SetString("GangQiang_QUALITY", "高级");
        PlayerPrefs.SetInt("GangQiang_ATK", 115);
        PlayerPrefs.SetInt("GangQiang_INT", 85);
        PlayerPrefs.SetInt("GangQiang_CS", 0);
        PlayerPrefs.SetInt("GangQiang_DEF", 0);
        PlayerPrefs.SetInt("GangQiang_MAC", 0);
        PlayerPrefs.SetInt("GangQiang_HP", 0);
        PlayerPrefs.SetInt("GangQiang_MP", 0);
        PlayerPrefs.SetInt("GangQiang_MOVE", 0);
        PlayerPrefs.SetFloat("GangQiang_ATKQH",4);
        PlayerPrefs.SetFloat("GangQiang_INTQH",2.5f);
        PlayerPrefs.SetInt("GangQiang_GOLD",2000);
        //钢斧
        PlayerPrefs.SetString("Equip_GangFu", "钢斧");
        PlayerPrefs.SetString("GangFu_KIND", "武器");
        PlayerPrefs.SetString("GangFu_TYPE", "斧");
        PlayerPrefs.SetString("GangFu_QUALITY", "高级");
        PlayerPrefs.SetInt("GangFu_ATK", 120);
        PlayerPrefs.SetInt("GangFu_INT", 85);
        PlayerPrefs.SetInt("GangFu_CS", 10);
        PlayerPrefs.SetInt("GangFu_DEF", -10);
        PlayerPrefs.SetInt("GangFu_MAC", -5);
        // In this method the steel axe is the first weapon with a nonzero HP, -10. The steel bow
        // below does the same, and the silver axe and bow go to -20.
        PlayerPrefs.SetInt("GangFu_HP", -10);
        PlayerPrefs.SetInt("GangFu_MP", 0);
        PlayerPrefs.SetInt("GangFu_MOVE", 0);
        PlayerPrefs.SetFloat("GangFu_ATKQH",4);
        PlayerPrefs.SetFloat("GangFu_INTQH",2.5f);
        PlayerPrefs.SetInt("GangFu_GOLD",2000);
        //钢弓
        PlayerPrefs.SetString("Equip_GangGong", "钢弓");
        PlayerPrefs.SetString("GangGong_KIND", "武器");
        PlayerPrefs.SetString("GangGong_TYPE", "弓");
        PlayerPrefs.SetString("GangGong_QUALITY", "高级");
        PlayerPrefs.SetInt("GangGong_ATK", 110);
        PlayerPrefs.SetInt("GangGong_INT", 85);
        PlayerPrefs.SetInt("GangGong_CS", 0);
        PlayerPrefs.SetInt("GangGong_DEF", -10);
        PlayerPrefs.SetInt("GangGong_MAC", -5);
        PlayerPrefs.SetInt("GangGong_HP", -10);
        PlayerPrefs.SetInt("GangGong_MP", 0);
        PlayerPrefs.SetInt("GangGong_MOVE", 0);
        PlayerPrefs.SetFloat("GangGong_ATKQH",4);
        PlayerPrefs.SetFloat("GangGong_INTQH",2.5f);
        PlayerPrefs.SetInt("GangGong_GOLD",2000);
        //祈祷法杖
        PlayerPrefs.SetString("Equip_QiDaoFaZhang", "祈祷法杖");
        PlayerPrefs.SetString("QiDaoFaZhang_KIND", "武器");
        PlayerPrefs.SetString("QiDaoFaZhang_TYPE", "杖");
        PlayerPrefs.SetString("QiDaoFaZhang_QUALITY", "高级");
        PlayerPrefs.SetInt("QiDaoFaZhang_ATK", 80);
        PlayerPrefs.SetInt("QiDaoFaZhang_INT", 110);
        PlayerPrefs.SetInt("QiDaoFaZhang_CS", 0);
        PlayerPrefs.SetInt("QiDaoFaZhang_DEF", 0);
        PlayerPrefs.SetInt("QiDaoFaZhang_MAC", 0);
        PlayerPrefs.SetInt("QiDaoFaZhang_HP", 0);
        // MP is nonzero on the 杖 records from this tier up: 10 here and 20 on ShenShengQuanZhang.
        // Every sword, sabre, lance, axe and bow in this method keeps MP at 0.
        PlayerPrefs.SetInt("QiDaoFaZhang_MP", 10);
        PlayerPrefs.SetInt("QiDaoFaZhang_MOVE", 0);
        PlayerPrefs.SetFloat("QiDaoFaZhang_ATKQH",2.3f);
        PlayerPrefs.SetFloat("QiDaoFaZhang_INTQH",4);
        PlayerPrefs.SetInt("QiDaoFaZhang_GOLD",2000);
        //兵法大全
        PlayerPrefs.SetString("Equip_BingFaDaQuan", "兵法大全");
        PlayerPrefs.SetString("BingFaDaQuan_KIND", "武器");
        PlayerPrefs.SetString("BingFaDaQuan_TYPE", "兵书");
        PlayerPrefs.SetString("BingFaDaQuan_QUALITY", "高级");
        PlayerPrefs.SetInt("BingFaDaQuan_ATK", 60);
        PlayerPrefs.SetInt("BingFaDaQuan_INT", 110);
        PlayerPrefs.SetInt("BingFaDaQuan_CS", 0);
        PlayerPrefs.SetInt("BingFaDaQuan_DEF", 0);
        PlayerPrefs.SetInt("BingFaDaQuan_MAC", 0);
        PlayerPrefs.SetInt("BingFaDaQuan_HP", 0);
        PlayerPrefs.SetInt("BingFaDaQuan_MP", 0);
        PlayerPrefs.SetInt("BingFaDaQuan_MOVE", 0);
        // BingFaDaQuan writes ATKQH before INTQH, the reverse of BingFaErShiSiPian. The values 1.5
        // and 4 keep the 兵书 split of low ATK and high INT; the order does not matter.
        PlayerPrefs.SetFloat("BingFaDaQuan_ATKQH",1.5f);
        PlayerPrefs.SetFloat("BingFaDaQuan_INTQH",4);
        PlayerPrefs.SetInt("BingFaDaQuan_GOLD",2000);
        //银剑
        PlayerPrefs.SetString("Equip_YinJian", "银剑");
        // This is the second write to the YinJian keys. Start calls EquipDate before WuQi, so the
        // values here replace EquipDate's: ATK 28→120, INT 15→100, CS 5→0, DEF 12→15, MAC 10→0,
        // GOLD 5200→3500. The display name and KIND are rewritten with the same text.
        PlayerPrefs.SetString("YinJian_KIND", "武器");
        PlayerPrefs.SetString("YinJian_TYPE", "剑");
        PlayerPrefs.SetString("YinJian_QUALITY", "高级");
        PlayerPrefs.SetInt("YinJian_ATK", 120);
        PlayerPrefs.SetInt("YinJian_INT", 100);
        PlayerPrefs.SetInt("YinJian_CS", 0);
        PlayerPrefs.SetInt("YinJian_DEF", 15);
        PlayerPrefs.SetInt("YinJian_MAC", 0);
        PlayerPrefs.SetInt("YinJian_HP", 0);
        PlayerPrefs.SetInt("YinJian_MP", 0);
        PlayerPrefs.SetInt("YinJian_MOVE", 0);
        PlayerPrefs.SetFloat("YinJian_ATKQH",5);
        PlayerPrefs.SetFloat("YinJian_INTQH",3.5f);
        // YinJian_DEFQH comes only from this method. EquipDate writes no QH keys for YinJian, so
        // call order does not affect this float.
        PlayerPrefs.SetFloat("YinJian_DEFQH",1.5f);
        PlayerPrefs.SetInt("YinJian_GOLD",3500);
        //银太刀
        PlayerPrefs.SetString("Equip_YinTaiDao", "银太刀");
        PlayerPrefs.SetString("YinTaiDao_KIND", "武器");
        PlayerPrefs.SetString("YinTaiDao_TYPE", "刀");
        PlayerPrefs.SetString("YinTaiDao_QUALITY", "高级");
        PlayerPrefs.SetInt("YinTaiDao_ATK", 120);
        PlayerPrefs.SetInt("YinTaiDao_INT", 100);
        PlayerPrefs.SetInt("YinTaiDao_CS", 15);
        PlayerPrefs.SetInt("YinTaiDao_DEF", 0);
        PlayerPrefs.SetInt("YinTaiDao_MAC", 0);
        PlayerPrefs.SetInt("YinTaiDao_HP", 0);
        PlayerPrefs.SetInt("YinTaiDao_MP", 0);
        PlayerPrefs.SetInt("YinTaiDao_MOVE", 0);
        PlayerPrefs.SetFloat("YinTaiDao_ATKQH",5);
        PlayerPrefs.SetFloat("YinTaiDao_INTQH",3.5f);
        PlayerPrefs.SetInt("YinTaiDao_GOLD",3500);
        //银枪
        PlayerPrefs.SetString("Equip_YinQiang", "银枪");
        PlayerPrefs.SetString("YinQiang_KIND", "武器");
        PlayerPrefs.SetString("YinQiang_TYPE", "枪");
        PlayerPrefs.SetString("YinQiang_QUALITY", "高级");
        // The silver lance trades INT for ATK compared with the silver sword: ATK 130 against 120
        // and INT 90 against 100. Its ATKQH 5.5 and INTQH 3 follow the same split.
        PlayerPrefs.SetInt("YinQiang_ATK", 130);
        PlayerPrefs.SetInt("YinQiang_INT", 90);
        PlayerPrefs.SetInt("YinQiang_CS", 0);
        PlayerPrefs.SetInt("YinQiang_DEF", 0);
        PlayerPrefs.SetInt("YinQiang_MAC", 0);
        PlayerPrefs.SetInt("YinQiang_HP", 0);
        PlayerPrefs.SetInt("YinQiang_MP", 0);
        PlayerPrefs.SetInt("YinQiang_MOVE", 0);
        PlayerPrefs.SetFloat("YinQiang_ATKQH",5.5f);
        PlayerPrefs.SetFloat("YinQiang_INTQH",3);
        PlayerPrefs.SetInt("YinQiang_GOLD",3500);
        //银斧
        PlayerPrefs.SetString("Equip_YinFu", "银斧");
        PlayerPrefs.SetString("YinFu_KIND", "武器");
        PlayerPrefs.SetString("YinFu_TYPE", "斧");
        PlayerPrefs.SetString("YinFu_QUALITY", "高级");
        PlayerPrefs.SetInt("YinFu_ATK", 135);
        PlayerPrefs.SetInt("YinFu_INT", 90);
        PlayerPrefs.SetInt("YinFu_CS", 10);
        // YinFu has ATK 135 and ATKQH 6, the highest of each in this method. Its DEF -20 and MAC
        // -15 are the lowest values of those stats here, and its HP -20 matches the silver bow.
        PlayerPrefs.SetInt("YinFu_DEF", -20);
        PlayerPrefs.SetInt("YinFu_MAC", -15);
        PlayerPrefs.SetInt("YinFu_HP", -20);
        PlayerPrefs.SetInt("YinFu_MP", 0);
        PlayerPrefs.SetInt("YinFu_MOVE", 0);
        PlayerPrefs.SetFloat("YinFu_ATKQH",6);
        PlayerPrefs.SetFloat("YinFu_INTQH",3);
        PlayerPrefs.SetInt("YinFu_GOLD",3500);
        //银弓
        PlayerPrefs.SetString("Equip_YinGong", "银弓");
        PlayerPrefs.SetString("YinGong_KIND", "武器");
        PlayerPrefs.SetString("YinGong_TYPE", "弓");
        PlayerPrefs.SetString("YinGong_QUALITY", "高级");
        PlayerPrefs.SetInt("YinGong_ATK", 120);
        PlayerPrefs.SetInt("YinGong_INT", 90);
        PlayerPrefs.SetInt("YinGong_CS", 0);
        PlayerPrefs.SetInt("YinGong_DEF", -15);
        PlayerPrefs.SetInt("YinGong_MAC", -10);
        PlayerPrefs.SetInt("YinGong_HP", -20);
        PlayerPrefs.SetInt("YinGong_MP", 0);
        PlayerPrefs.SetInt("YinGong_MOVE", 0);
        PlayerPrefs.SetFloat("YinGong_ATKQH",5);
        PlayerPrefs.SetFloat("YinGong_INTQH",3);
        PlayerPrefs.SetInt("YinGong_GOLD",3500);
        //神圣权杖
        PlayerPrefs.SetString("Equip_ShenShengQuanZhang", "神圣权杖");
        PlayerPrefs.SetString("ShenShengQuanZhang_KIND", "武器");
        PlayerPrefs.SetString("ShenShengQuanZhang_TYPE", "杖");
        PlayerPrefs.SetString("ShenShengQuanZhang_QUALITY", "高级");
        PlayerPrefs.SetInt("ShenShengQuanZhang_ATK", 90);
        PlayerPrefs.SetInt("ShenShengQuanZhang_INT", 125);
        PlayerPrefs.SetInt("ShenShengQuanZhang_CS", 0);
        PlayerPrefs.SetInt("ShenShengQuanZhang_DEF", 0);
        PlayerPrefs.SetInt("ShenShengQuanZhang_MAC", 0);
        PlayerPrefs.SetInt("ShenShengQuanZhang_HP", 0);
        PlayerPrefs.SetInt("ShenShengQuanZhang_MP", 20);
        PlayerPrefs.SetInt("ShenShengQuanZhang_MOVE", 0);
        PlayerPrefs.SetFloat("ShenShengQuanZhang_ATKQH",3);
        // INTQH 5.2 here and 5.8 on GaoDengYinMou are the largest INTQH values in this method. The
        // f suffix is required: SetFloat takes a float, and C# has no implicit conversion from a
        // double literal.
        PlayerPrefs.SetFloat("ShenShengQuanZhang_INTQH",5.2f);
        PlayerPrefs.SetInt("ShenShengQuanZhang_GOLD",3500);
        //高等阴谋
        PlayerPrefs.SetString("Equip_GaoDengYinMou", "高等阴谋");
        PlayerPrefs.SetString("GaoDengYinMou_KIND", "武器");
        PlayerPrefs.SetString("GaoDengYinMou_TYPE", "兵书");
        PlayerPrefs.SetString("GaoDengYinMou_QUALITY", "高级");
        PlayerPrefs.SetInt("GaoDengYinMou_ATK", 65);
        PlayerPrefs.SetInt("GaoDengYinMou_INT", 130);
        PlayerPrefs.SetInt("GaoDengYinMou_CS", 0);
        PlayerPrefs.SetInt("GaoDengYinMou_DEF", 0);
        PlayerPrefs.SetInt("GaoDengYinMou_MAC", 0);
        PlayerPrefs.SetInt("GaoDengYinMou_HP", 0);
        PlayerPrefs.SetInt("GaoDengYinMou_MP", 0);
        PlayerPrefs.SetInt("GaoDengYinMou_MOVE", 0);
        // This is the last weapon record in this method. No list or count key is written, so the
        // set of ids exists only as the literal strings in these calls.
        PlayerPrefs.SetFloat("GaoDengYinMou_ATKQH",1.8f);
        PlayerPrefs.SetFloat("GaoDengYinMou_INTQH",5.8f);
        PlayerPrefs.SetInt("GaoDengYinMou_GOLD",3500);
    }
    //护甲数据区
    public void HuJiaDate()
    {
        //量产重甲
        PlayerPrefs.SetString("Equip_LiangChanZhongJia", "量产重甲");
        // Armour records use KIND 护甲 and the same key layout. Here DEF, MAC and HP carry the large
        // values, such as DEF 80, while INT stays 0 and ATK is 0 or below.
        PlayerPrefs.SetString("LiangChanZhongJia_KIND", "护甲");
        PlayerPrefs.SetString("LiangChanZhongJia_TYPE", "重甲");
        PlayerPrefs.SetString("LiangChanZhongJia_QUALITY", "普通");
        // In this method only the 重甲 records have penalties: ATK -10, MOVE -1 and ATKQH -0.5, on
        // both this record and SuoZiJia.
        PlayerPrefs.SetInt("LiangChanZhongJia_ATK",-10);
        PlayerPrefs.SetInt("LiangChanZhongJia_INT",0);
        PlayerPrefs.SetInt("LiangChanZhongJia_CS",0);
        PlayerPrefs.SetInt("LiangChanZhongJia_DEF",80);
        PlayerPrefs.SetInt("LiangChanZhongJia_MAC",60);
        PlayerPrefs.SetInt("LiangChanZhongJia_HP",50);
        PlayerPrefs.SetInt("LiangChanZhongJia_MP",0);
        PlayerPrefs.SetInt("LiangChanZhongJia_MOVE",-1);
        // A negative float is stored like any other. The other armour records in this method start
        // their QH keys at DEFQH and write no ATKQH at all.
        PlayerPrefs.SetFloat("LiangChanZhongJia_ATKQH",-0.5f);
        PlayerPrefs.SetFloat("LiangChanZhongJia_DEFQH",4);
        PlayerPrefs.SetFloat("LiangChanZhongJia_MACQH",3);
        PlayerPrefs.SetFloat("LiangChanZhongJia_HPQH",5);
        PlayerPrefs.SetInt("LiangChanZhongJia_GOLD",850);
        //量产轻甲
        PlayerPrefs.SetString("Equip_LiangChanQingJia", "量产轻甲");
        PlayerPrefs.SetString("LiangChanQingJia_KIND", "护甲");
        PlayerPrefs.SetString("LiangChanQingJia_TYPE", "轻甲");
        PlayerPrefs.SetString("LiangChanQingJia_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanQingJia_ATK",0);
        PlayerPrefs.SetInt("LiangChanQingJia_INT",0);
        PlayerPrefs.SetInt("LiangChanQingJia_CS",0);
        PlayerPrefs.SetInt("LiangChanQingJia_DEF",70);
        PlayerPrefs.SetInt("LiangChanQingJia_MAC",60);
        PlayerPrefs.SetInt("LiangChanQingJia_HP",40);
        PlayerPrefs.SetInt("LiangChanQingJia_MP",0);
        PlayerPrefs.SetInt("LiangChanQingJia_MOVE",0);
        // The 轻甲 record sits between the heavy and leather ones. DEF 70, MAC 60 and HP 40 compare
        // with 80/60/50 for 重甲 and 60/60/30 for 皮甲, with no ATK or MOVE cost.
        PlayerPrefs.SetFloat("LiangChanQingJia_DEFQH",3.5f);
        PlayerPrefs.SetFloat("LiangChanQingJia_MACQH",3);
        PlayerPrefs.SetFloat("LiangChanQingJia_HPQH",4);
        PlayerPrefs.SetInt("LiangChanQingJia_GOLD",850);
        //量产皮甲
        PlayerPrefs.SetString("Equip_LiangChanPiJia", "量产皮甲");
        PlayerPrefs.SetString("LiangChanPiJia_KIND", "护甲");
        PlayerPrefs.SetString("LiangChanPiJia_TYPE", "皮甲");
        PlayerPrefs.SetString("LiangChanPiJia_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanPiJia_ATK",0);
        PlayerPrefs.SetInt("LiangChanPiJia_INT",0);
        PlayerPrefs.SetInt("LiangChanPiJia_CS",0);
        PlayerPrefs.SetInt("LiangChanPiJia_DEF",60);
        PlayerPrefs.SetInt("LiangChanPiJia_MAC",60);
        PlayerPrefs.SetInt("LiangChanPiJia_HP",30);
        PlayerPrefs.SetInt("LiangChanPiJia_MP",0);
        PlayerPrefs.SetInt("LiangChanPiJia_MOVE",0);
        PlayerPrefs.SetFloat("LiangChanPiJia_DEFQH",3.5f);
        PlayerPrefs.SetFloat("LiangChanPiJia_MACQH",3.5f);
        PlayerPrefs.SetFloat("LiangChanPiJia_HPQH",3);
        PlayerPrefs.SetInt("LiangChanPiJia_GOLD",850);
        //量产法袍
        PlayerPrefs.SetString("Equip_LiangChanFaPao", "量产法袍");
        PlayerPrefs.SetString("LiangChanFaPao_KIND", "护甲");
        // The robe's TYPE is 布甲, so TYPE strings do not follow display names. It reverses the
        // usual armour balance, with MAC 80 over DEF 50 and MACQH 4 over DEFQH 3.
        PlayerPrefs.SetString("LiangChanFaPao_TYPE", "布甲");
        PlayerPrefs.SetString("LiangChanFaPao_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanFaPao_ATK",0);
        PlayerPrefs.SetInt("LiangChanFaPao_INT",0);
        PlayerPrefs.SetInt("LiangChanFaPao_CS",0);
        PlayerPrefs.SetInt("LiangChanFaPao_DEF",50);
        PlayerPrefs.SetInt("LiangChanFaPao_MAC",80);
        PlayerPrefs.SetInt("LiangChanFaPao_HP",20);
        PlayerPrefs.SetInt("LiangChanFaPao_MP",0);
        PlayerPrefs.SetInt("LiangChanFaPao_MOVE",0);
        PlayerPrefs.SetFloat("LiangChanFaPao_DEFQH",3);
        PlayerPrefs.SetFloat("LiangChanFaPao_MACQH",4);
        PlayerPrefs.SetFloat("LiangChanFaPao_HPQH",2);
        PlayerPrefs.SetInt("LiangChanFaPao_GOLD",850);
        //毛皮
        PlayerPrefs.SetString("Equip_MaoPi", "毛皮");
        PlayerPrefs.SetString("MaoPi_KIND", "护甲");
        // MaoPi stores 毛皮 as both its display string and its TYPE, and no other record uses that
        // TYPE. Its GOLD 650 is below the 850 of the other 普通 armours.
        PlayerPrefs.SetString("MaoPi_TYPE", "毛皮");
        PlayerPrefs.SetString("MaoPi_QUALITY", "普通");
        PlayerPrefs.SetInt("MaoPi_ATK",0);
        PlayerPrefs.SetInt("MaoPi_INT",0);
        PlayerPrefs.SetInt("MaoPi_CS",0);
        PlayerPrefs.SetInt("MaoPi_DEF",70);
        PlayerPrefs.SetInt("MaoPi_MAC",55);
        PlayerPrefs.SetInt("MaoPi_HP",50);
        PlayerPrefs.SetInt("MaoPi_MP",0);
        PlayerPrefs.SetInt("MaoPi_MOVE",0);
        PlayerPrefs.SetFloat("MaoPi_DEFQH",3.3f);
        PlayerPrefs.SetFloat("MaoPi_MACQH",2.8f);
        PlayerPrefs.SetFloat("MaoPi_HPQH",5);
        PlayerPrefs.SetInt("MaoPi_GOLD",650);
        //锁子甲
        PlayerPrefs.SetString("Equip_SuoZiJia", "锁子甲");
        PlayerPrefs.SetString("SuoZiJia_KIND", "护甲");
        PlayerPrefs.SetString("SuoZiJia_TYPE", "重甲");
        // From SuoZiJia on, armours are 高级 and cost 2500. Each one's DEF is 10 above the 普通 record
        // of the same TYPE; for 重甲, DEF goes 80→90, MAC 60→70 and HP 50→55.
        PlayerPrefs.SetString("SuoZiJia_QUALITY", "高级");
        PlayerPrefs.SetInt("SuoZiJia_ATK",-10);
        PlayerPrefs.SetInt("SuoZiJia_INT",0);
        PlayerPrefs.SetInt("SuoZiJia_CS",0);
        PlayerPrefs.SetInt("SuoZiJia_DEF",90);
        PlayerPrefs.SetInt("SuoZiJia_MAC",70);
        PlayerPrefs.SetInt("SuoZiJia_HP",55);
        PlayerPrefs.SetInt("SuoZiJia_MP",0);
        // MOVE -1 repeats the value on LiangChanZhongJia, so both 重甲 records carry the same MOVE
        // cost at either quality.
        PlayerPrefs.SetInt("SuoZiJia_MOVE",-1);
        PlayerPrefs.SetFloat("SuoZiJia_ATKQH",-0.5f);
        PlayerPrefs.SetFloat("SuoZiJia_DEFQH",4.5f);
        PlayerPrefs.SetFloat("SuoZiJia_MACQH",3.5f);
        PlayerPrefs.SetFloat("SuoZiJia_HPQH",5.5f);
        PlayerPrefs.SetInt("SuoZiJia_GOLD",2500);
        //黑铁铠
        PlayerPrefs.SetString("Equip_HeiTieKai", "黑铁铠");
        PlayerPrefs.SetString("HeiTieKai_KIND", "护甲");
        PlayerPrefs.SetString("HeiTieKai_TYPE", "轻甲");
        PlayerPrefs.SetString("HeiTieKai_QUALITY", "高级");
        PlayerPrefs.SetInt("HeiTieKai_ATK",0);
        PlayerPrefs.SetInt("HeiTieKai_INT",0);
        PlayerPrefs.SetInt("HeiTieKai_CS",0);
        PlayerPrefs.SetInt("HeiTieKai_DEF",80);
        PlayerPrefs.SetInt("HeiTieKai_MAC",70);
        PlayerPrefs.SetInt("HeiTieKai_HP",45);
        PlayerPrefs.SetInt("HeiTieKai_MP",0);
        PlayerPrefs.SetInt("HeiTieKai_MOVE",0);
        PlayerPrefs.SetFloat("HeiTieKai_DEFQH",4);
        PlayerPrefs.SetFloat("HeiTieKai_MACQH",3.5f);
        PlayerPrefs.SetFloat("HeiTieKai_HPQH",4.5f);
        PlayerPrefs.SetInt("HeiTieKai_GOLD",2500);
        //练功服
        PlayerPrefs.SetString("Equip_GeDouFu", "练功服");
        // The id GeDouFu and the display string 练功服 are independent literals. Changing the display
        // text changes only the "Equip_GeDouFu" value and no other key.
        PlayerPrefs.SetString("GeDouFu_KIND", "护甲");
        PlayerPrefs.SetString("GeDouFu_TYPE", "皮甲");
        PlayerPrefs.SetString("GeDouFu_QUALITY", "高级");
        PlayerPrefs.SetInt("GeDouFu_ATK",0);
        PlayerPrefs.SetInt("GeDouFu_INT",0);
        PlayerPrefs.SetInt("GeDouFu_CS",0);
        PlayerPrefs.SetInt("GeDouFu_DEF",70);
        PlayerPrefs.SetInt("GeDouFu_MAC",60);
        PlayerPrefs.SetInt("GeDouFu_HP",35);
        PlayerPrefs.SetInt("GeDouFu_MP",0);
        PlayerPrefs.SetInt("GeDouFu_MOVE",0);
        PlayerPrefs.SetFloat("GeDouFu_DEFQH",3.5f);
        PlayerPrefs.SetFloat("GeDouFu_MACQH",3);
        PlayerPrefs.SetFloat("GeDouFu_HPQH",3.5f);
        PlayerPrefs.SetInt("GeDouFu_GOLD",2500);
        //精神法袍
        PlayerPrefs.SetString("Equip_JingShenFaPao", "精神法袍");
        PlayerPrefs.SetString("JingShenFaPao_KIND", "护甲");
        PlayerPrefs.SetString("JingShenFaPao_TYPE", "布甲");
        PlayerPrefs.SetString("JingShenFaPao_QUALITY", "高级");
        PlayerPrefs.SetInt("JingShenFaPao_ATK",0);
        PlayerPrefs.SetInt("JingShenFaPao_INT",0);
        PlayerPrefs.SetInt("JingShenFaPao_CS",0);
        PlayerPrefs.SetInt("JingShenFaPao_DEF",60);
        PlayerPrefs.SetInt("JingShenFaPao_MAC",90);
        PlayerPrefs.SetInt("JingShenFaPao_HP",25);
        PlayerPrefs.SetInt("JingShenFaPao_MP",0);
        PlayerPrefs.SetInt("JingShenFaPao_MOVE",0);
        PlayerPrefs.SetFloat("JingShenFaPao_DEFQH",3);
        PlayerPrefs.SetFloat("JingShenFaPao_MACQH",4.5f);
        PlayerPrefs.SetFloat("JingShenFaPao_HPQH",2.5f);
        PlayerPrefs.SetInt("JingShenFaPao_GOLD",2500);
    }
    //饰品数据区
    public void ShiPinDaTe()
    {
        //量产防暴盾
        PlayerPrefs.SetString("Equip_LiangChanFangBaoDun", "量产防暴盾");
        // Accessory records use KIND 饰品. Across this method their DEF and MAC stay at 15 or below,
        // and most of them cost 700 GOLD.
        PlayerPrefs.SetString("LiangChanFangBaoDun_KIND", "饰品");
        PlayerPrefs.SetString("LiangChanFangBaoDun_TYPE", "盾");
        PlayerPrefs.SetString("LiangChanFangBaoDun_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanFangBaoDun_ATK",0);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_INT",0);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_CS",0);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_DEF",10);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_MAC",5);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_HP",30);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_MP",0);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_MOVE",0);
        PlayerPrefs.SetFloat("LiangChanFangBaoDun_DEFQH",1);
        // The two 普通 shields mirror each other. This one has DEF 10/MAC 5 with DEFQH 1/MACQH 0.5,
        // LiangChanMoFaDun swaps these to DEF 5/MAC 10 and 0.5/1, and both share HP 30 and HPQH
        // 1.5.
        PlayerPrefs.SetFloat("LiangChanFangBaoDun_MACQH",0.5f);
        PlayerPrefs.SetFloat("LiangChanFangBaoDun_HPQH",1.5f);
        PlayerPrefs.SetInt("LiangChanFangBaoDun_GOLD",700);
        //量产魔法盾
        PlayerPrefs.SetString("Equip_LiangChanMoFaDun", "量产魔法盾");
        PlayerPrefs.SetString("LiangChanMoFaDun_KIND", "饰品");
        PlayerPrefs.SetString("LiangChanMoFaDun_TYPE", "盾");
        PlayerPrefs.SetString("LiangChanMoFaDun_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanMoFaDun_ATK",0);
        PlayerPrefs.SetInt("LiangChanMoFaDun_INT",0);
        PlayerPrefs.SetInt("LiangChanMoFaDun_CS",0);
        PlayerPrefs.SetInt("LiangChanMoFaDun_DEF",5);
        PlayerPrefs.SetInt("LiangChanMoFaDun_MAC",10);
        PlayerPrefs.SetInt("LiangChanMoFaDun_HP",30);
        PlayerPrefs.SetInt("LiangChanMoFaDun_MP",0);
        PlayerPrefs.SetInt("LiangChanMoFaDun_MOVE",0);
        PlayerPrefs.SetFloat("LiangChanMoFaDun_DEFQH",0.5f);
        PlayerPrefs.SetFloat("LiangChanMoFaDun_MACQH",1);
        PlayerPrefs.SetFloat("LiangChanMoFaDun_HPQH",1.5f);
        PlayerPrefs.SetInt("LiangChanMoFaDun_GOLD",700);
        //骑士盾
        PlayerPrefs.SetString("Equip_QiShiDun", "骑士盾");
        PlayerPrefs.SetString("QiShiDun_KIND", "饰品");
        // QiShiDun is the 高级 shield, with DEF 15, MAC 10 and HP 40, QH values of 1.5, 1 and 2, and
        // a price of 1580.
        PlayerPrefs.SetString("QiShiDun_TYPE", "盾");
        PlayerPrefs.SetString("QiShiDun_QUALITY", "高级");
        PlayerPrefs.SetInt("QiShiDun_ATK", 0);
        PlayerPrefs.SetInt("QiShiDun_INT", 0);
        PlayerPrefs.SetInt("QiShiDun_CS", 0);
        PlayerPrefs.SetInt("QiShiDun_DEF", 15);
        PlayerPrefs.SetInt("QiShiDun_MAC", 10);
        PlayerPrefs.SetInt("QiShiDun_HP", 40);
        PlayerPrefs.SetInt("QiShiDun_MP", 0);
        PlayerPrefs.SetInt("QiShiDun_MOVE", 0);
        PlayerPrefs.SetFloat("QiShiDun_DEFQH", 1.5f);
        PlayerPrefs.SetFloat("QiShiDun_MACQH", 1);
        PlayerPrefs.SetFloat("QiShiDun_HPQH", 2);
        PlayerPrefs.SetInt("QiShiDun_GOLD", 1580);
        //量产披风
        PlayerPrefs.SetString("Equip_LiangChanPiFeng", "量产披风");
        PlayerPrefs.SetString("LiangChanPiFeng_KIND", "饰品");
        PlayerPrefs.SetString("LiangChanPiFeng_TYPE", "披风");
        PlayerPrefs.SetString("LiangChanPiFeng_QUALITY", "普通");
        // The cloak is the only accessory with nonzero ATK, INT and CS together, 2 each, and its
        // DEF and MAC are both 10. It gets QH keys for ATK, INT, DEF and MAC.
        PlayerPrefs.SetInt("LiangChanPiFeng_ATK", 2);
        PlayerPrefs.SetInt("LiangChanPiFeng_INT", 2);
        PlayerPrefs.SetInt("LiangChanPiFeng_CS", 2);
        PlayerPrefs.SetInt("LiangChanPiFeng_DEF", 10);
        PlayerPrefs.SetInt("LiangChanPiFeng_MAC", 10);
        PlayerPrefs.SetInt("LiangChanPiFeng_HP", 0);
        PlayerPrefs.SetInt("LiangChanPiFeng_MP", 0);
        PlayerPrefs.SetInt("LiangChanPiFeng_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanPiFeng_ATKQH",0.5f);
        PlayerPrefs.SetFloat("LiangChanPiFeng_INTQH",0.5f);
        PlayerPrefs.SetFloat("LiangChanPiFeng_DEFQH",1);
        PlayerPrefs.SetFloat("LiangChanPiFeng_MACQH",1);
        PlayerPrefs.SetInt("LiangChanPiFeng_GOLD",700);
        //量产魔法石
        PlayerPrefs.SetString("Equip_LiangChanMoFaShi", "量产魔法石");
        PlayerPrefs.SetString("LiangChanMoFaShi_KIND", "饰品");
        // TYPE 魔法石 is shared by this record and ShengMingZhiShi, which differ in focus: MP 50 with
        // INT 10 here, HP 70 there. TYPE alone does not show which stat a stone raises.
        PlayerPrefs.SetString("LiangChanMoFaShi_TYPE", "魔法石");
        PlayerPrefs.SetString("LiangChanMoFaShi_QUALITY", "普通");
        PlayerPrefs.SetInt("LiangChanMoFaShi_ATK", 0);
        PlayerPrefs.SetInt("LiangChanMoFaShi_INT", 10);
        PlayerPrefs.SetInt("LiangChanMoFaShi_CS", 0);
        PlayerPrefs.SetInt("LiangChanMoFaShi_DEF", 0);
        PlayerPrefs.SetInt("LiangChanMoFaShi_MAC", 0);
        PlayerPrefs.SetInt("LiangChanMoFaShi_HP", 0);
        PlayerPrefs.SetInt("LiangChanMoFaShi_MP", 50);
        PlayerPrefs.SetInt("LiangChanMoFaShi_MOVE", 0);
        PlayerPrefs.SetFloat("LiangChanMoFaShi_INTQH",1);
        PlayerPrefs.SetFloat("LiangChanMoFaShi_MPQH",1);
        PlayerPrefs.SetInt("LiangChanMoFaShi_GOLD",700);
        //生命之石
        PlayerPrefs.SetString("Equip_ShengMingZhiShi", "生命之石");
        PlayerPrefs.SetString("ShengMingZhiShi_KIND", "饰品");
        PlayerPrefs.SetString("ShengMingZhiShi_TYPE", "魔法石");
        PlayerPrefs.SetString("ShengMingZhiShi_QUALITY", "普通");
        PlayerPrefs.SetInt("ShengMingZhiShi_ATK", 0);
        PlayerPrefs.SetInt("ShengMingZhiShi_INT", 0);
        PlayerPrefs.SetInt("ShengMingZhiShi_CS", 0);
        PlayerPrefs.SetInt("ShengMingZhiShi_DEF", 0);
        PlayerPrefs.SetInt("ShengMingZhiShi_MAC", 0);
        PlayerPrefs.SetInt("ShengMingZhiShi_HP", 70);
        PlayerPrefs.SetInt("ShengMingZhiShi_MP", 0);
        PlayerPrefs.SetInt("ShengMingZhiShi_MOVE", 0);
        // ShengMingZhiShi writes a single QH key, HPQH 3.5, and leaves every other QH key for its
        // id unset.
        PlayerPrefs.SetFloat("ShengMingZhiShi_HPQH",3.5f);
        PlayerPrefs.SetInt("ShengMingZhiShi_GOLD",700);
        //幸运项链
        PlayerPrefs.SetString("Equip_XingYunXiangLian", "幸运项链");
        PlayerPrefs.SetString("XingYunXiangLian_KIND", "饰品");
        PlayerPrefs.SetString("XingYunXiangLian_TYPE", "项链");
        PlayerPrefs.SetString("XingYunXiangLian_QUALITY", "普通");
        PlayerPrefs.SetInt("XingYunXiangLian_ATK", 0);//攻击力
        PlayerPrefs.SetInt("XingYunXiangLian_INT", 2);//智力
        PlayerPrefs.SetInt("XingYunXiangLian_CS", 25);//暴击
        PlayerPrefs.SetInt("XingYunXiangLian_DEF", 0);
        PlayerPrefs.SetInt("XingYunXiangLian_MAC", 5);
        PlayerPrefs.SetInt("XingYunXiangLian_HP", 0);
        PlayerPrefs.SetInt("XingYunXiangLian_MP", 20);
        PlayerPrefs.SetInt("XingYunXiangLian_MOVE", 0);
        // XingYunXiangLian's CS 25 is the highest CS among accessories. Its INTQH 0.4 and MPQH 0.3
        // are the two smallest positive QH values in the file.
        PlayerPrefs.SetFloat("XingYunXiangLian_INTQH", 0.4f);
        PlayerPrefs.SetFloat("XingYunXiangLian_MPQH", 0.3f);
        PlayerPrefs.SetInt("XingYunXiangLian_GOLD", 700);
        //神速之靴
        PlayerPrefs.SetString("Equip_ShenSuZhiXue", "神速之靴");
        PlayerPrefs.SetString("ShenSuZhiXue_KIND", "饰品");
        PlayerPrefs.SetString("ShenSuZhiXue_TYPE", "鞋");
        PlayerPrefs.SetString("ShenSuZhiXue_QUALITY", "普通");
        PlayerPrefs.SetInt("ShenSuZhiXue_ATK", 0);
        PlayerPrefs.SetInt("ShenSuZhiXue_INT", 0);
        PlayerPrefs.SetInt("ShenSuZhiXue_CS", 0);
        PlayerPrefs.SetInt("ShenSuZhiXue_DEF", 5);
        PlayerPrefs.SetInt("ShenSuZhiXue_MAC", 5);
        PlayerPrefs.SetInt("ShenSuZhiXue_HP", 0);
        PlayerPrefs.SetInt("ShenSuZhiXue_MP", 0);
        // ShenSuZhiXue's MOVE 1 is the only positive MOVE in the file. The only other nonzero MOVE
        // values are the -1 on the two 重甲 armours.
        PlayerPrefs.SetInt("ShenSuZhiXue_MOVE", 1);
        PlayerPrefs.SetFloat("ShenSuZhiXue_DEFQH", 0.5f);
        PlayerPrefs.SetFloat("ShenSuZhiXue_MACQH", 0.5f);
        PlayerPrefs.SetInt("ShenSuZhiXue_GOLD", 700);
        //力量之戒
        PlayerPrefs.SetString("Equip_LiLiangZhiJie", "力量之戒");
        PlayerPrefs.SetString("LiLiangZhiJie_KIND", "饰品");
        PlayerPrefs.SetString("LiLiangZhiJie_TYPE", "戒指");
        PlayerPrefs.SetString("LiLiangZhiJie_QUALITY", "普通");
        PlayerPrefs.SetInt("LiLiangZhiJie_ATK", 15);
        PlayerPrefs.SetInt("LiLiangZhiJie_INT", 0);
        PlayerPrefs.SetInt("LiLiangZhiJie_CS", 5);
        PlayerPrefs.SetInt("LiLiangZhiJie_DEF", 0);
        PlayerPrefs.SetInt("LiLiangZhiJie_MAC", 0);
        PlayerPrefs.SetInt("LiLiangZhiJie_HP", 0);
        PlayerPrefs.SetInt("LiLiangZhiJie_MP", 0);
        PlayerPrefs.SetInt("LiLiangZhiJie_MOVE", 0);
        // LiLiangZhiJie has one QH key, ATKQH 1, so its CS 5 has no float counterpart. No record
        // in the file writes a CSQH, MOVEQH or GOLD float key.
        PlayerPrefs.SetFloat("LiLiangZhiJie_ATKQH", 1);
        PlayerPrefs.SetInt("LiLiangZhiJie_GOLD", 700);
        //魔力之书
        PlayerPrefs.SetString("Equip_MoLiZhiShu", "魔力之书");
        PlayerPrefs.SetString("MoLiZhiShu_KIND", "饰品");
        PlayerPrefs.SetString("MoLiZhiShu_TYPE", "书");
        PlayerPrefs.SetString("MoLiZhiShu_QUALITY", "普通");
        PlayerPrefs.SetInt("MoLiZhiShu_ATK", 0);
        PlayerPrefs.SetInt("MoLiZhiShu_INT", 15);
        PlayerPrefs.SetInt("MoLiZhiShu_CS", 0);
        PlayerPrefs.SetInt("MoLiZhiShu_DEF", 0);
        PlayerPrefs.SetInt("MoLiZhiShu_MAC", 0);
        PlayerPrefs.SetInt("MoLiZhiShu_HP", 0);
        PlayerPrefs.SetInt("MoLiZhiShu_MP", 10);
        PlayerPrefs.SetInt("MoLiZhiShu_MOVE", 0);
        PlayerPrefs.SetFloat("MoLiZhiShu_INTQH", 1);
        PlayerPrefs.SetFloat("MoLiZhiShu_MPQH", 0.5f);
        PlayerPrefs.SetInt("MoLiZhiShu_GOLD", 900);
        //高等法典
        PlayerPrefs.SetString("Equip_GaoDengFaDian", "高等法典");
        PlayerPrefs.SetString("GaoDengFaDian_KIND", "饰品");
        // The two 书 records are MoLiZhiShu at 900 and GaoDengFaDian at 2200. The 高级 book raises
        // INT 15→20, MP 10→15, INTQH 1→1.3 and MPQH 0.5→0.7.
        PlayerPrefs.SetString("GaoDengFaDian_TYPE", "书");
        PlayerPrefs.SetString("GaoDengFaDian_QUALITY", "高级");
        PlayerPrefs.SetInt("GaoDengFaDian_ATK", 0);
        PlayerPrefs.SetInt("GaoDengFaDian_INT", 20);
        PlayerPrefs.SetInt("GaoDengFaDian_CS", 0);
        PlayerPrefs.SetInt("GaoDengFaDian_DEF", 0);
        PlayerPrefs.SetInt("GaoDengFaDian_MAC", 0);
        PlayerPrefs.SetInt("GaoDengFaDian_HP", 0);
        PlayerPrefs.SetInt("GaoDengFaDian_MP", 15);
        PlayerPrefs.SetInt("GaoDengFaDian_MOVE", 0);
        PlayerPrefs.SetFloat("GaoDengFaDian_INTQH", 1.3f);
        PlayerPrefs.SetFloat("GaoDengFaDian_MPQH", 0.7f);
        PlayerPrefs.SetInt("GaoDengFaDian_GOLD", 2200);
    }
    //装备数据库
    public void EquipDate()
    {
        //武器信息
        //巨阙剑
        PlayerPrefs.SetString("Equip_JuQueJian", "巨阙剑");
        // EquipDate opens with seven ids, JuQueJian through TianZiJian. All carry TYPE 剑, QUALITY
        // 传承 and GOLD 10000, the highest price in the file.
        PlayerPrefs.SetString("JuQueJian_KIND", "武器");
        PlayerPrefs.SetString("JuQueJian_TYPE", "剑");
        PlayerPrefs.SetString("JuQueJian_QUALITY", "传承");
        PlayerPrefs.SetInt("JuQueJian_ATK", 140);
        PlayerPrefs.SetInt("JuQueJian_INT", 100);
        PlayerPrefs.SetInt("JuQueJian_CS", 0);
        PlayerPrefs.SetInt("JuQueJian_DEF", 20);
        PlayerPrefs.SetInt("JuQueJian_MAC", 10);
        PlayerPrefs.SetInt("JuQueJian_HP", 0);
        PlayerPrefs.SetInt("JuQueJian_MP", 0);
        PlayerPrefs.SetInt("JuQueJian_MOVE", 0);
        // JuQueJian writes no INTQH key even though its INT is 100. Its stored floats are only
        // ATKQH 6, DEFQH 1 and MACQH 0.5.
        PlayerPrefs.SetFloat("JuQueJian_ATKQH", 6);
        PlayerPrefs.SetFloat("JuQueJian_DEFQH", 1);
        PlayerPrefs.SetFloat("JuQueJian_MACQH", 0.5f);
        PlayerPrefs.SetInt("JuQueJian_GOLD", 10000);
        //幽冥剑
        PlayerPrefs.SetString("Equip_YouMingJian", "幽冥剑");
        PlayerPrefs.SetString("YouMingJian_KIND", "武器");
        PlayerPrefs.SetString("YouMingJian_TYPE", "剑");
        PlayerPrefs.SetString("YouMingJian_QUALITY", "传承");
        PlayerPrefs.SetInt("YouMingJian_ATK", 120);
        PlayerPrefs.SetInt("YouMingJian_INT", 120);
        PlayerPrefs.SetInt("YouMingJian_CS", 0);
        PlayerPrefs.SetInt("YouMingJian_DEF", 20);
        PlayerPrefs.SetInt("YouMingJian_MAC", 15);
        PlayerPrefs.SetInt("YouMingJian_HP", 0);
        PlayerPrefs.SetInt("YouMingJian_MP", 20);
        PlayerPrefs.SetInt("YouMingJian_MOVE", 0);
        PlayerPrefs.SetFloat("YouMingJian_ATKQH", 5.5f);
        // YouMingJian is the only 传承 sword with equal ATK and INT, 120 each, and equal ATKQH and
        // INTQH, 5.5 each.
        PlayerPrefs.SetFloat("YouMingJian_INTQH", 5.5f);
        PlayerPrefs.SetFloat("YouMingJian_DEFQH", 1);
        PlayerPrefs.SetFloat("YouMingJian_MACQH", 0.8f);
        PlayerPrefs.SetInt("YouMingJian_GOLD", 10000);        
        //胜邪剑
        PlayerPrefs.SetString("Equip_ShengXieJian", "胜邪剑");
        PlayerPrefs.SetString("ShengXieJian_KIND", "武器");
        PlayerPrefs.SetString("ShengXieJian_TYPE", "剑");
        PlayerPrefs.SetString("ShengXieJian_QUALITY", "传承");
        PlayerPrefs.SetInt("ShengXieJian_ATK", 120);
        PlayerPrefs.SetInt("ShengXieJian_INT", 100);
        PlayerPrefs.SetInt("ShengXieJian_CS", 0);
        PlayerPrefs.SetInt("ShengXieJian_DEF", 10);
        PlayerPrefs.SetInt("ShengXieJian_MAC", 5);
        PlayerPrefs.SetInt("ShengXieJian_HP", 45);
        PlayerPrefs.SetInt("ShengXieJian_MP", 0);
        PlayerPrefs.SetInt("ShengXieJian_MOVE", 0);
        PlayerPrefs.SetFloat("ShengXieJian_ATKQH", 5.5f);
        PlayerPrefs.SetFloat("ShengXieJian_DEFQH", 0.8f);
        PlayerPrefs.SetFloat("ShengXieJian_MACQH", 0.5f);
        // HPQH 2.25 is the only QH literal with two decimal places. It is exact in binary floating
        // point, so it reads back as exactly 2.25.
        PlayerPrefs.SetFloat("ShengXieJian_HPQH", 2.25f);        
        PlayerPrefs.SetInt("ShengXieJian_GOLD", 10000);        
        //赤霄剑
        PlayerPrefs.SetString("Equip_ChiXiaoJian", "赤霄剑");
        PlayerPrefs.SetString("ChiXiaoJian_KIND", "武器");
        PlayerPrefs.SetString("ChiXiaoJian_TYPE", "剑");
        PlayerPrefs.SetString("ChiXiaoJian_QUALITY", "传承");
        PlayerPrefs.SetInt("ChiXiaoJian_ATK", 120);
        PlayerPrefs.SetInt("ChiXiaoJian_INT", 100);
        // ChiXiaoJian puts its strength into CS 25, the highest CS among the 传承 swords, while its
        // DEF and MAC drop to 5.
        PlayerPrefs.SetInt("ChiXiaoJian_CS", 25);
        PlayerPrefs.SetInt("ChiXiaoJian_DEF", 5);
        PlayerPrefs.SetInt("ChiXiaoJian_MAC", 5);
        PlayerPrefs.SetInt("ChiXiaoJian_HP", 0);
        PlayerPrefs.SetInt("ChiXiaoJian_MP", 0);
        PlayerPrefs.SetInt("ChiXiaoJian_MOVE", 0);
        PlayerPrefs.SetFloat("ChiXiaoJian_ATKQH", 5.5f);
        PlayerPrefs.SetFloat("ChiXiaoJian_DEFQH", 0.5f);
        PlayerPrefs.SetFloat("ChiXiaoJian_MACQH", 0.5f);
        PlayerPrefs.SetInt("ChiXiaoJian_GOLD", 10000);        
        //泰阿剑
        PlayerPrefs.SetString("Equip_TaiAJian", "泰阿剑");
        PlayerPrefs.SetString("TaiAJian_KIND", "武器");
        PlayerPrefs.SetString("TaiAJian_TYPE", "剑");
        PlayerPrefs.SetString("TaiAJian_QUALITY", "传承");
        PlayerPrefs.SetInt("TaiAJian_ATK", 120);
        PlayerPrefs.SetInt("TaiAJian_INT", 100);
        PlayerPrefs.SetInt("TaiAJian_CS", 10);
        // TaiAJian's DEF 50 and MAC 50 are far above the 5 to 25 range of the other 传承 swords,
        // matched by DEFQH and MACQH of 1.5.
        PlayerPrefs.SetInt("TaiAJian_DEF", 50);
        PlayerPrefs.SetInt("TaiAJian_MAC", 50);
        PlayerPrefs.SetInt("TaiAJian_HP", 25);
        PlayerPrefs.SetInt("TaiAJian_MP", 20);
        PlayerPrefs.SetInt("TaiAJian_MOVE", 0);
        PlayerPrefs.SetFloat("TaiAJian_ATKQH", 5.5f);
        PlayerPrefs.SetFloat("TaiAJian_DEFQH", 1.5f);
        PlayerPrefs.SetFloat("TaiAJian_MACQH", 1.5f);
        PlayerPrefs.SetFloat("TaiAJian_HPQH", 1);
        PlayerPrefs.SetInt("TaiAJian_GOLD", 10000);
        //承影剑
        PlayerPrefs.SetString("Equip_ChengYingJian", "承影剑");
        PlayerPrefs.SetString("ChengYingJian_KIND", "武器");
        PlayerPrefs.SetString("ChengYingJian_TYPE", "剑");
        PlayerPrefs.SetString("ChengYingJian_QUALITY", "传承");
        PlayerPrefs.SetInt("ChengYingJian_ATK", 135);
        PlayerPrefs.SetInt("ChengYingJian_INT", 100);
        PlayerPrefs.SetInt("ChengYingJian_CS", 15);
        PlayerPrefs.SetInt("ChengYingJian_DEF", 5);
        PlayerPrefs.SetInt("ChengYingJian_MAC", 5);
        PlayerPrefs.SetInt("ChengYingJian_HP", 0);
        PlayerPrefs.SetInt("ChengYingJian_MP", 0);
        PlayerPrefs.SetInt("ChengYingJian_MOVE", 0);
        PlayerPrefs.SetFloat("ChengYingJian_ATKQH", 5.5f);
        PlayerPrefs.SetFloat("ChengYingJian_DEFQH", 0.5f);
        PlayerPrefs.SetFloat("ChengYingJian_MACQH", 0.5f);
        PlayerPrefs.SetInt("ChengYingJian_GOLD", 10000);
        //天子剑
        PlayerPrefs.SetString("Equip_TianZiJian", "天子剑");
        PlayerPrefs.SetString("TianZiJian_KIND", "武器");
        PlayerPrefs.SetString("TianZiJian_TYPE", "剑");
        PlayerPrefs.SetString("TianZiJian_QUALITY", "传承");
        PlayerPrefs.SetInt("TianZiJian_ATK", 125);
        PlayerPrefs.SetInt("TianZiJian_INT", 110);
        PlayerPrefs.SetInt("TianZiJian_CS", 10);
        PlayerPrefs.SetInt("TianZiJian_DEF", 25);
        PlayerPrefs.SetInt("TianZiJian_MAC", 25);
        PlayerPrefs.SetInt("TianZiJian_HP", 50);
        // TianZiJian is the only 传承 sword with five QH keys (ATK, INT, DEF, MAC, HP). Its MP 80 is
        // the largest MP stored anywhere in the file.
        PlayerPrefs.SetInt("TianZiJian_MP", 80);
        PlayerPrefs.SetInt("TianZiJian_MOVE", 0);
        PlayerPrefs.SetFloat("TianZiJian_ATKQH", 5.8f);
        PlayerPrefs.SetFloat("TianZiJian_INTQH", 4.8f);
        PlayerPrefs.SetFloat("TianZiJian_DEFQH", 1.5f);
        PlayerPrefs.SetFloat("TianZiJian_MACQH", 1.5f);
        PlayerPrefs.SetFloat("TianZiJian_HPQH", 2.5f);
        PlayerPrefs.SetInt("TianZiJian_GOLD", 10000);

        //重剑
        PlayerPrefs.SetString("Equip_ZhongJian", "重剑");
        // From ZhongJian to JinLinDun the records write only the display name, KIND, the eight int
        // stats and GOLD, with no TYPE, QUALITY or QH keys. Unless some other write sets those
        // keys, a reader gets the getter's default for them. Among these ids only YinJian has them
        // set, by WuQi.
        PlayerPrefs.SetString("ZhongJian_KIND", "武器");
        // Stats in this block are on a smaller scale than the tiered records: ZhongJian has ATK 25
        // against 100 on the 普通 sword, yet costs 2600 GOLD. Price and ATK do not follow one scale
        // across the two groups.
        PlayerPrefs.SetInt("ZhongJian_ATK", 25);
        PlayerPrefs.SetInt("ZhongJian_INT", 2);
        PlayerPrefs.SetInt("ZhongJian_CS", 15);
        PlayerPrefs.SetInt("ZhongJian_DEF", -7);
        PlayerPrefs.SetInt("ZhongJian_MAC", -7);
        PlayerPrefs.SetInt("ZhongJian_HP", 0);
        PlayerPrefs.SetInt("ZhongJian_MP", 0);
        PlayerPrefs.SetInt("ZhongJian_MOVE", 0);
        PlayerPrefs.SetInt("ZhongJian_GOLD", 2600);
        //阔剑
        PlayerPrefs.SetString("Equip_KuoJian", "阔剑");
        PlayerPrefs.SetString("KuoJian_KIND", "武器");
        PlayerPrefs.SetInt("KuoJian_ATK", 25);
        PlayerPrefs.SetInt("KuoJian_INT", 5);
        PlayerPrefs.SetInt("KuoJian_CS", 5);
        PlayerPrefs.SetInt("KuoJian_DEF", 0);
        PlayerPrefs.SetInt("KuoJian_MAC", 0);
        PlayerPrefs.SetInt("KuoJian_HP", 0);
        PlayerPrefs.SetInt("KuoJian_MP", 0);
        PlayerPrefs.SetInt("KuoJian_MOVE", 0);
        PlayerPrefs.SetInt("KuoJian_GOLD", 3200);
        //短刀
        PlayerPrefs.SetString("Equip_DuanDao", "短刀");
        PlayerPrefs.SetString("DuanDao_KIND", "武器");
        PlayerPrefs.SetInt("DuanDao_ATK", 18);
        PlayerPrefs.SetInt("DuanDao_INT", 5);
        PlayerPrefs.SetInt("DuanDao_CS", 15);
        PlayerPrefs.SetInt("DuanDao_DEF", 5);
        PlayerPrefs.SetInt("DuanDao_MAC", 5);
        PlayerPrefs.SetInt("DuanDao_HP", 0);
        PlayerPrefs.SetInt("DuanDao_MP", 0);
        PlayerPrefs.SetInt("DuanDao_MOVE", 0);
        PlayerPrefs.SetInt("DuanDao_GOLD", 2900);

        //学徒法杖
        PlayerPrefs.SetString("Equip_XueTuFaZhang", "学徒法杖");
        // XueTuFaZhang pairs INT 22 with MP 50 and MAC 15, the largest MP among weapons in this
        // block. Like the rest of the block, it has no QH keys.
        PlayerPrefs.SetString("XueTuFaZhang_KIND", "武器");
        PlayerPrefs.SetInt("XueTuFaZhang_ATK", 8);
        PlayerPrefs.SetInt("XueTuFaZhang_INT", 22);
        PlayerPrefs.SetInt("XueTuFaZhang_CS", 0);
        PlayerPrefs.SetInt("XueTuFaZhang_DEF", 0);
        PlayerPrefs.SetInt("XueTuFaZhang_MAC", 15);
        PlayerPrefs.SetInt("XueTuFaZhang_HP", 0);
        PlayerPrefs.SetInt("XueTuFaZhang_MP", 50);
        PlayerPrefs.SetInt("XueTuFaZhang_MOVE", 0);
        PlayerPrefs.SetInt("XueTuFaZhang_GOLD", 3000);
        //兽皮甲
        PlayerPrefs.SetString("Equip_ShouPiJia", "兽皮甲");
        // The armour ids in this block use KIND 护甲, the same as the HuJiaDate records. A filter on
        // KIND alone returns both groups together.
        PlayerPrefs.SetString("ShouPiJia_KIND", "护甲");
        PlayerPrefs.SetInt("ShouPiJia_ATK", 0);
        PlayerPrefs.SetInt("ShouPiJia_INT", 0);
        PlayerPrefs.SetInt("ShouPiJia_CS", 0);
        PlayerPrefs.SetInt("ShouPiJia_DEF", 15);
        PlayerPrefs.SetInt("ShouPiJia_MAC", 8);
        PlayerPrefs.SetInt("ShouPiJia_HP", 40);
        PlayerPrefs.SetInt("ShouPiJia_MP", 0);
        PlayerPrefs.SetInt("ShouPiJia_MOVE", 0);
        PlayerPrefs.SetInt("ShouPiJia_GOLD", 3400);
        //军用制服
        PlayerPrefs.SetString("Equip_JunYongZhiFu", "军用制服");
        PlayerPrefs.SetString("JunYongZhiFu_KIND", "护甲");
        PlayerPrefs.SetInt("JunYongZhiFu_ATK", 0);
        PlayerPrefs.SetInt("JunYongZhiFu_INT", 0);
        PlayerPrefs.SetInt("JunYongZhiFu_CS", 0);
        PlayerPrefs.SetInt("JunYongZhiFu_DEF", 12);
        PlayerPrefs.SetInt("JunYongZhiFu_MAC", 12);
        PlayerPrefs.SetInt("JunYongZhiFu_HP", 50);
        PlayerPrefs.SetInt("JunYongZhiFu_MP", 0);
        PlayerPrefs.SetInt("JunYongZhiFu_MOVE", 0);
        // JunYongZhiFu costs 400, the lowest GOLD in the file. Its DEF 12, MAC 12 and HP 50 are
        // close to the 3400-gold ShouPiJia above.
        PlayerPrefs.SetInt("JunYongZhiFu_GOLD", 400);
        //短打劲装
        PlayerPrefs.SetString("Equip_DuanDaJinZhuang", "短打劲装");
        PlayerPrefs.SetString("DuanDaJinZhuang_KIND", "护甲");
        PlayerPrefs.SetInt("DuanDaJinZhuang_ATK", 10);
        PlayerPrefs.SetInt("DuanDaJinZhuang_INT", 5);
        PlayerPrefs.SetInt("DuanDaJinZhuang_CS", 0);
        PlayerPrefs.SetInt("DuanDaJinZhuang_DEF", 8);
        PlayerPrefs.SetInt("DuanDaJinZhuang_MAC", 8);
        PlayerPrefs.SetInt("DuanDaJinZhuang_HP", 40);
        PlayerPrefs.SetInt("DuanDaJinZhuang_MP", 0);
        PlayerPrefs.SetInt("DuanDaJinZhuang_MOVE", 0);
        PlayerPrefs.SetInt("DuanDaJinZhuang_GOLD", 3800);
        //学徒法袍
        PlayerPrefs.SetString("Equip_XueTuFaPao", "学徒法袍");
        PlayerPrefs.SetString("XueTuFaPao_KIND", "护甲");
        PlayerPrefs.SetInt("XueTuFaPao_ATK", 0);
        PlayerPrefs.SetInt("XueTuFaPao_INT", 12);
        PlayerPrefs.SetInt("XueTuFaPao_CS", 0);
        PlayerPrefs.SetInt("XueTuFaPao_DEF", 5);
        PlayerPrefs.SetInt("XueTuFaPao_MAC", 15);
        PlayerPrefs.SetInt("XueTuFaPao_HP", 30);
        PlayerPrefs.SetInt("XueTuFaPao_MP", 45);
        PlayerPrefs.SetInt("XueTuFaPao_MOVE", 0);
        PlayerPrefs.SetInt("XueTuFaPao_GOLD", 3300);
        //铁盾
        PlayerPrefs.SetString("Equip_TieDun", "铁盾");
        // TieDun and JinLinDun are this block's accessories, with KIND 饰品 like the ShiPinDaTe
        // records but without their TYPE and QUALITY keys.
        PlayerPrefs.SetString("TieDun_KIND", "饰品");
        PlayerPrefs.SetInt("TieDun_ATK", 0);
        PlayerPrefs.SetInt("TieDun_INT", 0);
        PlayerPrefs.SetInt("TieDun_CS", 0);
        PlayerPrefs.SetInt("TieDun_DEF", 8);
        PlayerPrefs.SetInt("TieDun_MAC", 8);
        PlayerPrefs.SetInt("TieDun_HP", 0);
        PlayerPrefs.SetInt("TieDun_MP", 0);
        PlayerPrefs.SetInt("TieDun_MOVE", 0);
        PlayerPrefs.SetInt("TieDun_GOLD", 2400);


        //银剑
        PlayerPrefs.SetString("Equip_YinJian", "银剑");
        PlayerPrefs.SetString("YinJian_KIND", "武器");
        // These YinJian values last only until WuQi runs later in Start. Every key written here is
        // written again there, so ATK 28 becomes 120 and GOLD 5200 becomes 3500 once Start
        // returns.
        PlayerPrefs.SetInt("YinJian_ATK", 28);
        PlayerPrefs.SetInt("YinJian_INT", 15);
        PlayerPrefs.SetInt("YinJian_CS", 5);
        PlayerPrefs.SetInt("YinJian_DEF", 12);
        PlayerPrefs.SetInt("YinJian_MAC", 10);
        PlayerPrefs.SetInt("YinJian_HP", 0);
        PlayerPrefs.SetInt("YinJian_MP", 0);
        PlayerPrefs.SetInt("YinJian_MOVE", 0);
        PlayerPrefs.SetInt("YinJian_GOLD", 5200);
        //三叉戟
        PlayerPrefs.SetString("Equip_SanChaJi", "三叉戟");
        PlayerPrefs.SetString("SanChaJi_KIND", "武器");
        PlayerPrefs.SetInt("SanChaJi_ATK", 35);
        PlayerPrefs.SetInt("SanChaJi_INT", 12);
        PlayerPrefs.SetInt("SanChaJi_CS", 10);
        PlayerPrefs.SetInt("SanChaJi_DEF", 0);
        PlayerPrefs.SetInt("SanChaJi_MAC", 0);
        PlayerPrefs.SetInt("SanChaJi_HP", 0);
        PlayerPrefs.SetInt("SanChaJi_MP", 0);
        PlayerPrefs.SetInt("SanChaJi_MOVE", 0);
        PlayerPrefs.SetInt("SanChaJi_GOLD", 5100);
        //战斧
        PlayerPrefs.SetString("Equip_ZhanFu", "战斧");
        PlayerPrefs.SetString("ZhanFu_KIND", "武器");
        PlayerPrefs.SetInt("ZhanFu_ATK", 30);
        PlayerPrefs.SetInt("ZhanFu_INT", 8);
        PlayerPrefs.SetInt("ZhanFu_CS", 20);
        // ZhanFu stores DEF -20 and MAC -15, the same values as YinFu in WuQi, together with CS
        // 20, the highest CS in this block.
        PlayerPrefs.SetInt("ZhanFu_DEF", -20);
        PlayerPrefs.SetInt("ZhanFu_MAC", -15);
        PlayerPrefs.SetInt("ZhanFu_HP", 0);
        PlayerPrefs.SetInt("ZhanFu_MP", 0);
        PlayerPrefs.SetInt("ZhanFu_MOVE", 0);
        PlayerPrefs.SetInt("ZhanFu_GOLD", 5300);
        //双刃阔剑
        PlayerPrefs.SetString("Equip_ShuangRenKuoJian", "双刃阔剑");
        PlayerPrefs.SetString("ShuangRenKuoJian_KIND", "武器");
        PlayerPrefs.SetInt("ShuangRenKuoJian_ATK", 33);
        PlayerPrefs.SetInt("ShuangRenKuoJian_INT", 10);
        PlayerPrefs.SetInt("ShuangRenKuoJian_CS", 12);
        PlayerPrefs.SetInt("ShuangRenKuoJian_DEF", 0);
        PlayerPrefs.SetInt("ShuangRenKuoJian_MAC", 0);
        PlayerPrefs.SetInt("ShuangRenKuoJian_HP", 0);
        PlayerPrefs.SetInt("ShuangRenKuoJian_MP", 0);
        PlayerPrefs.SetInt("ShuangRenKuoJian_MOVE", 0);
        PlayerPrefs.SetInt("ShuangRenKuoJian_GOLD", 5400);

        //锁链甲
        PlayerPrefs.SetString("Equip_Suolianjia", "锁链甲");
        // Keys for this record are built from the exact id Suolianjia. They are separate from
        // SuoZiJia in HuJiaDate, whose display string 锁子甲 differs by one character from 锁链甲 here.
        PlayerPrefs.SetString("Suolianjia_KIND", "护甲");
        PlayerPrefs.SetInt("Suolianjia_ATK", 0);
        PlayerPrefs.SetInt("Suolianjia_INT", 0);
        PlayerPrefs.SetInt("Suolianjia_CS", 0);
        PlayerPrefs.SetInt("Suolianjia_DEF", 25);
        PlayerPrefs.SetInt("Suolianjia_MAC", 11);
        PlayerPrefs.SetInt("Suolianjia_HP", 65);
        PlayerPrefs.SetInt("Suolianjia_MP", 0);
        PlayerPrefs.SetInt("Suolianjia_MOVE", 0);
        PlayerPrefs.SetInt("Suolianjia_GOLD", 5980);
        //青铜甲
        PlayerPrefs.SetString("Equip_QingTongJia", "青铜甲");
        PlayerPrefs.SetString("QingTongJia_KIND", "护甲");
        PlayerPrefs.SetInt("QingTongJia_ATK", 0);
        PlayerPrefs.SetInt("QingTongJia_INT", 0);
        PlayerPrefs.SetInt("QingTongJia_CS", 0);
        PlayerPrefs.SetInt("QingTongJia_DEF", 22);
        PlayerPrefs.SetInt("QingTongJia_MAC", 18);
        PlayerPrefs.SetInt("QingTongJia_HP", 60);
        PlayerPrefs.SetInt("QingTongJia_MP", 0);
        PlayerPrefs.SetInt("QingTongJia_MOVE", 0);
        PlayerPrefs.SetInt("QingTongJia_GOLD", 5840);
        //巫袍
        PlayerPrefs.SetString("Equip_WuPao", "巫袍");
        // WuPao has the largest INT (25) and MAC (28) among this block's armours, plus MP 50. At
        // 6000 it is the most expensive 护甲 record in the file.
        PlayerPrefs.SetString("WuPao_KIND", "护甲");
        PlayerPrefs.SetInt("WuPao_ATK", 0);
        PlayerPrefs.SetInt("WuPao_INT", 25);
        PlayerPrefs.SetInt("WuPao_CS", 0);
        PlayerPrefs.SetInt("WuPao_DEF", 5);
        PlayerPrefs.SetInt("WuPao_MAC", 28);
        PlayerPrefs.SetInt("WuPao_HP", 40);
        PlayerPrefs.SetInt("WuPao_MP", 50);
        PlayerPrefs.SetInt("WuPao_MOVE", 0);
        PlayerPrefs.SetInt("WuPao_GOLD", 6000);
        //金麟盾
        PlayerPrefs.SetString("Equip_JinLinDun", "金麟盾");
        PlayerPrefs.SetString("JinLinDun_KIND", "饰品");
        PlayerPrefs.SetInt("JinLinDun_ATK", 5);
        PlayerPrefs.SetInt("JinLinDun_INT", 5);
        PlayerPrefs.SetInt("JinLinDun_CS", 0);
        PlayerPrefs.SetInt("JinLinDun_DEF", 15);
        PlayerPrefs.SetInt("JinLinDun_MAC", 15);
        PlayerPrefs.SetInt("JinLinDun_HP", 0);
        PlayerPrefs.SetInt("JinLinDun_MP", 0);
        PlayerPrefs.SetInt("JinLinDun_MOVE", 0);
        // JinLinDun's 6500 is the highest GOLD in this block, and this is the last write in
        // EquipDate. Start then calls WuQi, whose YinJian writes replace the YinJian values set
        // above.
        PlayerPrefs.SetInt("JinLinDun_GOLD", 6500);
    }
}
