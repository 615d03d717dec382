/*
 * Builds a character's or enemy's full stat sheet from values stored in PlayerPrefs and publishes
 * it through public fields. Each HuoQuZuiDaZhaungTai overload first reads base values for a name
 * tag. It then sums the three equipped items' bonuses, scaled by strengthening level, and zeroes
 * and refills the passive bonus fields through BeiDongJiNeng. Two overloads also add talent
 * bonuses from TianFuShuXing. The results are combined into the JS_ stats, and then up to twelve
 * skill slots are filled. The BD and TF fields are scratch state shared between the helpers and
 * the calling overload, so the order is fixed: reset, passives, talents, totals, then skills that
 * scale off the totals.
 */
using UnityEngine;

public class JueSeShuXingGuanLi : MonoBehaviour {
	public string JS_Name = "";
	public string JS_ZhiYe = "";
	/// <summary>
	/// Besides being a displayed stat, JS_LV is read inside BeiDongJiNeng by passives 15 and 16, so
	/// each overload sets it before calling that helper.
	/// </summary>
	public int JS_LV = 1;
	public int JS_Exp = 1;
	/// <summary>
	/// These initial values are placeholders; every overload overwrites all of the JS_ stat fields.
	/// </summary>
	public int JS_MHP = 1;
	public int JS_MMP = 2;
	public int JS_ATK = 3;
	public int JS_INT = 3;
	public int JS_DEF = 4;
	public int JS_MAC = 5;
	public int JS_CS = 6;
	public int JS_MOVE = 7;
	public string Weapontag = "";
	public string Bodytag = "";
	public string Accessoriestag = "";
	public string WeaponName = "";
	public string BodyName = "";
	public string AccessoriesName = "";
    public string JS_BeiDong1 = "";
    public string JS_BeiDong2 = "";
    public string JS_BeiDong3 = "";
    public string JS_BeiDong4 = "";

    public int WuLi = 0;
    public int ZhiLi = 0;
    /// <summary>
    /// Only the slot-number overload reads this value; the other two overloads leave whatever value
    /// it already held.
    /// </summary>
    public int JS_JunLiang;
    /// <summary>
    /// The slot-number and name-tag overloads write these fields. The enemy overload declares
    /// locals with the same names, so these fields keep their previous values there.
    /// </summary>
    public int WeaponQiangHua;
    public int BodyQiangHua;
    public int AccessoriesQiangHua;
    /// <summary>
    /// The seven skill arrays run in parallel, indexed by skill slot 0 to 11; entries past the
    /// first empty slot stay 0 or null.
    /// </summary>
    public int[] JS_JiNengDaiHao;
    public string[] JS_JiNengName;
    public int[] JS_JiNengGongJiFanWei;
    public int[] JS_JiNengShangHaiFanWei;
    public int[] JS_JiNengWeiLi;
    public int[] JS_JiNengHaoLan;
    public int[] JS_JiNengCD;

    /// <summary>
    /// This must be assigned before calling the enemy overload, which asks it for weapon and armour
    /// tags by type and level.
    /// </summary>
    public ZhuangBeiGuanLi zhuangBeiGuanLi;

    /// <summary>
    /// Only TFATK and TFINT are ever written, by TianFuShuXing. The other talent fields stay at 0
    /// in this class but are still added into the totals.
    /// </summary>
    private int TFATK = 0;
    private int TFINT = 0;
    private int TFDEF = 0;
    private int TFMAC = 0;
    private int TFCS = 0;
    private int TFHP = 0;
    private int TFMP = 0;
    private int TFMOVE = 0;
    /// <summary>
    /// BeiDongJiNeng accumulates into these fields with +=. Each overload zeroes them before its
    /// four passive calls so that bonuses from an earlier call do not stack.
    /// </summary>
    private int BDHP = 0;
    private int BDMP = 0;
    private int BDATK = 0;
    private int BDINT = 0;
    private int BDDEF = 0;
    private int BDMAC = 0;
    private int BDCS = 0;
    private int BDMOVE = 0;


    /// <summary>
    /// Allocates the skill arrays so they are non-null before any overload runs; every overload
    /// allocates fresh arrays again anyway.
    /// </summary>
    public void Start () {
        JS_JiNengDaiHao = new int[12];
        JS_JiNengName = new string[12];
        JS_JiNengGongJiFanWei = new int[12];
        JS_JiNengShangHaiFanWei = new int[12];
        JS_JiNengWeiLi = new int[12];
        JS_JiNengHaoLan = new int[12];
        JS_JiNengCD = new int[12];
    }

