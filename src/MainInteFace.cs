/*
 * Switches the main menu's panels in response to button calls: each handler hides the panel being
 * left and shows the next. Many handlers turn a panel off and on again right after activating it,
 * which makes Unity run its components' disable and enable handlers a second time. Stage buttons
 * record the chosen stage in GK and in the PLAYEY_GQ preference. Confirming a sortie, and opening
 * or leaving the shop, hand off to MapConrollerManger on MapMain.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainInteFace : MonoBehaviour
{
    public GameObject MainInterFaces;//游戏主界面
    public GameObject ZYXZIntrFace;//只有宿主选择界面
    public GameObject AZhangIntrFace;//A关卡的选择界面
    public GameObject A_A,A_B;//关卡的设定界面
    public GameObject BZhangIntrFace;//B关卡界面选择
    public GameObject SecendQueRen;//二次确认
    public GameObject MapMain;
    public string GK;
    public GameObject ZMInterFace;//商城界面界面
    private void Awake()
    {
        MainInterFaces.SetActive(false);
        MainInterFaces.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    //只有宿主主动攻击敌方
    public void FirstFight(){
        MainInterFaces.SetActive(false);
        ZYXZIntrFace.SetActive(true);//章节选择A
        ZYXZIntrFace.SetActive(false);
        ZYXZIntrFace.SetActive(true);

    }
    public void Reruit(){}
    public void Armament(){}
    public void ExitMainInterFace(){}
    public void AZhang(){
        BZhangIntrFace.SetActive(false);
        AZhangIntrFace.SetActive(true);//章节选择A
        AZhangIntrFace.SetActive(false);
        AZhangIntrFace.SetActive(true);
        
    }
   
    /// <summary>
    /// A-1 and A-2 share one settings area. Each shows its own panel, hides the other's, and
    /// overwrites the saved stage number with 1 or 2.
    /// </summary>
    public void AZhang_1(){
        A_B.SetActive(false);
        A_A.SetActive(true);
        GK="A-1";
        PlayerPrefs.SetInt("PLAYEY_GQ", 1);
    }
    public void AZhang_2(){
        A_A.SetActive(false);
        A_B.SetActive(true);
        GK="A-2";
        PlayerPrefs.SetInt("PLAYEY_GQ", 2);
    }
    public void BZhang(){
        AZhangIntrFace.SetActive(false);
        BZhangIntrFace.SetActive(true);
        BZhangIntrFace.SetActive(false);
        BZhangIntrFace.SetActive(true);
       
    }

    public void ZYExit(){
        ZYXZIntrFace.SetActive(false);
        MainInterFaces.SetActive(true);
        MainInterFaces.SetActive(false);
        MainInterFaces.SetActive(true);
    }
    public void SecendQRK(){
        SecendQueRen.SetActive(false);
        SecendQueRen.SetActive(true);
    }
    /// <summary>
    /// Hides the selection and confirmation panels before MapConrollerManger builds the sortie
    /// preparation screen.
    /// </summary>
    public void SecendQRK_Sure(){
        ZYXZIntrFace.SetActive(false);
        SecendQueRen.SetActive(false);
        MapMain.GetComponent<MapConrollerManger>().JunShi_ChuZheng_ZB();
    }
    public void SecendQRK_Exit(){
        SecendQueRen.SetActive(false);
    }
    /// <summary>
    /// ZMInterFace is made active before MapConrollerManger builds the shop, because
    /// FindGameObjectsWithTag there returns only active objects.
    /// </summary>
    public void ZM(){
        MainInterFaces.SetActive(false);
        ZMInterFace.SetActive(true);
        MapMain.GetComponent<MapConrollerManger>().ZMInterFace();
        ZMInterFace.SetActive(false);
        ZMInterFace.SetActive(true);
    }
    public void ZM_Exit(){
        ZMInterFace.SetActive(false);
        MainInterFaces.SetActive(true);
        MainInterFaces.SetActive(false);
        MainInterFaces.SetActive(true);    
        // Objects tagged ShopingShow are destroyed on exit so they don't remain when the shop is
        // opened again.
        GameObject[] ShopingShow=GameObject.FindGameObjectsWithTag("ShopingShow");
        foreach(GameObject Temp in ShopingShow){
            Destroy(Temp);
        }    
    }
}
