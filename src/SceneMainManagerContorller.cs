/*
 * Runs a strategic map and the switch into and out of a battle. Clicking a node selects it and its
 * garrison, and the action-box buttons then show troop data, spend funds on supply or training, or
 * arm a move. With a move armed, the next node click does one of two things: it moves the army to
 * an empty reachable node, or, on an Enemy garrison, it spawns both armies' roles into
 * BattleInterfaceController.allRoles and shows the battle view. The victory, failure and draw
 * handlers copy role data back into the armies' slot arrays, destroy the role objects and restore
 * the strategic view.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public class SceneMainManagerContorller : MonoBehaviour
{
    public GameObject _actionBox;//操作框
    public GameObject _actionBox_ALayer;//操作框的ALay层
    /// <summary>
    /// TroopsButton fills six entries in this order: name and level, strength, people count, funds,
    /// supply cost, training cost.
    /// </summary>
    public Text[] _troopInformation;//操作框的文本
    public Text[] _currentFacilitiesName;//操作框的文本
    public GameObject informationPromptBox;//信息提示框
    public Text informationPromptText;//信息提示框的文本
    /// <summary>
    /// These three arrays are indexed 0 to 8 by TroopDetailsButton, so each needs at least nine
    /// entries.
    /// </summary>
    public Text[] troopDetailsName;//部队细节文本
    public Text[] troopDetailsHp;//部队细节文本
    public Text[] troopDetailsExp;//部队细节文本
    /// <summary>
    /// BattleInterface searches these prefabs by RoleManagerController._RoleTag to spawn a role for
    /// each occupied army slot.
    /// </summary>
    public GameObject[] allRoles;//战斗场景所需的所有角色预设件
    public GameObject _battleInterface;//战斗界面
    public GameObject _strategicInterface;//战略界面
    public Transform _playerGenerationLocation;//玩家角色生成位置
    public Transform _enemyGenerationLocation;//敌人角色生成位置
    public GameObject checkCircle;//查看圈
    /// <summary>
    /// It stays set while a move is armed, because the move branch reads its AccessibleNode and
    /// NodeGarrison as the origin.
    /// </summary>
    public NodeProperty _currentNodeProperty;//当前节点
    public ArmyProperty _currentArmyProperty;//当前部队
    /// <summary>
    /// Set only when an armed move targets an Enemy garrison; BattleInterface and the end-of-battle
    /// handlers read it.
    /// </summary>
    ArmyProperty _enemyArmyProperty;//敌人部队
    /// <summary>
    /// Set by MoveButton; while it is true, the next CurrentNodeButton call treats the clicked node
    /// as a move target instead of a new selection.
    /// </summary>
    bool _ifGetReadyMove;//是否要移动
    private void Start()
    {
        _strategicInterface.SetActive(true);//战略场景设置为真
        _battleInterface.SetActive(false);//战斗场景设置为假
    }
    /// <summary>
    ///设置当前节点按钮
    /// </summary>
    public void CurrentNodeButton(GameObject currentNode)
    {
        // The marker and the name text update on every click, including a click that picks a move
        // target.
        checkCircle.transform.position = currentNode.transform.position;//设置当前节点在战略地图中的位置
        _currentFacilitiesName[0].text = currentNode.name;//设置当前节点的名称
        if (!_ifGetReadyMove)//如果不需要移动
        {
            _currentNodeProperty = currentNode.GetComponent<NodeProperty>();//当前节点属性等于节点属性

            if (_currentNodeProperty.NodeGarrison != null)//如果当前节点属性的节点驻军不等于空
            {
                _currentArmyProperty = _currentNodeProperty.NodeGarrison.GetComponent<ArmyProperty>();//当前部队属性等于 当前节点属性的节点驻军的部队属性
                _currentArmyProperty.MaxState();//部队属性恢复成满载态
            }
            else
            {
                // Clearing here makes the buttons report an empty node instead of acting on a
                // previously selected army.
                _currentArmyProperty = null;//反之部队属性为空
            }
            _actionBox.SetActive(true);//操作条显示
            // The box is placed 200 units right of the node, e.g. a node at (400, 300) gives (600,
            // 300).
            _actionBox.transform.position = new Vector2(currentNode.transform.position.x + 200, currentNode.transform.position.y);//操作条的位置为当前节点的位置向右+200
            _actionBox_ALayer.SetActive(true);//操作条的ALyer层显示
        }
        else//如果需要移动
        {
            NodeProperty node = currentNode.GetComponent<NodeProperty>();//节点属性等于当前节点的节点组件
            // Reachability is checked by reference against the origin node's AccessibleNode; a
            // node outside that array cancels the move.
            GameObject[] accessibleNode = _currentNodeProperty.AccessibleNode;//可到达节点等于当前节点属性的可到达节点
            bool check = false;//正确辨认
            for (int i = 0; i < accessibleNode.Length; i++)//对可到达节点的长度进行取值
            {
                if (accessibleNode[i] == currentNode)//可到达节点[i] 等于当前节点
                {
                    check = true;//检查属性为真
                    break;//停止操作
                }
            }
            if (check)//检查属性为真
            {
                // Moving to an empty node hands the garrison reference from origin to target and
                // clears the whole selection, so the next click starts fresh.
                if (node.NodeGarrison == null)//节点属性的节点驻军等于null
                {
                    _currentArmyProperty.transform.position = new Vector2(node.transform.position.x, node.transform.position.y);//当前部队属性的transform.position的位置等于 节点的位置
                    node.NodeGarrison = _currentNodeProperty.NodeGarrison;//节点的驻军等于当前节点的驻军
                    _currentNodeProperty.NodeGarrison = null;//当前节点的驻军归零
                    _ifGetReadyMove = false;//移动设置为假
                    _currentNodeProperty = null;//当前结点属性清空
                    _currentArmyProperty = null;//当前部队属性清空
                }
                else//否则
                {
                    // A reachable node held by a garrison not tagged Enemy matches no branch, so
                    // _ifGetReadyMove stays true and the next click is again read as a move
                    // target.
                    if (node.NodeGarrison.tag == "Enemy")//如果节点驻军的标签为 敌人
                    {
                        // The enemy must be stored before BattleInterface runs, because that
                        // method reads both army fields to spawn roles.
                        _enemyArmyProperty = node.NodeGarrison.GetComponent<ArmyProperty>();//敌方部队属性等于  节点属性的节点驻军的部队属性
                        _ifGetReadyMove = false;//移动设置为假
                        BattleInterface();//战斗界面

                        //跳转战斗场景
                    }
                }
            }
            else//否则
            {
                // Only the move flag is cleared; the origin node and its army stay selected.
                _ifGetReadyMove = false;//移动设置为假
            }
        }

    }
    /// <summary>
    /// 取消移动函数
    /// </summary>
    public void CancelMove()
    {
        // An armed move is dropped here without touching any garrison.
        _currentNodeProperty = null;//清空各种属性
        _currentArmyProperty = null;
        _enemyArmyProperty = null;
        _ifGetReadyMove = false;
    }
    /// <summary>
    /// 移动函数
    /// </summary>
    public void Move()
    {

    }
    /// <summary>
    /// 部队功能函数
    /// </summary>
    public void TroopsButton()
    {
        if (_currentArmyProperty != null)//如果部队属性不等于空
        {
            // Only slot 0 is shown; its display name is read from PlayerPrefs under the role tag
            // plus _NAME.
            _troopInformation[0].text = PlayerPrefs.GetString(_currentArmyProperty.RoleNameTags[0] + "_NAME") + " Lv" + _currentArmyProperty.RoleLvs[0];//部队显示的第一个文本为 当前部队属性的角色报牌速写[0]的名字+Lv+部队属性的角色等级[0]
            _troopInformation[1].text = "战斗力:" + _currentArmyProperty.HpState();//2号文本为 战斗力:当前部队属性的生命值状态函数
            _troopInformation[2].text = "部队数:" + _currentArmyProperty._peoples;//3号文本为 部队数量：当前部队属性的人数
            _troopInformation[3].text = "资金:" + _currentArmyProperty._funds;//4号文本为 资金：当前部队属性的资金
            // With _peoples at 10, the labels read 20G and 50G, the same amounts SupplyButton and
            // TrainingButton charge.
            _troopInformation[4].text = "补给(" + _currentArmyProperty._peoples * 2 + "G)";//5号文本为 补给：当前部队属性的人数*2
            _troopInformation[5].text = "训练(" + _currentArmyProperty._peoples * 5 + "G)";//6号文本为 训练：当前部队属性的人数*5
        }
        else//否则，没有
        {
            // The empty case still sets zero costs, so no label keeps a previous army's values.
            _troopInformation[0].text = "无驻军";//部队栏不显示
            _troopInformation[1].text = "";
            _troopInformation[2].text = "";
            _troopInformation[3].text = "";
            _troopInformation[4].text = "补给(0G)";
            _troopInformation[5].text = "训练(0G)";
        }

    }
    /// <summary>
    /// 补给按钮
    /// </summary>
    public void SupplyButton()
    {
        // With no node selected, or a node without a garrison, this only shows a prompt.
        if (_currentNodeProperty != null && _currentNodeProperty._supply)//当前节点属性的补给属性为真时
        {
            // The checks run in this order: garrison present, tagged Player, enough funds. Each
            // failed check only shows a prompt and changes nothing.
            if (_currentArmyProperty == null)//如果当前部队属性等于空
            {
                informationPromptBox.SetActive(true);//信息提示框设定为真
                informationPromptText.text = "这里根本就没人，你想什么呢！";//信息提示文本为 这里根本就没人，你想什么呢
            }
            else if (_currentArmyProperty.tag == "Player")//如果当前部队的标签等于 玩家
            {
                if (_currentArmyProperty._funds >= _currentArmyProperty._peoples * 2)//如果当前部队的资金大于等于当前部队的人数*2
                {
                    // The loop runs over RoleHp but also indexes RoleNameTags and RoleMaxHp, so
                    // those arrays must be at least as long; slots with an empty tag are skipped.
                    for (int i = 0; i < _currentArmyProperty.RoleHp.Length; i++)//对当前部队属性的角色HP进行判断
                    {
                        if (_currentArmyProperty.RoleNameTags[i] != "")//如果当前部队属性的角色报牌速写[i]不等于空
                        {
                            // The heal is 20% of max, truncated, then clamped: max 150 and hp 100
                            // gives 130, while hp 140 gives 170, clamped to 150.
                            _currentArmyProperty.RoleHp[i] += (int)(_currentArmyProperty.RoleMaxHp[i] * 0.2);//当前部队属性的角色HP[i]=当前部队属性的角色HP+（（当前部队属性的角色最大HP*0.2））
                            _currentArmyProperty.RoleHp[i] = _currentArmyProperty.RoleHp[i] > _currentArmyProperty.RoleMaxHp[i] ? _currentArmyProperty.RoleMaxHp[i] : _currentArmyProperty.RoleHp[i];//生命值不超过上限
                        }
                    }
                    // Funds are charged once for the whole army after every slot is healed; the
                    // prompt recomputes the same amount.
                    _currentArmyProperty._funds -= _currentArmyProperty._peoples * 2;//当前部队的资金=当前部队的资金-（当前部队的人数*2）
                    informationPromptBox.SetActive(true);//信息显示框设定为真
                    informationPromptText.text = "你的部队恢复了20%的战斗力！但是你失去了" + _currentArmyProperty._peoples * 2 + "个金币";//信息提示文本为 你的部队回复了20%战斗力 但是你失去了当前部队的人数*2个金币
                }
                else//否则
                {
                    informationPromptBox.SetActive(true);//信息提示框设置为真
                    informationPromptText.text = "你的钱不够！";//信息提示文本为 你的钱不够
                }
            }
            else//反之
            {
                informationPromptBox.SetActive(true);//提示信息框为真
                informationPromptText.text = "这是敌人的部队，你个憨批！";//信息提示文本为 这是敌人的部队，你个憨批
            }
        }
        else//否则
        {
            informationPromptBox.SetActive(true);//信息提示框设置为真
            informationPromptText.text = "该位置不可补给";//信息提示文本为 该位置不可补给
        }
    }
    /// <summary>
    /// 训练按钮
    /// </summary>
    public void TrainingButton()
    {
        if (_currentNodeProperty != null && _currentNodeProperty._training)//当前节点属性如果可以训练
        {
            if (_currentArmyProperty == null)//如果当前部队属性等于空
            {
                informationPromptBox.SetActive(true);//信息提示框设定为真
                informationPromptText.text = "这里根本就没人，你想什么呢！";//信息提示文本为 这里根本就没人，你想什么呢
            }
            else if (_currentArmyProperty.tag == "Player")//当前部队的标签如果为 玩家
            {
                if (_currentArmyProperty._funds >= _currentArmyProperty._peoples * 5)//如果当前部队的资金大于等于当前部队的人数*5
                {
                    // Each occupied slot gains a flat 20 experience, then LvIncrease(i) is called
                    // for that slot before the loop moves on.
                    for (int i = 0; i < _currentArmyProperty.RoleExps.Length; i++)//对当前部队属性的角色经验进行判断
                    {
                        if (_currentArmyProperty.RoleNameTags[i] != "")//如果当前部队属性的角色报牌速写[i]不等于空
                        {
                            _currentArmyProperty.RoleExps[i] += 20;//当前部队的角色经验[i]=当前部队的角色经验[i]+20
                            _currentArmyProperty.LvIncrease(i);//当前部队的角色等级增加[i]
                        }
                    }
                    // For 10 people this deducts 50, the amount the check above required.
                    _currentArmyProperty._funds -= _currentArmyProperty._peoples * 5;//当前部队的资金=当前部队资金-（当前部队的人数*5）
                    informationPromptBox.SetActive(true);//信息显示框设置为真
                    informationPromptText.text = "你的部队获得了20的经验值！但是你失去了" + _currentArmyProperty._peoples * 5 + "个金币";//信息提示文本为 你的部队获得了20的经验值！但是你失去了当前部队的人数*5个金币
                }
                else//否则
                {
                    informationPromptBox.SetActive(true);//信息显示框为真
                    informationPromptText.text = "你的钱不够！";//信息提示文本为 你的钱不够
                }
            }
            else//反之
            {
                informationPromptBox.SetActive(true);//信息提示框为真
                informationPromptText.text = "这是敌人的部队，你个憨批！";//信息提示文本为 这是敌人的部队，你个憨批
            }
        }
        else//否则
        {
            informationPromptBox.SetActive(true);//信息提示框为真
            informationPromptText.text = "这个地方不能训练部队！";//信息提示文本为 这个地方不能训练部队
        }
    }
    /// <summary>
    /// 部队细节按钮
    /// </summary>
    public void TroopDetailsButton()
    {
        if (_currentArmyProperty != null)//如果当前部队属性不等于空
        {
            // The loop is fixed at nine slots, so the army's slot arrays and the three text arrays
            // need at least nine entries.
            for (int i = 0; i < 9; i++)//对九个角色卡牌进行判断
            {
                if (_currentArmyProperty.RoleNameTags[i] != "")//如果部队属性的角色报牌速写[i]不等于空
                {
                    troopDetailsName[i].text = PlayerPrefs.GetString(_currentArmyProperty.RoleNameTags[i] + "_NAME") + "Lv:" + _currentArmyProperty.RoleLvs[i];//部队细节显示为 角色报牌速写[i]名字+Lv：当前部队属性的角色等级[i]
                    // The HP text has a second line, after CR LF, that always reads 0/100.
                    troopDetailsHp[i].text = _currentArmyProperty.RoleHp[i] + "/" + _currentArmyProperty.RoleMaxHp[i] + "\r\n0/100";//生命值部分显示为部队属性的角色HP[i]/部队属性的角色HP上限[i]/0/100
                    // Experience is shown against level times 20; level 3 reads x/60.
                    troopDetailsExp[i].text = _currentArmyProperty.RoleExps[i] + "/" + _currentArmyProperty.RoleLvs[i] * 20;//经验部分为 部队属性的角色经验[i]/部队属性的角色等级[i]*20
                }
                else//否则
                {
                    troopDetailsName[i].text = "空位置";//部队细节为 是空位置
                    troopDetailsHp[i].text = "";//生命值部分为 不显示
                    troopDetailsExp[i].text = "";//经验部分为 不显示
                }
            }
        }
        else//否则
        {
            for (int i = 0; i < 9; i++)//对九个角色卡牌进行判断
            {
                troopDetailsName[i].text = "空位置";//部队细节为 是空位置
                troopDetailsHp[i].text = "";//生命值部分为 不显示
                troopDetailsExp[i].text = "";//经验部分为 不显示
            }
        }
    }
    public void MoveButton()
    {
        // Only a Player army can arm a move; the next CurrentNodeButton call then picks the
        // target.
        if (_currentArmyProperty != null && _currentArmyProperty.tag == "Player")//如果当前部队属性不等于空 并且当前部队的标签属性=玩家
        {
            _ifGetReadyMove = true;//移动按钮为真
        }
        else if (_currentArmyProperty != null)//否则如果当前部队不等于空时
        {
            informationPromptBox.SetActive(true);//信息提示框设定为真
            informationPromptText.text = "这是敌人的部队，你个憨批！";//信息提示文本为 这是敌人的部队，你个憨批
        }
        else//否则
        {
            informationPromptBox.SetActive(true);//信息提示框设定为真
            informationPromptText.text = "这里根本就没人，你想什么呢！";//信息提示文本为 这里根本就没人，你想什么呢
        }
    }
    /// <summary>
    /// 战斗界面
    /// </summary>
    public void BattleInterface()
    {
        _battleInterface.SetActive(true);//战斗界面设定为真
        _strategicInterface.SetActive(false);//战略界面设定为假
        // This needs a BattleInterfaceController on the same GameObject. Its list is emptied first
        // so no roles from an earlier battle remain.
        BattleInterfaceController BIC = GetComponent<BattleInterfaceController>();//BIC等于 战斗界面控制器组件
        BIC.allRoles.Clear();//清除  玩家方角色列表

        // Player roles are added before enemy roles, so every Player entry comes first in
        // allRoles.
        for (int i = 0; i < 9; i++)//对当前部队属性的角色报牌速写九个卡牌进行预设设置
        {
            if (_currentArmyProperty.RoleNameTags[i] != "")
            {
                // Every prefab whose _RoleTag matches is instantiated, since the loop does not
                // stop at the first match.
                foreach (var role in allRoles)//从所有角色中判断
                {
                    if (_currentArmyProperty.RoleNameTags[i] == role.GetComponent<RoleManagerController>()._RoleTag)//如果当前部队属性的角色报牌速写[i] 等于 角色预设件的角色管理者控制器组件的角色报牌速写
                    {
                        GameObject newRole = Instantiate(role);//生成角色预设件
                        // Slots form a 3x3 grid. i / 3 picks the column, stepping 170 left, and i
                        // - (i / 3 * 3), which is i % 3, picks the row, stepping 220 down. Slot 7
                        // lands at x - 340, y - 220.
                        newRole.transform.position = new Vector2(_playerGenerationLocation.transform.position.x - 170 * (i / 3), _playerGenerationLocation.transform.position.y - 220 * (i - (i / 3 * 3)));//生成角色的位置角色生成位置-（170*（I除3）），角色生成位置-（220*（i-（（i除3）*3））
                        newRole.tag = "Player";//生成角色的标签设置为 玩家
                        RoleAttributeAssignment(newRole, _currentArmyProperty.RoleNameTags[i], _currentArmyProperty.RoleLvs[i], _currentArmyProperty.RoleExps[i], _currentArmyProperty.RoleHp[i]);//角色属性分配
                        BIC.allRoles.Add(newRole);//把所有角色添加到 角色列表中

                    }
                }

            }
        }

        for (int i = 0; i < 9; i++)//对敌方部队属性的角色报牌速写九个卡牌进行预设设置
        {

            if (_enemyArmyProperty.RoleNameTags[i] != "")
            {

                foreach (var role in allRoles)//从所有角色中判断
                {
                    if (_enemyArmyProperty.RoleNameTags[i] == role.GetComponent<RoleManagerController>()._RoleTag)//如果敌方部队属性的角色报牌速写[i] 等于 角色预设件的角色管理者控制器组件的角色报牌速写
                    {

                        GameObject newRole = Instantiate(role);//生成角色预设件
                        // Enemy columns step 170 right instead, mirroring the player grid; slot 7
                        // lands at x + 340, y - 220.
                        newRole.transform.position = new Vector2(_enemyGenerationLocation.transform.position.x + 170 * (i / 3), _enemyGenerationLocation.transform.position.y - 220 * (i - (i / 3 * 3)));//生成角色的位置敌方角色生成位置+（170*（I除3）），敌方角色生成位置-（220*（i-（（i除3）*3））
                        // This turns the enemy's animRole 180 degrees about Y; the X and Z angles
                        // come from this manager's own transform, not from the new role.
                        newRole.GetComponent<RoleManagerController>().animRole.transform.eulerAngles = new Vector3(transform.localEulerAngles.x, 180, transform.localEulerAngles.z);//角色的动态文件的倾斜角度的等于（本身的x，180，本身的z）
                        newRole.tag = "Enemy";//生成角色的标签设置为 敌人
                        // The enemy variant sets current HP from the scaled maximum, not from the
                        // stored slot HP.
                        E_RoleAttributeAssignment(newRole, _enemyArmyProperty.RoleNameTags[i], _enemyArmyProperty.RoleLvs[i], _enemyArmyProperty.RoleExps[i], _enemyArmyProperty.RoleHp[i]);//角色属性分配
                        BIC.allRoles.Add(newRole);//把所有角色添加到 角色列表中

                    }
                }

            }

        }
    }
    /// <summary>
    /// Base stats are read from PlayerPrefs under the role tag plus a suffix, scaled by 1 + 0.1 ×
    /// lv and truncated, so base 100 at level 3 gives 130. Current HP takes the hp argument as is
    /// and is not clamped to the scaled maximum.
    /// </summary>
    public void RoleAttributeAssignment(GameObject role, string roleTag, int lv, int exp, int hp)//角色属性分配 参数有（角色，角色报牌速写，角色等级，角色经验值，角色生命值）
    {
        RoleManagerController RMC = role.GetComponent<RoleManagerController>();//RMC等于 角色 角色管理者控制器 组件
        RoleHealth RH = role.GetComponent<RoleHealth>();//RH 等于 角色 角色生命值
        RoleSkill RS = role.GetComponent<RoleSkill>();//RS等于 角色 角色技能 组件
        RMC._name = PlayerPrefs.GetString(roleTag + "_NAME");//角色预设件的角色管理者控制器的名字= 角色报牌速写_名字
        RH._currentHp = hp;//角色当前生命值=生命值参数
        RH._maxHp = (int)(PlayerPrefs.GetInt(roleTag + "_MHP") * (1 + (0.1 * lv)));//角色生命上限 =（角色报牌速写_MHP*（1+（0.1*等级为参数））
        // MP starts at 0 in every battle.
        RH._currentMp = 0;//角色当前精神值 =为 0
        RH._maxMp = (int)(PlayerPrefs.GetInt(roleTag + "_MMP") * (1 + (0.1 * lv)));//角色精神上限 =（角色报牌速写_MMP*（1+（0.1*等级为参数））
        RMC._lv = lv;//角色等级= 等级为参数
        RMC._exp = exp;//角色经验值=经验值为参数
        RMC._pow = (int)(PlayerPrefs.GetInt(roleTag + "_POW") * (1 + (0.1 * lv)));//角色武力=（角色报牌速写_POW*（1+（0.1*等级为参数））
        RMC._spi = (int)(PlayerPrefs.GetInt(roleTag + "_SPI") * (1 + (0.1 * lv)));//角色精神=（角色报牌速写_SPI）*（1+（0.1*等级为参数））
        RMC._pdef = (int)(PlayerPrefs.GetInt(roleTag + "_PDEF") * (1 + (0.1 * lv)));//角色物防=（角色报牌速写_PDEF）*（1+（0.1*等级为参数））
        RMC._mdef = (int)(PlayerPrefs.GetInt(roleTag + "_MDEF") * (1 + (0.1 * lv)));//角色魔抗=（角色报牌速写_MDEF）*（1+（0.1*等级为参数））
        RMC._Cri = (int)(PlayerPrefs.GetInt(roleTag + "_CRI") * (1 + (0.1 * lv)));//角色暴击率=（角色报牌速写_CRI）*（1+（0.1*等级为参数））
        RMC._spe = (int)(PlayerPrefs.GetInt(roleTag + "_SPE") * (1 + (0.1 * lv)));//角色命中率=（角色报牌速写_SPE）*（1+（0.1*等级为参数））
        // These Add calls append three skills, and index 0, 1 and 2 line up across SkillName,
        // DamageValue, SkillConsumption and SkillCD, so the four groups must stay in the same
        // order.
        RS.SkillName.Add("一般攻击");//角色技能名字 增加一般攻击
        RS.SkillName.Add("重击");//角色技能名字 增加重击
        RS.SkillName.Add("绝杀");//角色技能名字 增加绝杀
        // Damage is power times 1, 1.5 and 2.5, truncated; power 30 gives 30, 45 and 75.
        RS.DamageValue.Add(RMC._pow);//技能伤害数值 添加角色武力值
        RS.DamageValue.Add((int)(RMC._pow*1.5f));//技能伤害数值 添加角色武力值*1.5
        RS.DamageValue.Add((int)(RMC._pow*2.5f));//技能伤害数值 添加角色武力值*2.5
        RS.SkillConsumption.Add(0);//技能消耗 增加 0
        RS.SkillConsumption.Add(20);//技能消耗 增加 20
        RS.SkillConsumption.Add(50);//技能消耗 增加 50
        RS.SkillCD.Add(0);//技能CD 添加 0
        RS.SkillCD.Add(1);//技能CD 添加 1
        RS.SkillCD.Add(3);//技能CD 添加 3
    }
    /// <summary>
    /// This matches RoleAttributeAssignment except that current HP is set to the scaled maximum, so
    /// enemies enter every battle at full health.
    /// </summary>
    public void E_RoleAttributeAssignment(GameObject role, string roleTag, int lv, int exp, int hp)//角色属性分配
    {
        RoleManagerController RMC = role.GetComponent<RoleManagerController>();
        RoleHealth RH = role.GetComponent<RoleHealth>();
        RoleSkill RS = role.GetComponent<RoleSkill>();
        RMC._name = PlayerPrefs.GetString(roleTag + "_NAME");//角色预设件的角色管理者控制器的名字= 角色报牌速写_名字
        RH._maxHp = (int)(PlayerPrefs.GetInt(roleTag + "_MHP") * (1 + (0.1 * lv)));
        RH._currentHp = RH._maxHp;
        RH._currentMp = 0;
        RH._maxMp = (int)(PlayerPrefs.GetInt(roleTag + "_MMP") * (1 + (0.1 * lv)));
        RMC._lv = lv;
        RMC._exp = exp;
        RMC._pow = (int)(PlayerPrefs.GetInt(roleTag + "_POW") * (1 + (0.1 * lv)));
        RMC._spi = (int)(PlayerPrefs.GetInt(roleTag + "_SPI") * (1 + (0.1 * lv)));
        RMC._pdef = (int)(PlayerPrefs.GetInt(roleTag + "_PDEF") * (1 + (0.1 * lv)));
        RMC._mdef = (int)(PlayerPrefs.GetInt(roleTag + "_MDEF") * (1 + (0.1 * lv)));
        RMC._Cri = (int)(PlayerPrefs.GetInt(roleTag + "_CRI") * (1 + (0.1 * lv)));
        RMC._spe = (int)(PlayerPrefs.GetInt(roleTag + "_SPE") * (1 + (0.1 * lv)));
        RS.SkillName.Add("一般攻击");//角色技能名字 增加一般攻击
        RS.SkillName.Add("重击");//角色技能名字 增加重击
        RS.SkillName.Add("绝杀");//角色技能名字 增加绝杀
        RS.DamageValue.Add(RMC._pow);//技能伤害数值 添加角色武力值
        RS.DamageValue.Add((int)(RMC._pow * 1.5f));//技能伤害数值 添加角色武力值*1.5
        RS.DamageValue.Add((int)(RMC._pow * 2.5f));//技能伤害数值 添加角色武力值*2.5
        RS.SkillConsumption.Add(0);//技能消耗 增加 0
        RS.SkillConsumption.Add(20);//技能消耗 增加 20
        RS.SkillConsumption.Add(50);//技能消耗 增加 50
        RS.SkillCD.Add(0);//技能CD 添加 0
        RS.SkillCD.Add(1);//技能CD 添加 1
        RS.SkillCD.Add(3);//技能CD 添加 3
    }

    /// <summary>
    /// 
    /// （玩家方胜利）
    /// </summary>
    /// <param name="roles"> 玩家方角色列表</param>
    public void VictoryInBattle(List<GameObject> roles)
    {
        //资金增加
        EndOfBattleRoleData(roles, _currentArmyProperty);
        // The winner takes all of the enemy's funds. The role write-back above must stay ahead of
        // ClearRole, which destroys the objects it reads.
        _currentArmyProperty._funds += _enemyArmyProperty._funds;
        // Only the enemy army is destroyed; the player army keeps its node, because the battle
        // path never moved it or changed any garrison.
        Destroy(_enemyArmyProperty.gameObject);//敌人部队销毁
        ClearRole(roles);//角色列表清除
        _battleInterface.SetActive(false);//战斗界面消失
        _strategicInterface.SetActive(true);//战略界面出现
        // Clearing the selection makes the next node click start fresh.
        _currentNodeProperty = null;//清空属性
        _currentArmyProperty = null;
    }
    /// <summary>
    /// 
    /// （敌人方胜利）
    /// </summary>
    /// <param name="roles"> 玩家方角色列表</param>
    public void FailureInBattle(List<GameObject> roles)
    {
        // The given roles are written into the enemy army's slots, so the enemy keeps their HP,
        // experience and level.
        EndOfBattleRoleData(roles, _enemyArmyProperty);
        Destroy(_currentArmyProperty.gameObject);//己方部队销毁
        ClearRole(roles);//角色列表清除
        _battleInterface.SetActive(false);//战斗界面消失
        _strategicInterface.SetActive(true);//战略界面出现
        _currentNodeProperty = null;//清空属性
        _currentArmyProperty = null;
    }
    /// <summary>
    /// （平局）
    /// </summary>
    public void DrawInBattle(List<GameObject> roles)
    {
        // The mixed list is split by tag so each army gets back only its own roles; a role tagged
        // neither Player nor Enemy goes to neither army but is still destroyed by ClearRole.
        List<GameObject> myRoles = new List<GameObject>();
        List<GameObject> enemyRoles = new List<GameObject>();
        foreach (var role in roles)
        {
            if (role.tag == "Player")
            {
                myRoles.Add(role);
            }
            else if (role.tag == "Enemy")
            {
                enemyRoles.Add(role);
            }
        }
        // In a draw neither army object is destroyed and no funds move.
        EndOfBattleRoleData(myRoles, _currentArmyProperty);
        EndOfBattleRoleData(enemyRoles, _enemyArmyProperty);
        ClearRole(roles);//角色列表清除
        _battleInterface.SetActive(false);//战斗界面消失
        _strategicInterface.SetActive(true);//战略界面出现
        _currentNodeProperty = null;//清空属性
        _currentArmyProperty = null;
    }

    /// <summary>
    /// Slots are refilled from index 0 in list order, so survivors end up packed forward; slots
    /// past roles.Count are emptied.
    /// </summary>
    public void EndOfBattleRoleData(List<GameObject> roles, ArmyProperty armyProperty)
    {
        // Role i goes into slot i whatever slot it spawned from, so three roles fill slots 0 to 2.
        // roles.Count must not exceed the army's slot arrays.
        for (int i = 0; i < roles.Count; i++)
        {
            RoleManagerController RMC = roles[i].GetComponent<RoleManagerController>();//RMC等于 角色列表 角色管理者控制器 组件
            RoleHealth RH = roles[i].GetComponent<RoleHealth>();//临时生命值变量等于 角色列表 角色生命值组件
            armyProperty.RoleNameTags[i] = RMC._RoleTag;//部队属性的角色报牌速写[i]等于 角色列表的角色管理者控制器的角色报牌速写
            armyProperty.RoleExps[i] = RMC._exp;//部队属性的角色经验[i]等于 角色列表的角色管理者控制器的角色经验值
            armyProperty.RoleHp[i] = RH._currentHp;//部队属性的角色生命值[i]=临时生命值变量的当前生命值
            armyProperty.RoleLvs[i] = RMC._lv;//部队属性的角色等级[i]等于 角色列表的角色管理者控制器的角色等级

            // LvIncrease(i) runs after slot i's experience is copied back, so experience gained in
            // battle can change the level.
            armyProperty.LvIncrease(i);//部队属性的升级函数[i]
        }
        // Only the tag and HP are reset. Level and experience stay, but the supply, training,
        // details and spawn loops skip these slots by their empty tag.
        for (int i = roles.Count; i < armyProperty.RoleNameTags.Length; i++)//阵亡角色的位置清空
        {
            armyProperty.RoleNameTags[i] = "";
            armyProperty.RoleHp[i] = 0;
        }
    }
    /// <summary>
    /// 角色列表清除
    /// </summary>
    public void ClearRole(List<GameObject> roles)
    {
        // Only the GameObjects are destroyed; the list still holds its entries afterwards.
        foreach (var role in roles)
        {
            Destroy(role);
        }
    }
}
