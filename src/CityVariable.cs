/*
 * Loads one city's saved values on Awake: DataLoding reads name, owner and the ShangYe, NongYe,
 * RenKou and JunDui numbers from PlayerPrefs, replacing whatever the Inspector held.
 */
using UnityEngine;

[AddComponentMenu("后台应用脚本/城池变量总控制", 0)]
public class CityVariable : MonoBehaviour
{
    [Header("城池标签")]
    public string NameTag;
    [Header("城池名")]
    public string Name;
    [Header("所属势力")]
    public string ShiLiTag;
    [Header("商业")]
    public int ShangYe;
    [Header("农业")]
    public int NongYe;
    [Header("金收入")]
    public int JinShouRu;
    [Header("粮收入")]
    public int LiangShiShouRu;
    [Header("人口")]
    public int RenKou;
    [Header("军队")]
    public int JunDui;
    [Header("城池英雄")]
    public GameObject[] YingXiong;


    private void Awake()
    {
        DataLoding();
    }
    public void DataLoding()
    {
        // Every key is NameTag plus a suffix, so NameTag must be set before Awake; a missing key
        // reads back as an empty string or 0.
        Name = PlayerPrefs.GetString(NameTag + "_NAME");
        ShiLiTag = PlayerPrefs.GetString(NameTag + "_Country");
        ShangYe=PlayerPrefs.GetInt(NameTag + "_ShangYe");
        NongYe = PlayerPrefs.GetInt(NameTag + "_NongYe");
        RenKou = PlayerPrefs.GetInt(NameTag + "_RenKou");
        JunDui = PlayerPrefs.GetInt(NameTag + "_JunDui");
    }

}
