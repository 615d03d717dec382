/*
 * Drives the army formation screen. Clicking a 2D collider tagged RoleButton selects a character,
 * and RoleButton fills the detail panel from JueSeShuXingGuanLi and PlayerPrefs. Show rebuilds the
 * nine slot labels and portraits, the roster of up to 24 characters and the daily ration total.
 * RenMingButton and XiaZhenButton rewrite the PlayerPrefs keys "{slot}Hero_JueSeHaoMa" and then
 * call Show, so all three views are rebuilt from saved data after each change. CurrentRole and
 * CurrentJueSeHaoMa are shared state: clicks set them, and later button calls act on them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ArmyScript : MonoBehaviour {
	public string CurrentRole;
	public int CurrentRoleTag;
	public int CurrentJueSeHaoMa;
	public GameObject CurrentRoleObject;

	public Text WenXunText;
	public Text JunLiangXinXi;   //軍糧訊息
	public Image TouXiang;
	public Text NameText;
	public Text JueSeHaoMaText;
	public Text ZhiYeText;
	public Text[] ShuXingText;
	public Slider[] ShuXingSlider;
	public GameObject[] WuQiTuBiao;
	public GameObject[] Heros;
	public Transform ChuShiWeiZhi;   //人物初始位置
	//--------遊戲屬性------------
	public int MaxSolider;  //上限.士兵 
	public int CurrentSolider;  //目前.士兵
	//-----------------------------
	public Text[] WeiZhiText;
	private string[] NameTags;

	public GameObject[] JueSeTuXiangs;
	public GameObject[] SuoYouJueSeTuXiang;

	/// <summary>
	/// Fills the detail panel once at start for character number 0, using whatever CurrentRole
	/// holds at that point.
	/// </summary>
	void Start () {
		CurrentJueSeHaoMa=0;
		RoleButton();
	}

	void Update () {
		if(Input.GetMouseButtonDown(0)) {     //滑鼠左鍵.點下
			// Converts the cursor to world space so that a zero-length 2D raycast returns the
			// collider directly under it.
			Vector2 MousePosition=Camera.main.ScreenToWorldPoint(Input.mousePosition);     //紀錄位置以便碰撞計算判定
			RaycastHit2D Ray=Physics2D.Raycast(MousePosition,Vector2.zero);   //發射射線打出碰撞量
			if(Ray.collider!=null) {   //射線有碰撞到東西.執行以下內容
				if(Ray.collider.gameObject.tag=="RoleButton") {   //判斷tag,是否為角色按鈕
					// The tag and the number both come from the clicked HeroButton, which Show
					// filled from the same roster index, so they stay in step.
					CurrentRole=Ray.collider.gameObject.GetComponent<HeroButton>().NameTag;  //目前玩家選取到的角色
					CurrentRoleObject=Ray.collider.gameObject;   //選取到的角色物件
					CurrentJueSeHaoMa=Ray.collider.gameObject.GetComponent<HeroButton>().JueSeHaoMa;
					RoleButton();
				}
			}
		}
	}

	public void Show() {
		this.GetComponent<Animator>().SetInteger("Army",1); 
		//--------更新角色頭像-----------
		for(int i=0;i<=8;i++) {
			//更新行動組頭像
			WeiZhiText[i].text=PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_"+PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa"))+"_NAME")+" Lv"+PlayerPrefs.GetInt("JueSeDengJi_"+PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa"));
			// Each slot resolves its character in three steps: slot index to character number,
			// number to a "JueSe_" tag, and tag to its "_NAME" string. An empty name marks the
			// slot as unoccupied.
			if(PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_"+PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa"))+"_NAME")!="") {
				// The portrait is found by matching an object's name to the character name. If
				// nothing matches, the slot keeps its previous sprite.
				for(int j=0;j<SuoYouJueSeTuXiang.Length;j++) {
					if(SuoYouJueSeTuXiang[j].name==PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_"+PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa"))+"_NAME")) {
						JueSeTuXiangs[i].GetComponent<Image>().sprite=SuoYouJueSeTuXiang[j].GetComponent<Image>().sprite;
						break;
					}
				}
			} else {   //人物名稱為空.找NULL
				// Entry 0 of SuoYouJueSeTuXiang serves as the blank portrait, so that array must
				// not be empty.
				JueSeTuXiangs[i].GetComponent<Image>().sprite=SuoYouJueSeTuXiang[0].GetComponent<Image>().sprite;
			}
		}
		//---------更新酒館列表-----------
		//先全部隱藏
		for(int i=0;i<Heros.Length;i++) {   
			// Every roster button is hidden and made clickable again before the loop below
			// re-enables valid ones. Heros needs at least 24 entries.
			Heros[i].SetActive(false);
			Heros[i].GetComponent<Button>().interactable=true;
		}
		for(int i=0;i<24;i++) {
			//判斷角色號碼有效且字串不為空,顯示按鈕和頭像
			if(PlayerPrefs.GetInt("JueSeHaoMa_"+i)!=999&&PlayerPrefs.GetString("JueSe_"+i)!="") {
				// A roster entry is shown only when its stored number is not 999 and its tag is
				// non-empty. Removing a character from a slot writes 999.
				Heros[i].SetActive(true); 
				Heros[i].GetComponent<HeroButton>().NameTag=PlayerPrefs.GetString("JueSe_"+i);
				Heros[i].GetComponent<HeroButton>().JueSeHaoMa=PlayerPrefs.GetInt("JueSeHaoMa_"+i);
				Heros[i].GetComponent<HeroButton>().Nametext.text=PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_"+i)+"_NAME");

				// Loads the portrait from Resources by display name and falls back to
				// "TouXiang/Null" when no sprite has that name.
				Sprite Sprite_TX=Resources.Load("TouXiang/"+PlayerPrefs.GetString(Heros[i].GetComponent<HeroButton>().NameTag+"_NAME"),typeof(Sprite)) as Sprite;
				if(Sprite_TX!=null) {
					Heros[i].GetComponent<HeroButton>().TouXiang.GetComponent<Image>().sprite=Sprite_TX;
				} else {
					Heros[i].GetComponent<HeroButton>().TouXiang.GetComponent<Image>().sprite=Resources.Load("TouXiang/Null",typeof(Sprite)) as Sprite;
				}
				//判斷目前人物是否已經在陣裡.如有 則把按鈕取消
				for(int k=0;k<=8;k++) {
					// A character who already sits in any of the nine slots gets a disabled
					// button, so it cannot be picked twice from the list.
					if(PlayerPrefs.GetInt("JueSeHaoMa_"+i)==PlayerPrefs.GetInt(k+"Hero_JueSeHaoMa")) {
						Heros[i].GetComponent<Button>().interactable=false;
						break;
					}
				}
			}
		}
		//---------军粮消耗-----------
		int ZongHaoMa=0;
		// The daily ration is the sum of JS_MHP over occupied slots. For example, slots holding
		// characters with 300 and 200 give 500. HuoQuZuiDaZhaungTai reloads the component's fields
		// for each character before JS_MHP is read.
		for(int i=0;i<=8;i++) {
			if(PlayerPrefs.GetString(PlayerPrefs.GetString("JueSe_"+PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa"))+"_NAME")!="") {
				JueSeShuXingGuanLi JSXX = GetComponent<JueSeShuXingGuanLi>();
				JSXX.HuoQuZuiDaZhaungTai(PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa"));
				ZongHaoMa += JSXX.JS_MHP;
			}
		}
		JunLiangXinXi.text="每日军粮消耗:"+ZongHaoMa+"\r\n剩余军量:"+PlayerPrefs.GetInt("ZhanYi_JunLiang");
	}

	public void RoleButton() {   //更改值，文字更新等

		// Nothing in the panel is updated unless CurrentRoleTag is 0.
		if(CurrentRoleTag==0) {

			JueSeShuXingGuanLi jueseshuxing = GetComponent<JueSeShuXingGuanLi> ();
			// This call must run first, because every JS_ field read below comes from it.
			jueseshuxing.HuoQuZuiDaZhaungTai (CurrentJueSeHaoMa);

			WenXunText.text="要将"+PlayerPrefs.GetString(CurrentRole+"_NAME")+"调到何处?";
			Sprite Sprite_TX=Resources.Load("TouXiang/"+PlayerPrefs.GetString(CurrentRole+"_NAME"),typeof(Sprite)) as Sprite;
			if(Sprite_TX!=null) {
				TouXiang.GetComponent<Image>().sprite=Sprite_TX;
			} else {
				TouXiang.GetComponent<Image>().sprite=Resources.Load("TouXiang/Null",typeof(Sprite)) as Sprite;
			}
			NameText.text=jueseshuxing.JS_Name+" Lv:"+jueseshuxing.JS_LV;
			JueSeHaoMaText.text="编号:"+CurrentJueSeHaoMa;
			ShuXingText[0].text=jueseshuxing.JS_MHP + "";
			ShuXingText[2].text=jueseshuxing.JS_ATK + "";
			ShuXingText[3].text=jueseshuxing.JS_INT + "";
			ShuXingText[4].text=jueseshuxing.JS_DEF + "";
			ShuXingText[5].text=jueseshuxing.JS_MAC + "";
			ShuXingText[6].text=jueseshuxing.JS_JiNengName[0] + "";
			ShuXingText[7].text=jueseshuxing.JS_JiNengName[1] + "";

			// MHP is divided by 255 and the other stats by 100. For example, an ATK of 50 gives
			// 0.5, and the slider keeps values inside its own range.
			ShuXingSlider[0].value=PlayerPrefs.GetInt(CurrentRole+"_MHP") / 255f;
			ShuXingSlider[2].value=PlayerPrefs.GetInt(CurrentRole+"_ATK") / 100f;
			ShuXingSlider[3].value=PlayerPrefs.GetInt(CurrentRole+"_INT") / 100f;
			ShuXingSlider[4].value=PlayerPrefs.GetInt(CurrentRole+"_DEF") / 100f;
			ShuXingSlider[5].value=PlayerPrefs.GetInt(CurrentRole+"_MAC") / 100f;
			//武器圖標
			for(int i=0;i<WuQiTuBiao.Length;i++) {
				// All icons are hidden first so the previous character's icons do not linger. A
				// weapon type that matches no case leaves every icon hidden.
				WuQiTuBiao[i].SetActive(false);
			}
			// Index 8 accompanies the first five weapon types, and index 7 the last two.
			switch (PlayerPrefs.GetString(CurrentRole+"_WeaponType")) {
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
			
			ZhiYeText.text=jueseshuxing.JS_ZhiYe;
		}
	}

	public void RoleButton_Exit() {   //退出
	}
			
		
	//更改人物位置
	public void RenMingButton(int WeiZhiNumber) {
		// A move is rejected when the target is slot 0 or when the selected character occupies
		// slot 0.
		if(WeiZhiNumber!=0 && CurrentJueSeHaoMa!=PlayerPrefs.GetInt("0Hero_JueSeHaoMa")) {   //目標位置不為主將位置.且當前人物不為主將
			//先判斷是否已經在該陣型而存在.如有則還原
			for(int i=0;i<=8;i++) {
				// Clears the first slot holding this character so it ends up in one place only.
				// Whoever already sat in the target slot is then overwritten and leaves the
				// formation.
				if(PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa")==CurrentJueSeHaoMa) {
					PlayerPrefs.SetInt(i+"Hero_JueSeHaoMa",999);
					break;
				}
			}
			//更改值.設定
			PlayerPrefs.SetInt(WeiZhiNumber+"Hero_JueSeHaoMa",CurrentJueSeHaoMa);
			WenXunText.text="调整成功!";
			// Rebuilds the slot labels, roster buttons and ration text from the updated keys.
			Show();
		}  else {
			WenXunText.text="主将不能更改!";
		}
	}

	public void XiaZhenButton() {
		// Removes the character from the formation with the same slot 0 guard, but writes no new
		// slot.
		if(CurrentJueSeHaoMa!=PlayerPrefs.GetInt("0Hero_JueSeHaoMa")) {   //主角當前人物 不為主角
			//先判斷是否已經在該陣型而存在.如有則還原
			for(int i=0;i<=8;i++) {
				if(PlayerPrefs.GetInt(i+"Hero_JueSeHaoMa")==CurrentJueSeHaoMa) {
					PlayerPrefs.SetInt(i+"Hero_JueSeHaoMa",999);
					break;
				}
			}
			WenXunText.text="调整成功!";
			Show();
		}  else {
			WenXunText.text="主将不能更改!";
		}
		
	}

	public void Exit() {
		// Show sets the same Animator integer to 1, and this sets it to 2.
		this.GetComponent<Animator>().SetInteger("Army",2); 
	}
}
