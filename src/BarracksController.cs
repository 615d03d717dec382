/*
 * Drives the barracks screen: it reads the current army from the scene manager, shows the recruit
 * buttons the node allows, lets the player inspect and hire a role type, and rearranges the nine
 * army slots. Role stats come from PlayerPrefs keys built as a tag plus a suffix such as "_NAME"
 * or "_MHP". CurrentArmyProperty or TroopFormation must run first, because both recruiting and
 * slot swapping work on _currentArmyProperty. Slots are four parallel arrays (RoleNameTags,
 * RoleLvs, RoleExps, RoleHp) indexed 0 to 8, and an empty-string tag marks a free slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class BarracksController : MonoBehaviour
{
    public SceneMainManagerContorller sceneMainManagerContorller;

    /// <summary>
    /// Set by CurrentArmyProperty or TroopFormation, and null until one of them has run.
    /// </summary>
    private ArmyProperty _currentArmyProperty;

    //供玩家当前选中角色信息面板上文本的赋值
    public Text[] _roleInformation;
    /***************信息提示框组件************/
    //显示文本提示框
    public GameObject informationPromptBox;
    //提示框文本
    public Text informationPromptText;
    /**************************************/

    private int _currentArmyFunds;
    //玩家当前点击查看的角色昵称标签“ZHANSHI”、“MINBING”等
    private string _currentRoleTag;
    /// <summary>
    /// Fee of the role type last shown by CurrentSoldierButton, which RecruitButton charges.
    /// </summary>
    private int _currentRoleCommission;
    //显示角色信息的页面“背包”
    public Text[] _armyInformation;

    public GameObject _compositionOptions;
    public Text[] _roleName;
    /// <summary>
    /// Slot stored by the first click of a swap.
    /// </summary>
    private int _currentSelectedLocation;
    /// <summary>
    /// True after Exchange, so the next SelectedLocation call swaps instead of selecting.
    /// </summary>
    private bool _locationExchange;

    private void Start()
    {
        sceneMainManagerContorller = FindObjectOfType<SceneMainManagerContorller>();
    }
    /// <summary>
    /// Caches the army and its funds, shows recruit buttons for the current node's recruit level,
    /// and writes funds and head count; an army of 3 shows "人数:3/9".
    /// </summary>
    public void CurrentArmyProperty()
    {
        _currentArmyProperty = sceneMainManagerContorller._currentArmyProperty;
        _currentArmyFunds = _currentArmyProperty._funds;
        _recruitLv = sceneMainManagerContorller._currentNodeProperty._recruitLv;

        RecruitRole(_recruitLv);

        _armyInformation[0].text = "军资:" + _currentArmyFunds;
        _armyInformation[1].text = "人数:" + _currentArmyProperty._peoples + "/9";
    }
    public int _recruitLv;
    public GameObject[] _recruitTroops;
    /// <summary>
    /// Enables the first recruitLv of the five recruit buttons and disables the rest, so recruitLv
    /// 3 shows buttons 0 to 2 and hides 3 and 4. This needs recruitLv between 0 and 5 and at least
    /// five entries in _recruitTroops.
    /// </summary>
    public void RecruitRole(int recruitLv)
    {
        for(int i = 0; i< recruitLv;i++)
        {
            _recruitTroops[i].SetActive(true);
        }
        for(int i = recruitLv; i < 5;i++)
        {
            _recruitTroops[i].SetActive(false);
        }
    }
    /// <summary>
    /// Remembers the clicked type and fee for RecruitButton and fills the nine info texts from that
    /// type's PlayerPrefs entries; a missing key shows the PlayerPrefs default of 0 or an empty
    /// string.
    /// </summary>
    public void CurrentSoldierButton(GameObject SoldierButton, string roleTag, int commission)
    {
        _currentRoleTag = roleTag;
        _currentRoleCommission = commission;

        _roleInformation[0].text = PlayerPrefs.GetString(roleTag + "_NAME");
        _roleInformation[1].text = "Hp:" + PlayerPrefs.GetInt(roleTag + "_MHP");
        _roleInformation[2].text = "力量:" + PlayerPrefs.GetInt(roleTag + "_POW");
        _roleInformation[3].text = "精神:" + PlayerPrefs.GetInt(roleTag + "_SPI");
        _roleInformation[4].text = "物防:" + PlayerPrefs.GetInt(roleTag + "_PDEF");
        _roleInformation[5].text = "魔防:" + PlayerPrefs.GetInt(roleTag + "_MDEF");
        _roleInformation[6].text = "暴击:" + PlayerPrefs.GetInt(roleTag + "_CRI");
        _roleInformation[7].text = "速度:" + PlayerPrefs.GetInt(roleTag + "_SPE");
        _roleInformation[8].text = "佣金:" + commission + "/名";
    }
    /// <summary>
    /// Hires one unit of the last inspected type when the army has fewer than 9 members and the
    /// funds cover the fee. The first empty slot gets the type at level 1 with 0 exp and HP from
    /// "_MHP", the head count rises, and the fee comes off the funds, so 120 funds with a fee of 50
    /// leaves 70.
    /// </summary>
    public void RecruitButton()
    {
        //检测当前部队人数是否已满
        if(_currentArmyProperty._peoples < 9)
        {
            //检测当前部队资金是否够支付佣金
            if (_currentArmyFunds >= _currentRoleCommission)
            {
                // Scans from slot 0; if no slot holds an empty tag, the loop ends with no prompt
                // and no charge.
                for (int i = 0; i < 9; i++)
                {
                    //寻找角色自订数组中的空位
                    if (_currentArmyProperty.RoleNameTags[i] == "")
                    {
                        //录入“新人”角色
                        _currentArmyProperty.RoleNameTags[i] = _currentRoleTag;
                        _currentArmyProperty.RoleExps[i] = 0;
                        _currentArmyProperty.RoleHp[i] = PlayerPrefs.GetInt(_currentRoleTag + "_MHP");
                        _currentArmyProperty.RoleLvs[i] = 1;
                        //向玩家获得该角色的提示框中，设置交互
                        informationPromptBox.SetActive(true);
                        informationPromptText.text = "你花费了" + _currentRoleCommission + "金币招募了一名" + PlayerPrefs.GetString(_currentRoleTag + "_NAME") + "！";
                        _currentArmyProperty._peoples++;
                        _currentArmyProperty._funds -= _currentRoleCommission;
                        // The cached copy is lowered as well, so the next fee check and the
                        // display match _funds without re-reading the army.
                        _currentArmyFunds -= _currentRoleCommission;
                        _armyInformation[0].text = "军资:" + _currentArmyFunds;
                        _armyInformation[1].text = "人数:" + _currentArmyProperty._peoples + "/9";
                        return;
                    }
                }
            }
            else
            {
                //向玩家显示钱不够的提示
                informationPromptBox.SetActive(true);
                informationPromptText.text = "你的钱不够！";
            }
        }
        else
        {
            //向玩家获显示人数已满的提示
            informationPromptBox.SetActive(true);
            informationPromptText.text = "部队人数已满！";

        }
    }

    /// <summary>
    /// Re-reads the army, cancels any pending swap, and labels all nine slot texts with name and
    /// level, or "空" for a free slot.
    /// </summary>
    public void TroopFormation()
    {
        _currentArmyProperty = sceneMainManagerContorller._currentArmyProperty;
        _locationExchange = false;
        for(int i = 0; i<9;i++)
        {
            if(_currentArmyProperty.RoleNameTags[i] != "")
            {
                _roleName[i].text = PlayerPrefs.GetString(_currentArmyProperty.RoleNameTags[i] + "_NAME") + "\r\nLv:" + _currentArmyProperty.RoleLvs[i];
            }
            else
            {
                _roleName[i].text = "空"; 
            }
        }
    }
    /// <summary>
    /// Works as a two-step swap. Without a pending exchange, the clicked slot is stored and the
    /// options panel opens. After Exchange, the next click swaps the stored slot with the clicked
    /// one: slot 2 then slot 5 trades their units and relabels the slots. Picking the same slot
    /// twice changes nothing.
    /// </summary>
    public void SelectedLocation(int tag)
    {
        if(!_locationExchange)
        {
            _currentSelectedLocation = tag;
            _compositionOptions.SetActive(true);
        }
        else
        {
            // All four arrays are swapped together so that name, level, exp and HP stay on the
            // same index.
            string tempNameTag = _currentArmyProperty.RoleNameTags[_currentSelectedLocation];
            int tempLv = _currentArmyProperty.RoleLvs[_currentSelectedLocation];
            int tempExp = _currentArmyProperty.RoleExps[_currentSelectedLocation];
            int tempHp = _currentArmyProperty.RoleHp[_currentSelectedLocation];

            _currentArmyProperty.RoleNameTags[_currentSelectedLocation] = _currentArmyProperty.RoleNameTags[tag];
            _currentArmyProperty.RoleLvs[_currentSelectedLocation] = _currentArmyProperty.RoleLvs[tag];
            _currentArmyProperty.RoleExps[_currentSelectedLocation] = _currentArmyProperty.RoleExps[tag];
            _currentArmyProperty.RoleHp[_currentSelectedLocation] = _currentArmyProperty.RoleHp[tag];

            _currentArmyProperty.RoleNameTags[tag] = tempNameTag;
            _currentArmyProperty.RoleLvs[tag] = tempLv;
            _currentArmyProperty.RoleExps[tag] = tempExp;
            _currentArmyProperty.RoleHp[tag] = tempHp;
            _locationExchange = false;
            TroopFormation();
        }
    }
    /// <summary>
    /// Arms the swap, and relies on SelectedLocation having stored a slot before it.
    /// </summary>
    public void Exchange()
    {
        _locationExchange = true;
    }
}
