/*
 * Builds an enemy force for a stage when the object wakes. It clears old "Enemy"-tagged objects,
 * reads the enemy setup from PlayerPrefs, and spawns a boss, up to ten soldiers and up to four
 * vice leaders at fixed map points. It then starts any story objects keyed to BoutNumber. The
 * reinforcement pool is sized from the leader level, and each YuanJun call spends it in waves.
 * Every spawn goes through CreatRoles, which places the role via Point, tags it, attaches a
 * minimap marker, sets its flags and level, and is counted in "E_JISHU".
 */
using UnityEngine;

public class Zhang_1 : MonoBehaviour
{
	public GameObject[] JiangLings;
	public GameObject[] JingYing;
	public GameObject[] ShiBing1_5;
	public GameObject[] ShiBing5_10;
	public GameObject[] ShiBing10_15;
	public GameObject[] ShiBing15_20;
	public GameObject[] DaoZei;
	public GameObject[] DongWu;

	private string ZhuJiang;
	private int ZhuJiangLv;
	private int ShiBingShuLiang;
	private int ShiBingLv;
	private string ShiBingLeiXing;
	private int ZhiHui;
	public int CurrentShengYuShiBing;
	/// <summary>
	/// This is rebuilt in ZhanDouKaiShiCreatRole as half the soldier count; it is passed only to
	/// leaders and ends up in _state[14].
	/// </summary>
	private int GuangWangHuiHe = 3;
	private int YuanJunShuLiang;
	private int MeiBoYuanJunShuLiang;
	private GameObject _mainManagerController;

	public int[] JuQingObFangTag;
	public GameObject[] JuQingObjects;
	public int BoutNumber;


	public GameObject MinCamare;


    void Awake()
    {
        // Found by name; the spawn and reinforcement code use this object's MainManagerController,
        // MoveController and EnemyAI.
        _mainManagerController = GameObject.Find("MainManagerContrller");

        #region 敌人创建

        
        // This runs before any spawn, so only enemies left from earlier are removed, not the ones
        // created below.
        DestroyEnemyRole();
        // This fills the fields that the spawn and reinforcement steps read, so it must come
        // before both.
        GetEnemyData();
        ZhanDouKaiShiCreatRole();
        JuQingBoFAng();






        #endregion


        // This depends on ZhuJiangLv, which GetEnemyData has just read.
        HuoQuYuanJunShu();

		//更新己方数据给生成了
		_mainManagerController.GetComponent<MoveController>().JunLiGengXin();

	}



	#region 战斗开始创建动画

	void GetEnemyData()
	{
		ZhuJiang = PlayerPrefs.GetString("E_ZhuJiang");
		ZhuJiangLv = PlayerPrefs.GetInt("E_ZhuJiangLv");
		ZhiHui = PlayerPrefs.GetInt("E_ZhuJiangZhiHui");
		ShiBingShuLiang = PlayerPrefs.GetInt("E_ShiBingShuLiang");
		ShiBingLv = PlayerPrefs.GetInt("E_ShiBingLv");
		ShiBingLeiXing = PlayerPrefs.GetString("E_ShiBingLeiXing");

		// The counter is reset here; each spawned role, reinforcements included, adds one.
		PlayerPrefs.SetInt("E_JISHU", 0);
	}

