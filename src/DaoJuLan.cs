/*
 * Runs the item panel for the unit held by MoveController. DaKai opens it only while that unit's
 * IsFire flag is set, and a slot click opens a confirmation built from the item's PlayerPrefs
 * keys. UsePROP then applies the item. Every item value is read from PlayerPrefs under the item
 * tag plus a suffix, and the stock count stored there drops by one on each use.
 */
using UnityEngine;
using UnityEngine.UI;

public class DaoJuLan : MonoBehaviour
{
	public GameObject DaoJuLanJieMian;
	public DrugScript[] _wupinlans;
	public GameObject ConfirmationBox;
	public Text ConfirmationText;

	private string _CurrentDurg;
	private GameObject CurrentPlayer;

	public GameObject DamageShow;
	public MoveController moveController;

	public void DaKai()
	{
		// The unit is read again on each open, and the panel stays closed while its IsFire is
		// false.
		CurrentPlayer = moveController.CurrentPlayer;
		if(CurrentPlayer.GetComponent<VariableController>().IsFire)
        {
			DaoJuLanJieMian.SetActive(true);
			XianShiWuPin();
		}
		
	}
	public void XianShiWuPin()
    {
        for (int i = 0; i < _wupinlans.Length; i++)
        {
			_wupinlans[i].UpdateShow();
        }

		// This runs after the slots refresh; GuanBi and UsePROP later call HuiFuKongZhi on the
		// same controller.
		moveController.GuanBiKongZhi();
    }

    #region 物品点击

    public void ConfirmationBox_Open(string CurrentDurgTag)
	{
		if(PlayerPrefs.GetInt(CurrentDurgTag + "_DURGQUANTITY")>0)
        {
			ConfirmationBox.SetActive(true);
			// UsePROP reads every value again under this stored tag.
			_CurrentDurg = CurrentDurgTag;//当前的药品
			ConfirmationText.text = "确认使用" + PlayerPrefs.GetString(CurrentDurgTag + "_DURGNAME")
							+ "吗？" + "\r\n" + "HP+" + PlayerPrefs.GetInt(CurrentDurgTag + "_DURGHP") 
							+ "\r\n" + "MP+" + PlayerPrefs.GetInt(CurrentDurgTag + "_DURGMP") 
							+ "\r\n" + "状态恢复:" + PlayerPrefs.GetString(CurrentDurgTag + "_DURGSTATE")
							+ "\r\n" + "数量剩余:" + PlayerPrefs.GetInt(CurrentDurgTag + "_DURGQUANTITY") + "个";
		}
		else
        {
			moveController.GetComponent<MainManagerController>()._BoBao("没有这个了!", "red", 1);
		}
	}

	public void UsePROP()
	{
		// Stock is checked again here; at zero nothing happens and the box stays open.
		if(PlayerPrefs.GetInt(_CurrentDurg + "_DURGQUANTITY")>0)
        {
			CurrentPlayer = moveController.CurrentPlayer;
			CurrentPlayer.GetComponent<VariableController>().HuiFuDaoJu();

			CurrentPlayer.GetComponent<VariableController>().XingDongTuBiao[1].SetActive(false);

			////添加信息提示
			int ProHP = PlayerPrefs.GetInt(_CurrentDurg + "_DURGHP");
			int ProMp = PlayerPrefs.GetInt(_CurrentDurg + "_DURGMP");

			// These start as the full item amounts and are cut to the real gain when the stat
			// would pass its maximum: MaxHp 100, CurrentHp 90 and an item giving +30 show a gain
			// of 10 and leave HP at 100.
			int CurrentNumHp = ProHP;
			int CurrentNumMp = ProMp;

			PlayerHealth playerHealth = CurrentPlayer.GetComponent<PlayerHealth>();
			if (ProHP + playerHealth.CurrentHp > playerHealth.MaxHp)
			{
				CurrentNumHp = playerHealth.MaxHp - playerHealth.CurrentHp;
				playerHealth.CurrentHp = playerHealth.MaxHp;
            }
            else
            {
				playerHealth.CurrentHp += ProHP;
            }
			if (ProMp + playerHealth.CurrentMp > playerHealth.MaxMp)
			{
				CurrentNumMp = playerHealth.MaxMp - playerHealth.CurrentMp;
				playerHealth.CurrentMp = playerHealth.MaxMp;
			}
            else
            {
				playerHealth.CurrentMp += ProMp;
			}


			playerHealth.StateUpdate();
			moveController.InformationShowUpdate(CurrentPlayer);

			// The HP popup comes first, then the MP one; both show the capped amounts.
			Instantiate(DamageShow, CurrentPlayer.transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(CurrentNumHp, 2, false,true);

            Instantiate(DamageShow, CurrentPlayer.transform.position, Quaternion.identity).GetComponent<DamageShow>().Show(CurrentNumMp, 3, false,false);
		


			// Stock drops by one only after the effect is applied. IsFire is then cleared, so
			// DaKai will not reopen the panel for this unit until the flag is set again.
			PlayerPrefs.SetInt(_CurrentDurg + "_DURGQUANTITY", PlayerPrefs.GetInt(_CurrentDurg + "_DURGQUANTITY")-1);
			CurrentPlayer.GetComponent<VariableController>().IsFire = false;
			ConfirmationBox.SetActive(false);
			moveController.HuiFuKongZhi();

			moveController.GetComponent<MainManagerController>()._BoBao("使用了"+ PlayerPrefs.GetString(_CurrentDurg + "_DURGNAME"), "white", 1);


		}
	}
	public void GuanBi()
	{
		ConfirmationBox.SetActive(false);
		moveController.HuiFuKongZhi();
	}
	#endregion
}
