/*
 * Shows one item entry. UpdateShow reads the quantity stored under WuPinTag plus "_DURGQUANTITY"
 * and hides the object when it is zero or less. Otherwise it shows the name and count, and loads
 * an icon by the item's name from Resources, falling back to "Null".
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DrugScript : MonoBehaviour {     //物品欄位.當中之一的選項

	public string WuPinTag;
	public Text NameText;
	public Text ShuLiangText;
	public GameObject sprite;

	public void UpdateShow() {
		if(PlayerPrefs.GetInt(WuPinTag+"_DURGQUANTITY")>0) {
			gameObject.SetActive(true);
			NameText.text=PlayerPrefs.GetString(WuPinTag+"_DURGNAME");
			ShuLiangText.text=""+PlayerPrefs.GetInt(WuPinTag+"_DURGQUANTITY");
			Sprite TuBiao=null;
			TuBiao=Resources.Load("ZhuangBei/EQUIP/"+PlayerPrefs.GetString(WuPinTag+"_DURGNAME"),typeof(Sprite)) as Sprite;   //去資料夾尋找以相同名字為名的圖片
			if(TuBiao!=null) {
				sprite.GetComponent<Image>().sprite=TuBiao;
			} else {
				TuBiao=Resources.Load("ZhuangBei/EQUIP/Null",typeof(Sprite)) as Sprite;
				sprite.GetComponent<Image>().sprite=TuBiao;
			}
		} else {
			gameObject.SetActive(false);
		}
	}
}
