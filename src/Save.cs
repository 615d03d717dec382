/*
 * Keeps the player's data in static fields so all Save instances share one copy, and stores it in
 * an XML file. NewDate resets most fields to new-game values and then calls CreateXml, which
 * builds a Save root holding one PlayerData element with a child per field and writes it under
 * Application.dataPath/SaveData, creating the folder if needed. LoadXmle loads that same file and
 * logs the first five fields by position, so it depends on the element order CreateXml uses.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using System.Security;
using Random = System.Random;
using System.Security.Cryptography;
using System.Dynamic;
using System.IO.Compression;


/// <summary>
/// 用于读取游戏数据和读取数据
/// </summary>
[System.Serializable]
public class Save: MonoBehaviour {

    
   
    // 参数，不知道拿来干什么的
    public static int Player_ID = 0;
    /// <summary>
    /// These are static, so every Save component and any other code read and write the same values,
    /// which outlive a single instance.
    /// </summary>
    public static string Player_Name = "主角";
    public static int Player_Lv = 1;
    public static int Player_CurrentExp = 0;
    public static int Player_Gold = 0;
    /// <summary>
    /// NewDate does not reset the two position fields, so a new game saves whatever position is
    /// current; LoadXmle never logs them.
    /// </summary>
    public static float Player_PointX = 0;
    public static float Player_PointY = 0;
    /// <summary>
    /// Starts at 0; NewDate sets it to 1 and nothing here sets it back.
    /// </summary>
    public static int IFNewGame = 0;
    public static GameObject Node;

    /// <summary>
    /// CreateXml only serialises the current static values, so the reset has to come first, as it
    /// does here.
    /// </summary>
    public void NewDate()
    {
        Player_ID = 1;
        Player_Name = "jalrafen";
        Player_Lv = 1;
        Player_CurrentExp = 0;
        Player_Gold = 0;   
        IFNewGame = 1;
        // 改造下，为了在开始场景中创建存储文件
        CreateXml();
    }

    public void HeroData()
    {

    }

    // 创建XML文件，实际上是用接口创建了一个xml源代码结构的本地文件
    public void CreateXml()
    {
        // 创建路径
        string path = Application.dataPath + "/SaveData/SavePlayerData.text";
        // Each call builds a fresh document, so the file written below replaces any earlier save
        // rather than adding to it.
        XmlDocument doc = new XmlDocument();      
        // 创建根节点
        XmlElement rootNode = doc.CreateElement("Save");
        doc.AppendChild(rootNode);
        // 创建子节点—第一个
        XmlElement SubjectNode = doc.CreateElement("PlayerData");
        // 创建子节点的每个属性
        XmlElement subject = doc.CreateElement("Player_ID");
        // Children are added in a fixed order (ID, name, level, exp, gold, X, Y); LoadXmle matches
        // fields by this position, not by element name.
        subject.InnerText = Player_ID.ToString();
        SubjectNode.AppendChild(subject);

        XmlElement subject1 = doc.CreateElement("Player_Name");
        subject1.InnerText = Player_Name.ToString();
        SubjectNode.AppendChild(subject1);

        XmlElement subject2 = doc.CreateElement("Player_Lv");
        subject2.InnerText = Player_Lv.ToString();
        SubjectNode.AppendChild(subject2);

        XmlElement subject3 = doc.CreateElement("Player_CurrentExp");
        subject3.InnerText = Player_CurrentExp.ToString();
        SubjectNode.AppendChild(subject3);

        XmlElement subject4 = doc.CreateElement("Player_Gold");
        subject4.InnerText = Player_Gold.ToString();
        SubjectNode.AppendChild(subject4);

        XmlElement subject5 = doc.CreateElement("Player_PointX");
        subject5.InnerText = Player_PointX.ToString();
        SubjectNode.AppendChild(subject5);

        XmlElement subject6 = doc.CreateElement("Player_PointY");
        subject6.InnerText = Player_PointY.ToString();
        SubjectNode.AppendChild(subject6);



        // 将子节点挂在根节点上
        rootNode.AppendChild(SubjectNode);
        // 将根节点挂在文档上
        doc.AppendChild(rootNode);

        // 保存创建的xml文件到指定路径，SaveData文件夹不存在时先创建
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // Overwrites any existing file at this path.
        doc.Save(path);
        // 检测文件是否存在
        if (File.Exists(Application.dataPath + "/SaveData/SavePlayerData.text"))
        {
            Debug.Log("保存成功");
        }
    }
    //测试用
    public void LoadXmle()
    {
        Debug.Log("开始读取数据。。。");
        // 创建路径
        string path = Application.dataPath + "/SaveData/SavePlayerData.text";  
        // doc.Load throws if the file is missing or is not well-formed XML, so CreateXml must have
        // run first.
        XmlDocument doc = new XmlDocument();
        // 创建一个读取
        XmlReaderSettings setting = new XmlReaderSettings();
        // 忽略文档里的注释
        setting.IgnoreComments = true;
        // 加入path的内容
        doc.Load(path);
        // 创建子节点root节点
        XmlElement rootNode = (XmlElement)doc.SelectSingleNode("Save");

        // CreateXml gives the root just one child, PlayerData; if the file has no Save root,
        // rootNode is null and this line throws.
        foreach (XmlElement el in rootNode.ChildNodes)
        {
            //打印二级节点
            for (int i = 0; i < el.ChildNodes.Count; i++)
            {
                // The index picks the field: of the seven children, indices 0 to 4 are logged,
                // while 5 and 6 (the X and Y positions) match no case and are passed over.
                switch (i)
                {
                    case 0:
                        {
                            // int.Parse throws a FormatException if the stored text is not an
                            // integer, which stops the whole load.
                            int ID = int.Parse(el.ChildNodes[i].InnerText);
                            Debug.Log("玩家ID" + ID);
                            break;
                        }
                    case 1:
                        {
                            string Name = el.ChildNodes[i].InnerText;
                            Debug.Log("玩家名字" + Name);
                            break;
                        }

                    case 2:
                        {
                            int lv = int.Parse(el.ChildNodes[i].InnerText);
                            Debug.Log("玩家等级" + lv);
                            break;
                        }
                    case 3:
                        {
                            int exp = int.Parse(el.ChildNodes[i].InnerText);
                            Debug.Log("玩家经验值" + exp);
                            break;
                        }

                    case 4:
                        {
                            int gold = int.Parse(el.ChildNodes[i].InnerText);
                            Debug.Log("玩家金钱" + gold);
                            break;
                        }
                }
            }


        }
        
       
    }
}
