/*
 * Drives the world map. A left click is hit-tested against 2D colliders and routed by the hit
 * object's tag to city selection, the sortie lineup or the shop. The lineup runs in order:
 * JunShi_ChuZheng_ZB builds an icon per saved hero, clicking an icon previews it, CJButton places
 * a ready copy, CJBackButton removes one, and CZButton_QueRen saves the copies' names and loads
 * the next scene. ZMInterFace builds shop entries; a ShopingButton click that passes the money and
 * bought checks opens a confirmation that GMSecendQRK_TRUE completes. Created icons, copies and
 * entries are tracked in floor1 until DestroyGameObject removes them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MapConrollerManger : MonoBehaviour
{
    public GameObject CityShowVaribller;
    public GameObject CityShowControl;
    public GameObject CityNeiZheng,CityNeiZheng_ShangYe,CityNeiZheng_NongYe,CityNeiZheng_Exit;
    public GameObject CityJunShi,CityJunShi_ZhengBing,CityJunShi_ChuZheng,CityJunShi_DiaoQian,CityJunShi_QuXiao;
    public GameObject CityShowControl_Exit;
    public GameObject CurrentCity;
    public GameObject CurrentRoal;
    public GameObject CameraPoint;
    public GameObject CityJunShi_ChuZheng_ZhunBei,RoalImage,FirstRoalImage;
    /// <summary>
    /// The previous hero preview is destroyed before a new one is made.
    /// </summary>
    public GameObject PlayerPoint; private GameObject PlayerRoalShow;
    public GameObject[] RoalImageS;//玩家出征前的准备界面颜色布局的武将图标
    public GameObject[] PlayerRoal;//玩家列表
    public GameObject ChuJiButton,ChuJiBackButton;//点击武将图标出来的出击按钮,出击退回按钮
    public GameObject CJFristPoint;
    public GameObject ChuZhengButton,ChuZhengImage,ChuZhengButton_QueRen,ChuZhengButton_QuXiao;//出征按钮，出征提示图片，出征确认按钮，出征取消按钮
    public GameObject MianInterFaces;
    public GameObject ZMPlayerRola,ZMPlayerRolaPoint;

    public GameObject GowMaiSecendQueRen,ZMChengGongShow;
    string CurrentPlayerShopingName;
    GameObject CurrentPlayerShoping;
   /// <summary>
   /// Roster icons, lineup copies and shop entries are added here so that DestroyGameObject can
   /// remove them together.
   /// </summary>
   private List<GameObject> floor1 = new List<GameObject>(); //装足令玩家物体
    /// <summary>
    /// Counts the copies currently in the lineup and also picks the x slot for the next copy.
    /// </summary>
    int PL;//玩家的数目
    /// <summary>
    /// After CZButton_QueRen this is one more than the number of saved lineup names, because it
    /// starts at 1.
    /// </summary>
    public static int tag;
    public Text MoneyText;
    public GameObject damageshow;
   
    // Start is called before the first frame update
    void Start()
    {
        // An unset PLAYEY_MONEY reads as 0.
        MoneyText.text=""+PlayerPrefs.GetInt("PLAYEY_MONEY");
    }
    // Update is called once per frame
    void Update()
    {
        if(Input.GetMouseButtonDown(0)){
            // A cast with zero direction acts as a point test, reporting the collider under the
            // cursor's world position.
            RaycastHit2D ray= Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
            if(ray.collider!=null&&ray.collider.tag=="City"){
                // All city colliders are switched off, so no other city can be picked until
                // CityButton_Exit turns them back on.
                GameObject[] CityBoxCollider=GameObject.FindGameObjectsWithTag("City");
                foreach(GameObject Temp in CityBoxCollider){
                    Temp.GetComponent<BoxCollider2D>().enabled=false;
                }
                CurrentCity=ray.collider.gameObject;
                // With a 0.001 smooth time and a fresh zero velocity, one SmoothDamp call moves
                // the camera point almost all the way to the city, at z -10.
                float times=0.001f;
                Vector3 v3=Vector3.zero;
                CameraPoint.transform.position=Vector3.SmoothDamp(CameraPoint.transform.position,new Vector3(CurrentCity.transform.position.x,CurrentCity.transform.position.y,-10),ref v3,times);
                // The action menu sits 80 units to the right of the city and 30 units above it.
                CityShowControl.transform.position=new Vector2(CurrentCity.transform.position.x+80,CurrentCity.transform.position.y+30);//选择按钮位置
                // DataLoding runs before ImageShow, so the panel reads the city's values after
                // loading.
                CurrentCity.GetComponent<CityVariable>().DataLoding();
                CityShowVaribller.GetComponent<CityVaribelShow>().CurrrentCity=CurrentCity;
                CityShowVaribller.GetComponent<CityVaribelShow>().ImageShow();
                CityButton();
            
            }
            if(ray.collider!=null&&ray.collider.tag=="PlayerShow"){
                // An unplaced original icon previews the PlayerRoal prefab with the same name and
                // offers the sortie button. A lineup copy offers the back button instead. An
                // original that is already placed matches neither branch, so clicking it again
                // does nothing.
                if(!ray.collider.GetComponent<RolaImageShowVariable>().isZhunBei&&ray.collider.GetComponent<RolaImageShowVariable>().IsBenTy){
                    
                    Destroy(PlayerRoalShow);
                    ChuJiBackButton.SetActive(false);
                    Debug.Log("sssss");
                    CurrentRoal=ray.collider.gameObject;
                    for(int i=0;i<PlayerRoal.Length;i++){
                        if(ray.collider.name==PlayerRoal[i].name){
                            PlayerRoalShow=Instantiate(PlayerRoal[i],new Vector2(PlayerPoint.transform.position.x,PlayerPoint.transform.position.y),Quaternion.identity);
                            ChuJiButton.SetActive(true);//出征按钮
                        }
                    }
                }else if(ray.collider.GetComponent<RolaImageShowVariable>().isZhunBei&&!ray.collider.GetComponent<RolaImageShowVariable>().IsBenTy){
                    CurrentRoal=ray.collider.gameObject;
                    ChuJiButton.SetActive(false);
                    ChuJiBackButton.SetActive(true);
                }
            }
            //新加内容
            if(ray.collider!=null&&ray.collider.tag=="ShopingButton"){
                Debug.Log("A");
                // A purchase is offered only when money covers the price stored under the entry's
                // name plus _MONEY and its _IFGM flag is 0; unset keys read as 0. The chosen name
                // is kept for GMSecendQRK_TRUE.
                if((PlayerPrefs.GetInt("PLAYEY_MONEY")>=PlayerPrefs.GetInt(ray.collider.name+"_MONEY"))&&PlayerPrefs.GetInt(ray.collider.name+"_IFGM")==0){
                    Debug.Log("B！");
                    CurrentPlayerShopingName=ray.collider.name;
                    GowMaiSecendQueRen.SetActive(true);//二次弹框
                    



                }else{
                    Debug.Log("钱不够！");
                }
            }
            if(ray.collider!=null){
                Debug.Log(ray.collider.name);
            }
        }
    }
//-----------------------------------------------------------------
    public void CityButton(){
        CityShowVaribller.SetActive(true);
        CityShowControl.SetActive(true);
    }
    public void CityButton_Exit(){
        CityShowVaribller.SetActive(false);
        CityShowControl.SetActive(false);
        // Re-enables the city colliders that a city click disabled, so cities can be selected
        // again.
        GameObject[] CityBoxCollider=GameObject.FindGameObjectsWithTag("City");
        foreach(GameObject Temp in CityBoxCollider){
            Temp.GetComponent<BoxCollider2D>().enabled=true;
        }
    }
    public void NeiZheng(){//内政按钮
        CityNeiZheng.SetActive(true);
    }
    public void NeiZheng_ShangYe(){//内政商业按钮
        CityNeiZheng_ShangYe.SetActive(true);//商业发展
    }
    public void NeiZheng_NongYe(){//内政农业按钮
        CityNeiZheng_NongYe.SetActive(true);
    }
    public void NeiZheng_Exit(){
        CityNeiZheng.SetActive(false);
    }
    public void JunShi(){
        CityJunShi.SetActive(true);
    }
    public void JunShi_ZhengBing(){
        CityJunShi_ZhengBing.SetActive(true);
    }
    public void JunShi_ChuZheng(){
        CityJunShi_ChuZheng.SetActive(true);

    }
    public void JunShi_DiaoQian(){
        CityJunShi_DiaoQian.SetActive(true);
    }
    public void JunShi_Exit(){
        CityJunShi.SetActive(false);
    }
    public void JunShi_ChuZheng_ZB(){//出征按钮，跳到出征备战界面
        CityJunShi_ChuZheng_ZhunBei.SetActive(true);
        CityJunShi_ChuZheng_ZhunBei.SetActive(false);
        CityJunShi_ChuZheng_ZhunBei.SetActive(true);
        ChuZhengImage.SetActive(true);//武将备战图片

        ChuZhengImage.SetActive(false);
        // PL restarts at 0 because the lineup starts empty each time this screen is built.
        PL=0;
        int savedCount=PlayerPrefs.GetInt("PL");
        for(int i=0;i<savedCount;i++){//将保存了的玩家给加载到备战界面上去
            // Saved hero i sits 65 units per slot right of FirstRoalImage and is read from key
            // P(i+1), since AddHero numbers heroes from 1. With three saved heroes the icons sit
            // at offsets 0, 65 and 130 and read P1, P2 and P3.
            GameObject Temp= Instantiate(RoalImage,new Vector2(65*i+FirstRoalImage.transform.position.x,FirstRoalImage.transform.position.y),Quaternion.identity);
            for(int j=0;j<PlayerRoal.Length;j++){
                // The prefab whose NameTag matches supplies the portrait from Resources/TouXiang.
                // The icon takes the prefab's name so that a later click can find the same prefab
                // by name.
                if(PlayerRoal[j].GetComponent<VariableController>().NameTag==PlayerPrefs.GetString("P"+(i+1))){
                    Sprite image=Resources.Load("TouXiang/"+PlayerRoal[j].GetComponent<VariableController>().NameTag, typeof(Sprite))as Sprite;
                    Temp.GetComponent<Image>().sprite=image;
                    Temp.name=PlayerRoal[j].name;
                }
            }
            floor1.Add(Temp);
        }
    }
    public void ShuJuShuaXin(){

    }
    public void JunShi_ChuZheng_ZB_Exit(){
        // Removes the preview and every tracked object, hides the lineup buttons and screen, and
        // returns to the main interface.
        Destroy(PlayerRoalShow);
        DestroyGameObject();
        ChuJiButton.SetActive(false);
        ChuJiBackButton.SetActive(false);
        CityJunShi_ChuZheng_ZhunBei.SetActive(false);
        ChuZhengImage.SetActive(false);
        MianInterFaces.SetActive(true);
        MianInterFaces.SetActive(false);
        MianInterFaces.SetActive(true);
    }

    //初击画面
    public void CJButton(){
        // Copies are placed 60 units apart from CJFristPoint in order of placement, so the third
        // copy (PL 2) sits at +120.
        GameObject Temp= Instantiate(CurrentRoal,new Vector2(CJFristPoint.transform.position.x+(60*PL),CJFristPoint.transform.position.y),Quaternion.identity);
        // Instantiate gives the copy a changed name, so the original's name is restored for
        // CJBackButton and CZButton_QueRen to match.
        Temp.name=CurrentRoal.name;
        floor1.Add(Temp);
        // Marking the original as placed makes later clicks on it match neither branch in Update.
        // The copy is marked as not an original, so clicking it offers the back button.
        CurrentRoal.GetComponent<RolaImageShowVariable>().isZhunBei=true;
        Temp.GetComponent<RolaImageShowVariable>().isZhunBei=true;
        Temp.GetComponent<RolaImageShowVariable>().IsBenTy=false;
        ChuJiButton.SetActive(false);
        PL++;
    }
    public void CJBackButton(){
        GameObject[] PlayRola=GameObject.FindGameObjectsWithTag("PlayerShow");
        foreach(GameObject Temp in PlayRola){
            // The original is found by name and released before the copy is destroyed; the copies
            // right of it move one slot left, so the row has no gap.
            if(Temp.name==CurrentRoal.name){
                Temp.GetComponent<RolaImageShowVariable>().isZhunBei=false;
            }else if(!Temp.GetComponent<RolaImageShowVariable>().IsBenTy&&Temp.transform.position.x>CurrentRoal.transform.position.x){
                Temp.transform.position-=new Vector3(60,0,0);
            }
        }
        // Here CurrentRoal is the clicked copy. PL is lowered so the next copy takes the freed
        // last slot: with copies at +0, +60 and +120 and the middle one removed, the last moves to
        // +60 and the next lands at +120.
        Destroy(CurrentRoal);
        floor1.Remove(CurrentRoal);
        PL--;
        ChuJiBackButton.SetActive(false);
    }
    //出征按钮
    public void CZButton(){
        ChuZhengImage.SetActive(true);
    }
    public void CZButton_QueRen(){
        GameObject[] PlayerRola=GameObject.FindGameObjectsWithTag("PlayerShow");
        tag=1;
        foreach(GameObject Temp in PlayerRola){
            // Only lineup copies qualify, because placed originals also have isZhunBei set but are
            // originals. Their names go to PlayerRoal1, PlayerRoal2 and so on.
            if(!Temp.GetComponent<RolaImageShowVariable>().IsBenTy&&Temp.GetComponent<RolaImageShowVariable>().isZhunBei){
                string shibie=Temp.name;
                PlayerPrefs.SetString("PlayerRoal"+tag,shibie);
                tag++;
            }
        }
        for(int i=1;i<tag;i++){
            string name=PlayerPrefs.GetString("PlayerRoal"+i);
            Debug.Log(""+i+""+name);
        }
        // A static field keeps the target scene name available after LoadingSence replaces this
        // scene.
        Globe.LoadName="Scene2";//下一场景
        Application.LoadLevel("LoadingSence");//判断是什么场景
    }
    public void CZButton_QuXiao(){
        ChuZhengImage.SetActive(false);
    }

 
//------------------------------------


    public void ZMInterFace(){
        // Lays shop entries out in rows. Row 0 holds entries 0–9; when i reaches k, a new row
        // starts, z resets and k grows by 11. So i 10 starts row 1 with k 21, and entries 10–20
        // fill that row. Entries are 100 apart across and rows 130 apart downward.
        int j=0;
        int k=10;//起始位置为第十人
        int z=0;
        for(int i=0;i<PlayerRoal.Length;i++){
            if(i<k){
                GameObject Temp= Instantiate(ZMPlayerRola,new Vector2((100*z)+ZMPlayerRolaPoint.transform.position.x,ZMPlayerRolaPoint.transform.position.y-(j*130)),Quaternion.identity);
                Sprite Heroimage=Resources.Load("TouXiang/"+PlayerRoal[i].GetComponent<VariableController>().NameTag, typeof(Sprite))as Sprite;//加载图片（图片必须的在Resources里面也只能加载多个图片不然可能要开启线程）
                Temp.GetComponent<Image>().sprite=Heroimage;//添加图片
                string tag=PlayerRoal[i].GetComponent<VariableController>().NameTag;//确认标签
                // Price, display name and tag all come from preferences keyed by the prefab's
                // NameTag.
                Temp.GetComponent<PlayerShoping>().JiaGe=PlayerPrefs.GetInt(tag+"_MONEY");//价格保存
                Temp.GetComponent<PlayerShoping>().names=PlayerPrefs.GetString(tag+"_NAME");//名字保存
                Temp.GetComponent<PlayerShoping>().nameTag=tag;//tag保存在这里面
                Temp.GetComponent<PlayerShoping>().ShowImage();//内容加载禁用图片加载
                // An _IFGM value of 1 marks the hero as already bought and shows YiGuYong.
                if(PlayerPrefs.GetInt(tag+"_IFGM")==1){//表示已经购买
                    Temp.GetComponent<PlayerShoping>().YiGuYong.SetActive(true);
                     
                }
                floor1.Add(Temp);
                z++;
            }else{
                // This branch starts a new row and then repeats the same entry setup.
                j++;
                k=k+11;
                z=0;
                GameObject Temp= Instantiate(ZMPlayerRola,new Vector2((100*z)+ZMPlayerRolaPoint.transform.position.x,ZMPlayerRolaPoint.transform.position.y-(j*130)),Quaternion.identity);
                Sprite Heroimage=Resources.Load("TouXiang/"+PlayerRoal[i].GetComponent<VariableController>().NameTag, typeof(Sprite))as Sprite;//加载图片（图片必须的在Resources里面也只能加载多个图片不然可能要开启线程）
                Temp.GetComponent<Image>().sprite=Heroimage;//添加图片
                string tag=PlayerRoal[i].GetComponent<VariableController>().NameTag;//确认标签
                Temp.GetComponent<PlayerShoping>().JiaGe=PlayerPrefs.GetInt(tag+"_MONEY");//价格保存
                Temp.GetComponent<PlayerShoping>().names=PlayerPrefs.GetString(tag+"_NAME");//名字保存
                Temp.GetComponent<PlayerShoping>().nameTag=tag;//tag保存在这里面
                Temp.GetComponent<PlayerShoping>().ShowImage();
                if(PlayerPrefs.GetInt(tag+"_IFGM")==1){//表示已经购买
                    Temp.GetComponent<PlayerShoping>().YiGuYong.SetActive(true);
                   
                }
                floor1.Add(Temp);
                z++;
            }
            
        }
        // Both purchase popups start hidden each time the shop opens.
        GowMaiSecendQueRen.SetActive(false);
        ZMChengGongShow.SetActive(false);
        //进入商城界面
        GameObject[] PlayerShopingButton=GameObject.FindGameObjectsWithTag("ShopingButton");
        // Each active shop button is turned off and on, and so is its collider, which reruns their
        // disable and enable handlers.
        foreach(GameObject Temp in PlayerShopingButton){
            Debug.Log(Temp.name);
            Temp.SetActive(false);//强制刷新
            Temp.SetActive(true);
            Temp.GetComponent<BoxCollider2D>().enabled=false;//强制刷新
            Temp.GetComponent<BoxCollider2D>().enabled=true;
        }
    }
    public void GMSecendQRK(){
        GowMaiSecendQueRen.SetActive(true);

    }
    public void GMSecendQRK_TRUE(){
        // AddHero appends the name as the next P key and raises PL, so the hero appears in the
        // next lineup built by JunShi_ChuZheng_ZB.
        PlayerData.AddHeroName=CurrentPlayerShopingName;
        PlayerData.AddHero();
        // Affordability was checked in Update when the entry was clicked. With 500 money and a
        // price of 200, the balance becomes 300.
        int tempint=PlayerPrefs.GetInt("PLAYEY_MONEY")-PlayerPrefs.GetInt(CurrentPlayerShopingName+"_MONEY");
        PlayerPrefs.SetInt("PLAYEY_MONEY",tempint);
        MoneyText.text=""+PlayerPrefs.GetInt("PLAYEY_MONEY");
        // An _IFGM of 1 makes Update refuse a second purchase of the same hero.
        PlayerPrefs.SetInt(CurrentPlayerShopingName+"_IFGM",1);
        // Leaving and reopening the shop replaces its entries with ones showing the updated money
        // and bought state.
        MianInterFaces.GetComponent<MainInteFace>().ZM_Exit();
        MianInterFaces.GetComponent<MainInteFace>().ZM();
        GowMaiSecendQueRen.SetActive(false);
        ZMChengGongShow.SetActive(true);
    }
    public void GMSecendQRK_Exit(){
        GowMaiSecendQueRen.SetActive(false);
    }
    public void ZMChengGongShow_Exit(){ 
        ZMChengGongShow.SetActive(false);
    }
   
    public void ExitGame(){
        // Uses the same scene handoff as CZButton_QueRen: the name is set first, then LoadingSence
        // is loaded.
        Globe.LoadName="Sence0";
        Application.LoadLevel("LoadingSence");
    }

    public void DestroyGameObject(){
        
        // Destroys each tracked object and clears the list, so later builds start from an empty
        // list.
        for(int i=0;i<floor1.Count;i++){  
            Destroy(floor1[i].gameObject);  
        }  
        floor1.Clear();
    }
}
