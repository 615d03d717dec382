using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// 用于Sence1界面的按钮控制
/// </summary>

public class Sence1ButtonController : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // 开始游戏
    public void StartButtonController()
    {
    }

    // 退出按钮
    public void Exit()
    {
        // 关闭游戏
        Application.Quit();
    }
}