	public void ZhanDouKaiShiCreatRole()
	{
		CurrentShengYuShiBing = ShiBingShuLiang;
		// Integer division: 14 soldiers give 7, and a single soldier gives 0.
		GuangWangHuiHe = ShiBingShuLiang / 2;

		// ZhuJiang is set to the same marker after spawning, so unless GetEnemyData runs again, a
		// later call will not spawn the leader a second time.
		if (ZhuJiang != "空")
		{
			foreach (var prefabs in JiangLings)
			{
				// Only the first prefab whose NameTag matches is spawned, at point 1, as a boss
				// with the leader level.
				if (prefabs.GetComponent<VariableController>().NameTag == ZhuJiang)
				{
					PlayerPrefs.SetInt("E_JISHU", PlayerPrefs.GetInt("E_JISHU") + 1);//使用物品计数
					CreatRoles(prefabs, 0, 1, ZhuJiangLv, true, true, GuangWangHuiHe);
					_mainManagerController.GetComponent<MainManagerController>()._BoBao("注意！BOSS出现！", "red", 1);
					ZhuJiang = "空";
					break;
				}
			}//创建主将
		}
		// Caps the soldiers placed at start at ten, and the loop below stops once this budget
		// reaches zero. So 14 soldiers spawn ten at points 2 to 11, and 3 soldiers spawn three at
		// points 2 to 4.
		if (CurrentShengYuShiBing > 10)
		{
			CurrentShengYuShiBing = 10;
		}

		for (int index = 1; index < ShiBingShuLiang + 1; index++)
		{
			if (CurrentShengYuShiBing <= 0)//剩余士兵数量负数中断。
			{
				break;
			}
			CurrentShengYuShiBing -= 1;//剩余的士兵数量累减
			PlayerPrefs.SetInt("E_JISHU", PlayerPrefs.GetInt("E_JISHU") + 1);//使用物品计数
			// The type key is read again rather than the ShiBingLeiXing field, and unknown types
			// fall back to ShiBing1_5. Random.Range with ints excludes the upper bound, so each
			// chosen array needs at least one entry.
			switch (PlayerPrefs.GetString("E_ShiBingLeiXing"))
			{
				case "人类1-5":
					CreatRoles(ShiBing1_5[Random.Range(0, ShiBing1_5.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
				case "人类5-10":
					CreatRoles(ShiBing5_10[Random.Range(0, ShiBing5_10.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
				case "人类10-15":
					CreatRoles(ShiBing10_15[Random.Range(0, ShiBing10_15.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
				case "人类15-20":
					CreatRoles(ShiBing15_20[Random.Range(0, ShiBing15_20.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
				case "动物":
					CreatRoles(DongWu[Random.Range(0, DongWu.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
				case "人类盗贼":
					CreatRoles(DaoZei[Random.Range(0, DaoZei.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
				default:
					CreatRoles(ShiBing1_5[Random.Range(0, ShiBing1_5.Length)], index, index + 1, ZhuJiangLv, false, false, 0);
					break;
			}
		}


		//生成副将
		int fujiangshuliang = 0;
		// For each leader prefab, this checks the four keys "E_FuJiang1" to "E_FuJiang4", and key
		// i puts a match at point i + 11, giving points 12 to 15. The count is checked only after
		// a prefab's four keys, and a name given under two keys spawns twice.
		foreach (var items in JiangLings)
		{
			for (int i = 1; i < 5; i++)
			{
				if (PlayerPrefs.GetString("E_FuJiang" + i) != "" &&
					items.GetComponent<VariableController>().NameTag == PlayerPrefs.GetString("E_FuJiang" + i))
				{
					PlayerPrefs.SetInt("E_JISHU", PlayerPrefs.GetInt("E_JISHU") + 1);//使用物品计数
					CreatRoles(items, i, i + 11, PlayerPrefs.GetInt("E_ZhuJiangLv"), true, false, GuangWangHuiHe);
					fujiangshuliang++;
				}
			}
			if (fujiangshuliang >= 4)
			{
				break;
			}
		}


	}
	#endregion












	#region 援军召唤

	/// <summary>
	/// 获取当前的援军数量
	/// </summary>
	void HuoQuYuanJunShu()
	{
		// Tiers follow the leader level: level 7 gives a pool of 10 in waves of 3, and a level
		// above 20 gives 25 in waves of 6.
		if (ZhuJiangLv <= 5)
		{
			YuanJunShuLiang = 5;
			MeiBoYuanJunShuLiang = 2;
		}
		else if (ZhuJiangLv <= 10)
		{
			YuanJunShuLiang = 10;
			MeiBoYuanJunShuLiang = 3;
		}
		else if (ZhuJiangLv <= 15)
		{
			YuanJunShuLiang = 15;
			MeiBoYuanJunShuLiang = 4;
		}
		else if (ZhuJiangLv <= 20)
		{
			YuanJunShuLiang = 20;
			MeiBoYuanJunShuLiang = 5;
		}
		else
		{
			YuanJunShuLiang = 25;
			MeiBoYuanJunShuLiang = 6;
		}
	}
	public void YuanJun()
	{
		// The pool is checked once per wave, not once per unit.
		if (YuanJunShuLiang > 0)
		{
			int point = 20;
			// Random.Range(0, 100) yields 0 to 99, so values 51 to 99 pick the points from 31 up
			// instead of from 21 up.
			if (Random.Range(0, 100) > 50)
			{
				point = 30;
			}
			// i runs from 1 to MeiBoYuanJunShuLiang - 1: with 3 per wave, two units spawn, at
			// points 21 and 22 or at 31 and 32.
			for (int i = 1; i < MeiBoYuanJunShuLiang; i++)
			{
				PlayerPrefs.SetInt("E_JISHU", PlayerPrefs.GetInt("E_JISHU") + 1);
				YuanJunShuLiang--;
				switch (PlayerPrefs.GetString("E_ShiBingLeiXing"))
				{
					case "人类1-5":
						CreatRoles(ShiBing1_5[Random.Range(0, ShiBing1_5.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
					case "人类5-10":
						CreatRoles(ShiBing5_10[Random.Range(0, ShiBing5_10.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
					case "人类10-15":
						CreatRoles(ShiBing10_15[Random.Range(0, ShiBing10_15.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
					case "人类15-20":
						CreatRoles(ShiBing15_20[Random.Range(0, ShiBing15_20.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
					case "动物":
						CreatRoles(DongWu[Random.Range(0, DongWu.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
					case "人类盗贼":
						CreatRoles(DaoZei[Random.Range(0, DaoZei.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
					default:
						CreatRoles(ShiBing1_5[Random.Range(0, ShiBing1_5.Length)], i, point + i, ZhuJiangLv, false, false, 0);
						break;
				}
			}
		}
		// This runs even when the pool is empty.
		_mainManagerController.GetComponent<MoveController>().JunLiGengXin();

	}

	#endregion





	// 敌人士兵的创建：prefab是预制体，pointtag是坐标编号
	void CreatRoles(GameObject RolePrefab,int roleTag,int PointRag,int Lv,bool ifHero,bool ifBoss,int GuanWang)
	{



		//开始创建角色
		GameObject role = Instantiate(RolePrefab, new Vector2(Point(PointRag).x, Point(PointRag).y), Quaternion.identity);
		// Tagging the role as "Enemy" makes it visible to DestroyEnemyRole and to other lookups by
		// that tag.
		role.tag = "Enemy";

		//创建小地图显示设置
		GameObject minCameraWarp = Instantiate(MinCamare);
		minCameraWarp.transform.position = Point(PointRag);
		// The marker is first placed at the same point, and parenting keeps it on the role as the
		// role moves.
		minCameraWarp.transform.parent = role.transform;


		// Sets the Roal child's y rotation to 180 while keeping the role's own x and z angles.
		role.GetComponent<VariableController>().Roal.transform.eulerAngles = new Vector3(role.transform.eulerAngles.x, 180f, role.transform.eulerAngles.z);


		role.GetComponent<VariableController>().IfPlayerHero = false;
		role.GetComponent<VariableController>().IfHero = ifHero;
		role.GetComponent<VariableController>().IfPlayerHero = false;

		//设定boss
		role.GetComponent<PlayerHealth>()._ifBoss = ifBoss;
		role.GetComponent<PlayerHealth>()._ifPalyerBoss = false;


		// Random.Range(0, 2) gives 0 or 1; a boss is rolled again below, getting 1 or 2.
		role.GetComponent<VariableController>().enemy_HuiFuDaoJu = Random.Range(0, 2);


		role.GetComponent<VariableController>().RoalTags = 1;

		// The flags above are already set when the level stats are applied.
		role.GetComponent<VariableController>().enemyAttributeRest(Lv);//设置属性


		role.GetComponent<VariableController>().Roal.GetComponent<SpriteRenderer>().sortingOrder = 2;


		if (ifBoss)//boss特殊设置
		{
			// Each call spawns only one boss, at point 1, and it is handed to EnemyAI here.
			_mainManagerController.GetComponent<EnemyAI>().EnemyHC = role;
			role.GetComponent<VariableController>()._state[15] = 99;
			role.GetComponent<VariableController>().enemy_HuiFuDaoJu = Random.Range(1, 3);
		}
		// Leaders get GuangWangHuiHe here, while soldiers and reinforcements get 0.
		role.GetComponent<VariableController>()._state[14] = GuanWang;
	}
	//地图上的角色站位
	Vector2 Point(int PointsTag)
	{
		// Points are offsets from (1800, 700) in steps of 100: tag 1 is (1800, 700), tag 2 is
		// (1700, 700) and tag 21 is (1600, 1400). Tags 1 to 15 form the starting block, and 21 to
		// 25 and 31 to 35 are the reinforcement spots. Any tag not listed returns (1800, 700).
		int startX = 1800;
		int startY = 700;

		switch (PointsTag)
		{
			case 1:
				return new Vector2(startX, startY);
			case 2:
				return new Vector2(startX - 100, startY);
			case 3:
				return new Vector2(startX - 100, startY + 100);
			case 4:
				return new Vector2(startX - 100, startY - 100);
			case 5:
				return new Vector2(startX - 100, startY + 200);
			case 6:
				return new Vector2(startX - 100, startY - 200);
			case 7:
				return new Vector2(startX - 200, startY);
			case 8:
				return new Vector2(startX - 200, startY + 100);
			case 9:
				return new Vector2(startX - 200, startY - 100);
			case 10:
				return new Vector2(startX - 200, startY + 200);
			case 11:
				return new Vector2(startX - 200, startY - 200);
			case 12:
				return new Vector2(startX, startY + 100);
			case 13:
				return new Vector2(startX, startY - 100);
			case 14:
				return new Vector2(startX, startY + 200);
			case 15:
				return new Vector2(startX, startY - 200);

			case 21:
				return new Vector2(startX - 200, startY + 700);
			case 22:
				return new Vector2(startX - 100, startY + 700);
			case 23:
				return new Vector2(startX - 00, startY + 700);
			case 24:
				return new Vector2(startX - 200, startY + 600);
			case 25:
				return new Vector2(startX - 100, startY + 600);

			case 31:
				return new Vector2(startX - 200, startY - 700);
			case 32:
				return new Vector2(startX - 100, startY - 700);
			case 33:
				return new Vector2(startX - 00, startY - 700);
			case 34:
				return new Vector2(startX - 200, startY - 600);
			case 35:
				return new Vector2(startX - 100, startY - 600);



			case 41:
				return new Vector2(startX - 1700, startY + 700);
			case 42:
				return new Vector2(startX - 1600, startY + 700);
			case 43:
				return new Vector2(startX - 1500, startY + 700);
			case 44:
				return new Vector2(startX - 1700, startY + 600);
			case 45:
				return new Vector2(startX - 1600, startY + 600);

			case 51:
				return new Vector2(startX - 1700, startY - 700);
			case 52:
				return new Vector2(startX - 1600, startY - 600);
			case 53:
				return new Vector2(startX - 1500, startY - 600);
			case 54:
				return new Vector2(startX - 1700, startY - 600);
			case 55:
				return new Vector2(startX - 1600, startY - 600);
			default:
				return new Vector2(startX, startY);
		}

	}





	/// <summary>
	/// 剧情内的回合剧情播放
	/// </summary>
	public void JuQingBoFAng()
	{
		// JuQingObFangTag and JuQingObjects are parallel arrays. Each index whose tag equals
		// BoutNumber instantiates the object at that same index, so several can fire for one
		// round, and JuQingObjects needs at least as many entries.
		for(int i = 0; i < JuQingObFangTag.Length; i++)
        {
			if (JuQingObFangTag[i] == BoutNumber)
			{
				Instantiate(JuQingObjects[i]);
			}
        }
    }






    #region 摧毁敌对

    /// <summary>
    /// 删除敌人
    /// </summary>
    public void DestroyEnemyRole()
	{
		// Destroy is deferred to the end of the frame, so these objects still exist for the rest
		// of this Awake.
		GameObject[] AllEnemy = GameObject.FindGameObjectsWithTag("Enemy");
		foreach (GameObject enemy in AllEnemy)
		{
			Destroy(enemy);
		}
	}

	#endregion

}
