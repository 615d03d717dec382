/*
 * Runs a title menu. The continue button is shown only while the "RestDate" PlayerPrefs key
 * exists. The new-game and clear-data choices first open a confirmation panel (ImageA or ImageB)
 * and hide the menu buttons until the player confirms or cancels. Starting or restarting sets
 * Globe.LoadName to "senceB" and then loads "LoadingSence". A privacy toggle saves its state under
 * "YinSiQueRen", and Start restores it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class sence0 : MonoBehaviour
{
    public GameObject ImageA;
    public GameObject ImageB;
    public GameObject StartGameButton;
    public GameObject NewGameAButton;
    public GameObject ExitGameButton;
    public GameObject ClareGameButton;
    public GameObject DataManager;
    public GameObject QueRenYinSiAnNiuButton;
    public GameObject QueRenYinSiJieMian;
    public GameObject WeiQueRenYinSiJieMian;

    void Start()
    {
        IfDate();
        DuQuYinSiXieYi();
    }

    void Update()
    {

    }

    public void StartGame() {
        Globe.LoadName = "senceB";
        // Keeps DataManager alive across the scene load, so it still exists once "LoadingSence"
        // takes over.
        DontDestroyOnLoad(DataManager);
        Application.LoadLevel("LoadingSence");
    }

    //重新开始游戏
    public void NewGameA() {
        ImageA.SetActive(true);
        StartGameButton.SetActive(false);
        NewGameAButton.SetActive(false);
        ExitGameButton.SetActive(false);
        ClareGameButton.SetActive(false);
    }

    public void ClareGame() {
        ImageB.SetActive(true);
        StartGameButton.SetActive(false);
        NewGameAButton.SetActive(false);
        ExitGameButton.SetActive(false);
        ClareGameButton.SetActive(false);
    }

    public void NewGameB() {
        // Wipes every saved pref, then writes "RestDate" back, so IfDate will show the continue
        // button on the next visit to this menu.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("RestDate", 1);
        PlayerPrefs.SetInt("NewZhanDou", 0);
        Globe.LoadName = "senceB";
        DataManager .GetComponent<DataManagement>().NewGames();
        Application.LoadLevel("LoadingSence");
    }

    public void ExitNewGameB() {
        ImageA.SetActive(false);
        // Cancel path: the start button's visibility is left to IfDate, because it depends on
        // whether save data exists.
        IfDate();
        NewGameAButton.SetActive(true);
        ExitGameButton.SetActive(true);
        ClareGameButton.SetActive(true);
    }

    public void ClareGameB() {
        ImageB.SetActive(false);
        // Removes all prefs, including "RestDate" and "YinSiQueRen", so the IfDate call below
        // hides the start button that was just shown.
        PlayerPrefs.DeleteAll();
        StartGameButton.SetActive(true);
        NewGameAButton.SetActive(true);
        ExitGameButton.SetActive(true);
        ClareGameButton.SetActive(true);
        IfDate();

    }

    public void ExitClareGameB() {
        ImageB.SetActive(false);
        IfDate();
        NewGameAButton.SetActive(true);
        ExitGameButton.SetActive(true);
        ClareGameButton.SetActive(true);
    }

    public void IfDate() {

        if (PlayerPrefs.HasKey("RestDate"))
        {
            StartGameButton.SetActive(true);
        }
        else {
            StartGameButton.SetActive(false);
        }
    }

    //隐私安排
    public void YinSiAnNiu() {
        if (QueRenYinSiAnNiuButton.GetComponent<Toggle>().isOn) {
            QueRenYinSiJieMian.SetActive(true);
            WeiQueRenYinSiJieMian.SetActive(false);
            PlayerPrefs.SetInt("YinSiQueRen", 1);
        } else {
            QueRenYinSiJieMian.SetActive(false);
            WeiQueRenYinSiJieMian.SetActive(true);
            PlayerPrefs.SetInt("YinSiQueRen", 0);
        }
    }

    //读取隐私是否同意
    void DuQuYinSiXieYi() {
        // GetInt returns 0 when the key is missing, so a first run or a cleared save shows the
        // unconfirmed panel.
        if (PlayerPrefs.GetInt("YinSiQueRen") == 1)
        {
            QueRenYinSiAnNiuButton.GetComponent<Toggle>().isOn = true;
            QueRenYinSiJieMian.SetActive(true);
            WeiQueRenYinSiJieMian.SetActive(false);
        }
        else {
            QueRenYinSiAnNiuButton.GetComponent<Toggle>().isOn = false;
            QueRenYinSiJieMian.SetActive(false);
            WeiQueRenYinSiJieMian.SetActive(true);
        }
    }

    public void ExitGame()
    {
        Application.Quit();
    }
}
