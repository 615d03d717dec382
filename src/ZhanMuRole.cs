/*
 * Fills a role card once in Start from PlayerPrefs keys prefixed by RoleTag. It writes two stat
 * columns of four lines each, a class label with two skill names, the name with its level, and a
 * price line. Nothing refreshes these texts later, so later changes to the keys are not shown.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 展示角色信息
/// </summary>
public class ZhanMuRole : MonoBehaviour
{

	public string RoleTag;
	public Text ShuXing;
	public Text TeShuShuXing;
	public Text ZhiYeJiNeng;
	public Text NameLV;
	public Text JiaGeText;
	void Start()
	{
		// Missing int keys read as 0, so an unknown RoleTag shows zeros.
		ShuXing.text = PlayerPrefs.GetInt(RoleTag + "_ATK")+"\r\n"
						+ PlayerPrefs.GetInt(RoleTag + "_INT")+ "\r\n"
						+ PlayerPrefs.GetInt(RoleTag + "_DEF")+ "\r\n"
						+ PlayerPrefs.GetInt(RoleTag + "_MAC");

		TeShuShuXing.text = PlayerPrefs.GetInt(RoleTag + "_CS") + "\r\n"
						+ PlayerPrefs.GetInt(RoleTag + "_MOVE") + "\r\n"
						+ PlayerPrefs.GetInt(RoleTag + "_MHP") + "\r\n"
						+ PlayerPrefs.GetInt(RoleTag + "_MMP");
		string currentPro="";
		// Values outside 0 to 10 leave the label empty.
		switch(PlayerPrefs.GetInt(RoleTag + "_PRO"))
		{

			case 0:currentPro =  "战士";		break;
			case 1:currentPro =  "法师";		break;
			case 2:currentPro =  "射手";		break;
			case 3:currentPro =	"辅助";		break;
			case 4:currentPro =	"狂战";		break;
			case 5:currentPro =	"刺客";		break;
			case 6:currentPro  = "平民";		break;
			case 7:currentPro  = "野兽";		break;
			case 8:currentPro  = "建筑物";   break;
			case 9:currentPro  = "坦克";   break;
			case 10:currentPro = "植物";   break;
		}

		// Each skill key stores a number that selects a "Skill_<n>" string.
		ZhiYeJiNeng.text =  currentPro	+ "\r\n\r\n"
						+ PlayerPrefs.GetString("Skill_" + PlayerPrefs.GetInt(RoleTag + "_SKILL_1")) + "\r\n"
						+ PlayerPrefs.GetString("Skill_" + PlayerPrefs.GetInt(RoleTag + "_SKILL_2"));

		NameLV.text = PlayerPrefs.GetString(RoleTag + "_NAME") + " "
						+ PlayerPrefs.GetInt(RoleTag + "_LV");

		JiaGeText.text ="军资:"
						+ PlayerPrefs.GetInt(RoleTag + "_YONGJIN");




	}     
}
