/*
 * Drives a loading screen: Start hides the portrait panel, begins loading the scene named by
 * Globe.LoadName asynchronously and shows a random tip from TextDate. Update then mirrors the load
 * operation's progress into the slider and a status label each frame. HeadPortraitRoleNameLoading
 * fills ten portrait slots, their names and the two side summaries from PlayerPrefs and Resources.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class LoadingSence : MonoBehaviour
{
     
    public Slider ProgressBar;//加载进度条
    float time = 0; 
    float fps = 10;

    public GameObject HeadPortraitRoleNameObject;
    public GameObject[] HeadPortrait;
    public Text[] RoleName;
    public string[] NameTag;//获取存储游戏对象的名字

    AsyncOperation async = null;
    int progress = 0;//当前进度
    public Text isDone;//当前百分比的进度
    public string[] TextDate;
    public Text Text;
    public Text PlayerText;
    public Text EnemyText;
    

    IEnumerator LoadSence()
    {
        async = Application.LoadLevelAsync(Globe.LoadName);//加载下一主页
        yield return async;
    }
    // Use this for initialization  
    void Start()
    {
      
        HeadPortraitRoleNameObject.SetActive(false);

        // StartCoroutine runs LoadSence up to its yield at once, so async is already set before
        // Update first reads it.
        StartCoroutine(LoadSence());//开启协同
       
        // The integer Random.Range excludes its upper bound, giving indices 0 to Length-1, so
        // TextDate needs at least one entry.
        Text.text =  TextDate[Random.Range(0,TextDate.Length)];
    }
    void HeadPortraitRoleNameLoading()
    {
         // Slots 0-4 hold player-side keys and 5-9 enemy-side ones, so NameTag, RoleName and
         // HeadPortrait each need at least ten elements.
         NameTag[0] = PlayerPrefs.GetString("P_General_Name");
      NameTag[1] = PlayerPrefs.GetString("P_AGeneral_Name");
      NameTag[2] = PlayerPrefs.GetString("P_BGeneral_Name");
      NameTag[3] = PlayerPrefs.GetString("P_CGeneral_Name");
          NameTag[4] = PlayerPrefs.GetString("P_DGeneral_Name");
        NameTag[5] = PlayerPrefs.GetString("E_General_Name");
        NameTag[6] = PlayerPrefs.GetString("E_AGeneral_Name");
        NameTag[7] = PlayerPrefs.GetString("E_BGeneral_Name");
        NameTag[8] = PlayerPrefs.GetString("E_CGeneral_Name");
        NameTag[9] = PlayerPrefs.GetString("E_DGeneral_Name");

        // Each display name is a second lookup keyed by the stored value plus "_NAME", so a stored
        // "A" reads the key "A_NAME".
        RoleName[0].text = PlayerPrefs.GetString(NameTag[0] + "_NAME");
        RoleName[1].text = PlayerPrefs.GetString(NameTag[1] + "_NAME");
        RoleName[2].text = PlayerPrefs.GetString(NameTag[2] + "_NAME");
        RoleName[3].text = PlayerPrefs.GetString(NameTag[3] + "_NAME");
        RoleName[4].text = PlayerPrefs.GetString(NameTag[4] + "_NAME");
        RoleName[5].text = PlayerPrefs.GetString(NameTag[5] + "_NAME");
        RoleName[6].text = PlayerPrefs.GetString(NameTag[6] + "_NAME");
        RoleName[7].text = PlayerPrefs.GetString(NameTag[7] + "_NAME");
        RoleName[8].text = PlayerPrefs.GetString(NameTag[8] +    "_NAME");
        RoleName[9].text = PlayerPrefs.GetString(NameTag[9] + "_NAME");
        for (int i = 0; i < 10; i++)
        {
            Sprite portrait = Resources.Load("TouXiang/" + NameTag[i], typeof(Sprite)) as Sprite;

            if (portrait!=null)
            {
                HeadPortrait[i].GetComponent<Image>().sprite = portrait;

            }
            else
            {
                // Any slot without a matching sprite under TouXiang falls back to the
                // TouXiang/Null sprite.
                Sprite nullPortrait = Resources.Load("TouXiang/"+"Null", typeof(Sprite)) as Sprite;
                HeadPortrait[i].GetComponent<Image>().sprite = nullPortrait;
            }
        }
        PlayerText.text = PlayerPrefs.GetString("PLAYEY_NAMW") + "\r\nLV:" + PlayerPrefs.GetInt("PLAYEY_LV") + "\r\n累计天赋点:" + PlayerPrefs.GetInt("Player_TF");
        EnemyText.text = PlayerPrefs.GetString("ENEMY_NAMW")+ "\r\nLV" + PlayerPrefs.GetInt("ENEMY_LV") + "\r\n累计天赋点:" + PlayerPrefs.GetInt("Enemy_TF");                    

    }

  

    // Update is called once per frame                                    
    void Update()
    {
        // The int cast truncates, so progress stays 0 until the operation reports 1.0; for example
        // 0.9 becomes 0.
        progress = (int)async.progress;
        ProgressBar.value= async.progress;

        if (async.isDone)
        {
            isDone.text = "Done";
        }
        else
        {
            isDone.text = "Loding...";
        }

    }
}
