/*
 * Handles one node on a campaign map. It reports its selection to a ChuangGuanController and, when
 * the player's faction owns it, credits the node's income to running totals. Ownership is a
 * PlayerPrefs string stored under "<NodeTag>_Node_ShiLi", compared against "Player_ShiLi". A node
 * is marked selectable when it has no prerequisite nodes, or when at least one prerequisite is
 * owned by the player.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class NodeController : MonoBehaviour
{
    public int NodeTag;
    public ChuangGuanController chuangguanController;
    /// <summary>
    /// NodeTag values of prerequisite nodes; an empty array makes the node always selectable.
    /// </summary>
    public int[] QianZhiNodeTag;
    public string IfPlayerNode;
    public GameObject ShiLiTuBiao;

    public void XuanZeNode()
    {
        if (QianZhiNodeTag.Length == 0)//如果节点无前置节点
        {
            chuangguanController.XuanZeNode(new Vector2(transform.position.x, transform.position.y), NodeTag, true);
            // Reparenting the shared selection icon under this node keeps the icon on the node
            // that was picked last.
            chuangguanController.XuanZeTuBiao.transform.parent = transform;

        }
        else//如果节点有前置节点，检查前置节点的势力
        {
            bool ifPlayerNode = false;
            // One owned prerequisite is enough, so the loop stops at the first match.
            foreach (int qianzhiTag in QianZhiNodeTag)
            {
                if (PlayerPrefs.GetString(qianzhiTag + "_Node_ShiLi") == PlayerPrefs.GetString("Player_ShiLi"))
                {
                    ifPlayerNode = true;
                    break;
                }
            }
            chuangguanController.XuanZeNode(new Vector2(transform.position.x, transform.position.y), NodeTag, ifPlayerNode);
            chuangguanController.XuanZeTuBiao.transform.parent = transform;
        }
        
    }
    public void ShiLiTuBiaoUpDate()//更新节点势力状态图标
    {
        // Sorting order 8 draws the icon above sprites that have a lower order.
        ShiLiTuBiao.GetComponent<SpriteRenderer>().sortingOrder = 8;
        if (PlayerPrefs.GetString(NodeTag + "_Node_ShiLi") == PlayerPrefs.GetString("Player_ShiLi"))
        {
            ShiLiTuBiao.GetComponent<SpriteRenderer>().sprite = chuangguanController.ShiliTuBiao[0];
        }
        else
        {
            ShiLiTuBiao.GetComponent<SpriteRenderer>().sprite = chuangguanController.ShiliTuBiao[1];
        }
    }
    /// <summary>
    /// Each call adds the node's income again, so it must run only once per settlement for an owned
    /// node.
    /// </summary>
    public void JunZiJunLiangShouRu()//节点结算后的势力状态
    {
        if (PlayerPrefs.GetString(NodeTag + "_Node_ShiLi") == PlayerPrefs.GetString("Player_ShiLi"))
        {
            PlayerPrefs.SetInt("JunZiShouRu", PlayerPrefs.GetInt("JunZiShouRu") + PlayerPrefs.GetInt(NodeTag + "_Node_JunZiShouRu"));
            PlayerPrefs.SetInt("JunLiangShouRu", PlayerPrefs.GetInt("JunLiangShouRu") + PlayerPrefs.GetInt(NodeTag + "_Node_JunLiangShouRu"));
        }
    }
}
