using UnityEngine;

/// <summary>
/// Writes the cities of the city map into PlayerPrefs under the "&lt;NameTag&gt;_&lt;KEY&gt;" keys that
/// CityVariable.DataLoding reads; it runs on every load and overwrites stored values.
/// </summary>
public class ChengChiShuJu : MonoBehaviour
{
    void Awake()
    {
        //邯郸
        PlayerPrefs.SetString("HanDan_NAME", "邯郸");
        PlayerPrefs.SetString("HanDan_Country", "赵军");
        PlayerPrefs.SetInt("HanDan_ShangYe", 5);
        PlayerPrefs.SetInt("HanDan_NongYe", 4);
        PlayerPrefs.SetInt("HanDan_RenKou", 30000);
        PlayerPrefs.SetInt("HanDan_JunDui", 5000);
        //晋阳
        PlayerPrefs.SetString("JinYang_NAME", "晋阳");
        PlayerPrefs.SetString("JinYang_Country", "赵军");
        PlayerPrefs.SetInt("JinYang_ShangYe", 3);
        PlayerPrefs.SetInt("JinYang_NongYe", 5);
        PlayerPrefs.SetInt("JinYang_RenKou", 20000);
        PlayerPrefs.SetInt("JinYang_JunDui", 3000);
        //大梁
        PlayerPrefs.SetString("DaLiang_NAME", "大梁");
        PlayerPrefs.SetString("DaLiang_Country", "魏军");
        PlayerPrefs.SetInt("DaLiang_ShangYe", 6);
        PlayerPrefs.SetInt("DaLiang_NongYe", 3);
        PlayerPrefs.SetInt("DaLiang_RenKou", 40000);
        PlayerPrefs.SetInt("DaLiang_JunDui", 6000);
    }
}
