/*
 * Shows or hides the GeZi objects that mark the unit's movement range, and moves the unit.
 */
using UnityEngine;
using UnityEngine.UI;

public class SuiJiFuBenWanJia : MonoBehaviour
{
    public GameObject[] GeZi;
    public void XuanZhong() {
        
    }
    public void XianShiYiDongFanWei()
    {
        for (int i = 0;i < GeZi.Length; i++) {
            GeZi[i].SetActive(true);
        }

    }   
    public void BuDuiMove(string MoveTag)
    {
        // Only "up" moves anything, translating the unit by (0, 50) in its own local space, since
        // Translate defaults to self space; other tags are ignored.
        if (MoveTag == "up") {
            Vector2 Dqu = new Vector2(this.transform.position.x, this.transform.position.y);
            Vector2 huoqu = new Vector2(this.transform.position.x, this.transform.position.y + 50);
            Vector2 target = huoqu - Dqu;
            this.transform.Translate(target);
        }
    }    
    public void YinCangYiDongFanWei() {
        for (int i = 0; i < GeZi.Length; i++)
        {
            GeZi[i].SetActive(false);
        }

    }
    private void Start()
    {
    
    }
}
