/*
 * Shows a floating damage or reward label that arcs away from a point and then destroys itself.
 * ShowAction sets the text, colour, size and both end points, and Update then moves the object
 * each frame along a curve timed from that call.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamgeShowA : MonoBehaviour
{
    public Vector3 sunrise;//起始点
    public Vector3 sunset;//结束点

    public float journeyTime = 2f;//弧线执行时间
    private float startTime;
    public int iSColor=1;//0红,1灰,2白
    public Text value;
    public GameObject IFBaoJiBeiJing;
    bool CriticalStrike = false;

    /// <summary>
    /// 开始弧线展示公式
    /// </summary>
    /// <param name="Point"></param>
    /// <param name="Point2"></param>
    public void ShowAction(Transform Point, int count, int color,bool cs)
    {
        sunrise = new Vector3(Point.position.x, Point.position.y);
        // Random.Range with ints excludes 10, so results 6 to 9 (four in ten) send the text 100
        // units right and the rest send it left; the y offset is -20 to 19.
        if (Random.Range(0, 10) > 5) { sunset = new Vector3(sunrise.x + 100, sunrise.y + Random.Range(-20, 20)); }
        else { sunset = new Vector3(sunrise.x - 100, sunrise.y + Random.Range(-20, 20)); }
        startTime = Time.time;
        value.fontSize = 30;

        if(cs) { IFBaoJiBeiJing.SetActive(true); value.fontSize = 45; }


        // Most cases set their own font size, so the enlarged critical size of 45 survives only
        // for cases 3 and 6.
        switch (color)
        {
            case 0: value.color = Color.red; value.text = count.ToString(); value.fontSize = 40; break;
            case 1: value.color = Color.gray; value.text = count.ToString();  value.fontSize = 35; break;
            case 2: value.color = Color.white; value.text = count.ToString(); value.fontSize = 35; break;
            case 3: value.color = Color.green; value.text = "Hp+" + count; break;
            case 4: value.color = Color.cyan; value.text = "Exp+" + count; value.fontSize = 25;
                sunset = new Vector3(sunrise.x, sunset.y);
                break;
            case 5: value.color = Color.yellow; value.text = "金+" + count; value.fontSize = 40;
                sunset = new Vector3(sunrise.x+50, sunset.y);
                break;
            case 6: value.color = Color.blue; value.text = "+" + count;  break;
        }

        // With the default journeyTime of 2, the object is destroyed at fraction 1.2 / 2 = 0.6, so
        // it never reaches sunset.
        Destroy(this.gameObject, 1.2f);
    }
    private void Update()
    {
        Vector3 center = (sunrise + sunset) * 0.5f;//中心位置
        center -= new Vector3(0, 1f, 0);//控制曲线的弯曲度
        Vector3 riseRelCenter = sunrise - center;//两点构成的向量
        Vector3 setRelCenter = sunset - center;//两点构成的向量
        float fracComplete = (Time.time - startTime) / journeyTime;
        transform.position = Vector3.Slerp(riseRelCenter, setRelCenter, fracComplete);
        transform.position += center;
    }
}
