/*
 * Drives a dialogue box with a left and a right panel, each showing a portrait, a name and a line.
 * Show advances whichever DuiHuaBoFangController last registered itself in CurrentBoFang. That
 * controller then calls back Left_TextShow, Right_TextShow or ExitTextShow.
 */
using UnityEngine;
using UnityEngine.UI;

public class DuiHuaKuangController : MonoBehaviour
{
	public GameObject LeftShowObject;
	public Image _ImageLeft;
	public Text _NameLeft;
	public Text _textLeft;
	public GameObject RightShowObject;
	public Image _ImageRight;
	public Text _NameRight;
	public Text _textRight;


	public DuiHuaBoFangController CurrentBoFang;


    #region 对话
    public void Show()
	{
		CurrentBoFang.NextShow();
	}



	public void Left_TextShow(string _ImageNameTag,string _text)
	{
		LeftShowObject.SetActive(true);
        RightShowObject.SetActive(false);
        // The portrait is loaded from Resources under "TouXiang/" plus the tag, falling back to
        // "TouXiang/Null" when none is found.
        var sprite = Resources.Load("TouXiang/" + _ImageNameTag, typeof(Sprite)) as Sprite;
        if(sprite!=null)
        {
            _ImageLeft.GetComponent<Image>().sprite = sprite;
        }
        else
        {
            _ImageLeft.GetComponent<Image>().sprite = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
        }

        // The shown name is the stored "<tag>_NAME" value when that key exists, otherwise the tag
        // itself; the ?? guards keep null out of the Text fields.
        if (PlayerPrefs.HasKey( _ImageNameTag + "_NAME"))
        {
            _NameLeft.text = PlayerPrefs.GetString(_ImageNameTag + "_NAME") ?? "";
        }
        else
        {
            _NameLeft.text = _ImageNameTag ?? "";

        }


        _textLeft.text = _text ?? "";
    }

	public void Right_TextShow(string _ImageNameTag, string _text)
    {
		LeftShowObject.SetActive(false);
		RightShowObject.SetActive(true);
        // Mirrors Left_TextShow with the panels swapped, so only one panel is active at a time.
        var sprite = Resources.Load("TouXiang/" + _ImageNameTag, typeof(Sprite)) as Sprite;
        if (sprite != null)
        {
            _ImageRight.GetComponent<Image>().sprite = sprite;
        }
        else
        {
            _ImageRight.GetComponent<Image>().sprite = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
        }

        if (PlayerPrefs.HasKey(_ImageNameTag + "_NAME"))
        {
            _NameRight.text = PlayerPrefs.GetString(_ImageNameTag + "_NAME") ?? "";
        }
        else
        {
            _NameRight.text = _ImageNameTag ?? "";

        }


        _textRight.text = _text ?? "";
    }

	public void ExitTextShow()
	{
		LeftShowObject.SetActive(false);
		RightShowObject.SetActive(false);
	}



	#endregion
}
