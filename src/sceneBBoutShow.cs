/*
 * Plays a three-leg iTween path on start: MoveA shows Fu and snaps CurrentObject to the start
 * point, and each leg's oncomplete names the next method on this object, MoveA to MoveB to MoveC
 * to Destroy, which hides Fu again. Targets keep only x and y, so z is always zero.
 */
using UnityEngine;

public class sceneBBoutShow : MonoBehaviour
{
    public GameObject Fu;

    public GameObject CurrentObject;
    public Transform StatrPoint;
    public Transform EndPointA;
    public Transform EndPointB;
    public Transform EndPointC;

    private Vector3 Pos;

    private void Start()
    {
        MoveA();
    }

    public void MoveA()
    {
        Fu.SetActive(true);
        CurrentObject.transform.position = StatrPoint.position;
        Debug.Log("开始移动");
        Pos = new Vector3(EndPointA.position.x, EndPointA.position.y);
        // oncompletetarget points the callback at this object rather than the moving one.
        iTween.MoveTo(CurrentObject, iTween.Hash("position", Pos, "speed", 300f, "Time", 1f, "easeType", "linear", "oncomplete", "MoveB", "oncompletetarget", gameObject));

    }

    public void MoveB()
    {
        Debug.Log("开始移动");
        Pos = new Vector3(EndPointB.position.x, EndPointB.position.y);
        iTween.MoveTo(CurrentObject, iTween.Hash("position", Pos, "Time", 1f, "easeType", "linear", "oncomplete", "MoveC", "oncompletetarget", gameObject));
    }


    public void MoveC()
    {
        Debug.Log("开始移动");
        Pos = new Vector3(EndPointC.position.x, EndPointC.position.y);
        iTween.MoveTo(CurrentObject, iTween.Hash("position", Pos, "speed", 300f, "Time", 1f, "easeType", "linear", "oncomplete", "Destroy", "oncompletetarget", gameObject));

    }

    /// <summary>
    /// Hides Fu only; neither object is destroyed.
    /// </summary>
    public void Destroy()
    {
        Debug.Log("移动完成");
        Fu.SetActive(false);
    }

}
