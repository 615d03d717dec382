using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A battle banner: shows a line in the named colour ("red", "green", "yellow", "white"), then
/// hides the banner after XianShiShiJian seconds.
/// </summary>
public class ZhanChangBoBao : MonoBehaviour
{
    public Text BoBaoText;//播报文字
    public float XianShiShiJian = 1.5f;//显示时间

    //回合播报
    public void StartBoBao(string text, string color)
    {
        XianShi(text, color);
    }

    //战况播报
    public void StartZhanKuangBoBao(string text, string color)
    {
        XianShi(text, color);
    }

    void XianShi(string text, string color)
    {
        BoBaoText.text = text;
        switch (color)
        {
            case "red": BoBaoText.color = Color.red; break;
            case "green": BoBaoText.color = Color.green; break;
            case "yellow": BoBaoText.color = Color.yellow; break;
            default: BoBaoText.color = Color.white; break;
        }
        // A newer line restarts the time, so each line is shown in full.
        CancelInvoke("GuanBi");
        Invoke("GuanBi", XianShiShiJian);
    }

    void GuanBi()
    {
        gameObject.SetActive(false);
    }
}
