/*
 * Runs an equipment screen whose state is kept in PlayerPrefs: each role's three equipped slots,
 * the warehouse grids Grid_<i>, upgrade levels, gold under ZhanYi_JunZi, and per-item stat keys
 * prefixed by the item tag. Show loads a role's slots into the slot images and then calls
 * WareHouse_Open to redraw every grid. A left click on a grid in Update records the selected tag
 * and grid index, and XuanZhongEquipShow fills the info panel and picks which action buttons to
 * show; XuanZhongYiZhuangBeiEquipShow does the same for an equipped slot. The equip, unequip, sell
 * and upgrade handlers read those selected fields, rewrite PlayerPrefs and redraw through Show or
 * WareHouse_Open, so a selection has to come before any of them.
 */
using UnityEngine;
using UnityEngine.UI;

public class EquipScript : MonoBehaviour
{
    /// <summary>
    /// Slot images are indexed 0 weapon, 1 body, 2 accessory, as Show fills them, and ZhuangBeiText
    /// uses the same indices for the item names.
    /// </summary>
    public GameObject[] ZhuangBeiImage;//装备蓝的图片
    public Text[] ZhuangBeiText;//装备蓝的文本

    //用Tag储存任务穿戴的装备
    public string WeaponTag;
    public string BodyTag;
    public string AccessoriesTag;
    /// <summary>
    /// Display names looked up from Equip_&lt;tag&gt;. Show sets each one to empty when its slot
    /// tag is empty, so that slot shows the ZhuangBei/Null sprite.
    /// </summary>
    private string WeaponName;
    private string BodyName;
    private string AccessoriesName;
    /// <summary>
    /// Read from JueSe_&lt;n&gt; in Show. XuanZhongEquipShow adds _WeaponType or _BodyType to it to
    /// test whether the role can use a warehouse item.
    /// </summary>
    public string RoleNameTag;//任务的名字
    /// <summary>
    /// Show takes a parameter of the same name and does not assign this field, so every other
    /// method builds its keys from whatever number this field already holds.
    /// </summary>
    public int JueSeHaoMa;//任务的“_1”号码
    /// <summary>
    /// Key prefix of the equipped slot being inspected. XuanZhongYiZhuangBeiEquipShow stores it and
    /// XieXiaZhuangBei reuses it, so those two must run in that order.
    /// </summary>
    public string ZhuangBeiBuWei;//要卸下装备的装备类型

    //这里是装备背包
    public GameObject WareHouseInterface;//背包界面
    /// <summary>
    /// One entry per warehouse grid. The array length sets how many Grid_&lt;i&gt; keys are drawn
    /// and searched for a free slot.
    /// </summary>
    public GameObject[] WareHouseEquips;
    /// <summary>
    /// Update sets this and the grid index together from the clicked grid's WareHouseGridScript,
    /// and the sell, equip and upgrade handlers read both.
    /// </summary>
    public string CurrentWareHouseEquipTag;//目前选中的装备
    public int CurrentWareHouseGridTag;//目前选中的格子

    //卖出，强化这些窗口
    public GameObject ZhuangBeiXinXiJieMian;//售出窗口
    public Text[] ZhuangBeiXinXiText;//售出上的文本
    public RoleInformation roleInformation;//任务卸下装备后，任务属性也要更新
    //消耗军资
    public Text GoldText;
    /// <summary>
    /// Index 0 is the equip button, 1 the unequip button and 3 the upgrade button, as the comments
    /// beside their SetActive calls say; index 2 is toggled as well.
    /// </summary>
    public GameObject[] ZhaungBeiCaoZuoAnNiu;

    /// <summary>
    /// Upgrade panel texts: 0 and 1 hold the current level and stats, 3 and 4 the next level, and 2
    /// the prompt or result message.
    /// </summary>
    public GameObject QiangHuaJieMian;
    public Text[] QiangHuaJieMianText;

