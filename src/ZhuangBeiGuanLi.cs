using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Picks gear for generated units from the equipment catalogue that ZhaungBeiShuJu writes
/// ("&lt;id&gt;_KIND", "&lt;id&gt;_TYPE", "&lt;id&gt;_QUALITY"). Below level 10 a unit gets 普通 pieces and
/// from level 10 on 高级 ones, the same split the equipment shop makes.
/// </summary>
public class ZhuangBeiGuanLi : MonoBehaviour
{
    public string[] ZhuangBeiTags;//目录中的装备id

    public string HuoQuWuQi(string weaponType, int level)
    {
        return HuoQu("武器", weaponType, level);
    }

    public string HuoQuHuJia(string bodyType, int level)
    {
        return HuoQu("护甲", bodyType, level);
    }

    // Returns a random id of that kind and type at the level's quality, any of that type when
    // none has the quality, and "" when the catalogue has none of the type.
    string HuoQu(string kind, string type, int level)
    {
        string quality = level < 10 ? "普通" : "高级";
        List<string> all = new List<string>();
        List<string> suited = new List<string>();
        foreach (string tag in ZhuangBeiTags)
        {
            if (PlayerPrefs.GetString(tag + "_KIND") != kind || PlayerPrefs.GetString(tag + "_TYPE") != type) continue;
            all.Add(tag);
            if (PlayerPrefs.GetString(tag + "_QUALITY") == quality) suited.Add(tag);
        }
        List<string> from = suited.Count > 0 ? suited : all;
        return from.Count == 0 ? "" : from[Random.Range(0, from.Count)];
    }
}
