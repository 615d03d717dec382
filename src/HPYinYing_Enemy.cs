/*
 * Shows currentValue on the slider, lowering it 0.8 per second until it drops below value; it
 * never rises here.
 */
using UnityEngine;
using UnityEngine.UI;

public class HPYinYing_Enemy : MonoBehaviour
{
    public Slider HP;//滑动为hp值
    public float currentValue=1;//目标值
    public float value=1;//缓动值；
    void Start()
    {
    }
    void Update()
    {
    
        HP.value = currentValue;
        if(currentValue>=value)
        {
            currentValue -= 0.8f * Time.deltaTime;
        }
     

    }

}