    public sceneB _sceneB;//脚本
     private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // A zero-length ray cast from the clicked world point returns the 2D collider under
            // the cursor, if there is one.
            Vector2 mousePos2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit2D = Physics2D.Raycast(mousePos2D, Vector2.zero);
            if (hit2D.collider != null)
            {
                // Only objects tagged WareHousGrids count, so a click anywhere else keeps the
                // previous selection.
                if (hit2D.collider.tag == "WareHousGrids")
                {
                    CurrentWareHouseEquipTag = hit2D.collider.gameObject.GetComponent<WareHouseGridScript>().EquipTag;
                    CurrentWareHouseGridTag = hit2D.collider.gameObject.GetComponent<WareHouseGridScript>().GridTag;
                    XuanZhongEquipShow();
                }
            } 
        }
    }
    /// <summary>
    /// 展示角色功能入口
    /// </summary>
    /// <param name="JueSeHaoMa">任务序号</param>
    public void Show(int JueSeHaoMa)
    {
        // Each role's slots live under JueSe*_<n> keys. An empty string means nothing is equipped,
        // and it is also what GetString returns for a missing key.
        RoleNameTag = PlayerPrefs.GetString("JueSe_" + JueSeHaoMa);
        WeaponTag = PlayerPrefs.GetString("JueSeWuQi_" + JueSeHaoMa);
        BodyTag = PlayerPrefs.GetString("JueSeHuJia_" + JueSeHaoMa);
        AccessoriesTag = PlayerPrefs.GetString("JueSeShiPin_" + JueSeHaoMa);

        // The sprite is chosen by the item's name, not its tag, so two tags with the same Equip_
        // name share one image.
        if (WeaponTag != "")
        {
            WeaponName = PlayerPrefs.GetString("Equip_" + WeaponTag);
            ZhuangBeiLanTuPianShow(0, WeaponName);
        }
        else
        {
            ZhuangBeiLanTuPianShow(0, "");
            WeaponName = "";
        }

        if (BodyTag != "")
        {
            BodyName = PlayerPrefs.GetString("Equip_" + BodyTag);
            ZhuangBeiLanTuPianShow(1, BodyName);
        }
        else
        {
            ZhuangBeiLanTuPianShow(1, "");
            BodyName = "";
        }

        if (AccessoriesTag != "")
        {
            AccessoriesName = PlayerPrefs.GetString("Equip_" + AccessoriesTag);
            ZhuangBeiLanTuPianShow(2, AccessoriesName);
        }
        else
        {
            ZhuangBeiLanTuPianShow(2, "");
            AccessoriesName = "";
        }
        // These buttons stay shown until a selection handler sets them again according to what is
        // selected.
        ZhaungBeiCaoZuoAnNiu[0].SetActive(true);
        ZhaungBeiCaoZuoAnNiu[1].SetActive(true);
        ZhaungBeiCaoZuoAnNiu[1].SetActive(true);
        // WareHouse_Open redraws every grid and hides the info panel, so the handlers that call
        // Show get the grid refresh as well.
        WareHouse_Open();
    }

    /// <summary>
    /// Chooses one of three sprites: the item's own at ZhuangBei/EQUIP/&lt;name&gt;,
    /// ZhuangBei/EQUIP/Null when no sprite has that name, or ZhuangBei/Null for an empty slot. The
    /// name text is written in every case.
    /// </summary>
    void ZhuangBeiLanTuPianShow(int ZhuangBeiLeiXing, string ZhuangBeiMingZi)
    {
        //知道装备的类型，来展示装备栏的图像
        Sprite TuPian = Resources.Load("ZhuangBei/EQUIP/" + ZhuangBeiMingZi, typeof(Sprite)) as Sprite;
        if (ZhuangBeiMingZi != "")
        {
            if (TuPian != null)
            {
                ZhuangBeiImage[ZhuangBeiLeiXing].gameObject.GetComponent<Image>().sprite = TuPian;
            }
            else
            {
                ZhuangBeiImage[ZhuangBeiLeiXing].gameObject.GetComponent<Image>().sprite = Resources.Load("ZhuangBei/EQUIP/Null", typeof(Sprite)) as Sprite;
            }
        }
        else
        {
            ZhuangBeiImage[ZhuangBeiLeiXing].gameObject.GetComponent<Image>().sprite = Resources.Load("ZhuangBei/Null", typeof(Sprite)) as Sprite;
        }
        
        ZhuangBeiText[ZhuangBeiLeiXing].text = ZhuangBeiMingZi;
    }
    /// <summary>
    /// 背包界面功能
    /// </summary>
    public void WareHouse_Open()
    { 
        // Opening the grid view always closes the info panel, so the details of an earlier
        // selection disappear.
        WareHouseInterface.SetActive(true);
        ZhuangBeiXinXiJieMian.SetActive(false);
        string Tag = "";
        string Tu = "";
        for (int i = 0; i < WareHouseEquips.Length; i++)
        {
            // Grid_<i> holds the tag of the item in that grid, and Equip_<tag> holds the name used
            // as the sprite path. Only EquipTag is written to the grid object, so its GridTag must
            // already equal i for Update to read the right index.
            Tag = PlayerPrefs.GetString("Grid_" + i);
            Tu = PlayerPrefs.GetString("Equip_" + Tag);
            WareHouseEquips[i].gameObject.GetComponent<WareHouseGridScript>().EquipTag = Tag;
            //知道装备的类型，来展示装备栏的图像
            Sprite TuPian = Resources.Load("ZhuangBei/EQUIP/" + Tu, typeof(Sprite)) as Sprite;
            // Same three-way sprite choice as ZhuangBeiLanTuPianShow, but it tests whether the tag
            // is empty instead of the name.
            if (Tag != "")
            {
                if (TuPian != null)
                {
                    WareHouseEquips[i].gameObject.GetComponent<WareHouseGridScript>().Inmage.gameObject.GetComponent<Image>().sprite = TuPian;
                }
                else
                {
                    WareHouseEquips[i].gameObject.GetComponent<WareHouseGridScript>().Inmage.gameObject.GetComponent<Image>().sprite = Resources.Load("ZhuangBei/EQUIP/Null", typeof(Sprite)) as Sprite;
                }
            }
            else
            {
                WareHouseEquips[i].gameObject.GetComponent<WareHouseGridScript>().Inmage.gameObject.GetComponent<Image>().sprite = Resources.Load("ZhuangBei/Null", typeof(Sprite)) as Sprite;
            }
             
        }
    }
    /// <summary>
    /// 点击装备出现信息
    /// </summary>
    void XuanZhongEquipShow()
    {
        // An empty grid has an empty tag, so clicking it only hides the info panel.
        if (CurrentWareHouseEquipTag!="")
        {
           //物品的强化等级
            int QiangHuaDengJi = PlayerPrefs.GetInt("Grid_"+ CurrentWareHouseGridTag + "_QiangHua");
            //物品的售价
            int ShouChuJia= (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_GOLD") * 0.15 + QiangHuaDengJi * 25);

            ZhuangBeiXinXiJieMian.SetActive(true);
            // A quality outside these four cases keeps the title colour from the previous
            // selection.
            switch (PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY"))
            {
                case "普通":
                    ZhuangBeiXinXiText[0].color = Color.white;
                    break;
                case "高级":
                    ZhuangBeiXinXiText[0].color = Color.green;
                    break;
                case "稀有":
                    ZhuangBeiXinXiText[0].color = Color.blue;
                    break;
                case "传承":
                    ZhuangBeiXinXiText[0].color = Color.red;
                    break;
            }
            ZhuangBeiXinXiText[0].text = PlayerPrefs.GetString("Equip_" + CurrentWareHouseEquipTag) + "+" + QiangHuaDengJi;
             // Each stat is the base int plus its _QH float times the upgrade level, then
             // truncated. For example, _ATK 10 with _ATKQH 1.5 at level 3 shows 14. MP, crit and
             // move are shown without any upgrade scaling.
             ZhuangBeiXinXiText[1].text =
                     "类型:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND") + "(" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") + ")" + "\r\n" +
                     "品质:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY") + "\n\r"+
                     "物理攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_ATK") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_ATKQH") * QiangHuaDengJi)+ "\n\r" +
                     "魔法攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_INT")  + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_INTQH") * QiangHuaDengJi) + "\n\r" +
                     "物理防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_DEF")  + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_DEFQH") * QiangHuaDengJi) + "\n\r" +
                     "魔法防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MAC")  + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_MACQH") * QiangHuaDengJi) + "\n\r" +
                     "生命值:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_HP")  + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_HPQH") * QiangHuaDengJi) + "\r\n" +
                     "魔法+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MP") + "\r\n" +
                     "暴击+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_CS") + "\r\n" +
                     "移动+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MOVE") + "\r\n"+
                     "售出价格:" +ShouChuJia;
            ZhaungBeiCaoZuoAnNiu[1].SetActive(false);//卸下按钮不打开
            ZhaungBeiCaoZuoAnNiu[2].SetActive(false);
            ZhaungBeiCaoZuoAnNiu[3].SetActive(true);//强化按钮打开

            //判断当前装备类型和任务是否可以用
            string ZhuangBeiZhongLei = PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND");
            switch (ZhuangBeiZhongLei)
            {
                case "武器":
                    if (PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE")== PlayerPrefs.GetString(RoleNameTag + "_WeaponType"))
                    {
                        ZhaungBeiCaoZuoAnNiu[0].SetActive(true);
                    }
                    else
                    { 
                        ZhaungBeiCaoZuoAnNiu[0].SetActive(false);
                    }
                    break;
                case "护甲":
                    if (PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") == PlayerPrefs.GetString(RoleNameTag + "_BodyType"))
                    {
                        ZhaungBeiCaoZuoAnNiu[0].SetActive(true);
                    }
                    else
                    {
                        ZhaungBeiCaoZuoAnNiu[0].SetActive(false);
                    }
                    break;
                case "饰品":
                    ZhaungBeiCaoZuoAnNiu[0].SetActive(true);
                    break;
            }
        }
        else
        {
            ZhuangBeiXinXiJieMian.SetActive(false);
        }
        // This runs after both branches, so button 2 ends up active even when the branch above hid
        // it.
        ZhaungBeiCaoZuoAnNiu[2].SetActive(true);
    }
    public void XuanZhongYiZhuangBeiEquipShow(string _ZhuangBeiBuWei)
    {
        // The argument is a key prefix. For example, JueSeWuQi reads JueSeWuQi_<n>, the weapon key
        // Show uses, and JueSeWuQiQiangHua_<n>, the weapon level the equip handler writes.
        ZhuangBeiBuWei = _ZhuangBeiBuWei;
        // Only the tag is replaced here. CurrentWareHouseGridTag keeps the last clicked grid, and
        // the equip, sell and upgrade handlers still use it.
        CurrentWareHouseEquipTag = PlayerPrefs.GetString(ZhuangBeiBuWei + "_" + JueSeHaoMa);
        if (CurrentWareHouseEquipTag != "") 
        { 
            //物品的强化等级
            int QiangHuaDengJi = PlayerPrefs.GetInt(ZhuangBeiBuWei + "QiangHua_" + JueSeHaoMa);
            //物品的售价
            int ShouChuJia = (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_GOLD") * 0.15 + QiangHuaDengJi * 25);

            ZhuangBeiXinXiJieMian.SetActive(true);
            // This only activates the grid container; the grid images are not redrawn here.
            WareHouseInterface.SetActive(true);
            switch (PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY"))
            {
                case "普通":
                    ZhuangBeiXinXiText[0].color = Color.white;
                    break;
                case "高级":
                    ZhuangBeiXinXiText[0].color = Color.green;
                    break;
                case "稀有":
                    ZhuangBeiXinXiText[0].color = Color.blue;
                    break;
                case "传承":
                    ZhuangBeiXinXiText[0].color = Color.red;
                    break;
            }
            ZhuangBeiXinXiText[0].text = PlayerPrefs.GetString("Equip_" + CurrentWareHouseEquipTag) + "+" + QiangHuaDengJi;
            ZhuangBeiXinXiText[1].text =
                    "类型:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND") + "(" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") + ")" + "\r\n" +
                    "品质:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY") + "\n\r" +
                    "物理攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_ATK") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_ATKQH") * QiangHuaDengJi) + "\n\r" +
                    "魔法攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_INT") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_INTQH") * QiangHuaDengJi) + "\n\r" +
                    "物理防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_DEF") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_DEFQH") * QiangHuaDengJi) + "\n\r" +
                    "魔法防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MAC") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_MACQH") * QiangHuaDengJi) + "\n\r" +
                    "生命值:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_HP") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_HPQH") * QiangHuaDengJi) + "\r\n" +
                    "魔法+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MP") + "\r\n" +
                    "暴击+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_CS") + "\r\n" +
                    "移动+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MOVE") + "\r\n" + "售出价格:" + ShouChuJia + "\r\n" + "(卸下装备可以强化)";
            // When an equipped item is selected, only unequip is offered, and the note added to
            // the text tells the player to unequip before upgrading.
            ZhaungBeiCaoZuoAnNiu[0].SetActive(false);//穿戴按钮不打开
            ZhaungBeiCaoZuoAnNiu[1].SetActive(true);//卸下按钮打开
            ZhaungBeiCaoZuoAnNiu[2].SetActive(false);
            ZhaungBeiCaoZuoAnNiu[3].SetActive(false);//强化按钮不打开
        }
        else
        {
            // An empty slot still opens the grid view but shows no details.
            WareHouseInterface.SetActive(true);
            ZhuangBeiXinXiJieMian.SetActive(false);
        }
    }
    //穿戴按钮
    public void ZhuangBeiDaoJueSe()
    {
        // The sound plays before the level check, so it is heard even when equipping is refused.
        _sceneB.ZhuangBeiSound();
        string ZhuangBeiZhongLei = PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND");
        // The tag and level are saved here first because the swap overwrites the grid keys with
        // the role's old values before the role keys are written.
        string TempTag = CurrentWareHouseEquipTag;//改变前的装备
        int TempQiangHuaDengJi = PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua");//改变前的强化
        // Equipping is allowed only when the grid's upgrade level is at most the role's
        // JueSeDengJi level. Otherwise nothing changes and the info panel stays open.
        if (PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua")<= PlayerPrefs.GetInt("JueSeDengJi_" + JueSeHaoMa))
        {
        // Each kind swaps with the matching role slot: the grid gets the role's current item and
        // level, and the role gets the grid's. If the role had nothing, the grid becomes empty,
        // which frees it. An unknown kind swaps nothing, but stats and views are still refreshed.
        switch (ZhuangBeiZhongLei)
        {
            case "武器":
                   PlayerPrefs.SetString("Grid_" + CurrentWareHouseGridTag, PlayerPrefs.GetString("JueSeWuQi_" + JueSeHaoMa));
                   PlayerPrefs.SetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua", PlayerPrefs.GetInt("JueSeWuQiQiangHua_" + JueSeHaoMa));
                   PlayerPrefs.SetString("JueSeWuQi_" + JueSeHaoMa, TempTag);
                   PlayerPrefs.SetInt("JueSeWuQiQiangHua_" + JueSeHaoMa, TempQiangHuaDengJi);
                break;
            case "护甲":
                   PlayerPrefs.SetString("Grid_" + CurrentWareHouseGridTag, PlayerPrefs.GetString("JueSeHuJia_" + JueSeHaoMa));
                   PlayerPrefs.SetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua", PlayerPrefs.GetInt("JueSeHuJiaQiangHua_" + JueSeHaoMa));
                   PlayerPrefs.SetString("JueSeHuJia_" + JueSeHaoMa, TempTag);
                   PlayerPrefs.SetInt("JueSeHuJiaQiangHua_" + JueSeHaoMa, TempQiangHuaDengJi);
                break;
            case "饰品":
                   PlayerPrefs.SetString("Grid_" + CurrentWareHouseGridTag, PlayerPrefs.GetString("JueSeShiPin_" + JueSeHaoMa));
                   PlayerPrefs.SetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua", PlayerPrefs.GetInt("JueSeShiPinQiangHua_" + JueSeHaoMa));
                   PlayerPrefs.SetString("JueSeShiPin_" + JueSeHaoMa, TempTag);
                   PlayerPrefs.SetInt("JueSeShiPinQiangHua_" + JueSeHaoMa, TempQiangHuaDengJi);
                break;
        }
        roleInformation.PropertyUpdate_1();//更新任务属性
        // Show redraws the slots and the grid from the new keys.
        Show(JueSeHaoMa);//刷新装备
        ZhuangBeiXinXiJieMian.SetActive(false);
        }
    }

    public void XieXiaZhuangBei()
    {
        // Unequipping is skipped entirely, with no sound and no refresh, when the role's stored
        // _PRO value is 12.
        if (PlayerPrefs.GetInt(PlayerPrefs.GetString("JueSe_" + JueSeHaoMa) + "_PRO") != 12)
        {
            _sceneB.ZhuangBeiSound();
            // Takes the first empty grid, lowest index first. If every grid is full, nothing
            // moves, but stats and views are still refreshed and the panel closes.
            for (int i = 0; i < WareHouseEquips.Length; i++)
            {
                if (PlayerPrefs.GetString("Grid_" + i) == "")
                {
                    PlayerPrefs.SetString("Grid_" + i, CurrentWareHouseEquipTag);
                    // The slot's level is copied to the grid before the slot keys are cleared, so
                    // the item keeps its upgrades.
                    PlayerPrefs.SetInt("Grid_" + i+"_QiangHua", PlayerPrefs.GetInt(ZhuangBeiBuWei+ "QiangHua_" + JueSeHaoMa));
                    PlayerPrefs.SetString(ZhuangBeiBuWei + "_" + JueSeHaoMa, "");
                    PlayerPrefs.SetInt(ZhuangBeiBuWei+"QiangHua_" + JueSeHaoMa,0);//没有装备,强化就减为0
                    break;
                }
            }
            roleInformation.PropertyUpdate_1();//更新任务属性
            Show(JueSeHaoMa);//刷新装备
            ZhuangBeiXinXiJieMian.SetActive(false);
        }
    }
    /// <summary>
    /// Sells the item in the selected grid: adds the price to ZhanYi_JunZi and updates the gold
    /// text, then empties the grid and resets its level.
    /// </summary>
    public void ChuShou()
    {
        ZhuangBeiXinXiJieMian.SetActive(false);
        int Gold = PlayerPrefs.GetInt("ZhanYi_JunZi");//获取军资

        // Price is computed from the grid's level before the reset below clears it. Reordering these
        // steps would drop the upgrade bonus from the sale.
        int QiangHuaDengJi = PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag+ "_QiangHua");
        // Uses the same formula as the info panel, so the amount added equals the price shown
        // there.
        int ShouChuJia = (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_GOLD") * 0.15 + QiangHuaDengJi * 25);

        Gold += ShouChuJia;

        PlayerPrefs.SetInt("ZhanYi_JunZi", Gold);
        GoldText.text = Gold + "";

        _sceneB.GouMaiSound();//买东西音效

        // Clearing the tag and level frees the grid for XieXiaZhuangBei's empty-slot search, and
        // Show then redraws it as empty.
        PlayerPrefs.SetString("Grid_" + CurrentWareHouseGridTag, "");
        PlayerPrefs.SetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua", 0);
        Show(JueSeHaoMa);

    }

    //装备界面按钮功能
    public void ZhaungBeiQiangHua()
    {
        // Builds a preview only. Current stats go in texts 0 and 1, stats one level higher in 3
        // and 4, and the cost prompt in 2; nothing is saved until the confirm handler runs.
        QiangHuaJieMian.SetActive(true);
        int QiangHuaDengJi = PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag+ "_QiangHua");
        //强化花费
        DanJia = 100 + PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua") * 50;
        switch (PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY"))
        {
            case "普通":
                QiangHuaJieMianText[0].color = Color.white;
                QiangHuaJieMianText[3].color = Color.white;
                break;
            case "高级":
                QiangHuaJieMianText[0].color = Color.green;
                QiangHuaJieMianText[3].color = Color.green;
                break;
            case "稀有":
                QiangHuaJieMianText[0].color = Color.blue;
                QiangHuaJieMianText[3].color = Color.blue;
                break;
            case "传承":
                QiangHuaJieMianText[0].color = Color.red;
                QiangHuaJieMianText[3].color = Color.red;
                break;
        }
        QiangHuaJieMianText[0].text = PlayerPrefs.GetString("Equip_" + CurrentWareHouseEquipTag) + "+" + QiangHuaDengJi;
        QiangHuaJieMianText[1].text =
                     "类型:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND") + "(" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") + ")" + "\r\n" +
                     "品质:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY") + "\n\r" +
                     "物理攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_ATK") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_ATKQH") * QiangHuaDengJi) + "\n\r" +
                     "魔法攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_INT") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_INTQH") * QiangHuaDengJi) + "\n\r" +
                     "物理防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_DEF") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_DEFQH") * QiangHuaDengJi) + "\n\r" +
                     "魔法防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MAC") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_MACQH") * QiangHuaDengJi) + "\n\r" +
                     "生命值:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_HP") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_HPQH") * QiangHuaDengJi) + "\r\n" +
                     "魔法+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MP") + "\r\n" +
                     "暴击+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_CS") + "\r\n" +
                     "移动+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MOVE");
        // Raising only the local copy lets the same stat formula produce the next-level preview.
        QiangHuaDengJi += 1;
        QiangHuaJieMianText[3].text = PlayerPrefs.GetString("Equip_" + CurrentWareHouseEquipTag) + "+" + QiangHuaDengJi;
        QiangHuaJieMianText[4].text =
                     "类型:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND") + "(" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") + ")" + "\r\n" +
                     "品质:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY") + "\n\r" +
                     "物理攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_ATK") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_ATKQH") * QiangHuaDengJi) + "\n\r" +
                     "魔法攻击:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_INT") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_INTQH") * QiangHuaDengJi) + "\n\r" +
                     "物理防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_DEF") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_DEFQH") * QiangHuaDengJi) + "\n\r" +
                     "魔法防御:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MAC") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_MACQH") * QiangHuaDengJi) + "\n\r" +
                     "生命值:" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_HP") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_HPQH") * QiangHuaDengJi) + "\r\n" +
                     "魔法+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MP") + "\r\n" +
                     "暴击+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_CS") + "\r\n" +
                     "移动+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MOVE");
        QiangHuaJieMianText[2].text = "确认花费" + DanJia + "军资来强化该装备吗?" + "\r\n"+"当前剩余军资:"+ PlayerPrefs.GetInt("ZhanYi_JunZi");
    }

    /// <summary>
    /// Starts at 0 and is set only by ZhaungBeiQiangHua and by a successful confirm, so the confirm
    /// handler charges whatever the last preview computed.
    /// </summary>
    int DanJia = 0;
    public void ZhaungBeiQueRenQiangHua()
    {
        bool Successful=false;//此次是否成功
      // Two checks in order: the grid level must be below the role's JueSeDengJi, then gold must
      // cover DanJia. Failing the first shows the level message; failing the second leaves
      // Successful false and shows the shortage message.
      if (PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua")< PlayerPrefs.GetInt("JueSeDengJi_" + JueSeHaoMa))
      {
      if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= DanJia)
        {
            // The level is saved before the gold is charged. For example, with level 2, role level
            // 5 and 300 gold, the cost of 200 raises the level to 3 and leaves 100.
            PlayerPrefs.SetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua", PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua") + 1);
            Successful = true;
            PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi")-DanJia);//减去所需的军资
            switch (PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY"))
            {
                case "普通":
                    QiangHuaJieMianText[0].color = Color.white;
                    QiangHuaJieMianText[3].color = Color.white;
                    break;
                case "高级":
                    QiangHuaJieMianText[0].color = Color.green;
                    QiangHuaJieMianText[3].color = Color.green;
                    break;
                case "稀有":
                    QiangHuaJieMianText[0].color = Color.blue;
                    QiangHuaJieMianText[3].color = Color.blue;
                    break;
                case "传承":
                    QiangHuaJieMianText[0].color = Color.red;
                    QiangHuaJieMianText[3].color = Color.red;
                    break;
            }
            _sceneB.DaTieSound();
            // Reading the saved level again makes the left side show the new level and the right
            // side the level after it.
            int QiangHuaDengJi = PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua");
            QiangHuaJieMianText[0].text = PlayerPrefs.GetString("Equip_" + CurrentWareHouseEquipTag) + "+" +QiangHuaDengJi;
            QiangHuaJieMianText[1].text =
                       "类型:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND") + "(" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") + ")" + "\r\n" +
                       "品质:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY") + "\r\n" +
                       "攻击+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_ATK") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_ATKQH") * QiangHuaDengJi) + "\r\n" +
                       "智力+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_INT") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_INTQH") * QiangHuaDengJi) + "\r\n" +
                       "物防+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_DEF") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_DEFQH") * QiangHuaDengJi) + "\r\n" +
                       "魔防+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MAC") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_MACQH") * QiangHuaDengJi) + "\r\n" +
                       "生命+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_HP") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_HPQH") * QiangHuaDengJi) + "\r\n" +
                       "魔法+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MP") + "\r\n" +
                       "暴击+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_CS") + "\r\n" +
                       "移动+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MOVE");

            QiangHuaDengJi += 1;
            QiangHuaJieMianText[3].text = PlayerPrefs.GetString("Equip_" + CurrentWareHouseEquipTag) + "+" + QiangHuaDengJi;
            QiangHuaJieMianText[4].text =
                       "类型:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_KIND") + "(" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_TYPE") + ")" + "\r\n" +
                       "品质:" + PlayerPrefs.GetString(CurrentWareHouseEquipTag + "_QUALITY") + "\r\n" +
                       "攻击+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_ATK") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_ATKQH") * QiangHuaDengJi) + "\r\n" +
                       "智力+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_INT") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_INTQH") * QiangHuaDengJi) + "\r\n" +
                       "物防+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_DEF") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_DEFQH") * QiangHuaDengJi) + "\r\n" +
                       "魔防+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MAC") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_MACQH") * QiangHuaDengJi) + "\r\n" +
                       "生命+" + (int)(PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_HP") + PlayerPrefs.GetFloat(CurrentWareHouseEquipTag + "_HPQH") * QiangHuaDengJi) + "\r\n" +
                       "魔法+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MP") + "\r\n" +
                       "暴击+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_CS") + "\r\n" +
                       "移动+" + PlayerPrefs.GetInt(CurrentWareHouseEquipTag + "_MOVE");
                // The next cost uses the new level, so after reaching level 3 the prompt asks for
                // 250.
                DanJia = 100 + PlayerPrefs.GetInt("Grid_" + CurrentWareHouseGridTag + "_QiangHua") * 50;
                QiangHuaJieMianText[2].text = "恭喜强化成功! 是否花费" + DanJia + "军资继续强化?" + "\r\n" + "当前剩余军资:" + PlayerPrefs.GetInt("ZhanYi_JunZi");
                // Redraws the grids and, through WareHouse_Open, hides the info panel while the
                // upgrade panel stays open.
                WareHouse_Open();
                GoldText.text = PlayerPrefs.GetInt("ZhanYi_JunZi") +"";
        }
        if (Successful==false)
            {
               QiangHuaJieMianText[2].text = "强化失败,材料或者军资不足!";
            }
      }
      else
      {
               QiangHuaJieMianText[2].text = "装备强化等级不能超过决等级!";
      }
    }
}
