/*
 * Runs one side's automatic turn in a tile battle, where one tile is 100 world units.
 * ActionController gathers the acting side's units by tag, and Execute then takes them one at a
 * time through ActionNumber. For each unit, Execute_1 picks a skill (GongJiFangShi), spawns
 * reachable GeZi tiles (YiDongFanWei), picks a target (RecentlyDistanceCotroller) and a
 * destination (RecentlyGeZiCotroller), and Moving plans a path with Navigations. moveE then walks
 * that path through iTween callbacks, and at the end RecentlyEnemyControlle lays attack tiles
 * (RangeE), chooses a victim and fires the skill through JiNengZhiXing, which schedules the next
 * Execute. Spawned tiles and path lists are shared in floor1, OpenList and CloseList and are wiped
 * by DestroyFrame between stages; PorEStart and the BatterTag preference decide which tags count
 * as own side or opponents.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class EnemyAI : MonoBehaviour
{
	/// <summary>
	/// When true, Player-tagged units act and Enemy-tagged units are opponents; when false it is
	/// the reverse. It is set to true once the Enemy side has finished its units.
	/// </summary>
	public bool PorEStart = false;
	//当前行动方的角色集合
	public GameObject[] Role;


	//己方的总集合
	public GameObject[] PlayerRole;

	//敌方的总集合
	public GameObject[] EnemyRole;

	//攻击框格子预制体
	public GameObject AttackFrame;
	//控制网格预制体
	public GameObject GeZi;
	//可移动网格预制体集合
	public GameObject[] MoveGeZi;
	//当前行动角色
	public GameObject CurrentRole=null;
	//当前敌人(仇视集合)
	public GameObject CurrentEnemy=null;
	//当前坐标（主要用于寻路算法）。
	public Vector2 CurrentLocation;

	//角色动画control
	Animator Anim;
	//当前目的格子
	public GameObject CurrenGeZi = null;
	//攻击范围
	int StrikingDistance = 1;
	/// <summary>
	/// Number of expansion rounds in YiDongFanWei, so the most tiles a unit may travel; copied from
	/// the unit's Locomoyivity on each action and also used to size Pos at twice its value.
	/// </summary>
	private int Locomotivity = 3;
	/// <summary>
	/// Index into Role of the unit Execute handles next; reset to 0 by ActionController and
	/// advanced once per Execute call, whether the unit acted or was skipped.
	/// </summary>
	int ActionNumber;
	/// <summary>
	/// Chosen skill slot, set by GongJiFangShi and read by RangeE, RecentlyEnemyControlle and
	/// JiNengZhiXing as an index into the unit's per-slot arrays.
	/// </summary>
	private int AttackPattern=1;
	/// <summary>
	/// Range in tiles of the chosen skill; at 2 or more, RecentlyGeZiCotroller tries to stop at a
	/// distance from the target instead of next to it.
	/// </summary>
	private int CurrentAttackRange=1;
	/// <summary>
	/// Skill type read from PlayerPrefs; the two string cases in RecentlyEnemyControlle aim at the
	/// unit's own side, and any other value aims at opponents.
	/// </summary>
	string CurrentSkillType = "";
	bool isFire = false;
	bool isAction = false;

	//寻路的点
	Vector3[] Pos;

	/// <summary>
	/// Index of the next waypoint in Pos for moveE; reset to 0 by Moving before each path.
	/// </summary>
	int point;

	/// <summary>
	/// Count of waypoints Navigations wrote into Pos; moveE stops stepping once point reaches it.
	/// </summary>
	int  size;
	//行进中心
	public GameObject ZhongDianPoint;

	//存放生出的格子（用于移除格子）
	List<GameObject> floor1 = new List<GameObject>();
	/// <summary>
	/// Neighbours considered at the current Navigations step, and positions already visited;
	/// DestroyFrame empties both, so each path search starts with no closed points left from the
	/// previous unit.
	/// </summary>
	List<Vector2> OpenList = new List<Vector2>();
	List<Vector2> CloseList = new List<Vector2>();

	GameObject[] EnemyRoal;
	bool isAttack = false;


	/// <summary>
	/// Map size in tiles; YiDongFanWei multiplies by 100 to bound world coordinates, so mapH 200
	/// allows tiles with y below 20000.
	/// </summary>
	public float mapW = 1100;
	public float mapH = 200;
	GameObject mainManager;


	//摄像机
	public Camera Camera_;
	//音频集合
	public AudioClip[] otherClip;
	AudioSource audio;

	//可用技能列表
	List<int> skills = new List<int>();

	/// <summary>
	/// Fallback target for a profession-3 unit when no unit on its side is hurt.
	/// </summary>
	public GameObject EnemyHC;

	/// <summary>
	/// Set in Execute_1 when the unit's HP is under 30% of max; RecentlyGeZiCotroller then tries an
	/// item before moving.
	/// </summary>
	bool XURUO=false;
	[Space(30)]
	[Header("快捷设置")]
	public GameObject[] enemyRole;//快捷设置敌方角色

	//敌方角色的装备属性
	GameObject[] enemyHeros;

	public int[] EquipTagSums;

	// Use this for initialization
	void Start ()
	{
		// Found by name; ActionController and several later steps call MainManagerController
		// through it, so it must exist before the first turn.
		mainManager = GameObject.Find ("MainManagerContrller");
		audio = GetComponent<AudioSource> ();

	}
	void Update(){

	}

	/// <summary>
	/// Entry point of a side's turn. BatterTag 1 or 2 picks the side from PorEStart, and 3 or 4
	/// always picks Enemy; any other value leaves Role as it was.
	/// </summary>
	public void ActionController(){
		if (PlayerPrefs.GetInt("BatterTag")==1||PlayerPrefs.GetInt("BatterTag")==2) {
			if (PorEStart) {
				Role = GameObject.FindGameObjectsWithTag ("Player");
				ActionNumber = 0;
			} else {
				Role = GameObject.FindGameObjectsWithTag ("Enemy");
				ActionNumber = 0;
			}
		}
		else if (PlayerPrefs.GetInt("BatterTag")==3||PlayerPrefs.GetInt("BatterTag")==4) {
			Role = GameObject.FindGameObjectsWithTag ("Enemy");
			ActionNumber = 0;
		}
		// With no units on the side, a Player turn just returns control, while an Enemy turn flips
		// PorEStart and tells the manager to end the bout and start the player side.
		if (Role.Length!=0) {
			enemyHeros = mainManager.GetComponent<MainManagerController> ().EGeneral;

			// Clears tiles and path lists left from earlier actions before the first unit is
			// handled.
			DestroyFrame ();

			Execute ();

		} else {
			CurrentRole = null;

			if (PorEStart) {
				gameObject.GetComponent<MainManagerController> ().ResetKongZhi ();
			} else {
				gameObject.GetComponent<EnemyAI> ().PorEStart = true;
				gameObject.GetComponent<MainManagerController>().BoutOver ();
				gameObject.GetComponent<MainManagerController>().PlayerSolider ();
			}
		}
	}


	/// <summary>
	/// Copies each hero in Role into enemyRole, in order, from index 0; enemyRole must hold at
	/// least as many slots as there are heroes or the assignment throws.
	/// </summary>
	void GetEnemyRole(){
		int Count = 0;
		foreach (GameObject item in Role) {
			if (item.GetComponent<VariableController>().IfHero) {
				enemyRole [Count] = item;
				Count++;
			}
		}
	}



	/// <summary>
	/// Handles one unit per call. Each branch that handles a unit ends, directly or after its move
	/// and attack, with Invoke("Execute"), so a turn is a chain of delayed calls rather than a
	/// loop.
	/// </summary>
	void Execute ()
	{
		//用来判断是否还有存活的对方角色，如果没有直接跳过此回合，要不然ai会卡死
		GameObject[] EnemyRoal = null;
		int thisCount = 0;
		if (PlayerPrefs.GetInt("BatterTag")==1||PlayerPrefs.GetInt("BatterTag")==2) {
			if (PorEStart) {
				EnemyRoal = GameObject.FindGameObjectsWithTag ("Enemy");
			} else {
				EnemyRoal = GameObject.FindGameObjectsWithTag ("Player");
			}
		}
		else if (PlayerPrefs.GetInt("BatterTag")==3||PlayerPrefs.GetInt("BatterTag")==4) {
			EnemyRoal = GameObject.FindGameObjectsWithTag ("Enemy");
		}
		// Counts living opponents; with none, the chain stops here and MoveController's isKongZhi
		// is set, so the AI never waits on a target that cannot exist.
		foreach (GameObject item in EnemyRoal) {
			if (item.GetComponent<PlayerHealth> ().CurrentHp > 0) {
				thisCount ++;
			}
		}

		if (thisCount > 0) {
			if (ActionNumber < Role.Length) {
				// A unit that fell earlier in this turn keeps its object but has lost its scripts.
				if (Role [ActionNumber] != null && Role [ActionNumber].GetComponent<VariableController> () != null) {
					// PlayerSelfMotion 0 or 2 lets every unit act; otherwise units flagged
					// IfPlayerHero are skipped with a 0.1 s delay.
					if (PlayerPrefs.GetInt ("PlayerSelfMotion") == 0 || PlayerPrefs.GetInt ("PlayerSelfMotion") == 2) {
						Execute_1 ();
					} else {
						if (!Role [ActionNumber].GetComponent<VariableController> ().IfPlayerHero) {
							Execute_1 ();
						} else {
							Invoke ("Execute", 0.1f);
						}
					}
				} else {
					Invoke ("Execute", 0.1f);
				}
				// Incremented right after scheduling; Invoke only runs later, so the next Execute
				// sees the new index. With three units, calls handle indices 0, 1 and 2, and the
				// fourth call finds ActionNumber 3 and ends the side's turn.
				ActionNumber++;
			} else {
				CurrentRole = null;

				// End of side: for the Player side, PlayerSelfMotion 1 only resets control and 2
				// also ends the bout; the Enemy side flips PorEStart to true and starts the player
				// side.
				if (PorEStart) {
					if (PlayerPrefs.GetInt ("PlayerSelfMotion") == 1) {
						gameObject.GetComponent<MainManagerController> ().ResetKongZhi ();
					} else if (PlayerPrefs.GetInt ("PlayerSelfMotion") == 2) {
						gameObject.GetComponent<MainManagerController> ().ResetKongZhi ();
						gameObject.GetComponent<MainManagerController> ().BoutOver ();
					}

				} else {
					gameObject.GetComponent<EnemyAI> ().PorEStart = true;
					gameObject.GetComponent<MainManagerController> ().BoutOver ();
					gameObject.GetComponent<MainManagerController> ().PlayerSolider ();
				}
			}
		} else {
			GetComponent<MoveController> ().isKongZhi = true;
		}
	}

	/// <summary>
	/// A unit acts only while IsMove is true, and the flag is cleared at once so the same unit is
	/// not handled twice; dead units wait 1 s before the next one.
	/// </summary>
	void Execute_1(){
		//            2.自动移动
		//定位，设置移动格子
		if (Role [ActionNumber].GetComponent<VariableController> ().IsMove) {
			Anim = Role [ActionNumber].gameObject.GetComponent<VariableController> ().Roal.GetComponent<Animator> ();
			Anim.SetInteger ("state", SetState.IDLE);
			DestroyFrame ();
			Role [ActionNumber].GetComponent<VariableController> ().IsMove = false;

			CurrentRole = Role [ActionNumber];
			Locomotivity = CurrentRole.GetComponent<VariableController> ().Locomoyivity;

			if (CurrentRole.GetComponent<PlayerHealth> ().CurrentHp > 0) {
				XURUO = false;
				//血量过低时吃药
				if (CurrentRole.GetComponent<PlayerHealth> ().CurrentHp < (int)(CurrentRole.GetComponent<PlayerHealth> ().MaxHp * 0.3f) ) {
					XURUO = true;

				}


				GetComponent<MoveController>().InformationShowUpdate(CurrentRole);

				Anim = CurrentRole.gameObject.GetComponent<VariableController> ().Roal.GetComponent<Animator> ();
				Anim.SetInteger ("state", SetState.IDLE);
				// Pans the camera to the unit over one second; z of -10 keeps it in front of the
				// sprites.
				iTween.MoveTo (Camera_.gameObject, new Vector3 (CurrentRole.transform.position.x, CurrentRole.transform.position.y, -10), 1f);

				// Order matters: GongJiFangShi sets CurrentAttackRange, YiDongFanWei must spawn
				// tiles before the destination search, and RecentlyDistanceCotroller must set
				// CurrentEnemy before RecentlyGeZiCotroller reads it.
				GongJiFangShi ();
				//先寻路显示可移动范围
				YiDongFanWei ();
				//2.自动移动

				RecentlyDistanceCotroller ();

				RecentlyGeZiCotroller ();
				//3.然后攻击

			} else {
				Invoke ("Execute", 1);
			}
		} else {
			Invoke ("Execute", 0.1f);


		}
	}

	//需要创造格子列表和图集列表
	//根据格子中人物不同的阵营，判定人物行动的范围，角色信息面板将会显示移动范围
	public void YiDongFanWei ()		//2.
	{
		CurrentLocation = CurrentRole.transform.position;

		//阻挡扩展的对方角色
		GameObject[] enemyTags; 


		//己方角色所在的格子（不可停留）
		GameObject[] selfTags;

		// Opposing units block expansion and tiles under own units are disabled afterwards; which
		// tag is which follows PorEStart.
		if (PorEStart) {

			enemyTags = GameObject.FindGameObjectsWithTag ("Enemy");

			selfTags = GameObject.FindGameObjectsWithTag ("Player");

		} else {

			selfTags = GameObject.FindGameObjectsWithTag ("Enemy");
			enemyTags = GameObject.FindGameObjectsWithTag ("Player");

		}
		GameObject[] SceneObject = GameObject.FindGameObjectsWithTag ("SceneObject");





		// 生成出现目前角色的位置
		GameObject res = Instantiate (GeZi, new Vector2 (CurrentRole.transform.position.x, CurrentRole.transform.position.y), Quaternion.identity);
		floor1.Add (res);

		// Each pass grows one ring: every MoveGeZi object adds a tile in each of the four
		// directions unless a tile, an opposing unit or a SceneObject already sits one step that
		// way. Own units do not block, so a path may pass through allies.
		for (int i = 0; i < Locomotivity; i++) {     
			
			foreach (GameObject item in GameObject.FindGameObjectsWithTag("MoveGeZi")) {
				
				bool isTu = true;
				bool isXia = true;
				bool isZuo = true;
				bool isYou = true;


				//判定该位置，是否生成格子
				foreach (GameObject item1 in GameObject.FindGameObjectsWithTag("MoveGeZi")) {

					//过滤掉已经生成格子的单位
					if (item.transform.position.x == item1.transform.position.x && item.transform.position.y + 100 == item1.transform.position.y) {

						isTu = false;

				
					} else if (item.transform.position.x == item1.transform.position.x && item.transform.position.y - 100 == item1.transform.position.y) {

						isXia  = false;

				
					} else if (item.transform.position.x - 100 == item1.transform.position.x && item.transform.position.y == item1.transform.position.y) {

						isZuo = false;


					} else if (item.transform.position.x + 100 == item1.transform.position.x && item.transform.position.y == item1.transform.position.y) {

						isYou = false;


					}
				}



				// Skips the opposing-unit check once all four directions are already closed.
				if (isTu || isXia || isZuo || isYou) {
					//过滤掉敌我角色所在的单位后面的格子，敌人
					foreach (GameObject item1 in enemyTags) {


						if (item.transform.position.x == item1.transform.position.x && item.transform.position.y + 100 == item1.transform.position.y) {

							isTu = false;

		

						} else if (item.transform.position.x == item1.transform.position.x && item.transform.position.y - 100 == item1.transform.position.y) {
				
							isXia = false;

	
						} else if (item.transform.position.x - 100 == item1.transform.position.x && item.transform.position.y == item1.transform.position.y) {

							isZuo = false;

		
						} else if (item.transform.position.x + 100 == item1.transform.position.x && item.transform.position.y == item1.transform.position.y) {

							isYou = false;

		
						}

					}
				}




				if (isTu || isXia || isZuo || isYou) {
					//过滤掉场景物体所在的格子
					foreach (GameObject item1 in SceneObject) {


						if (item.transform.position.x == item1.transform.position.x && item.transform.position.y + 100 == item1.transform.position.y) {

							isTu = false;

			

						} else if (item.transform.position.x == item1.transform.position.x && item.transform.position.y - 100 == item1.transform.position.y) {

							isXia = false;

				

						} else if (item.transform.position.x - 100 == item1.transform.position.x && item.transform.position.y == item1.transform.position.y) {

							isZuo = false;

					

						} else if (item.transform.position.x + 100 == item1.transform.position.x && item.transform.position.y == item1.transform.position.y) {

							isYou = false;

					

						}

					}



				}





				//判定是否往上走
				if (isTu && item.transform.position.y + 100 < mapH*100) {

					// New tiles stay inside 0 ≤ x < mapW*100 and 0 ≤ y < mapH*100, so the map is
					// assumed to start at the origin.
					res = Instantiate (GeZi, new Vector2 (item.transform.position.x, item.transform.position.y + 100), Quaternion.identity);
					floor1.Add (res);

		
				}
				//判定是否往下走
				if (isXia && item.transform.position.y - 100 >= 0) {
					res = Instantiate (GeZi, new Vector2 (item.transform.position.x, item.transform.position.y - 100), Quaternion.identity);
					floor1.Add (res);

			
				}
					
				//判定是否往左走
				if (isZuo && item.transform.position.x - 100 >= 0) {
					res = Instantiate (GeZi, new Vector2 (item.transform.position.x - 100, item.transform.position.y), Quaternion.identity);
					floor1.Add (res);

		

				}
				//判定是否往右走
				if (isYou && item.transform.position.x +100 < mapW*100) {
					res = Instantiate (GeZi, new Vector2 (item.transform.position.x + 100, item.transform.position.y), Quaternion.identity);
					floor1.Add (res);

				}

			}



		}
		//		4.过滤已经有己方角色的格子，
		foreach (GameObject item1 in GameObject.FindGameObjectsWithTag("MoveGeZi")) {
			

				// Tiles under own units, including the acting unit's start tile, get their
				// collider disabled and alpha 0; RecentlyGeZiCotroller skips disabled tiles, so a
				// unit never picks an ally's tile as its destination.
				foreach (GameObject item2 in selfTags) {

					if (item1.transform.position == item2.transform.position) {
						item1.GetComponent<BoxCollider2D> ().enabled = false;
						item1.GetComponent<SpriteRenderer> ().color = new Color (255, 255, 255, 0);
					}

				}



	}





}

//寻找最近的对方角色
void RecentlyDistanceCotroller ()
{
	//用于找到最近的角色
	float nearestDistance = Mathf.Infinity;
	//当前角色与行动角色的距离
	float currentMinDisace;
	// Starts at 1 so that only units below full HP can become the heal target.
	float minHPrate = 1;
	float Hprate=0;
	// Profession is read from PlayerPrefs under NameTag + "_PRO".
	int profession =PlayerPrefs.GetInt (CurrentRole.GetComponent<VariableController> ().NameTag + "_PRO");

	// Profession 3 targets the lowest HP ratio on its own side, the acting unit included: 80/100 =
	// 0.8 against 30/60 = 0.5 picks the second unit.
	if (profession == 3) {
		GameObject[] RoleHP;
		if (PorEStart) {
			RoleHP = GameObject.FindGameObjectsWithTag ("Player");
		} else {
			RoleHP = GameObject.FindGameObjectsWithTag ("Enemy");
		}

		//有治疗时提前寻路
		bool isHasHpTowRowOtherHealth =false;
		foreach (GameObject Otherheros in RoleHP) {

			if (Otherheros.gameObject.GetComponent<PlayerHealth> ().CurrentHp < Otherheros.gameObject.GetComponent<PlayerHealth> ().MaxHp) {
			
				Hprate = (float)Otherheros.gameObject.GetComponent<PlayerHealth> ().CurrentHp / Otherheros.gameObject.GetComponent<PlayerHealth> ().MaxHp;
				if (Hprate < minHPrate) {
					minHPrate = Hprate;
					CurrentEnemy = Otherheros;
				}
				isHasHpTowRowOtherHealth = true;
			}


		}

		// With no one hurt, EnemyHC becomes the target.
		if (!isHasHpTowRowOtherHealth) {
			CurrentEnemy = EnemyHC;
		}


	} else {

		GameObject[] Role;

		minHPrate = 1;
		Hprate=0;

		if (PorEStart) {
			Role = GameObject.FindGameObjectsWithTag ("Enemy");
		} else {
			Role = GameObject.FindGameObjectsWithTag ("Player");
		}
		// Other professions take the opponent nearest by straight-line distance; on equal distance
		// the first one found is kept because the test is strict.
		foreach (GameObject item in Role) {
			//行动角色与寻找的对象进行比较

			//Vector2.Distance(位置1，位置2)返回两个坐标的距离
			currentMinDisace = Vector2.Distance (item.transform.position, CurrentRole.transform.position);

			if (currentMinDisace < nearestDistance) {
				nearestDistance = currentMinDisace;
				//设置最小的距离的角色为攻击对象
				CurrentEnemy = item;
			}
		}




	}

}

//    3.然后攻击
//寻找可攻击范围的内的格子
public void RecentlyGeZiCotroller ()
{
	// Read again here so that the tiles just spawned by YiDongFanWei are included.
	MoveGeZi = GameObject.FindGameObjectsWithTag ("MoveGeZi");
	CurrenGeZi = null;


	if (CurrentEnemy != null && !XURUO) {
		//寻找距离对方角色最近格子
		if (MoveGeZi.Length > 1) {

			// The start tile always exists but is disabled, so with one tile or fewer the unit
			// stays put.
			float farthestDistance = 0;
			//最小的距离和当前的角色的距离
			float nearestDistance = Mathf.Infinity;
			//用于显示挨着最近距离的格子
			float currentMinDisace;
			//是否与目标保持最远攻击距离
			bool isMaxDistance = false;
			bool shiFouYiDong = false;

			// Ranged units other than profession 9 look for the farthest enabled tile within
			// (range - 1) * 100 of the target. With range 3, a tile at 200 is chosen over one at
			// 100.
			if (CurrentAttackRange >= 2) {
				int profession =PlayerPrefs.GetInt (CurrentRole.GetComponent<VariableController> ().NameTag + "_PRO");
				if (profession == 9) {
					isMaxDistance = false;
				} else {
					isMaxDistance = true;	
				}

			}


			// Melee units and profession 9 take the nearest enabled tile; with <=, the later of
			// two tiles at equal distance wins.
			foreach (GameObject item in MoveGeZi) {
				if (item.GetComponent<BoxCollider2D> ().enabled) {
					currentMinDisace = Vector2.Distance (item.transform.position, CurrentEnemy.transform.position);
					if (isMaxDistance) {
						if (currentMinDisace <= (CurrentAttackRange - 1)*100 && currentMinDisace > farthestDistance) {

							farthestDistance = currentMinDisace;
							//设置最小的距离的格子为目标格子
							CurrenGeZi = item;
							shiFouYiDong = true;
						}
					} else if (currentMinDisace <= nearestDistance) {
						nearestDistance = currentMinDisace;
						//设置最小的距离的格子为目标格子
						CurrenGeZi = item;
					}
				}

			}

			// If no tile lay within keeping distance, nearestDistance is still infinite because
			// the first loop only used the farthest branch, so this loop falls back to the nearest
			// tile.
			if (!shiFouYiDong) {
				if (isMaxDistance) {
					//如果没有 搜索最近的
					foreach (GameObject item in MoveGeZi) {
						if (item.GetComponent<BoxCollider2D> ().enabled) {
							currentMinDisace = Vector2.Distance (item.transform.position, CurrentEnemy.transform.position);
							if ( currentMinDisace <= nearestDistance) {
								nearestDistance = currentMinDisace;
								//设置最小的距离的格子为目标格子
								CurrenGeZi = item;
							}
						}

					}
				}
			}





			// Using the unit itself as the destination works because Moving and Navigations only
			// read its transform, giving an empty path.
			if (CurrenGeZi == null) {
				//寻找不到点时原地不动
				CurrenGeZi = CurrentRole;
			}


		} else {
			//没有可移动的格子时原地不动
			CurrenGeZi = CurrentRole;
		}

		Moving ();
	} else {

		if (XURUO) {
			if (CurrentRole.GetComponent<VariableController> ().enemy_HuiFuDaoJu > 0) {
				ShiYongDaoJu (CurrentRole.GetComponent<PlayerHealth> ());
				// Clearing IsFire means RangeE lays no attack tiles on the next pass, so no target
				// is found and drinking costs this action's attack.
				CurrentRole.GetComponent<VariableController> ().IsFire = false;
				CurrentRole.GetComponent<VariableController> ().enemy_HuiFuDaoJu--;
				XURUO = false;
				// After the item, XURUO is false, so the repeat call moves normally; without an
				// item it repeats at once.
				Invoke ("RecentlyGeZiCotroller", 0.5f);
			} else {
				XURUO = false;
				RecentlyGeZiCotroller ();
			}
		} else {
			CurrenGeZi = CurrentRole;
			DestroyFrame ();
		}

	}



}

//		移动
void Moving ()
{
	// Hides the unit's first action icon once it starts moving.
	CurrentRole.GetComponent<VariableController> ().XingDongTuBiao[0].SetActive(false);

	GameObject roal = CurrentRole.GetComponent<VariableController> ().Roal;

	// Units flagged IfFangYuTa keep their facing; others face right (y 0) when the destination
	// lies to the right, otherwise y 180.
	if (!CurrentRole.GetComponent<VariableController> ().IfFangYuTa) {
		Vector2 begin = CurrentRole.transform.position;
		Vector2 end = CurrenGeZi.transform.position;
		float distance = Vector2.Distance (begin, end);
		if (begin [0] < end [0]) {
			roal.transform.eulerAngles = new Vector3 (CurrentRole.transform.eulerAngles.x, 0, CurrentRole.transform.eulerAngles.z);
		} else {
			roal.transform.eulerAngles = new Vector3 (CurrentRole.transform.eulerAngles.x, 180, CurrentRole.transform.eulerAngles.z);
		}
	}




	// Navigations reads the MoveGeZi tiles, so the path is built before DestroyFrame removes them;
	// moveE then starts from the first waypoint.
	point = 0;
	Navigations (CurrenGeZi);

	Anim = roal.GetComponent<Animator> ();
	Anim.SetInteger ("state", SetState.RUN);
	DestroyFrame ();
	moveE ();
}


/// <summary>
/// Passes 150 to the unit's DamageA and posts a white message through the manager.
/// </summary>
public void ShiYongDaoJu (PlayerHealth roleHealth)
{
	roleHealth.DamageA (150);


	mainManager.GetComponent<MainManagerController> ()._BoBao ("使用了小瓶红药水!","white",1);
}
//		//寻路算法目前控制
public void Navigations (GameObject ZhongDianPoint)
{


	// Greedy walk over the spawned tiles: at each step it takes the open neighbour with the
	// smallest sum of distance to the target and distance to the current point, adds it to Pos and
	// closes it.
	GameObject executor = CurrentRole;

	GameObject[] MoveGeZi = GameObject.FindGameObjectsWithTag ("MoveGeZi");
	//目标ZhongDianPoint
	Vector2 targetTest = ZhongDianPoint.transform.position;
	//获取本体位置
	Vector2 executorPlace = CurrentRole.transform.position;

	//存储路径的点
	Pos = new Vector3[Locomotivity*2];
	//控制点的个数
	size = 0;

	//将执行者的位置添加到关闭列表中
	CloseList.Add (executorPlace);

	//循环，最多循环移动力的两倍次数
	for (int i = 0; i < Locomotivity*2; i++) {
		//执行者的位置
		if (executorPlace != targetTest) {
			float currentMinDistance = Mathf.Infinity;
			// Neighbours are checked in the order up, down, left, right, and a neighbour counts
			// only if a MoveGeZi tile sits there and it is not in CloseList.
			Vector2 upPoint = new Vector2 (executorPlace.x, executorPlace.y + 100);
			//检查上方点是否存在于关闭列表，如果是检查不被添加如开启列表中
			bool checkUpPoint = true;
			for (int j = 0; j < CloseList.Count; j++) {

				if (upPoint.x == CloseList [j].x && upPoint.y == CloseList [j].y) {
					checkUpPoint = false;

					break;
				}

			}
			if (checkUpPoint) {


				foreach (GameObject item in MoveGeZi) {
					
					if (item.transform.position.x== upPoint.x && item.transform.position.y == upPoint.y) {
						OpenList.Add (upPoint);
						break;
					}


				}


			}

			Vector2 downPoint = new Vector2 (executorPlace.x, executorPlace.y - 100);
			//检查下方点是否存在于关闭列表，如果是检查不被添加如开启列表中
			bool checkdownPoint = true;
			for (int j = 0; j < CloseList.Count; j++) {

				if (downPoint.x == CloseList [j].x && downPoint.y == CloseList [j].y) {
					checkdownPoint = false;

					break;
				}

			}
			if (checkdownPoint) {
				

				foreach (GameObject item in MoveGeZi) {

					if (item.transform.position.x== downPoint.x && item.transform.position.y == downPoint.y) {
						OpenList.Add (downPoint);
						break;
					}


				}

			}


			Vector2 leftPoint = new Vector2 (executorPlace.x - 100, executorPlace.y);
			//检查左方点是否存在于关闭列表，如果是检查不被添加如开启列表中
			bool checkleftPoint = true;
			for (int j = 0; j < CloseList.Count; j++) {

				if (leftPoint.x == CloseList [j].x && leftPoint.y == CloseList [j].y) {
					checkleftPoint = false;

					break;
				}

			}
			if (checkleftPoint) {
				foreach (GameObject item in MoveGeZi) {

					if (item.transform.position.x== leftPoint.x && item.transform.position.y == leftPoint.y) {
						OpenList.Add (leftPoint);
						break;
					}


				}

				
			}

			Vector2 rightPoint = new Vector2 (executorPlace.x + 100, executorPlace.y);
			//检查右方点是否存在于关闭列表，如果是检查不被添加如开启列表中
			bool checkrightPoint = true;
			for (int j = 0; j < CloseList.Count; j++) {

				if (rightPoint.x == CloseList [j].x && rightPoint.y == CloseList [j].y) {
					checkrightPoint = false;

					break;
				}

			}
			if (checkrightPoint) {
				foreach (GameObject item in MoveGeZi) {

					if (item.transform.position.x== rightPoint.x && item.transform.position.y == rightPoint.y) {
						OpenList.Add (rightPoint);
						break;
					}


				}
			}
			// Every neighbour is exactly 100 from the current point, so the sum ranks by distance
			// to the target, with ties going to the earlier direction. From (0,0) to (200,100), up
			// scores 100 + 200 and right scores 100 + about 141, so right is taken.
			for (int j = 0; j < OpenList.Count; j++) {
				//计算开启列表中的点到目标点与到当前点的距离之和，取最小者
				float distanceToTarget = Vector2.Distance (OpenList [j], targetTest);

				float distanceToCurrent;

				distanceToCurrent = Vector2.Distance (OpenList [j], executorPlace);

				float totalDistance = distanceToTarget + distanceToCurrent;
			

			
				if (totalDistance < currentMinDistance) {
					currentMinDistance = totalDistance;

					executorPlace = OpenList [j];


				} 

			}

			// Written at index i, so Pos holds at most Locomotivity*2 points and size counts the
			// steps written.
			Pos [i] = new Vector3 (executorPlace.x, executorPlace.y);
			size++;
			CloseList.Add (executorPlace);
			OpenList.Clear ();
		}

		//到达目的地，寻路中止
		if (executorPlace.x == ZhongDianPoint.transform.position.x && executorPlace.y == ZhongDianPoint.transform.position.y) {

			// Stops as soon as the walk lands on the destination; otherwise the loop ends after
			// Locomotivity*2 steps.
			break;
		}


	}
}


/// <summary>
/// Called again by each finished iTween move through oncomplete, so the walk goes one waypoint per
/// callback.
/// </summary>
void moveE ()
{
	


	if (CurrentRole != null) {
		mainManager.GetComponent<MainManagerController> ().ChiXuHitUpdata (CurrentRole);

		// A unit whose tag was cleared, or that is null, gives up the rest of its action and the
		// next unit starts in 0.2 s.
		if (CurrentRole.tag!="Untagged") {
			CurrentRole.GetComponent<VariableController> ().YiDongHuiChen.SetActive (true);


			if (CurrentRole.GetComponent<PlayerHealth> ().CurrentHp > 0) {
				// At speed 1000, one 100-unit tile takes 0.1 s.
				if (point < size) {
					audio.PlayOneShot (otherClip [0], 2);
					//ease标识移动动画曲线
					iTween.MoveTo (CurrentRole, iTween.Hash ("position", Pos [point], "speed", 1000, "easeType", "linear", "oncomplete", "moveE", "oncompletetarget", gameObject));
					point++;
				} else {
					audio.PlayOneShot (otherClip [0], 2);

					CurrentRole.GetComponent<VariableController> ().YiDongHuiChen.SetActive (false);

					// After the last waypoint, the final tween's callback hands over to
					// RecentlyEnemyControlle.
					iTween.MoveTo (CurrentRole, iTween.Hash ("position", CurrentRole, "speed", 1000, "easeType", "linear", "oncomplete", "RecentlyEnemyControlle", "oncompletetarget", gameObject));
				}
			} else {


				//行动角色已死亡，更新战场获得物品
				GetComponent<MainManagerController> ().ZhanChangHuoDeWuPinUpdata (CurrentEnemy);




				// A unit that died while moving ends its action here and the next unit starts in
				// 0.2 s.
				CurrentEnemy = null;
				Invoke ("Execute", 0.2f);
			}


		} else {
			CurrentEnemy = null;
			Invoke ("Execute", 0.2f);		
		}
	} else {
		CurrentEnemy = null;
		Invoke ("Execute", 0.2f);		
	}



}





//		//寻找最近的可攻击目标，显示攻击框
void RangeE ()
{
	// Both branches read AttackRange at the AttackPattern index.
	switch (AttackPattern) {
	case 0:
		StrikingDistance = CurrentRole.gameObject.GetComponent<VariableController> ().AttackRange [0];

		break;
	default:
		StrikingDistance = CurrentRole.gameObject.GetComponent<VariableController> ().AttackRange [AttackPattern];

		break;

	}
	//        5.攻击框
	if (CurrentRole.GetComponent<VariableController> ().IsFire) {
		// IsFire is cleared so that the attack tiles are laid only once per action.
		CurrentRole.GetComponent<VariableController> ().IsFire = false;

		// This builds a diamond of radius StrikingDistance around the unit, column by column. For
		// radius 2, the column heights are 1, 3, 5, 3, 1, giving 13 tiles in all (2d²+2d+1). moveY
		// lowers each column's start so that every column stays centred.
		int columnHeight = 1;
		int moveY = 0;
		for (int n = 0; n < StrikingDistance * 2 + 1; n++) {
			for (int m = 0; m < columnHeight; m++) {
				floor1.Add (Instantiate (AttackFrame, new Vector2 (n * 100 + CurrentRole.transform.position.x - StrikingDistance * 100, m * 100 + CurrentRole.transform.position.y - moveY * 100), Quaternion.identity));
			}
			if (n < StrikingDistance) {
				moveY++;
				columnHeight += 2;
			} else {
				moveY--;
				columnHeight -= 2;

			}
		}




	}



}

/// <summary>
/// Runs when movement ends; the attack tiles from RangeE decide which units can be hit.
/// </summary>
void RecentlyEnemyControlle ()
{
	VariableController varr = CurrentRole.gameObject.GetComponent<VariableController> ();

	RangeE ();



	Anim = varr.Roal.GetComponent<Animator> ();
	Anim.SetInteger ("state", SetState.IDLE);

	//当前技能的类型
	switch (AttackPattern) {
	case 0:
		// Two lookups: NameTag + "_SKILL_" + slot gives a skill id, and that id + "_Type" gives
		// the type string, so slot 2 of a unit reads "<NameTag>_SKILL_2" and then "<id>_Type".
		CurrentSkillType = PlayerPrefs.GetString (PlayerPrefs.GetInt (varr.NameTag + "_SKILL_0") + "_Type");
		break;
	case 1:
		CurrentSkillType = PlayerPrefs.GetString (PlayerPrefs.GetInt (varr.NameTag + "_SKILL_1") + "_Type");
		break;
	default:
		CurrentSkillType = PlayerPrefs.GetString (PlayerPrefs.GetInt (varr.NameTag + "_SKILL_" + AttackPattern) + "_Type");
		break;
	}

	//挑选敌人
	GameObject[] Roal;

	switch (CurrentSkillType) {
	case "辅助":
		if (PorEStart) {
			Roal = GameObject.FindGameObjectsWithTag ("Player");		
		} else {
			Roal = GameObject.FindGameObjectsWithTag ("Enemy");		
		}
		break;
	case "恢复":
		if (PorEStart) {
			Roal = GameObject.FindGameObjectsWithTag ("Player");		
		} else {
			Roal = GameObject.FindGameObjectsWithTag ("Enemy");		
		}
		break;
	default:
		if (PorEStart) {
			Roal = GameObject.FindGameObjectsWithTag ("Enemy");		
		} else {
			Roal = GameObject.FindGameObjectsWithTag ("Player");		
		}
		break;
	}



	// Read after RangeE, so it includes the tiles just laid.
	GameObject[] AttackGeZi = GameObject.FindGameObjectsWithTag ("AttackGeZi");

	CurrentEnemy = null;


	//筛选出在攻击格子上的角色
	List<GameObject> listEnemy = new List<GameObject> ();
	// Only living units standing exactly on an attack tile count.
	foreach (GameObject geZi in AttackGeZi) {
		foreach (GameObject target in Roal) {

			//计算出距离
			float currentMinDisace = Vector2.Distance (target.gameObject.transform.position, CurrentRole.transform.position);
			//获取范围内的角色
			if (target.GetComponent<PlayerHealth> ().CurrentHp > 0 && target.transform.position== geZi.transform.position) {
				CurrentEnemy = target;
				listEnemy.Add (target);
			}
		}


	}




	//依次找到范围内血量已消耗最多的角色
	float testHpRate = 1;
	float HpRate=0;
	// Picks the lowest HP ratio; if all candidates are at full HP, none passes the strict test and
	// CurrentEnemy stays the last match from the loop above.
	for (int i = 0; i < listEnemy.Count; i++) {


		HpRate = (float)listEnemy [i].GetComponent<PlayerHealth> ().CurrentHp / listEnemy [i].GetComponent<PlayerHealth> ().MaxHp;

		if (HpRate < testHpRate) {
			testHpRate = HpRate;
			CurrentEnemy = listEnemy [i];

		}
	}

	listEnemy.Clear ();

	switch (CurrentSkillType) {
	case "辅助":


		JiNengZhiXing ();
		break;
	case "恢复":
		// A restoring skill only fires on a target below max HP; otherwise the unit ends its
		// action without casting.
		if (CurrentEnemy != null && CurrentEnemy.GetComponent<PlayerHealth> ().CurrentHp < CurrentEnemy.GetComponent<PlayerHealth> ().MaxHp) {

			JiNengZhiXing ();
		} else {
			CurrentEnemy = null;
			DestroyFrame ();
			Invoke ("Execute", 0.1f);
		}
		break;
	default:

		JiNengZhiXing ();
		break;
	}
}

//调用技能
void JiNengZhiXing(){
	// Faces the target, records its position and angle, opens the combat dialog and casts the
	// skill if MP allows.
	VariableController varr = CurrentRole.gameObject.GetComponent<VariableController> ();

	if (CurrentEnemy != null) {
		//1.定位
		GameObject executor = varr.Roal;
		varr.EnemyGameObject = CurrentEnemy.gameObject;

		//增加战斗时UI变化

		GetComponent<MoveController>().InformationShowUpdate(CurrentRole);
		//朝向目标
		if (!varr.IfFangYuTa) {
			Vector2 begin = CurrentRole.transform.position;
			Vector2 end = CurrentEnemy.transform.position;
			float distance = Vector2.Distance (begin, end);

			if (begin [0] < end [0]) {
				executor.transform.eulerAngles = new Vector3 (CurrentRole.transform.eulerAngles.x, 0, CurrentRole.transform.eulerAngles.z);
			} else {
				executor.transform.eulerAngles = new Vector3 (CurrentRole.transform.eulerAngles.x, 180, CurrentRole.transform.eulerAngles.z);
			}
		}

		Vector3 NpcT = CurrentEnemy.gameObject.transform.position;
		Vector3 RoleT = CurrentRole.transform.position;
		Vector3 direc = Vector3.right;
		// Unsigned angle in degrees, 0 to 180, between the right vector and the direction to the
		// target.
		varr.angers=Vector3.Angle (direc, NpcT - RoleT);

		varr._CurrrentDianJi = new Vector2 (CurrentEnemy.gameObject.transform.position.x, CurrentEnemy.gameObject.transform.position.y);

		GetComponent<MoveController> ().RoleCombatDialogbox_Open (varr.NameShow, varr.CombatDialog (), varr.transform);

		CurrentRole.GetComponent<VariableController> ().XingDongTuBiao[1].SetActive(false);

		Anim = varr.Roal.GetComponent<Animator> ();
		//使用招式
		switch (AttackPattern) {
		case 0:
			// The skill is cast only when current MP covers the slot's cost.
			if (varr.gameObject.GetComponent<PlayerHealth> ().CurrentMp >= varr.SkillConsum [0]) {
				varr.IfGainExp = true;
				varr.CreatShangHaiFanWei (0);
				varr.UseMagic ();
				varr.AttackAnimation (0);
				varr.ShiFouWeiFanJi = false;

			} else {
				varr.ShiFouWeiFanJi = false;
			}

			break;
		default:
			if (varr.gameObject.GetComponent<PlayerHealth> ().CurrentMp >= varr.SkillConsum [AttackPattern]) {
				varr.IfGainExp = true;
				varr.CreatShangHaiFanWei (AttackPattern);
				varr.UseMagic ();
				varr.AttackAnimation (0);
				varr.ShiFouWeiFanJi = false;

			}
			varr.ShiFouWeiFanJi = false;

			break;

		}

		// The next unit starts 1.5 s later, leaving time for the attack animation.
		Invoke ("Execute", 1.5f);
		CurrentEnemy = null;
		DestroyFrame ();

	} else {
		CurrentEnemy = null;
		DestroyFrame ();
		Invoke ("Execute", 0.1f);
	}
}

//		显示攻击技能效果范围
//		选定区域范围内最近的目标
public void GongJiFangShi ()
{
//当前攻击模式
	AttackPattern = 0;
	// Usable slots need a non-zero SkillTag, enough MP and a cooldown of 0; the scan stops at the
	// first empty slot.
	int mp = CurrentRole.GetComponent<PlayerHealth> ().CurrentMp;
	VariableController varr = CurrentRole.GetComponent<VariableController> ();


	//新技能列表的长度
	for (int i = 0; i < 12; i++) {
		
		
		if (varr.SkillTag [i]!=0 && mp >= varr.SkillConsum [i] && varr.SkillCD [i] == 0) {
			//将技能位置添加到技能列表中
			skills.Add (i);
		} else if(varr.SkillTag [i]==0){
			//跳出循环
			break;

		}


	}




	// Random.Range with int bounds excludes the upper bound, so any collected slot may be drawn;
	// with one usable slot or none, slot 0 is used.
	if (skills.Count > 1) {
		AttackPattern = skills [Random.Range (0, skills.Count)];
	} else {
		AttackPattern = 0;
	}

	CurrentAttackRange = CurrentRole.GetComponent<VariableController> ().AttackRange [AttackPattern];

	// Starts the chosen slot's cooldown from the "_CD" preference of its skill id as soon as it is
	// chosen.
	varr.SkillCD [AttackPattern] = PlayerPrefs.GetInt (PlayerPrefs.GetInt (varr.NameTag + "_SKILL_" + AttackPattern) + "_CD");
	skills.Clear ();
}


//协程*********************

IEnumerator MovingDelayTime (float delayTime)
{
	// Waits in scaled game time, then resumes the turn chain.
	yield return new WaitForSeconds (delayTime);
	Execute ();
}

IEnumerator RecentlyDistanceCotrollerDelayTime (float delayTime)
{
	yield return new WaitForSeconds (delayTime);

	RecentlyDistanceCotroller ();
}


IEnumerator RecentlyEnemyControlleDelayTime (float delayTime)
{
	yield return new WaitForSeconds (delayTime);

	RecentlyEnemyControlle ();
}


/// <summary>
/// Destroys every spawned move and attack tile recorded in floor1, and the final Clear calls leave
/// both path lists empty.
/// </summary>
public void DestroyFrame ()
{
	for (int i = 0; i < floor1.Count; i++) {
		Destroy (floor1 [i].gameObject);
	}
	floor1.Clear ();
	for (int i = 0; i < OpenList.Count; i++) {
		OpenList.RemoveAt (i);
	}
	for (int i = 0; i < CloseList.Count; i++) {
		CloseList.RemoveAt (i);
	}

	OpenList.Reverse ();
	OpenList.Clear ();
	CloseList.Clear ();


}

/// <summary>
/// Only clears spawned tiles and path state through DestroyFrame.
/// </summary>
public void Idel ()
{
	DestroyFrame ();

}
}
