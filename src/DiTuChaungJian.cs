using UnityEngine;

/// <summary>
/// Sets up the battle map named by a tag such as "主城". The maps are given in parallel arrays,
/// one entry a map: its objects, its size and where each side starts. An empty or unknown tag
/// keeps the scene's default map.
/// </summary>
public class DiTuChaungJian : MonoBehaviour
{
    public MainManagerController mainManagerController;
    public string[] DiTuTags;//地图标识
    public GameObject[] DiTus;//地图物体
    public int[] DiTuChangs;//地图长
    public int[] DiTuKuans;//地图宽
    public Vector2[] WanJiaChuShiWeiZhis;//玩家出生点
    public Vector2[] DiRenChuShiWeiZhis;//敌人出生点

    public void DiTuDuQu(string diTuTag)
    {
        int n = System.Array.IndexOf(DiTuTags, diTuTag);
        if (n < 0) return;
        for (int i = 0; i < DiTus.Length; i++)
        {
            DiTus[i].SetActive(i == n);
        }
        mainManagerController.DiTuChang = DiTuChangs[n];
        mainManagerController.DiTuKuan = DiTuKuans[n];
        mainManagerController.WanJiaChuShiWeiZhi = WanJiaChuShiWeiZhis[n];
        mainManagerController.DiRenChuShiWeiZhi = DiRenChuShiWeiZhis[n];
    }
}