	/// <summary>
	/// Loads a saved party member by slot number. The slot maps to a name tag. Level, experience,
	/// equipment tags and strengthening levels are keyed by the slot, while base stats, passives
	/// and skills are keyed by the name tag.
	/// </summary>
	public void HuoQuZuiDaZhaungTai(int JueSeHaoMa){
        string _NameTag = PlayerPrefs.GetString("JueSe_" + JueSeHaoMa);//取得编号
		
		JS_Name=PlayerPrefs.GetString(_NameTag+"_NAME");//名字
		// PlayerPrefs.GetInt returns 0 for a missing key, so an unsaved slot gives level 0, and
		// the HP term 3*(JS_LV-1) below becomes -3.
		JS_LV=PlayerPrefs.GetInt("JueSeDengJi_"+JueSeHaoMa);//等级
        JS_Exp = PlayerPrefs.GetInt("JueSeExp_" + JueSeHaoMa);//经验
        JS_ZhiYe =PlayerPrefs.GetString ("Name_ZhiYe_"+PlayerPrefs.GetInt(_NameTag+"_PRO"));//职业
		
		WuLi=PlayerPrefs.GetInt(_NameTag+"_ATK");//武力
		ZhiLi=PlayerPrefs.GetInt(_NameTag+"_INT");//智力
        JS_JunLiang = PlayerPrefs.GetInt(_NameTag + "JunLiang");//军量

        Weapontag = PlayerPrefs.GetString("JueSeWuQi_" + JueSeHaoMa);//武器装备
		Bodytag=PlayerPrefs.GetString("JueSeHuJia_"+JueSeHaoMa);//护甲
		Accessoriestag=PlayerPrefs.GetString("JueSeShiPin_"+JueSeHaoMa);//饰品

		int TATK=0;//武力属性装备增加部分
		int TINT=0;//智力属性装备增加部分
		int TDEF=0;//防御属性装备增加部分
		int TMAC=0;//魔防属性装备增加部分
		int TCS=0;//体力属性装备增加部分
		int THP=0;//生命属性装备增加部分
		int TMP=0;//魔法属性装备增加部分
		int TMOVE=0;//移动属性装备增加部分

        if (PlayerPrefs.GetInt(PlayerPrefs.GetString("JueSe_" + JueSeHaoMa) + "_PRO") == 12)
        {
            WeaponQiangHua = JS_LV;
            BodyQiangHua = JS_LV;
            AccessoriesQiangHua = JS_LV;
        }
        else
        {
            WeaponQiangHua = PlayerPrefs.GetInt("JueSeWuQiQiangHua_" + JueSeHaoMa);
            BodyQiangHua = PlayerPrefs.GetInt("JueSeHuJiaQiangHua_" + JueSeHaoMa);
            AccessoriesQiangHua = PlayerPrefs.GetInt("JueSeShiPinQiangHua_" + JueSeHaoMa);
        }
        // Each item adds its base value plus its per-level growth times its strengthening,
        // truncated to an int per item before summing. For example, base 10, growth 1.5 and level
        // 3 give 10+4.5, which becomes 14.
        TATK += (int)(PlayerPrefs.GetInt(Weapontag + "_ATK") + PlayerPrefs.GetFloat(Weapontag + "_ATKQH") * WeaponQiangHua);
        TATK += (int)(PlayerPrefs.GetInt(Bodytag + "_ATK") + PlayerPrefs.GetFloat(Bodytag + "_ATKQH") * BodyQiangHua);
        TATK += (int)(PlayerPrefs.GetInt(Accessoriestag + "_ATK") + PlayerPrefs.GetFloat(Accessoriestag + "_ATKQH") * AccessoriesQiangHua);//装备武力
        TINT += (int)(PlayerPrefs.GetInt(Weapontag + "_INT") + PlayerPrefs.GetFloat(Weapontag + "_INTQH") * WeaponQiangHua);
        TINT += (int)(PlayerPrefs.GetInt(Bodytag + "_INT") + PlayerPrefs.GetFloat(Bodytag + "_INTQH") * BodyQiangHua);
        TINT += (int)(PlayerPrefs.GetInt(Accessoriestag + "_INT") + PlayerPrefs.GetFloat(Accessoriestag + "_INTQH") * AccessoriesQiangHua);//装备智力
        TDEF += (int)(PlayerPrefs.GetInt(Weapontag + "_DEF") + PlayerPrefs.GetFloat(Weapontag + "_DEFQH") * WeaponQiangHua);
        TDEF += (int)(PlayerPrefs.GetInt(Bodytag + "_DEF") + PlayerPrefs.GetFloat(Bodytag + "_DEFQH") * BodyQiangHua);
        TDEF += (int)(PlayerPrefs.GetInt(Accessoriestag + "_DEF") + PlayerPrefs.GetFloat(Accessoriestag + "_DEFQH") * AccessoriesQiangHua);//装备防御
        TMAC += (int)(PlayerPrefs.GetInt(Weapontag + "_MAC") + PlayerPrefs.GetFloat(Weapontag + "_MACQH") * WeaponQiangHua);
        TMAC += (int)(PlayerPrefs.GetInt(Bodytag + "_MAC") + PlayerPrefs.GetFloat(Bodytag + "_MACQH") * BodyQiangHua);
        TMAC += (int)(PlayerPrefs.GetInt(Accessoriestag + "_MAC") + PlayerPrefs.GetFloat(Accessoriestag + "_MACQH") * AccessoriesQiangHua);//装备魔防
        // Stamina, MP and move have no growth term; they are plain sums of the three items' flat
        // values.
        TCS += PlayerPrefs.GetInt(Weapontag + "_CS") + PlayerPrefs.GetInt(Bodytag + "_CS") + PlayerPrefs.GetInt(Accessoriestag + "_CS");//装备体力
        THP += (int)(PlayerPrefs.GetInt(Weapontag + "_HP") + PlayerPrefs.GetFloat(Weapontag + "_HPQH") * WeaponQiangHua);
        THP += (int)(PlayerPrefs.GetInt(Bodytag + "_HP") + PlayerPrefs.GetFloat(Bodytag + "_HPQH") * BodyQiangHua);
        THP += (int)(PlayerPrefs.GetInt(Accessoriestag + "_HP") + PlayerPrefs.GetFloat(Accessoriestag + "_HPQH") * AccessoriesQiangHua);//装备生命
        TMP += PlayerPrefs.GetInt(Weapontag + "_MP") + PlayerPrefs.GetInt(Bodytag + "_MP") + PlayerPrefs.GetInt(Accessoriestag + "_MP");//装备魔法
        TMOVE += PlayerPrefs.GetInt(Weapontag + "_MOVE") + PlayerPrefs.GetInt(Bodytag + "_MOVE") + PlayerPrefs.GetInt(Accessoriestag + "_MOVE");//装备移动
		// These must be zeroed here, before the passive calls below add to them.
		BDHP=0;//被动生命属性装备增加部分
		BDMP=0;//被动魔法属性装备增加部分
		BDATK=0;//被动武力属性装备增加部分
		BDINT=0;//被动智力属性装备增加部分
		BDDEF=0;//被动防御属性装备增加部分
		BDMAC=0;//被动魔防属性装备增加部分
		BDCS=0;//被动体力属性装备增加部分
		BDMOVE=0;//被动移动属性装备增加部分

		// Each call adds that passive's bonuses to the BD fields and returns its label. An id of
		// 0, which is what a missing key reads as, returns "" and adds nothing.
		JS_BeiDong1=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_1"));//被动技能1
		JS_BeiDong2=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_2"));//被动技能2
		JS_BeiDong3=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_3"));//被动技能3
		JS_BeiDong4=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_4"));//被动技能4

		// Talents depend on the equipped weapon's type string, so this call must come after
		// Weapontag is set and before the totals that use TFATK and TFINT.
		TianFuShuXing(PlayerPrefs.GetString(Weapontag+"_TYPE"));
		
		// Growth values are stored as percentages: a stored 120 becomes a multiplier of 1.2. These
		// are the same keys already read into WuLi and ZhiLi.
		float fATK=PlayerPrefs.GetInt(_NameTag+"_ATK")/100f;//武力成长
		float fINT=PlayerPrefs.GetInt(_NameTag+"_INT")/100f;//智力成长
		float fDEF=PlayerPrefs.GetInt(_NameTag+"_DEF")/100f;//防御成长
		float fMAC=PlayerPrefs.GetInt(_NameTag+"_MAC")/100f;//魔防成长

        // For example, BDHP 100, THP 20, base 80 and level 5 give 100+0+20+(80+12) = 212 HP; at
        // level 1 the level term is 0.
        JS_MHP = BDHP + TFHP + THP + (PlayerPrefs.GetInt(_NameTag + "_MHP") + 3 * (JS_LV - 1)); ;//生命=被动+天赋+装备+(基础生命+3*(等级-1))
        // MP comes from the raw stored ATK and INT values, not from the final JS_ATK. For example,
        // 80 and 60 give 102+76.5 = 178.5, which truncates to 178.
        JS_MMP = BDMP + TFMP + TMP + (int)(PlayerPrefs.GetInt(_NameTag + "_ATK") * 1.275f + PlayerPrefs.GetInt(_NameTag + "_INT") * 1.275f);//魔法=被动+天赋+装备+(武力+智力)*1.275
        // Attack, intelligence, defence and magic defence have no base stat of their own.
        // Equipment totals are scaled by growth and flat bonuses are added: TATK 50 with growth
        // 1.2 gives 60.
        JS_ATK = BDATK + TFATK + (int)(TATK * fATK);//武力=被动+天赋+(装备武力*武力成长)
        JS_INT = BDINT + TFINT + (int)(TINT * fINT);//智力=被动+天赋+(装备智力*智力成长)
        JS_CS = BDCS + TFCS + TCS + PlayerPrefs.GetInt(_NameTag + "_CS");//体力=被动+天赋+装备+基础体力
        JS_DEF = BDDEF + TFDEF + (int)(TDEF * fDEF);//防御=被动+天赋+(装备防御*防御成长)
        JS_MAC = BDMAC + TFMAC + (int)(TMAC * fMAC);//魔防=被动+天赋+(装备魔防*魔防成长)
        JS_MOVE = BDMOVE + TFMOVE + TMOVE + PlayerPrefs.GetInt(_NameTag + "_MOVE");//神速=被动+天赋+装备+基础神速

		WeaponName=PlayerPrefs.GetString("Equip_"+Weapontag);
		BodyName=PlayerPrefs.GetString("Equip_"+Bodytag);
		AccessoriesName=PlayerPrefs.GetString("Equip_"+Accessoriestag);

        // Allocating fresh arrays discards the previous character's skills, so slots after the
        // last stored skill read as 0 or null.
        JS_JiNengDaiHao = new int[12];
        JS_JiNengName = new string[12];
        JS_JiNengGongJiFanWei = new int[12];
        JS_JiNengShangHaiFanWei = new int[12];
        JS_JiNengWeiLi = new int[12];
        JS_JiNengHaoLan = new int[12];
        JS_JiNengCD = new int[12];
		// The loop stops at the first zero skill id, so skills must be stored contiguously from
		// slot 0; anything after a gap is never loaded.
		for(int k=0;k<12;k++){
			if(PlayerPrefs.GetInt(_NameTag+"_SKILL_"+k)==0){break;}
			JS_JiNengDaiHao[k]=PlayerPrefs.GetInt(_NameTag+"_SKILL_"+k);
			JS_JiNengName[k]=PlayerPrefs.GetString("Skill_"+JS_JiNengDaiHao[k]);
			JS_JiNengGongJiFanWei[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_ATTACKRANGE");
			JS_JiNengShangHaiFanWei[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_SCOPERANGE");

			// Skill power uses the final JS_ATK or JS_INT, so it must follow the totals above.
			// ATFORM 1 and 3 scale by JS_ATK and 2 scales by JS_INT; any other value leaves the
			// power at 0. For example, JS_ATK 60 with SCOPE 1.5 gives 90.
			switch(PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_ATFORM")){
				case 1:JS_JiNengWeiLi[k]=(int)(JS_ATK*PlayerPrefs.GetFloat(JS_JiNengDaiHao[k]+"_SCOPE"));break;
				case 2:JS_JiNengWeiLi[k]=(int)(JS_INT*PlayerPrefs.GetFloat(JS_JiNengDaiHao[k]+"_SCOPE"));break;
				case 3:JS_JiNengWeiLi[k]=(int)(JS_ATK*PlayerPrefs.GetFloat(JS_JiNengDaiHao[k]+"_SCOPE"));break;
			}
			JS_JiNengHaoLan[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_CONSUM");
			// Every loaded skill starts off cooldown.
			JS_JiNengCD[k]=0;
		}
	}
    /// <summary>
    /// 取得最大转态创建新角色
    /// </summary>
    /// <param name="_NameTag">名字标记</param>
    /// <param name="_Lv">等级</param>
    /// <param name="_WuQiLv">武器等级</param>
    /// <param name="_HuJiaLv">护甲等级</param>
    /// <param name="_ShiPinLv">饰品等级</param>
    /// <param name="_WuQiTag">武器标记</param>
    /// <param name="_HuJiaTag">护甲标记</param>
    /// <param name="_ShiPinTag">饰品标记</param>
    public void HuoQuZuiDaZhaungTai(string _NameTag,int _Lv,string _WuQiTag,int _WuQiLv,string _HuJiaTag,int _HuJiaLv,
                                    string _ShiPinTag,int _ShiPinLv,bool Boss,bool JingYing){
		// This overload builds a generated unit from a name tag at level _Lv with zero experience.
		// The Boss and JingYing flags decide the equipment policy and the fourth passive, and the
		// strengthening levels come from the parameters.
		JS_Name=PlayerPrefs.GetString(_NameTag+"_NAME");//名字
		JS_LV=_Lv;//等级
		JS_Exp=0;//经验
		JS_ZhiYe =PlayerPrefs.GetString ("Name_ZhiYe_"+PlayerPrefs.GetInt(_NameTag+"_PRO"));//职业
		
		WuLi=PlayerPrefs.GetInt(_NameTag+"_ATK");//武力
		ZhiLi=PlayerPrefs.GetInt(_NameTag+"_INT");//智力

		Weapontag=PlayerPrefs.GetString(_NameTag+"_WEAPON");//武器装备的tag

        Bodytag = PlayerPrefs.GetString(_NameTag + "_BODY");//护甲装备的tag
		Accessoriestag=PlayerPrefs.GetString(_NameTag+"_ACCESSORIES");//饰品装备的tag
        // For a non-boss unit, the weapon and armour tags read above are always replaced by
        // zhuangBeiGuanLi's pick for the stored type and level; the accessory tag is kept.
        if (Boss == false)
        {
            Weapontag = zhuangBeiGuanLi.HuoQuWuQi(PlayerPrefs.GetString(_NameTag + "_WeaponType"), JS_LV);
            Bodytag = zhuangBeiGuanLi.HuoQuHuJia(PlayerPrefs.GetString(_NameTag + "_BodyType"), JS_LV);
        }
        else
        {
            // A boss keeps its stored weapon only when that tag's quality is one of the two listed
            // strings. Otherwise it gets the same level-based replacement as a non-boss unit. The
            // armour tag follows the same rule below.
            if (PlayerPrefs.GetString(Weapontag + "_QUALITY") != "稀有" && PlayerPrefs.GetString(Weapontag + "_QUALITY") != "传承")
            {
                Weapontag = zhuangBeiGuanLi.HuoQuWuQi(PlayerPrefs.GetString(_NameTag + "_WeaponType"), JS_LV);
            }

            if (PlayerPrefs.GetString(Bodytag + "_QUALITY") != "稀有" && PlayerPrefs.GetString(Bodytag + "_QUALITY") != "传承")
            {
                Bodytag = zhuangBeiGuanLi.HuoQuHuJia(PlayerPrefs.GetString(_NameTag + "_BodyType"), JS_LV);
            }
        }

		int TATK=0;//武力属性装备增加部分
		int TINT=0;//智力属性装备增加部分
		int TDEF=0;//防御属性装备增加部分
		int TMAC=0;//魔防属性装备增加部分
		int TCS=0;//体力属性装备增加部分
		int THP=0;//生命属性装备增加部分
		int TMP=0;//魔法属性装备增加部分
		int TMOVE=0;//移动属性装备增加部分

        // These locals shadow the public strengthening fields, so the per-item scaling uses the
        // parameters and the public fields are not updated.
        int WeaponQiangHua = _WuQiLv;
        int BodyQiangHua = _HuJiaLv;
        int AccessoriesQiangHua = _ShiPinLv;
            TATK += (int)(PlayerPrefs.GetInt(Weapontag + "_ATK") + PlayerPrefs.GetFloat(Weapontag + "_ATKQH") * WeaponQiangHua);
            TATK += (int)(PlayerPrefs.GetInt(Bodytag + "_ATK") + PlayerPrefs.GetFloat(Bodytag + "_ATKQH") * BodyQiangHua);
            TATK += (int)(PlayerPrefs.GetInt(Accessoriestag + "_ATK") + PlayerPrefs.GetFloat(Accessoriestag + "_ATKQH") * AccessoriesQiangHua);//装备武力
            TINT += (int)(PlayerPrefs.GetInt(Weapontag + "_INT") + PlayerPrefs.GetFloat(Weapontag + "_INTQH") * WeaponQiangHua);
            TINT += (int)(PlayerPrefs.GetInt(Bodytag + "_INT") + PlayerPrefs.GetFloat(Bodytag + "_INTQH") * BodyQiangHua);
            TINT += (int)(PlayerPrefs.GetInt(Accessoriestag + "_INT") + PlayerPrefs.GetFloat(Accessoriestag + "_INTQH") * AccessoriesQiangHua);//装备智力
            TDEF += (int)(PlayerPrefs.GetInt(Weapontag + "_DEF") + PlayerPrefs.GetFloat(Weapontag + "_DEFQH") * WeaponQiangHua);
            TDEF += (int)(PlayerPrefs.GetInt(Bodytag + "_DEF") + PlayerPrefs.GetFloat(Bodytag + "_DEFQH") * BodyQiangHua);
            TDEF += (int)(PlayerPrefs.GetInt(Accessoriestag + "_DEF") + PlayerPrefs.GetFloat(Accessoriestag + "_DEFQH") * AccessoriesQiangHua);//装备防御
            TMAC += (int)(PlayerPrefs.GetInt(Weapontag + "_MAC") + PlayerPrefs.GetFloat(Weapontag + "_MACQH") * WeaponQiangHua);
            TMAC += (int)(PlayerPrefs.GetInt(Bodytag + "_MAC") + PlayerPrefs.GetFloat(Bodytag + "_MACQH") * BodyQiangHua);
            TMAC += (int)(PlayerPrefs.GetInt(Accessoriestag + "_MAC") + PlayerPrefs.GetFloat(Accessoriestag + "_MACQH") * AccessoriesQiangHua);//装备魔防
            TCS += PlayerPrefs.GetInt(Weapontag + "_CS") + PlayerPrefs.GetInt(Bodytag + "_CS") + PlayerPrefs.GetInt(Accessoriestag + "_CS");//装备体力
            THP += (int)(PlayerPrefs.GetInt(Weapontag + "_HP") + PlayerPrefs.GetFloat(Weapontag + "_HPQH") * WeaponQiangHua);
            THP += (int)(PlayerPrefs.GetInt(Bodytag + "_HP") + PlayerPrefs.GetFloat(Bodytag + "_HPQH") * BodyQiangHua);
            THP += (int)(PlayerPrefs.GetInt(Accessoriestag + "_HP") + PlayerPrefs.GetFloat(Accessoriestag + "_HPQH") * AccessoriesQiangHua);//装备生命
            TMP += PlayerPrefs.GetInt(Weapontag + "_MP") + PlayerPrefs.GetInt(Bodytag + "_MP") + PlayerPrefs.GetInt(Accessoriestag + "_MP");//装备魔法
            TMOVE += PlayerPrefs.GetInt(Weapontag + "_MOVE") + PlayerPrefs.GetInt(Bodytag + "_MOVE") + PlayerPrefs.GetInt(Accessoriestag + "_MOVE");//装备移动

		BDHP=0;//被动生命属性装备增加部分
		BDMP=0;//被动魔法属性装备增加部分
		BDATK=0;//被动武力属性装备增加部分
		BDINT=0;//被动智力属性装备增加部分
		BDDEF=0;//被动防御属性装备增加部分
		BDMAC=0;//被动魔防属性装备增加部分
		BDCS=0;//被动体力属性装备增加部分
		BDMOVE=0;//被动移动属性装备增加部分

		JS_BeiDong1=BeiDongJiNeng((PlayerPrefs.GetInt(_NameTag+"_BeiDong_1")));//被动技能1
		JS_BeiDong2=BeiDongJiNeng((PlayerPrefs.GetInt(_NameTag+"_BeiDong_2")));//被动技能2
		JS_BeiDong3=BeiDongJiNeng((PlayerPrefs.GetInt(_NameTag+"_BeiDong_3")));//被动技能3
		// Boss is checked first, so when both flags are true the unit gets passive 16, not 15.
		// Either flag overrides the stored fourth passive.
		if(Boss){
			JS_BeiDong4=BeiDongJiNeng(16);
		}else if(JingYing){
			JS_BeiDong4=BeiDongJiNeng(15);
		}else{
			JS_BeiDong4=BeiDongJiNeng((PlayerPrefs.GetInt(_NameTag+"_BeiDong_4")));//被动技能4
		}	
		// This overload never calls TianFuShuXing, and the totals below have no talent terms, so
		// talents never apply to units built here.
		float fATK=PlayerPrefs.GetInt(_NameTag+"_ATK")/100f;//武力成长
		float fINT=PlayerPrefs.GetInt(_NameTag+"_INT")/100f;//智力成长
		float fDEF=PlayerPrefs.GetInt(_NameTag+"_DEF")/100f;//防御成长
		float fMAC=PlayerPrefs.GetInt(_NameTag+"_MAC")/100f;//魔防成长
        // This uses the same formulas as the other overloads minus the talent terms. For example,
        // level 3 adds 3*2 = 6 to the base HP.
        JS_MHP = BDHP + THP + (PlayerPrefs.GetInt(_NameTag + "_MHP") + 3 * (JS_LV - 1)); ;//生命=被动+装备+(基础生命+3*(等级-1))
		JS_MMP=BDMP+TMP+(int)(PlayerPrefs.GetInt(_NameTag+"_ATK")*1.275f+PlayerPrefs.GetInt(_NameTag+"_INT")*1.275f);//魔法=被动+装备+(武力+智力)*1.275
		JS_ATK=BDATK+(int)(TATK*fATK);//武力=被动+(装备武力*武力成长)
		JS_INT=BDINT+(int)(TINT*fINT);//智力=被动+(装备智力*智力成长)
		JS_CS=BDCS+TCS+PlayerPrefs.GetInt(_NameTag+"_CS");//体力=被动+装备+基础体力
		JS_DEF=BDDEF+(int)(TDEF*fDEF);//防御=被动+(装备防御*防御成长)
		JS_MAC=BDMAC+(int)(TMAC*fMAC);//魔防=被动+(装备魔防*魔防成长)
        JS_MOVE = BDMOVE + TMOVE + PlayerPrefs.GetInt(_NameTag + "_MOVE");//神速=被动+装备+基础神速

		WeaponName=PlayerPrefs.GetString("Equip_"+Weapontag);
		BodyName=PlayerPrefs.GetString("Equip_"+Bodytag);
		AccessoriesName=PlayerPrefs.GetString("Equip_"+Accessoriestag);

        JS_JiNengDaiHao = new int[12];
        JS_JiNengName = new string[12];
        JS_JiNengGongJiFanWei = new int[12];
        JS_JiNengShangHaiFanWei = new int[12];
        JS_JiNengWeiLi = new int[12];
        JS_JiNengHaoLan = new int[12];
        JS_JiNengCD = new int[12];

		// Skills are loaded exactly as in the other overloads: contiguous ids from slot 0, with
		// power scaled by the final JS_ATK or JS_INT.
		for(int k=0;k<12;k++){
			if(PlayerPrefs.GetInt(_NameTag+"_SKILL_"+k)==0){break;}
			JS_JiNengDaiHao[k]=PlayerPrefs.GetInt(_NameTag+"_SKILL_"+k);
			JS_JiNengName[k]=PlayerPrefs.GetString("Skill_"+JS_JiNengDaiHao[k]);
			JS_JiNengGongJiFanWei[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_ATTACKRANGE");
			JS_JiNengShangHaiFanWei[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_SCOPERANGE");
            switch (PlayerPrefs.GetInt(JS_JiNengDaiHao[k] + "_ATFORM"))
            {
                case 1: JS_JiNengWeiLi[k] = (int)(JS_ATK * PlayerPrefs.GetFloat(JS_JiNengDaiHao[k] + "_SCOPE")); break;
                case 2: JS_JiNengWeiLi[k] = (int)(JS_INT * PlayerPrefs.GetFloat(JS_JiNengDaiHao[k] + "_SCOPE")); break;
                case 3: JS_JiNengWeiLi[k] = (int)(JS_ATK * PlayerPrefs.GetFloat(JS_JiNengDaiHao[k] + "_SCOPE")); break;
            }
            JS_JiNengHaoLan[k] = PlayerPrefs.GetInt(JS_JiNengDaiHao[k] + "_CONSUM");
            JS_JiNengCD[k] = 0;
		}
	}
	/// <summary>
	/// 计算天赋带来的武力和智力加成，这个需要调用完成才能算正确
	/// </summary>
	/// <param name="WuQiType">武器类型.</param>
	void TianFuShuXing(string WuQiType){
		// Both fields are reset on every call, and at most one case matches, so at most one of
		// them ends up non-zero. An unknown or empty type leaves both at 0.
		TFATK=0;
		TFINT=0;

		switch(WuQiType){
            // Talent counts and per-point values are global keys, not per character, so every
            // character with the same weapon type gets the same bonus. For example, 3 points times
            // 5 gives TFATK 15.
            case "剑": TFATK += PlayerPrefs.GetInt("JianShu") * PlayerPrefs.GetInt("JianShu_Atk"); break;//剑数*点数=天赋武力值
            case "枪": TFATK += PlayerPrefs.GetInt("QiangShu") * PlayerPrefs.GetInt("QiangShu_Atk"); break;//枪数*点数=天赋武力值
            case "斧": TFATK += PlayerPrefs.GetInt("FuJi") * PlayerPrefs.GetInt("FuJi_Atk"); break;//斧数*点数=天赋武力值
            case "刀": TFATK += PlayerPrefs.GetInt("DaoShu") * PlayerPrefs.GetInt("DaoShu_Atk"); break;//刀数*点数=天赋武力值
            case "弓": TFATK += PlayerPrefs.GetInt("GongShu") * PlayerPrefs.GetInt("GongShu_Atk"); break;//弓数*点数=天赋武力值
            case "杖": TFINT += PlayerPrefs.GetInt("MoFa") * PlayerPrefs.GetInt("MoFa_Atk"); break;//模法数*点数=天赋智力值
            case "兵书": TFINT += PlayerPrefs.GetInt("BingFa") * PlayerPrefs.GetInt("BingFa_Atk"); break;//兵法数*点数=天赋智力值
		}
	}

    /// <summary>
    /// 按名字标记和等级取得最大状态，装备强化等级与角色等级相同
    /// </summary>
    /// <param name="NameTag">名字标记</param>
    /// <param name="Lv">等级</param>
    public void HuoQuZuiDaZhaungTai(string NameTag,int Lv){
        // This overload works like the slot-number one, but it takes equipment from the name tag's
        // default tags and sets every item's strengthening to Lv. Experience is zero, and
        // JS_JunLiang is left unchanged.
        string _NameTag = NameTag;//编号

		JS_Name=PlayerPrefs.GetString(_NameTag+"_NAME");//名字
		JS_LV=Lv;//等级
		JS_Exp=0;//经验
		JS_ZhiYe =PlayerPrefs.GetString ("Name_ZhiYe_"+PlayerPrefs.GetInt(_NameTag+"_PRO"));//职业

		WuLi=PlayerPrefs.GetInt(_NameTag+"_ATK");//武力
		ZhiLi=PlayerPrefs.GetInt(_NameTag+"_INT");//智力

		Weapontag=PlayerPrefs.GetString(_NameTag+"_WEAPON");//武器装备的tag
		Bodytag=PlayerPrefs.GetString(_NameTag+"_BODY");//护甲装备的tag
		Accessoriestag=PlayerPrefs.GetString(_NameTag+"_ACCESSORIES");//饰品装备的tag

		int TATK=0;//武力属性装备增加部分
		int TINT=0;//智力属性装备增加部分
		int TDEF=0;//防御属性装备增加部分
		int TMAC=0;//魔防属性装备增加部分
		int TCS=0;//体力属性装备增加部分
		int THP=0;//生命属性装备增加部分
		int TMP=0;//魔法属性装备增加部分
		int TMOVE=0;//移动属性装备增加部分

        // Unlike the enemy overload, this writes the public strengthening fields, so callers can
        // read back the levels used.
        WeaponQiangHua = Lv;
        BodyQiangHua = Lv;
        AccessoriesQiangHua = Lv;
        TATK += (int)(PlayerPrefs.GetInt(Weapontag + "_ATK") + PlayerPrefs.GetFloat(Weapontag + "_ATKQH") * WeaponQiangHua);
        TATK += (int)(PlayerPrefs.GetInt(Bodytag + "_ATK") + PlayerPrefs.GetFloat(Bodytag + "_ATKQH") * BodyQiangHua);
        TATK += (int)(PlayerPrefs.GetInt(Accessoriestag + "_ATK") + PlayerPrefs.GetFloat(Accessoriestag + "_ATKQH") * AccessoriesQiangHua);//装备武力
        TINT += (int)(PlayerPrefs.GetInt(Weapontag + "_INT") + PlayerPrefs.GetFloat(Weapontag + "_INTQH") * WeaponQiangHua);
        TINT += (int)(PlayerPrefs.GetInt(Bodytag + "_INT") + PlayerPrefs.GetFloat(Bodytag + "_INTQH") * BodyQiangHua);
        TINT += (int)(PlayerPrefs.GetInt(Accessoriestag + "_INT") + PlayerPrefs.GetFloat(Accessoriestag + "_INTQH") * AccessoriesQiangHua);//装备智力
        TDEF += (int)(PlayerPrefs.GetInt(Weapontag + "_DEF") + PlayerPrefs.GetFloat(Weapontag + "_DEFQH") * WeaponQiangHua);
        TDEF += (int)(PlayerPrefs.GetInt(Bodytag + "_DEF") + PlayerPrefs.GetFloat(Bodytag + "_DEFQH") * BodyQiangHua);
        TDEF += (int)(PlayerPrefs.GetInt(Accessoriestag + "_DEF") + PlayerPrefs.GetFloat(Accessoriestag + "_DEFQH") * AccessoriesQiangHua);//装备防御
        TMAC += (int)(PlayerPrefs.GetInt(Weapontag + "_MAC") + PlayerPrefs.GetFloat(Weapontag + "_MACQH") * WeaponQiangHua);
        TMAC += (int)(PlayerPrefs.GetInt(Bodytag + "_MAC") + PlayerPrefs.GetFloat(Bodytag + "_MACQH") * BodyQiangHua);
        TMAC += (int)(PlayerPrefs.GetInt(Accessoriestag + "_MAC") + PlayerPrefs.GetFloat(Accessoriestag + "_MACQH") * AccessoriesQiangHua);//装备魔防
        TCS += PlayerPrefs.GetInt(Weapontag + "_CS") + PlayerPrefs.GetInt(Bodytag + "_CS") + PlayerPrefs.GetInt(Accessoriestag + "_CS");//装备体力
        THP += (int)(PlayerPrefs.GetInt(Weapontag + "_HP") + PlayerPrefs.GetFloat(Weapontag + "_HPQH") * WeaponQiangHua);
        THP += (int)(PlayerPrefs.GetInt(Bodytag + "_HP") + PlayerPrefs.GetFloat(Bodytag + "_HPQH") * BodyQiangHua);
        THP += (int)(PlayerPrefs.GetInt(Accessoriestag + "_HP") + PlayerPrefs.GetFloat(Accessoriestag + "_HPQH") * AccessoriesQiangHua);//装备生命
        TMP += PlayerPrefs.GetInt(Weapontag + "_MP") + PlayerPrefs.GetInt(Bodytag + "_MP") + PlayerPrefs.GetInt(Accessoriestag + "_MP");//装备魔法
        TMOVE += PlayerPrefs.GetInt(Weapontag + "_MOVE") + PlayerPrefs.GetInt(Bodytag + "_MOVE") + PlayerPrefs.GetInt(Accessoriestag + "_MOVE");//装备移动

		BDHP=0;//被动生命属性装备增加部分
		BDMP=0;//被动魔法属性装备增加部分
		BDATK=0;//被动武力属性装备增加部分
		BDINT=0;//被动智力属性装备增加部分
		BDDEF=0;//被动防御属性装备增加部分
		BDMAC=0;//被动魔防属性装备增加部分
		BDCS=0;//被动体力属性装备增加部分
		BDMOVE=0;//被动移动属性装备增加部分

		JS_BeiDong1=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_1"));//被动技能1
		JS_BeiDong2=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_2"));//被动技能2
		JS_BeiDong3=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_3"));//被动技能3
		JS_BeiDong4=BeiDongJiNeng(PlayerPrefs.GetInt(_NameTag+"_BeiDong_4"));//被动技能4

		// Talents are applied here as in the slot-number overload; the weapon type comes from the
		// default weapon tag.
		TianFuShuXing(PlayerPrefs.GetString(Weapontag+"_TYPE"));

		float fATK=PlayerPrefs.GetInt(_NameTag+"_ATK")/100f;//武力成长
		float fINT=PlayerPrefs.GetInt(_NameTag+"_INT")/100f;//智力成长
		float fDEF=PlayerPrefs.GetInt(_NameTag+"_DEF")/100f;//防御成长
		float fMAC=PlayerPrefs.GetInt(_NameTag+"_MAC")/100f;//魔防成长

        // This uses Lv directly, which equals JS_LV as set above.
        JS_MHP = BDHP + TFHP + THP + (PlayerPrefs.GetInt(_NameTag + "_MHP") + 3 * (Lv - 1));//生命=被动+天赋+装备+(基础生命+3*(等级-1))
        JS_MMP = BDMP + TFMP + TMP + (int)(PlayerPrefs.GetInt(_NameTag + "_ATK") * 1.275f + PlayerPrefs.GetInt(_NameTag + "_INT") * 1.275f);//魔法=被动+天赋+装备+(武力+智力)*1.275
        JS_ATK = BDATK + TFATK + (int)(TATK * fATK);//武力=被动+天赋+(装备武力*武力成长)
        JS_INT = BDINT + TFINT + (int)(TINT * fINT);//智力=被动+天赋+(装备智力*智力成长)
        JS_CS = BDCS + TFCS + TCS + PlayerPrefs.GetInt(_NameTag + "_CS");//体力=被动+天赋+装备+基础体力
        JS_DEF = BDDEF + TFDEF + (int)(TDEF * fDEF);//防御=被动+天赋+(装备防御*防御成长)
        JS_MAC = BDMAC + TFMAC + (int)(TMAC * fMAC);//魔防=被动+天赋+(装备魔防*魔防成长)
        JS_MOVE = BDMOVE + TFMOVE + TMOVE + PlayerPrefs.GetInt(_NameTag + "_MOVE");//神速=被动+天赋+装备+基础神速

		WeaponName=PlayerPrefs.GetString("Equip_"+Weapontag);
		BodyName=PlayerPrefs.GetString("Equip_"+Bodytag);
		AccessoriesName=PlayerPrefs.GetString("Equip_"+Accessoriestag);

        JS_JiNengDaiHao = new int[12];
        JS_JiNengName = new string[12];
        JS_JiNengGongJiFanWei = new int[12];
        JS_JiNengShangHaiFanWei = new int[12];
        JS_JiNengWeiLi = new int[12];
        JS_JiNengHaoLan = new int[12];
        JS_JiNengCD = new int[12];
		for(int k=0;k<12;k++){
			if(PlayerPrefs.GetInt(_NameTag+"_SKILL_"+k)==0){break;}
			JS_JiNengDaiHao[k]=PlayerPrefs.GetInt(_NameTag+"_SKILL_"+k);
			JS_JiNengName[k]=PlayerPrefs.GetString("Skill_"+JS_JiNengDaiHao[k]);
			JS_JiNengGongJiFanWei[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_ATTACKRANGE");
			JS_JiNengShangHaiFanWei[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_SCOPERANGE");

			switch(PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_ATFORM")){
				case 1:JS_JiNengWeiLi[k]=(int)(JS_ATK*PlayerPrefs.GetFloat(JS_JiNengDaiHao[k]+"_SCOPE"));break;
				case 2:JS_JiNengWeiLi[k]=(int)(JS_INT*PlayerPrefs.GetFloat(JS_JiNengDaiHao[k]+"_SCOPE"));break;
				case 3:JS_JiNengWeiLi[k]=(int)(JS_ATK*PlayerPrefs.GetFloat(JS_JiNengDaiHao[k]+"_SCOPE"));break;
			}
			JS_JiNengHaoLan[k]=PlayerPrefs.GetInt(JS_JiNengDaiHao[k]+"_CONSUM");
			JS_JiNengCD[k]=0;
		}
	}

	/// <summary>
	/// Adds one passive's flat bonuses to the BD fields and returns its display label. Because it
	/// uses +=, the same id in two slots stacks. Unknown ids, including 0, return "" and change
	/// nothing.
	/// </summary>
	string BeiDongJiNeng(int state){//被动判断函数
		switch(state){
			// Ids 1 to 8 each raise a single stat by a fixed amount.
			case 1:BDHP+=100;//生命提高100
				return "强壮";
			case 2:BDMP+=50;//魔法提高50
				return "法力涌动";
			case 3:BDATK+=15;//武力提高15
				return "勇武";
			case 4:BDINT+=15;//智力提高15
				return "强智";
			case 5:BDDEF+=35;//防御提高35
				return "大盾";
			case 6:BDMAC+=35;//魔防提高35
				return "法盾";
			case 7:BDMOVE+=1;//神速提高1
				return "神速";
			case 8:BDCS+=15;//运气提高15
				return "幸运";

			// Ids 9 to 12 give identical bonuses (+15 HP, +30 MP, +10 attack, +1 move) and differ
			// only in the label returned.
			case 9:BDHP+=15;BDMP+=30;BDATK+=10;
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS=BDCS;BDMOVE+=1;//剑术师
				return "剑术师";
			case 10:BDHP+=15;BDMP+=30;BDATK+=10;
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS=BDCS;BDMOVE+=1;//斧术师
				return "斧术师";
			case 11:BDHP+=15;BDMP+=30;BDATK+=10;
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS=BDCS;BDMOVE+=1;//枪术师
				return "枪术师";
			case 12:BDHP+=15;BDMP+=30;BDATK+=10;
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS=BDCS;BDMOVE+=1;//弓术师
				return "弓术师";

			// Id 13 adds more HP and some stamina compared with ids 9 to 12.
			case 13:BDHP+=50;BDMP+=30;BDATK+=10;//我方旗手
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS+=5;BDMOVE+=1;
				return "名将";

            // Id 14 adds only HP and stamina.
            case 14: BDHP += 30; BDMP += 0; BDATK += 0;//罗马士兵
                BDINT = BDINT; BDDEF = BDDEF; BDMAC = BDMAC; BDCS += 10; BDMOVE += 0;
                return "奋勇";
			// The HP bonus scales with JS_LV, so level 10 gives 30+250 = 280. The enemy overload
			// assigns this id when JingYing is set and Boss is not.
			case 15:BDHP+=30+JS_LV*25;BDMP=BDMP;BDATK=BDATK;//精英
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS=BDCS;BDMOVE+=1;
				return "精英";
			// At level 10 this adds 550 HP, 30 MP, 10 attack, 10 intelligence, 5 stamina and 1
			// move; the enemy overload assigns this id for bosses.
			case 16:BDHP+=50+JS_LV*50;BDMP+=30;BDATK+=10;BDINT+=10;
				BDDEF=BDDEF;BDMAC=BDMAC;BDCS+=5;BDMOVE+=1;
				return "BOSS";
			// No overload assigns id 17 directly; it only applies when stored in one of a name
			// tag's passive slots.
			case 17:BDHP+=100;BDMP+=30;BDATK=BDATK;//首领
				BDINT=BDINT;BDDEF=BDDEF;BDMAC=BDMAC;BDCS+=5;BDMOVE+=1;
				return "首领";
			default :return"";
		}
	}
}
