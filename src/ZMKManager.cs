/*
 * Hides a hire entry at start if its NameTag is already marked hired. On click it takes Gold from
 * PLAYEY_MONEY, sets NameTag_IFGM to 1 and hides itself. When the balance is short, nothing
 * changes and no message is shown.
 */
using UnityEngine;

public class ZMKManager : MonoBehaviour
{
    public string NameTag;
    public int Gold;
    // Use this for initialization
    void Start()
    {
        //程序运行时判断该英雄是否已经被雇佣
        if(PlayerPrefs.GetInt(NameTag+"_IFGM") == 1)
        {
            gameObject.SetActive(false);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
    public void ZhaoMuButton()
    {
        //如果金额足够
        if(PlayerPrefs.GetInt("PLAYEY_MONEY") >= Gold)
        {
            PlayerPrefs.SetInt("PLAYEY_MONEY", PlayerPrefs.GetInt("PLAYEY_MONEY") - Gold);
            PlayerPrefs.SetInt(NameTag + "_IFGM", 1);
            gameObject.SetActive(false);
            Debug.Log(PlayerPrefs.GetString(NameTag + "_NAME") + "招募成功");
        }
    }
}
