using UnityEngine;

public class PlayerData : MonoBehaviour
{
    public  string[] Heros;
    public static int P;//作用是判定玩家的数量用来初始化
    public static string AddHeroName;

// Start is called before the first frame update
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    //删除所有数据
    public void delateAll(){
        PlayerPrefs.DeleteAll();
    }
        //加载数据
    public void Data(){

    }
    //初次加载时候的数据
    public static void AddHero(){
        P=PlayerPrefs.GetInt("PL");
        P++;
        PlayerPrefs.SetString("P"+P,AddHeroName);
        Debug.Log(PlayerPrefs.GetString("P"+P)+P);
        PlayerPrefs.SetInt("PL",P);
    }
    //存玩家姓名将姓名加载进去
    public void GetHeroData(){
        Debug.Log("P="+P);
        // Reads slots 0 to P into Heros, so Heros must have at least P+1 elements.
        for(int i=0;i<=P;i++){
            if(PlayerPrefs.GetString("P"+i)!=null){
                 Heros[i]=PlayerPrefs.GetString("P"+i);
            }else{
                break;
            }
           
        }
    }

}
