using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The recruit window of a barracks tile in battle. A barracks recruits once a turn: its
/// ZhaoMuDian.ifZhaoMu is set again when the player's turn begins.
/// </summary>
public class ZhaoMuController : MonoBehaviour
{
    public Text ZhaoMuText;//招募说明
    public GameObject ZhaoMuButton;//招募按钮

    public void OpenZhaoMuKuang(GameObject junYing)
    {
        bool ifZhaoMu = junYing.GetComponent<ZhaoMuDian>().ifZhaoMu;
        ZhaoMuButton.SetActive(ifZhaoMu);
        ZhaoMuText.text = junYing.name + (ifZhaoMu ? "\r\n本回合可以招募" : "\r\n本回合已经招募过了");
    }
}
