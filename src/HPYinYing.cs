/*
 * Eases a slider down: each frame shows currentValue, then lowers it 0.15 per second while it is
 * still at or above value.
 */
using UnityEngine;
using UnityEngine.UI;

public class HPYinYing : MonoBehaviour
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
            currentValue -= 0.15f * Time.deltaTime;
        }
    }
}
