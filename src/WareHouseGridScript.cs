/*
 * Forwards a click on a storage slot to moveController with the slot's EquipTag and GridTag, but
 * only when EquipTag is not empty.
 */
using UnityEngine;

public class WareHouseGridScript : MonoBehaviour
{
    public int GridTag;
    public GameObject Inmage;
    public string EquipTag;

    public MoveController moveController;
    public void EquipmentIntroductionInforMation()
    {
        if(EquipTag != "")
        {
            moveController.EquipmentIntroduction(EquipTag,GridTag);
        }
    }
}
