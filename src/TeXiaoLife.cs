using UnityEngine;

public class TeXiaoLife : MonoBehaviour
{
    /// <summary>
    /// Time in seconds before the effect object is destroyed.
    /// </summary>
    public float lifeTime = 0.1f;
    // Start is called before the first frame update
    void Start()
    {
        // 特效自动销毁
        Destroy(this.gameObject, lifeTime);
    }
}
