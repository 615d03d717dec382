/*
 * Drives the hub scene. It shows player info and balances from PlayerPrefs, toggles background
 * music and saves that choice, routes mouse clicks on 2D colliders by tag, opens and closes panels
 * through Animator integer parameters, and hires heroes against two PlayerPrefs balances.
 * Iskongzhi gates click routing: it is cleared when a hero info panel opens and set again when
 * that panel closes or a hire is attempted. Sounds is indexed up to 9, so it needs ten clips. At
 * start, if ZhanDouJinCheng is "结束", the battle and mission panels are reopened and JiXuMaoXian is
 * called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class sceneB : MonoBehaviour
{
    /// <summary>
    /// The AudioSource on this camera plays the background music, which Start and SoundButton
    /// enable or disable.
    /// </summary>
    public Camera camera;

    private Animator Anim;

    private int ShiQi;

    /// <summary>
    /// While false, Update routes no clicks at all, so a second hero cannot be picked while one
    /// info panel is open.
    /// </summary>
    bool Iskongzhi = true;

    public GameObject SheZhiImage;
    public GameObject XuanZhongKuang;
    public GameObject _Button_1;

    public GameObject ArmyShow;

    /// <summary>
    /// 消息框
    /// </summary>
    public GameObject XinXiTiShiKuang;
    public Text XinXiTiShi;
    //招募英雄
    public GameObject ExitZhaoMuButton;
    public GameObject ZhaoMuShow;

    /// <summary>
    /// Each entry's ZhaoMuText is rewritten by HeroZhaoMuInterface_Open and after a successful
    /// hire.
    /// </summary>
    public ZhaoMuHeroInFormation[] HeroInFormations; 

    /// <summary>
    /// 英雄招募界面
    /// </summary>
    public GameObject[] HeroZhaoMuInterFace;

    /// <summary>
    /// 英雄招募信息界面
    /// </summary>
    public GameObject HeroZhaoMuInformation;
    public Text HeroZhaoMuInformationText;
    /// <summary>
    /// Set by Update when a HeroZhaoMu-tagged collider is clicked; HeroZhaoInformation_Open and
    /// HeroZhaoMuNotArize read its ZhaoMuHeroInFormation, so it must be set before they run.
    /// </summary>
    public GameObject CurrentHeroZhaoMu;

    /// <summary>
    /// 战斗医院按钮
    /// </summary>
    public GameObject HospitalButton;
    public GameObject ExitHospitalButton;
    public GameObject HospitalShow;

    //战斗地图

    public GameObject BatterIntrfacce;

    /// <summary>
    /// 随机任务界面
    /// </summary>
    public GameObject[] SuiJiFuBenInterFace;

    /// <summary>
    /// 继续冒险
    /// </summary>
    public GameObject JiXuMaoXianButton;

    /// <summary>
    /// 战斗邀请事前确认框
    /// </summary>
    public GameObject ZhanDouGuiMoQueRenKuang;
    public GameObject DuiZhanQueRenKuang;
    public Text DuiZhanQueRenKuangText;
    public GameObject DuiZhanQueRenButton;

    //角色信息

    public GameObject RoleInformationImage;
    public GameObject RoleInformationButton;
    public GameObject ZhuangBeiButton;

    //药确认框
    public GameObject ConfirmationBox_Drug;

    /// <summary>
    /// Set from the clicked Drug-tagged collider just before the drug confirmation box opens.
    /// </summary>
    public GameObject CurrenDrug;

    //职业天赋界面
    public GameObject InnateSkillInterface;

    //商城界面
    public GameObject ShangChengInterface;
    //信息提示丝滑

    public GameObject InformationCueImage1;
    public Text InformationCueText1;

    //地军进攻图标
    public Text DiJunJinGongDuiHuaKuangText;

    //货币金额
    public Text GoldText;
    public Text DianGoldText;

    //人物信息
    public Text PlayerName;
    public Text PlayerExp;

    bool CurrentCamereLock = false;

    public int CurrentRecruit = 0;

    public AudioClip[] Sounds;
    public GameObject[] Heros;
    public GameObject[] Soliders;

    public Camera CameraPoint;

    public AudioSource BGMAudioSource;
    public AudioClip[] BGMSounds;

    /// <summary>
    /// Taken from this object in Start; every sound helper and panel method plays through it.
    /// </summary>
    private AudioSource audio;
    public Text SoundsButtonText;
    public Text TimeShow;
    void Start()
    {
        // Assigned first because BatterInterface_Open below plays a sound through it.
        audio = GetComponent<AudioSource>();
        WanJiaXinXiShow();

        // SceneBSound 0, which is also what GetInt returns for a missing key, means music on;
        // SoundButton flips the value.
        if (PlayerPrefs.GetInt("SceneBSound") == 0)
        {
            camera.GetComponent<AudioSource>().enabled = true;
            SoundsButtonText.text = "背景音乐开";
        }
        else
        {
            camera.GetComponent<AudioSource>().enabled = false;
            SoundsButtonText.text = "背景音乐关";
        }

        //如果是战斗界面
        if (PlayerPrefs.GetString("ZhanDouJinCheng") == "结束")
        {
            // Opens the battle panel, shows mission panels 0 and 1, hides 2 and 3, then resumes
            // through the SuiJiFuBen on panel 1, so SuiJiFuBenInterFace needs at least four
            // entries.
            BatterInterface_Open();
            SuiJiFuBenInterFace[0].SetActive(true);
            SuiJiFuBenInterFace[1].SetActive(true);
            SuiJiFuBenInterFace[2].SetActive(false);
            SuiJiFuBenInterFace[3].SetActive(false);
            SuiJiFuBenInterFace[1].GetComponent<SuiJiFuBen>().JiXuMaoXian();
        }
    }

    /// <summary>
    ///这个函数捕捉鼠标键按下并检测并检测鼠标点击了哪一个物体
    /// </summary>
    void Update()
    {
        //点击事件
        if (Input.GetMouseButtonDown(0))
        {
            //RaycastHit2D自定义类型用于存储Physics2D类射到的所有光线

            //命名属性：  Physics2D.Raycast(摄像头光线, 鼠标位置,向量);
            //射线发射源: Camera.main.ScreenToWorldPoint(Input.mousePosition)    射线的距离: Physics.Raycast
            if (Iskongzhi)
            {
                // A zero direction makes this a point test: it returns the collider under the
                // clicked world point, or a hit with a null collider.
                RaycastHit2D hit2D = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                //条件判断， collider获取碰撞体, rigidbody2D.position刚体锚点向量2d
                if (hit2D.collider != null)
                {
                    //药按钮
                    if (hit2D.collider.tag == "Drug")
                    {
                        // The tag checks are separate ifs, but each collider has one tag, so at
                        // most one branch runs per click.
                        CurrenDrug = hit2D.collider.gameObject;
                        ConfirmationBoxDrug();
                    }
                    //特殊按钮声音
                    if (hit2D.collider.tag == "Button")
                    {
                        audio.PlayOneShot(Sounds[2]);
                    }
                    //英雄按钮
                    if (hit2D.collider.tag == "HeroZhaoMu")
                    {
                        CurrentHeroZhaoMu = hit2D.collider.gameObject;
                        // Clicks stay ignored from here until HeroZhaoInformation_Exit or
                        // HeroZhaoMuNotArize sets Iskongzhi back.
                        Iskongzhi = false;
                        HeroZhaoInformation_Open();
                    }
                }
                else
                {
                    // A click on empty space closes the settings image and hides the equipment
                    // button.
                    SheZhiImage.SetActive(false);
                    ZhuangBeiButton.SetActive(false);
                }
            }
        }
    }
    void FixedUpdate()
    {
        // Runs at the physics step rate, so the clock text is rewritten on every step with the
        // culture's default date format.
        TimeShow.text = DateTime.Now + "";
    }
    /// <summary>
    /// 战斗规模确认退出
    /// </summary>
    public void ZhanDouGuiMoQueRenKuang_Exit()
    {
        ZhanDouGuiMoQueRenKuang.SetActive(false);
    }
    public void PlotUpDate()
    {
    }

    /// <summary>
    /// 地军图标显示
    /// </summary>
    public void DiJunJinGongImage_YingJi()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        ArmyShow.GetComponent<ArmyScript>().Show();
    }

    /// <summary>
    /// 地军图标显示
    /// </summary>
    public void DiJunJinGongImage_FangQi()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        // The node index comes from 99_Node_JinGongMuBiao; that node is given the new owner and
        // the attacker's ZhuJiangLV.
        PlayerPrefs.SetString(PlayerPrefs.GetInt("99_Node_JinGongMuBiao") + "_Node_ShiLi", "叛军");

        PlayerPrefs.SetInt( PlayerPrefs.GetInt("99_Node_JinGongMuBiao")+"_Node_ZhuJiangLV",PlayerPrefs.GetInt("99_Node_ZhuJiangLV"));
        // Random.Range with ints excludes the maximum, so the next value is the current turn plus
        // 1 to 3; turn 10 gives 11, 12 or 13.
        PlayerPrefs.SetInt("ZhanYi_DiJunJinGongJianGe", PlayerPrefs.GetInt("ZhanYi_HuiHe") + UnityEngine.Random.Range(1, 4));
        XinXiTiShiKuang.SetActive(true);
        XinXiTiShi.text = "我军放弃迎击," + "我军<color=green>" + PlayerPrefs.GetString(PlayerPrefs.GetInt("99_Node_JinGongMuBiao") + "_Node_Name") + "</color>已被敌人占领!";
        SuiJiFuBenInterFace[1].GetComponent<SuiJiFuBen>().JiXuMaoXian();

    }
    /// <summary>
    /// 地军图标显示
    /// </summary>
    public void DiJunJinGongImage()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        // Builds the report only from the 99_Node_* keys, which must already hold the pending
        // attack.
        DiJunJinGongDuiHuaKuangText.text = "侦察兵报告!" + "敌军对我军<color=green>" + PlayerPrefs.GetString(PlayerPrefs.GetInt("99_Node_JinGongMuBiao") + "_Node_Name") + "</color>发起了攻击,是否需要进行迎击!" + "\r\n敌军人数在" + PlayerPrefs.GetInt("99_Node_ShiBingShuLiang") + "人以上," + "\r\n其部队等级为:LV" + PlayerPrefs.GetInt("99_Node_ShiBingLV");
    }


    /// <summary>
    /// 战斗医院显示界面
    /// </summary>
    public void HospitalShows()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        // Hides the recruit, army, role and battle panels and swaps the hospital buttons.
        ZhaoMuShow.SetActive(false);
        ArmyShow.SetActive(false);
        RoleInformationImage.SetActive(false);
        BatterIntrfacce.SetActive(false);
        HospitalButton.SetActive(false);
        ExitHospitalButton.SetActive(true);
    }
    /// <summary>
    /// 暂未开放按钮
    /// </summary>
    public void ZanWeiKaiFangButton()
    {
        XinXiTiShi.text = "暂未开放";
        TuiChuSound();
    }

    /// <summary>
    /// 药
    /// </summary>
    public void ConfirmationBoxDrug()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        ConfirmationBox_Drug.SetActive(true);
    }

    //**********************************************************

    //战斗界面打开
    /// <summary>
    /// 战斗界面
    /// </summary>
    public void BatterInterface_Open()
    {
        BatterIntrfacce.SetActive(true);
        audio.PlayOneShot(Sounds[0], 1.5f);
        // Batter is set to 1 here and to 2 in BatterInterface_Exit; the Animator controller
        // decides what each value plays.
        BatterIntrfacce.GetComponent<Animator>().SetInteger("Batter", 1);
        // NewZhanDou 0, or a missing key, hides the continue button.
        if (PlayerPrefs.GetInt("NewZhanDou") == 0)
        {
            JiXuMaoXianButton.SetActive(false);
        }
        else
        {
            JiXuMaoXianButton.SetActive(true);
        }
    }
    //战斗界面退出
    public void BatterInterface_Exit()
    {
        audio.PlayOneShot(Sounds[3], 1.5f);
        BatterIntrfacce.GetComponent<Animator>().SetInteger("Batter", 2);
    }
    /********************************************************
     * 
     * 
    *英雄招募
    ********************************************************/
    /// <summary>
    /// 英雄招募界面打开
    /// </summary>
    public  void ZhaoMuShows()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        // HeroZhaoMuInterface_Exit also calls this method after restoring click routing.
        ZhaoMuShow.GetComponent<Animator>().SetInteger("ZhaoMu", 1);
    }
    /// <summary>
    /// 英雄招募界面打开
    /// </summary>
    public void HeroZhaoMuInterface_Open()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        foreach(ZhaoMuHeroInFormation z in HeroInFormations)
        {
            // Unhired heroes show their two prices, and hired ones, with NameTag_IFGM equal to 1,
            // show a hired label.
            if (PlayerPrefs.GetInt(z.NameTag + "_IFGM") != 1)
            {
                z.ZhaoMuText.text = PlayerPrefs.GetString(z.NameTag + "_NAME") + "\r\n金币:" + z.Gold + "/点券:" + z.DianGold;
            }
            else
            {
                z.ZhaoMuText.text = PlayerPrefs.GetString(z.NameTag + "_NAME") + "\r\n已招募";
            }
        }
    }
    /// <summary>
    /// 英雄招募界面退出
    /// </summary>
    public void HeroZhaoMuInterface_Exit()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
        Iskongzhi = true;
        ZhaoMuShows();
    }

    /// <summary>
    /// 英雄招募信息显示
    /// </summary>
    public void HeroZhaoInformation_Open()
    {
        string NameTag = CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().NameTag;
        HeroZhaoMuInformation.SetActive(true);
        audio.PlayOneShot(Sounds[0], 1.5f);

        string Professiton = "";
        // Codes 0 to 10 each set a label; any other value leaves Professiton empty, so the text
        // shows "()".
        switch (PlayerPrefs.GetInt(NameTag + "_PRO"))
        {
            case 0://战
                Professiton = "战士"; break;
            case 1://术
                Professiton = "法师"; break;
            case 2://弓
                Professiton = "射手"; break;
            case 3://助
                Professiton = "辅助"; break;
            case 4://狂
                Professiton = "狂战"; break;
            case 5://刺
                Professiton = "刺客"; break;
            case 6://民
                Professiton = "平民"; break;
            case 7://兽
                Professiton = "野兽"; break;
            case 8://筑
                Professiton = "建筑物"; break;
            case 9://战
                Professiton = "坦克"; break;
            case 10://植
                Professiton = "植物"; break;
        }

        // Each line ends with "\n\r", a newline followed by a carriage return, and every stat is
        // read from NameTag-prefixed keys.
        HeroZhaoMuInformationText.text = PlayerPrefs.GetString(NameTag + "_NAME") + "\n\r" +
                                        "LV" + PlayerPrefs.GetInt(NameTag + "_LV") + "(" + Professiton + ")" + "\n\r" +
                                        "HP:" + PlayerPrefs.GetInt(NameTag + "_MHP") + "  MP:" + PlayerPrefs.GetInt(NameTag + "_MMP") + "\n\r" +
                                        "武力:" + PlayerPrefs.GetInt(NameTag + "_ATK") + "  智力:" + PlayerPrefs.GetInt(NameTag + "_INT") + "\n\r" +
                                        "物防:" + PlayerPrefs.GetInt(NameTag + "_DEF") + "  魔防:" + PlayerPrefs.GetInt(NameTag + "_MAC") + "\n\r" +
                                        "暴击率:" + PlayerPrefs.GetInt(NameTag + "_CS") + "%" + "  移动力:" + PlayerPrefs.GetInt(NameTag + "_MOVE") + "\n\r" +
                                    "雇佣费用:" + CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().Gold + "金:/" + CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().DianGold + "点券";
    }

    /// <summary>
    /// 英雄招募是否招募
    /// </summary>
    public void HeroZhaoMuNotArize()
    {
        string NameTag = CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().NameTag;
        //如果已经招募此英雄
        if (PlayerPrefs.GetInt(NameTag + "_IFGM") == 1)
        {
            // An already hired hero costs nothing; only the balance texts are redrawn.
            audio.PlayOneShot(Sounds[3], 1.5f);
            HeroZhaoMuInformationText.text = "已招募!";
            GoldTextShow();
        }
        else
        {
            int money1 = PlayerPrefs.GetInt("PLAYEY_MONEY");
            int money2 = PlayerPrefs.GetInt("PLAYEY_MONEYA");
            //如果金额足够
            if (money1 >= CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().Gold && money2 >= CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().DianGold)
            {
                // Both balances must cover both prices. For example, Gold 500 and DianGold 10
                // against balances 800 and 15 leave 300 and 5.
                money1 = money1 - CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().Gold;
                money2 = money2 - CurrentHeroZhaoMu.GetComponent<ZhaoMuHeroInFormation>().DianGold;

                PlayerPrefs.SetInt("PLAYEY_MONEY", money1);
                GoldText.text = "" + PlayerPrefs.GetInt("PLAYEY_MONEY");

                PlayerPrefs.SetInt("PLAYEY_MONEYA", money2);
                DianGoldText.text = "" + PlayerPrefs.GetInt("PLAYEY_MONEYA");

                // Both clips go through PlayOneShot, so the purchase and closing sounds overlap.
                audio.PlayOneShot(Sounds[4], 1.5f);
                PlayerPrefs.SetInt(NameTag + "_IFGM", 1);
                audio.PlayOneShot(Sounds[3], 1.5f);
                //更新已招募英雄的显示
                foreach (ZhaoMuHeroInFormation f in HeroInFormations)
                {
                    // Only entries now marked hired are rewritten; unhired entries keep their
                    // price text.
                    if (PlayerPrefs.GetInt(f.NameTag + "_IFGM") == 1)
                    {
                        f.ZhaoMuText.text = PlayerPrefs.GetString(f.NameTag + "_NAME") + "\r\n已招募";
                    }
                }
            }
            //不足够
            else
            {
                audio.PlayOneShot(Sounds[3], 1.5f);
                HeroZhaoMuInformationText.text = "钱不够!";
            }
        }
        // Restored on every path, hired, short or already owned, so clicks resume once a hire is
        // attempted.
        Iskongzhi = true;
    }

    /// <summary>
    /// 英雄招募信息退出
    /// </summary>
    public void HeroZhaoInformation_Exit()
    {
        
        audio.PlayOneShot(Sounds[3], 1.5f);
        Iskongzhi = true;
    }



    //碰撞体管理
    public void RoalCollderOpen()
    {
        // FindGameObjectsWithTag returns active objects only, and each one found needs a
        // BoxCollider2D; the five methods below use the same pattern with other tags.
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("SenceBPlayer");
        foreach (GameObject g in go)
        {
            g.GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    public void RoalCollderClose()
    {
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("SenceBPlayer");
        foreach (GameObject g in go)
        {
            g.GetComponent<BoxCollider2D>().enabled = false;
        }
    }
    //地军碰撞体管理
    public void EnemyRoalCollderOpen()
    {
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("SenceBEnemy");
        foreach (GameObject g in go)
        {
            g.GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    public void EnemyRoalCollderClose()
    {
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("SenceBEnemy");
        foreach (GameObject g in go)
        {
            g.GetComponent<BoxCollider2D>().enabled = false;
        }
    }

    //九宫碰撞体管理
    public void JZCollderOpen()
    {
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("GeZiA");
        foreach (GameObject g in go)
        {
            g.GetComponent<BoxCollider2D>().enabled = true;
        }
    }
    public void JZCollderClose()
    {
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("GeZiA");
        foreach (GameObject g in go)
        {
            g.GetComponent<BoxCollider2D>().enabled = false;
        }
    }
    /// <summary>
    /// 玩家信息显示
    /// </summary>
    public void WanJiaXinXiShow()
    {
        GoldTextShow();
        int PlayerLV = PlayerPrefs.GetInt("PLAYEY_LV");
        PlayerName.text = PlayerPrefs.GetString("PLAYEY_NAME") + " LV:" + PlayerLV;
        // The required exp is (int)(50*((LV-1)*0.3+1)): LV 1 needs 50 and LV 6 needs 125.
        PlayerExp.text = "EXP:" + PlayerPrefs.GetInt("PLAYEY_NextExp") + " / " + ((int)(50 * (((PlayerLV - 1) * 0.3) + 1)));
    }

    /// <summary>
    /// 文本显示
    /// </summary>
    public void GoldTextShow()
    {
        GoldText.text = "" + PlayerPrefs.GetInt("PLAYEY_MONEY");
        DianGoldText.text = "" + PlayerPrefs.GetInt("PLAYEY_MONEYA");
    }
    public void DateClear()
    {
        // Wipes every PlayerPrefs key, then stores RestDate as 1 so that this one key survives the
        // reset.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("RestDate", 1);
    }
    public void ExitMainIntFace()
    {
        // Globe.LoadName is set before the LoadingSence scene is loaded with the legacy
        // Application.LoadLevel call.
        Globe.LoadName = "Sence0";
        Application.LoadLevel("LoadingSence");
    }

    /// <summary>
    /// 天赋界面
    /// </summary>
    public void InnateSkillInterface_Open()
    {
        InnateSkillInterface.GetComponent<InnateSkillScript>().UpdatData();
    }



    /// <summary>
    /// Plays Sounds[6] three times, 0.2 seconds apart, when it runs as a coroutine.
    /// </summary>
    IEnumerator MoveSound()
    {
        audio.PlayOneShot(Sounds[6], 1.5f);
        yield return new WaitForSeconds(0.2f);
        audio.PlayOneShot(Sounds[6], 1.5f);
        yield return new WaitForSeconds(0.2f);
        audio.PlayOneShot(Sounds[6], 1.5f);
    }
    public void SoundButton()
    {
        // Flips the saved flag together with the music source so that Start restores the same
        // state next time.
        if(PlayerPrefs.GetInt("SceneBSound") == 0)
        {
            camera.GetComponent<AudioSource>().enabled = false;
            SoundsButtonText.text = "背景音乐关";
            PlayerPrefs.SetInt("SceneBSound", 1);
        }
        else
        {
            camera.GetComponent<AudioSource>().enabled = true;
            SoundsButtonText.text = "背景音乐开";
            PlayerPrefs.SetInt("SceneBSound", 0);
        }
    }

    public void GouMaiSound()
    {
        audio.PlayOneShot(Sounds[4], 1.5f);
    }
    public void DianJiSound()
    {
        audio.PlayOneShot(Sounds[2], 1.5f);
    }
    public void DaTieSound()
    {
        audio.PlayOneShot(Sounds[1], 1.5f);
    }
    public void DaKaiDiTuSound()
    {
        audio.PlayOneShot(Sounds[0], 1.5f);
    }
    public void TuiChuSound()
    {
        // Uses Sounds[8]; together with index 9 in ZhuangBeiSound, this sets the ten-clip minimum
        // for Sounds.
        audio.PlayOneShot(Sounds[8], 1.5f);
    }
    public void ZhuangBeiSound()
    {
        audio.PlayOneShot(Sounds[9], 1.5f);
    }
}
