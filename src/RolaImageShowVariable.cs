using UnityEngine;

public class RolaImageShowVariable : MonoBehaviour
{
    /// <summary>
    /// True once this hero is picked to march.
    /// </summary>
    public bool isZhunBei;//真不真确认出战
    /// <summary>
    /// False only on the copies placed in the march row.
    /// </summary>
    public bool IsBenTy=true;//判定是否是本体
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
