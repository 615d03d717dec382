/*
 * Fills a shop entry's UI: price text, display name (null shown as empty) and the button object's
 * name, set to nameTag. Shoping has no body.
 */
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.EventSystems;

public class PlayerShoping : MonoBehaviour {

    public Text JiaGeShow;

    public string names;

    public Text NAME;

    public int JiaGe = 1000;

    public string nameTag;

    public GameObject PlayerButton;

    public GameObject YiGuYong;

    private void Start() {

    }

    private void Update() {

    }

    /// <summary>
    /// 显示UI
    /// </summary>
    public void ShowImage() {
        JiaGeShow.text = "价格:" + JiaGe;

        NAME.text = names == null ? "" : names;
        PlayerButton.name = nameTag;
    }

    public void Shoping() {



    }
}
