/*
 * Runs an equipment shop whose slots are backed by PlayerPrefs. Each WuPinLan draws one slot from
 * the item tag, enhancement level and bought flag stored under its index. ZhuangBeiDian rerolls
 * all slots for a refresh point and lets the player select an unsold slot. On purchase it moves
 * the item into the first empty of 50 storage grids and charges JunZi. Selection must come before
 * purchase, since GouMai uses the tag, slot and price that XuanZhongWuPinLan stored.
 */
using UnityEngine;
using UnityEngine.UI;
public class WuPinLan : MonoBehaviour
{
    /// <summary>
    /// Slot index appended to every per-slot key. It must match this object's position in
    /// ZhuangBeiDian._wupinlans, which is indexed by the same slot number.
    /// </summary>
    public int WuPinLanTag;
    private string WuPinTag;
    public Text NameText;
    public Text JiaGeText;
    private int Qianghua;
    public GameObject sprite;
    private string WuPinLanLeiXing;
    public void UpDateShow(string LeiXing) {
        // Item slots ("道具") read the DaoJu key family; any other value reads the equipment keys
        // that ZhuangBeiDian writes.
        if (LeiXing == "道具")
        {
            WuPinLanLeiXing = "DaoJuWuPinLanGouMai_";
        }
        else {
            WuPinLanLeiXing = "WuPinLanGouMai_";
        }
        // A nonzero bought flag shows the sold-out entry instead.
        if (PlayerPrefs.GetInt(WuPinLanLeiXing + WuPinLanTag) == 0)
        {
            if (LeiXing == "道具")
            {
                WuPinTag = PlayerPrefs.GetString("DaoJuWuPinLan_" + WuPinLanTag);
            }
            else {
                WuPinTag = PlayerPrefs.GetString("WuPinLan_" + WuPinLanTag);
            }
            string _LeiXing = PlayerPrefs.GetString(WuPinTag + "_KIND");
            Sprite TuPian = null;
            if (_LeiXing == "药品")
            {
                NameText.text = PlayerPrefs.GetString(WuPinTag + "_DURGNAME");
                JiaGeText.text = "" + PlayerPrefs.GetInt(WuPinTag + "_GOLD");
                TuPian = Resources.Load("ZhuangBei/EQUIP/" + PlayerPrefs.GetString(WuPinTag + "_DURGNAME"), typeof(Sprite)) as Sprite;
            }
            else
            {
                Qianghua = (PlayerPrefs.GetInt("WuPinLanQiangHua_" + WuPinLanTag));
                NameText.text = PlayerPrefs.GetString("Equip_" + WuPinTag) + " +" + Qianghua;
                // Each enhancement level adds 10% of the base price, truncated, so 300 at +3 shows
                // 300 + 90 = 390.
                JiaGeText.text = "" + (int)(PlayerPrefs.GetInt(WuPinTag + "_GOLD") + (PlayerPrefs.GetInt(WuPinTag + "_GOLD") * 0.1d * Qianghua));
                TuPian = Resources.Load("ZhuangBei/EQUIP/" + PlayerPrefs.GetString("Equip_" + WuPinTag), typeof(Sprite)) as Sprite;
            }
            if (TuPian != null)
            {
                sprite.GetComponent<Image>().sprite = TuPian;

            }
            else
            {
                // Falls back to ZhuangBei/Null when no sprite matches the name.
                TuPian = Resources.Load("ZhuangBei/Null", typeof(Sprite)) as Sprite;
                sprite.GetComponent<Image>().sprite = TuPian;
            }
        }
        else
        {
            NameText.text = "已售空";
            JiaGeText.text = "-";
            sprite.GetComponent<Image>().sprite = Resources.Load("ZhuangBei/EQUIP/已售空", typeof(Sprite)) as Sprite;
        }
    }
}
public class ZhuangBeiDian : MonoBehaviour
{
    public WuPinLan[] _wupinlans;
    public string[] WuPins1_10;
    public string[] WuPins10_20;
    public Text WuPinJieShaoText;
    public GameObject QueRenGouMaiAnNiu;
    public Text ShengYuJunZi;
    public Text ShuaXinDian;
    public sceneB sceneB;
    public SuiJiFuBen suiJiFuBen;
    private int CurrentWuPinLanTag;
    private string CurrentWuPinTag;
    private int CurrentJiaGe;
    public void ShuaChuShangPin() {
        // A refresh costs one ShuaXinDian point; with none left, nothing is rerolled.
        if (PlayerPrefs.GetInt("ShuaXinDian") > 0)
        {
            // The pool is picked from the JueSeDengJi_0 level. The enhancement cap below uses the
            // level stored for the hero number in 0Hero_JueSeHaoMa.
            if (PlayerPrefs.GetInt("JueSeDengJi_0") < 10)
            {
                for (int i = 0; i < _wupinlans.Length; i++)
                {
                    PlayerPrefs.SetString("WuPinLan_" + i, WuPins1_10[Random.Range(0, WuPins1_10.Length)]);
                    // Random.Range on ints excludes the maximum, so a level 5 hero rolls +0 to +4
                    // and a level 1 hero always gets +0.
                    PlayerPrefs.SetInt("WuPinLanQiangHua_" + i, Random.Range(0, PlayerPrefs.GetInt("JueSeDengJi_" + (PlayerPrefs.GetInt("0Hero_JueSeHaoMa")))));
                    // Clearing the bought flag makes every slot purchasable again.
                    PlayerPrefs.SetInt("WuPinLanGouMai_" + i, 0);
                    _wupinlans[i].UpDateShow("装备");
                }
            }
            else
            {
                for (int i = 0; i < _wupinlans.Length; i++)
                {
                    PlayerPrefs.SetString("WuPinLan_" + i, WuPins10_20[Random.Range(0, WuPins10_20.Length)]);
                    PlayerPrefs.SetInt("WuPinLanQiangHua_" + i, Random.Range(0, PlayerPrefs.GetInt("JueSeDengJi_" + (PlayerPrefs.GetInt("0Hero_JueSeHaoMa")))));
                    PlayerPrefs.SetInt("WuPinLanGouMai_" + i, 0);
                    _wupinlans[i].UpDateShow("装备");
                }
            }
            PlayerPrefs.SetInt("ShuaXinDian", PlayerPrefs.GetInt("ShuaXinDian") - 1);
            JunZiUpdateShow();
            WuPinJieShaoText.text = "刷新成功!";
            sceneB.DaKaiDiTuSound();
            // Hides the confirm button; only XuanZhongWuPinLan shows it again.
            QueRenGouMaiAnNiu.SetActive(false);
        }
        else {
            sceneB.TuiChuSound();
            WuPinJieShaoText.text = "刷新失败!";
        }
           
            
    }
    /// <summary>
    /// Redraws the current slots without rerolling or spending a refresh point.
    /// </summary>
    public void XianShiShangPin() {
        sceneB.DaTieSound();
        for (int i = 0; i < _wupinlans.Length; i++)
        {
            _wupinlans[i].UpDateShow("装备");
        }
        JunZiUpdateShow();
        QueRenGouMaiAnNiu.SetActive(false);
    }
    public void XuanZhongWuPinLan(int tag) {
        if (PlayerPrefs.GetInt("WuPinLanGouMai_" + tag) == 0)
        {
            CurrentWuPinLanTag = tag;
            int Qianghua = PlayerPrefs.GetInt("WuPinLanQiangHua_" + CurrentWuPinLanTag);
            CurrentWuPinTag = PlayerPrefs.GetString("WuPinLan_" + CurrentWuPinLanTag);
            // Uses the same 10% per level price as the slot display, but in float arithmetic; this
            // value is what GouMai charges.
            CurrentJiaGe = (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_GOLD") + (PlayerPrefs.GetInt(CurrentWuPinTag + "_GOLD") * 0.1f * Qianghua));
            // Attack, spirit, defenses, HP and MP grow 2% per enhancement level, truncated, so 100
            // attack at +5 shows 110; crit and move are not scaled.
            WuPinJieShaoText.text = PlayerPrefs.GetString("Equip_" + CurrentWuPinTag) + " +" + Qianghua + " 类型:" + PlayerPrefs.GetString(CurrentWuPinTag + "_TYPE") + " 品质:" + PlayerPrefs.GetString(CurrentWuPinTag + "_QUALITY")
            + "\r\n攻击:" + (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_ATK") + PlayerPrefs.GetInt(CurrentWuPinTag + "_ATK") * 0.02 * Qianghua) + "  精神:" + (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_INT") + PlayerPrefs.GetInt(CurrentWuPinTag + "_INT") * 0.02 * Qianghua)
            + "\r\n暴击:" + PlayerPrefs.GetInt(CurrentWuPinTag + "_CS") + "  物防:" + (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_DEF") + PlayerPrefs.GetInt(CurrentWuPinTag + "_DEF") * 0.02 * Qianghua)
            + "\r\n魔防:" + (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_MAC") + PlayerPrefs.GetInt(CurrentWuPinTag + "_MAC") * 0.02 * Qianghua) + "  生命:" + (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_HP") + PlayerPrefs.GetInt(CurrentWuPinTag + "_HP") * 0.02 * Qianghua)
            + "\r\n魔力:" + (int)(PlayerPrefs.GetInt(CurrentWuPinTag + "_MP") + PlayerPrefs.GetInt(CurrentWuPinTag + "_MP") * 0.02 * Qianghua) + "  移动:" + PlayerPrefs.GetInt(CurrentWuPinTag + "_MOVE")
            + "\r\n价格:" + CurrentJiaGe + "\r\n是否确认购买" + PlayerPrefs.GetString("Equip_" + CurrentWuPinTag) + "?";
            QueRenGouMaiAnNiu.SetActive(true);
        }
        else
        {
            WuPinJieShaoText.text = "该商品已售空!";
        }
    }
    public void GouMai() {
        if (PlayerPrefs.GetInt("ZhanYi_JunZi") >= CurrentJiaGe)
        {
            // Scans the 50 Grid_ keys for the first empty string and stores the item tag and its
            // enhancement there; the return stops after one placement.
            for (int i = 0; i < 50; i++)
            {
                if (PlayerPrefs.GetString("Grid_" + i) == "")
                {
                    WuPinJieShaoText.text = "恭喜获得:" + PlayerPrefs.GetString("Equip_" + CurrentWuPinTag);
                    sceneB.GouMaiSound();
                    PlayerPrefs.SetString("Grid_" + i, CurrentWuPinTag); PlayerPrefs.SetInt("Grid_" + i + "_QiangHua", PlayerPrefs.GetInt("WuPinLanQiangHua_" + CurrentWuPinLanTag));
                    PlayerPrefs.SetInt("ZhanYi_JunZi", PlayerPrefs.GetInt("ZhanYi_JunZi") - CurrentJiaGe);
                    QueRenGouMaiAnNiu.SetActive(false);
                    PlayerPrefs.SetInt("WuPinLanGouMai_" + CurrentWuPinLanTag, 1);
                    JunZiUpdateShow();
                    _wupinlans[CurrentWuPinLanTag].UpDateShow("装备");
                    return;
                }
            }
            // Reached only when every grid is taken, and no JunZi is charged.
            WuPinJieShaoText.text = "仓库已满!";
            sceneB.TuiChuSound();
        }
        else {
            WuPinJieShaoText.text = "军资不足!";
            sceneB.TuiChuSound();
        }
    }
    /// <summary>
    /// Refreshes the funds and refresh-point labels and the JunZi display on suiJiFuBen.
    /// </summary>
    private void JunZiUpdateShow() {
        ShengYuJunZi.text =""+(PlayerPrefs.GetInt("ZhanYi_JunZi"));
        ShuaXinDian.text = ""+(PlayerPrefs.GetInt("ShuaXinDian"));
        suiJiFuBen.JunZiBuDuiText();
    }
}
