using UnityEngine;

/// <summary>
/// Runs the adventure mode: creates the stage prefab and moves play on to the next stage.
/// </summary>
public class MaoXianMoShiController : MonoBehaviour
{

	public GameObject GuanQias;
	public GameObject CurrentGuanQias;
	public GameObject MainManager;
	private MainManagerController managerController;
	public GameObject Camera;


	public void Start()
	{
		// A stage is created only when BatterTag is 1. Otherwise CurrentGuanQias and
		// managerController stay unset, and the methods below depend on both.
		if (PlayerPrefs.GetInt("BatterTag") == 1)
		{
			CurrentGuanQias = Instantiate(GuanQias);
			managerController = MainManager.GetComponent<MainManagerController>();
		}
	}
 
	#region 援军召唤





	/// <summary>
	/// 援军召唤
	/// </summary>
	public void YuanJunCreat()
	{
		CurrentGuanQias.GetComponent<Zhang_1>().YuanJun();
	}




	/// <summary>
	/// 下一个关卡，不为初始化
	/// </summary>
	public void NextGuanQia()
	{
		// 角色站点初始化
		GameObject[] AllPlayer = GameObject.FindGameObjectsWithTag("Player");
		for (int i = 0; i < AllPlayer.Length; i++)
		{
			// Player i is placed at PlayerPoint[24 + i], so PlayerPoint needs 24 more entries than
			// there are players.
			AllPlayer[i].gameObject.transform.position = new Vector2(managerController.PlayerPoint[24+i].transform.position.x, managerController.PlayerPoint[24+i].transform.position.y);
		}
		//关卡编号：
		PlayerPrefs.SetInt("GQBS", PlayerPrefs.GetInt("GQBS") + 1);

		//当前场景销毁
        if (CurrentGuanQias != null)
        {
            // Destroy is deferred to the end of the frame. The new stage's Awake runs first and
            // finds the old enemies still tagged, and its DestroyEnemyRole removes them as well.
            Destroy(CurrentGuanQias);
        }
        //当前场景重置
        CurrentGuanQias = Instantiate(GuanQias);
		//回合设置
		MainManager.GetComponent<MainManagerController>().BoutNumber = 1;
		// The round counter is reset before the hand-over and the announcement so that both show
		// round 1. The new stage opens on the player's turn, so the turn is handed over as at the
		// end of an enemy turn (Traverse in the player's turn would arm and tick the new enemies).
		MainManager.GetComponent<MainManagerController>().state = MainManagerController.GameState.BluePlayer;
		MainManager.GetComponent<MainManagerController>().BoutOver();
		MainManager.GetComponent<MainManagerController>()._BoBao("回合1 我方回合", "green", 0);
		//打开AI脚本
		MainManager.GetComponent<EnemyAI>().enabled = true;
		MainManager.GetComponent<MoveController>().isKongZhi = true;

		Camera.GetComponent<BatterSound>().SceneSound();
	}



    #endregion


}
