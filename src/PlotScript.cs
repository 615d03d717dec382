using UnityEngine;
using UnityEngine.UI;

public class PlotScript : MonoBehaviour
{
    public int PlayTag;
    /// <summary>
    /// Mirrors the PlayerPrefs flag: 0 means the dialogue may still play.
    /// </summary>
    public int IFS;  //判断是否播放完成；
    public bool ifLoopPlot;  //判断在这个阶段是否会循环播放对话；
    public string[] PlotTEXT;
    public string[] PlotAVATAR;
    public GameObject Cavas;
    public Text Dialogue;
    public GameObject Avatar;
    public int CurrentNode;
    /// <summary>
    /// Index of the next PlotTEXT line to show.
    /// </summary>
    public int isPlay;
    void Start()
    {
                                   
    }

    // Update is called once per frame
    void Update()
    {
           
    }
    public void StartPlot()
    {
        // The flag is reloaded on every call, so a value saved elsewhere takes effect right away.
        IFS = PlayerPrefs.GetInt(PlayTag + "_IFS");
        if (IFS == 0)//IFS判断是否可以加载对话
        {
            Cavas.SetActive(true);
            // PlotAVATAR is indexed with the same value, so it must be at least as long as
            // PlotTEXT.
            if (isPlay < PlotTEXT.Length)
            {
                Dialogue.text = PlotTEXT[isPlay];
                Sprite TouXiangSprite = Resources.Load("TouXiang/" + PlotAVATAR[isPlay], typeof(Sprite)) as Sprite;
                if (TouXiangSprite != null)
                {
                    Avatar.GetComponent<Image>().sprite = TouXiangSprite;
                }
                else
                {
                    Sprite TouXiangSpriten = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
                    Avatar.GetComponent<Image>().sprite = TouXiangSpriten;                  
                }
                isPlay += 1;            
            }
            else
            {              
                // After the last line, a one-time dialogue hides and saves its finished flag,
                // while a looping one only hides; isPlay is not reset, so later calls keep hiding
                // until PlotDialogue runs.
                if (ifLoopPlot == false) //判断这个阶段是否循环播放
                {                   
                    Cavas.SetActive(false);
                    IFS = 1;
                    PlayerPrefs.SetInt(PlayTag+"_IFS", 1);//一次性对话
                }else if (ifLoopPlot == true)
                {                    
                    Cavas.SetActive(false);
                }
            }         
        }
        else if (ifLoopPlot == true) //如果该阶段的对话可以循环播放，则不用判断IFS                            
        {                       
            Cavas.SetActive(true);
            if (isPlay < PlotTEXT.Length)
            {                
                Dialogue.text = PlotTEXT[isPlay];
                Sprite TouXiangSprite = Resources.Load("TouXiang/" + PlotAVATAR[isPlay], typeof(Sprite)) as Sprite;
                if (TouXiangSprite != null)
                {
                    Avatar.GetComponent<Image>().sprite = TouXiangSprite;
                }
                else
                {
                    Sprite TouXiangSpriten = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
                    Avatar.GetComponent<Image>().sprite = TouXiangSpriten;
                }
                isPlay += 1;
            }
            else
            {                                           
                Cavas.SetActive(false);                                 
            }                                                   
        }
    }
    public void PlotDialogue()
    {
        isPlay = 0;
        Cavas.SetActive(true);
        Dialogue.text = PlotTEXT[isPlay];
        Sprite TouXiangSprite = Resources.Load("TouXiang/" + PlotAVATAR[isPlay], typeof(Sprite)) as Sprite;
        if (TouXiangSprite != null)
        {
            Avatar.GetComponent<Image>().sprite = TouXiangSprite;
        }
        else
        {
            Sprite TouXiangSpriten = Resources.Load("TouXiang/Null", typeof(Sprite)) as Sprite;
            Avatar.GetComponent<Image>().sprite = TouXiangSpriten;
        }
        isPlay += 1;
    }
}
