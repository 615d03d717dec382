/*
 * Represents a dropped item on the battlefield. creatWupin must run first: it reads the item's
 * kind from PlayerPrefs by tag, fills the name label and its quality colour, stores the manager,
 * and loads the icon, removing the object if no icon exists. GetWuPin then uses those stored
 * fields when a role comes within 150 units: Player pickups update PlayerPrefs counts or the
 * 50-slot inventory grid and post a message, and the item plays its pickup animation and is
 * destroyed a second later.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ZhanChanghuoDeWuPin : MonoBehaviour
{
    public string WuPinTag;
    public GameObject sprite;
    public MainManagerController _managerController;
    public Animator anim;
    public Text WuPinNameText;
    public int WuPinQiangHua;
    public string WuPinZhongLei;

    /// <summary>
    /// Equiptag is the PlayerPrefs key prefix for every lookup; QiangHua is kept only for the
    /// default kind.
    /// </summary>
    public void creatWupin(string Equiptag, int QiangHua, MainManagerController managerController)
    {
        string EquipName = "";
        WuPinZhongLei = PlayerPrefs.GetString(Equiptag + "_KIND");



        switch (WuPinZhongLei)
        {

            case "药品":
                // This kind is named from its _DURGNAME key and always shows a count of one.
                EquipName = PlayerPrefs.GetString(Equiptag + "_DURGNAME");
                WuPinTag = Equiptag;
                WuPinNameText.text = EquipName + "*1";
                break;
            case "材料":

                break;
            default:
                // Every kind not matched above is treated as equipment and shown as name plus
                // enhancement level, e.g. a level of 3 shows "+3".
                EquipName = PlayerPrefs.GetString("Equip_" + Equiptag);
                WuPinQiangHua = QiangHua;
                WuPinTag = Equiptag;
                WuPinNameText.text = EquipName + "+" + WuPinQiangHua;
                // An unmatched quality string leaves the label's current colour.
                switch (PlayerPrefs.GetString(Equiptag + "_QUALITY"))
                {
                    case "普通":
                        WuPinNameText.color = Color.white;
                        break;
                    case "高级":
                        WuPinNameText.color = Color.green;
                        break;
                    case "稀有":
                        WuPinNameText.color = Color.blue;
                        break;
                    case "传承":
                        WuPinNameText.color = Color.red;
                        break;
                    default:
                        break;

                }
                break;
        }
       _managerController = managerController;
       // The icon is looked up by the display name chosen above, so the name must match a sprite
       // under the Resources path.
       Sprite TuBiao = Resources.Load("ZhuangBei/EQUIP/" + EquipName, typeof(Sprite)) as Sprite;
        
        if (TuBiao != null)
        {
            sprite.GetComponent<Image>().sprite = TuBiao;
        }
        else
        {
            // Without an icon the item is removed at once and never offered for pickup.
            Destroy(gameObject);
        }

    }

    public void GetWuPin(GameObject Role)
    {
        // Roles farther than 150 units do nothing; any role in range, Player or not, consumes the
        // item below.
        if (Vector2.Distance(Role.transform.position, transform.position) <= 150)
        {

            if (Role.tag == "Player")
            {
                // An empty tag only posts a message; the item is still consumed.
                if (WuPinTag != "")
                {


                    switch (WuPinZhongLei)
                    {
                        case "药品":
                            // Adds one to the stored quantity and appends the name to the
                            // MoveController's running list of gained items.
                            PlayerPrefs.SetInt(WuPinTag + "_DURGQUANTITY", PlayerPrefs.GetInt(WuPinTag + "_DURGQUANTITY")+1);
                            _managerController._BoBao("得到:" + PlayerPrefs.GetString(WuPinTag + "_DURGNAME") +"1个","green",1);
                            _managerController.GetComponent<MoveController>().HuoDeWuPinZongHe +=" "+ PlayerPrefs.GetString(WuPinTag + "_DURGNAME");
                          
                            break;
                        case "材料":
                            if (Role.tag == "Player")
                            {
                                // This kind uses the same quantity key but posts no message.
                                PlayerPrefs.SetInt(WuPinTag + "_DURGQUANTITY", PlayerPrefs.GetInt(WuPinTag + "_DURGQUANTITY") + 1);
                            }
                            _managerController.GetComponent<MoveController>().HuoDeWuPinZongHe += " " + PlayerPrefs.GetString(WuPinTag + "_DURGNAME");
                            break;
                        default:
                            if (Role.tag == "Player")
                            {
                                // Equipment goes in the first empty slot of 50; with all full the
                                // item stays on the field.
                                for (int i = 0; i < 50; i++)
                                {
                                    // Reached only when slots 0 to 48 are all taken, so a full
                                    // slot 49 means the grid is full.
                                    if (i == 49 && PlayerPrefs.GetString("Grid_" + i) != "")
                                    {
                                        _managerController._BoBao("仓库已满!", "red", 1);
                                        return;
                                    }
                                    if (PlayerPrefs.GetString("Grid_" + i) == "")
                                    {

                                        _managerController._BoBao("恭喜获得:" + PlayerPrefs.GetString("Equip_" + WuPinTag) + "+" + WuPinQiangHua, "green", 1);
                                        _managerController.GetComponent<MoveController>().HuoDeWuPinZongHe += " " + PlayerPrefs.GetString("Equip_" + WuPinTag);
                                        // The first empty slot wins: with slots 0 to 2 filled the
                                        // item goes to Grid_3 and its level to Grid_3_QiangHua.
                                        PlayerPrefs.SetString("Grid_" + i, WuPinTag);
                                        PlayerPrefs.SetInt("Grid_" + i + "_QiangHua",
                                            WuPinQiangHua);
                                        break;
                                    }
                                }
                            }
                            break;
                    }

                }
                else
                {
                    _managerController._BoBao("物品为空", "green", 1);
                }


            }

            // Sets the pickup animation and schedules removal after one second.
            anim.GetComponent<Animator>().SetInteger("state", 1);
            Destroy(gameObject, 1);
        }
    }
}
