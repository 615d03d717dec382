/*
 * Shows a dialogue one entry at a time from two parallel arrays, speaker names in MingZi and lines
 * in DuiHuaNeiRong. DuiHuaKaiShi opens the box at entry 0 and each JiXu advances one entry. Past
 * the last entry, the continue button gives way to the end button, and JieShu hides the box.
 */
using UnityEngine;
using UnityEngine.UI;

public class DuiHuaKongZhi : MonoBehaviour
{
    public GameObject DuiHuaKuang;
    public Image TouXiang;
    public Text MingZiXianShi;
    public Text WenZi;
    public string[] MingZi;
    public string[] DuiHuaNeiRong;
    public Button JiXuAnNiu;
    public Button JieShuAnNiu;
    private int DangQianWeiZhi;


    public void DuiHuaKaiShi() {
        DangQianWeiZhi = 0;
        DuiHuaKuang.SetActive(true);
        JiXuAnNiu.gameObject.SetActive(true);
        JieShuAnNiu.gameObject.SetActive(false);
        // With an empty DuiHuaNeiRong, the box opens straight to the end button.
        if (DangQianWeiZhi >= (DuiHuaNeiRong.Length))
        {
            JiXuAnNiu.gameObject.SetActive(false);
            JieShuAnNiu.gameObject.SetActive(true);
        }
        else
        {
            TouXiangDuQu(MingZi[DangQianWeiZhi]);
            MingZiXianShi.text = MingZi[DangQianWeiZhi];
            WenZi.text = DuiHuaNeiRong[DangQianWeiZhi];
            DangQianWeiZhi++;
        }
    }
    public void JiXu() {
        if (DangQianWeiZhi >= (DuiHuaNeiRong.Length))
        {
            JiXuAnNiu.gameObject.SetActive(false);
            JieShuAnNiu.gameObject.SetActive(true);
        }
        else
        {
            TouXiangDuQu(MingZi[DangQianWeiZhi]);
            MingZiXianShi.text = MingZi[DangQianWeiZhi];
            WenZi.text = DuiHuaNeiRong[DangQianWeiZhi];
            DangQianWeiZhi++;
        }
    }
    public void JieShu() {
        DuiHuaKuang.SetActive(false);
    }
    /// <summary>
    /// Loads the portrait from Resources at TouXiang/&lt;speaker name&gt;, falling back to
    /// TouXiang/Null when no sprite has that name.
    /// </summary>
    private void TouXiangDuQu(string Name)
    {
        Sprite sprite = Resources.Load("TouXiang/" + Name, typeof(Sprite)) as Sprite;
        if (sprite != null)
        {
            TouXiang.GetComponent<Image>().sprite = sprite;
        }
        else
        {
            TouXiang.GetComponent<Image>().sprite = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
        }
    }
}
