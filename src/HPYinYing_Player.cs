/*
 * Lowers currentValue 0.8 per second while it is at or above value, showing the previous frame's
 * figure on the slider first.
 */
using UnityEngine;
using UnityEngine.UI;

public class HPYinYing_Player : MonoBehaviour
{

    public Slider HP;//滑动为hp值
    public float currentValue = 1;//目标值
    public float value = 1;//缓动值；
    void Start()
    {
    }
    void Update()
    {

        HP.value = currentValue;
        if (currentValue >= value)
        {
            currentValue -= 0.8f * Time.deltaTime;
        }
    }
}
