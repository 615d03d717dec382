/*
 * Drives the army screen: a list of roster entries and a detail panel for the selected one, all
 * read from the 24-slot JueSe_ and JueSeHaoMa_ keys in PlayerPrefs. Show rebuilds the list
 * buttons, a left click on a RoleButton-tagged collider selects an entry, and RoleButton fills the
 * panel from a sibling JueSeShuXingGuanLi. The selection, held in CurrentRole and
 * CurrentJueSeHaoMa, feeds the equipment screen, the skill reroll and the leave-party steps.
 * JueSeLiDuiButton frees the slot and then calls Show again.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class JueSeZhuangBei : MonoBehaviour 
{ 
	//媒介
	public string CurrentRole;
	/// <summary>
	/// RoleButton draws the panel only while this is 0; this class never assigns it.
	/// </summary>
	public int CurrentRoleTag;
	public int CurrentJueSeHaoMa;
	public GameObject CurrentRoleObject;
	public GameObject JueSePrefab;
	//界面文字
	public Image TouXiang;
	public Text NameText;
	public Text JueSeHaoMaText;
	public Text ZhiYeText;
	public Text[] ShuXingText;
	public Slider[] ShuXingSlider;
	public GameObject[] WuQiTuBiao;
	//角色列表
	List<GameObject> JueSeButton = new List<GameObject>();
    public GameObject[] Heros;
	//武器图表
	public GameObject SANGUO;
    public GameObject BENZHUAN;
    public GameObject BENZHUAN1;
    public GameObject QITA;
	//装备更换界面
	public GameObject ZhuangBeiJieMian;
	public GameObject ZhaungBeiGengHuanButton;
	//技能更换
	public Text JiNengGengHuanText;
	int CurrentSkill;
	public Text JueSeLiDuiText;

    // Start is called before the first frame update
    void Start() 
	{ 
		// Starts on number 0, the entry JueSeLiDuiButton never removes, so the panel shows a
		// character before any click.
		CurrentJueSeHaoMa = 0;
		RoleButton();
	}

	// Update is called once per frame
	void Update()
	{
		// A cast with a zero direction returns the 2D collider under the cursor's world point; a
		// hit on a RoleButton-tagged object copies its HeroButton tag and number and redraws the
		// panel.
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
			if (hit.collider!=null && hit.collider.gameObject.tag == "RoleButton")
			{
				CurrentRole = hit.collider.gameObject.GetComponent<HeroButton>().NameTag;
				CurrentRoleObject = hit.collider.gameObject;
                CurrentJueSeHaoMa = hit.collider.gameObject.GetComponent<HeroButton>().JueSeHaoMa;
                RoleButton();
			}
		}


	}

	public void Show()
	{
		// Sets the Animator's Army parameter to 1; Exit sets it to 2.
		GetComponent<Animator>().SetInteger("Army", 1);
		for(int i=0;i<Heros.Length;i++)
		{
			Heros[i].SetActive(false);
		}
		// Heros[i] stands for roster slot i, so Heros must hold at least 24 entries. A slot is
		// listed only if it is not marked 999 and has a name tag, and all buttons are hidden first
		// so that cleared slots disappear.
		for(int i = 0; i < 24; i++)
		{
			if(PlayerPrefs.GetInt("JueSeHaoMa_" + i) != 999 && PlayerPrefs.GetString("JueSe_" + i) != "")
			{
                Heros[i].SetActive(true);
                Heros[i].GetComponent<HeroButton>().NameTag = PlayerPrefs.GetString("JueSe_" + i);
                Heros[i].GetComponent<HeroButton>().JueSeHaoMa = PlayerPrefs.GetInt("JueSeHaoMa_" + i);
                Heros[i].GetComponent<HeroButton>().Nametext.text = PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_" + i) + "_NAME");
                Sprite touxiang = Resources.Load("TouXiang/" + PlayerPrefs.GetString(Heros[i].GetComponent<HeroButton>().NameTag + "_NAME"), typeof(Sprite)) as Sprite;
                if (touxiang != null)
                {
                    Heros[i].GetComponent<HeroButton>().TouXiang.GetComponent<Image>().sprite = touxiang;
                }
                else
                {
                    Sprite touxiangNull = Resources.Load("TouXiang/" + "Null", typeof(Sprite)) as Sprite;
                    Heros[i].GetComponent<HeroButton>().TouXiang.GetComponent<Image>().sprite = touxiangNull;
                }
                
            }

        }
		
        // The equipment-change button stays hidden until RoleButton runs for a selection.
        ZhaungBeiGengHuanButton.SetActive(false);

    }

    public void RoleButton()
	{
		if (CurrentRoleTag == 0)
		{
			ZhaungBeiGengHuanButton.SetActive(true);
        //角色属性
        JueSeShuXingGuanLi baozijuese = GetComponent<JueSeShuXingGuanLi>();
        // The one-argument overload takes the roster number; its JS_ and equipment fields must be
        // filled before the texts below read them.
        baozijuese.HuoQuZuiDaZhaungTai(CurrentJueSeHaoMa);
        Sprite touxiang = Resources.Load("TouXiang/"+ PlayerPrefs.GetString(CurrentRole+"_NAME"), typeof(Sprite)) as Sprite;
        if (touxiang != null)
        {
            TouXiang.GetComponent<Image>().sprite = touxiang;
        }
        else
        {
            Sprite touxiangNull = Resources.Load("TouXiang/" + "Null", typeof(Sprite)) as Sprite;
            TouXiang.GetComponent<Image>().sprite = touxiangNull;
        }
        NameText.text = baozijuese.JS_Name +" Lv:"+ baozijuese.JS_LV;
        JueSeHaoMaText.text =  "编号:"+CurrentJueSeHaoMa;
        ShuXingText[0].text = baozijuese.JS_MHP+"";
        ShuXingText[2].text = baozijuese.JS_ATK+"";
        ShuXingText[3].text = baozijuese.JS_INT+"";
        ShuXingText[4].text = baozijuese.JS_DEF+"";
        ShuXingText[5].text = baozijuese.JS_MAC+"";

        // The bars show the template's base stats, not the computed totals shown as text: HP is
        // divided by 255 and the rest by 100, so an ATK of 50 gives 0.5.
        ShuXingSlider[0].value = PlayerPrefs.GetInt(CurrentRole + "_MHP")/255f;
        ShuXingSlider[2].value = PlayerPrefs.GetInt(CurrentRole + "_ATK")/100f;
        ShuXingSlider[3].value = PlayerPrefs.GetInt(CurrentRole + "_INT")/100f;
        ShuXingSlider[4].value = PlayerPrefs.GetInt(CurrentRole + "_DEF")/100f;
        ShuXingSlider[5].value = PlayerPrefs.GetInt(CurrentRole + "_MAC")/100f;
        // An empty gear name leaves the label blank instead of showing a bare +level.
        ShuXingText[6].text = baozijuese.WeaponName==""?"": baozijuese.WeaponName + "+" + baozijuese.WeaponQiangHua;
        ShuXingText[7].text = baozijuese.BodyName == "" ? "" : baozijuese.BodyName + "+" + baozijuese.BodyQiangHua;
        ShuXingText[8].text = baozijuese.AccessoriesName == "" ? "" : baozijuese.AccessoriesName + "+" + baozijuese.AccessoriesQiangHua;
        ShuXingText[9].text = baozijuese.JS_JiNengName[0];
        ShuXingText[10].text = baozijuese.JS_JiNengName[1];
        ShuXingText[11].text = baozijuese.JS_BeiDong1;
        ShuXingText[12].text = baozijuese.JS_BeiDong2;
        ShuXingText[13].text = baozijuese.JS_BeiDong3;
        ShuXingText[14].text = "Exp:" + baozijuese.JS_Exp + "/100";
        //武器
        foreach (GameObject gw in WuQiTuBiao)
        {
            // All icons are cleared first, so a type missing from the switch shows none. Each of
            // the first five types shows its own icon from 0 to 4 plus icon 8; the last two show
            // icon 5 or 6 plus icon 7.
            gw.SetActive(false);
        }
        switch (PlayerPrefs.GetString(CurrentRole + "_WeaponType"))
        {
            case "剑":
                WuQiTuBiao[0].SetActive(true);
                WuQiTuBiao[8].SetActive(true);
                break;
            case "刀":
                WuQiTuBiao[1].SetActive(true);
                WuQiTuBiao[8].SetActive(true);
                break;
            case "枪":
                WuQiTuBiao[2].SetActive(true);
                WuQiTuBiao[8].SetActive(true);
                break;
            case "斧":
                WuQiTuBiao[3].SetActive(true);
                WuQiTuBiao[8].SetActive(true);
                break;
            case "弓":
                WuQiTuBiao[4].SetActive(true);
                WuQiTuBiao[8].SetActive(true);
                break;
            case "杖":
                WuQiTuBiao[5].SetActive(true);
                WuQiTuBiao[7].SetActive(true);
                break;
            case "兵书":
                WuQiTuBiao[6].SetActive(true);
                WuQiTuBiao[7].SetActive(true);
                break;
        }
        //职业
        ZhiYeText.text = baozijuese.JS_ZhiYe;
        }
    }

    public void OpenZhaungBei()
    {
        // PropertyUpdate runs before the open animation so the panel holds the current roster
        // number's data.
        ZhuangBeiJieMian.GetComponent<RoleInformation>().PropertyUpdate(CurrentJueSeHaoMa);
        ZhuangBeiJieMian.GetComponent<Animator>().SetInteger("RoleInformation", 1);
    }
    public void XuanZhongJiNeng(int JiNengTag)
    {
        CurrentSkill = JiNengTag;
        JiNengGengHuanText.text = "要更换技能吗？";
    }

    /// <summary>
    /// Only the second skill (_SKILL_1) is rerolled, whatever CurrentSkill holds; Random.Range(1,38)
    /// gives 1 to 37 since the upper bound is exclusive.
    /// </summary>
    public void JiNengGengHuan()
    {
        PlayerPrefs.SetInt(CurrentRole + "_SKILL_1",  Random.Range(1,38));
        JiNengGengHuanText.text = "技能更换成功！";
        
        // Both labels are read from Skill_<number> keys directly, without recomputing the panel.
        // The write above goes to the template key CurrentRole_SKILL_1, so every roster entry
        // built from the same name tag sees the change.
        ShuXingText[9].text = PlayerPrefs.GetString("Skill_" + PlayerPrefs.GetInt(CurrentRole + "_SKILL_0"));
        ShuXingText[10].text = PlayerPrefs.GetString("Skill_" + PlayerPrefs.GetInt(CurrentRole + "_SKILL_1"));

    }

    public void JueSeLiDuiShow()
    {
        JueSeShuXingGuanLi baozijuese = GetComponent<JueSeShuXingGuanLi>();
        baozijuese.HuoQuZuiDaZhaungTai(CurrentJueSeHaoMa);

        // Number 0 gets a self-leave prompt, yet JueSeLiDuiButton ignores number 0, so that entry
        // stays.
        if (CurrentJueSeHaoMa!=0)
        {
            JueSeLiDuiText.text = "编号:"+CurrentJueSeHaoMa+ "\r\n姓名:" + baozijuese.JS_Name + " 等级:" + baozijuese.JS_LV+ "\r\n职业:" + baozijuese.JS_ZhiYe + "\r\n确定要该角色离队吗?(角色离队后将清空该角色身上的装备)\r\n--确认了请在协议书下方摁上您的手印--";
        }
        else
        {
            JueSeLiDuiText.text = "编号:" + CurrentJueSeHaoMa + "\r\n姓名:" + baozijuese.JS_Name + " 等级:" + baozijuese.JS_LV + "\r\n职业:" + baozijuese.JS_ZhiYe + "\r\n你确定要让自己离队吗?\r\n--确认了请在协议书下方摁上您的手印--";
        }
    }

    public void JueSeLiDuiButton()
    {
        if (CurrentJueSeHaoMa != 0)
        {
            // 999 is the free-slot marker that Show skips and the tavern's QueRenZhaoMu looks for;
            // clearing the name also hides the slot, and Show then rebuilds the list.
            PlayerPrefs.SetInt("JueSeHaoMa_" +CurrentJueSeHaoMa, 999);
            PlayerPrefs.SetString("JueSe_" + CurrentJueSeHaoMa, "");
            Show();
        }
    }
    public void Exit()
    {
        GetComponent<Animator>().SetInteger("Army", 2);
    }
}
