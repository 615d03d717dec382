/*
 * Plays a scripted dialogue. On Start it finds the scene's DuiHuaKuangController, registers itself
 * there, hides the minimap camera and shows the first line. Each NextShow call shows the next
 * entry, and the call after the last entry closes both boxes and turns the camera back on.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

	
public class DuiHuaBoFangController : MonoBehaviour
{

	GameObject DuiHuaKuang;

	public string[] _JuQingRoleNameTag;
	public string[] _JuQingTexts;
	private DuiHuaKuangController DuiHuaKuangController;
	private int JiShu;
	public bool IfBoFang;
	GameObject Mincamera;
	Camera mincamera;

    void Start()
    {
		DuiHuaKuang = GameObject.Find("GuanQiaManagerController");
		JiShu = 0;
		DuiHuaKuangController = DuiHuaKuang.GetComponent<DuiHuaKuangController>();
		DuiHuaKuangController.CurrentBoFang = GetComponent<DuiHuaBoFangController>();
		Mincamera = GameObject.Find("小地图Camera");
		mincamera = Mincamera.GetComponent<Camera>();
		mincamera.enabled = false;
		NextShow();
	}


    public void NextShow()
    {
		if(JiShu < _JuQingRoleNameTag.Length)
        {
			// Even entries go to the left box and odd entries to the right: with three entries, 0
			// and 2 are left and 1 is right, and the fourth call ends the dialogue. _JuQingTexts
			// needs at least as many entries as _JuQingRoleNameTag.
			if(JiShu%2==0)
            {
				DuiHuaKuangController.Left_TextShow(_JuQingRoleNameTag[JiShu], _JuQingTexts[JiShu]);
				JiShu++;
            }
			else
            {
				DuiHuaKuangController.Right_TextShow(_JuQingRoleNameTag[JiShu], _JuQingTexts[JiShu]);
				JiShu++;
			}
			IfBoFang = true;
		}
		else
        {
			DuiHuaKuangController.ExitTextShow();
			IfBoFang = false;
			mincamera.enabled = true;
		}
    }



}
