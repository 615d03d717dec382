/*
 * Passes a click on this soldier button, with its tag and commission, to the scene's
 * BarracksController.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArmsInformation : MonoBehaviour
{
	public string _roleTag;
	public int _commission;
	BarracksController barracksController;
	private void Start()
	{
		barracksController = FindObjectOfType<BarracksController>();
	}
	public void ClickRole()
	{
		barracksController.CurrentSoldierButton(this.gameObject, _roleTag, _commission);
	}
}
