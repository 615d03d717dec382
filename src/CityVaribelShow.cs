/*
 * Fills the city info panel's text fields from the CityVariable on CurrrentCity.
 * MapConrollerManger assigns that field and then calls ImageShow each time a city is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class CityVaribelShow : MonoBehaviour
{
    public Text ShangYe,NongYe,JinShou,LiangShou,JinQian,LiangShi,RenKou,JunDui,Name;
    public GameObject CurrrentCity;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ImageShow(){
        Name.text=CurrrentCity.GetComponent<CityVariable>().Name;
        ShangYe.text="商业:"+CurrrentCity.GetComponent<CityVariable>().ShangYe;//加载商业
        NongYe.text="农业:"+CurrrentCity.GetComponent<CityVariable>().NongYe;//加载农业
        RenKou.text="人口:"+CurrrentCity.GetComponent<CityVariable>().RenKou;//加载人口
        JunDui.text="军队:"+CurrrentCity.GetComponent<CityVariable>().JunDui;//军队
        // Gold income is ShangYe times RenKou over 1000. For example, ShangYe 5 and RenKou 3000
        // show 5 × 3 = 15.
        JinShou.text="金收入:"+(CurrrentCity.GetComponent<CityVariable>().ShangYe*(CurrrentCity.GetComponent<CityVariable>().RenKou/1000));
        // Grain income is NongYe times 1000, so NongYe 3 shows 3000.
        LiangShou.text="粮收入:"+(CurrrentCity.GetComponent<CityVariable>().NongYe*1000);
    }
}
