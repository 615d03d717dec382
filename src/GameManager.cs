/*
 * Starts or resumes a game through this GameObject's Save component; a new game calls NewDate and
 * CreateXml before the LoadXmle step both share.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{

    public void NewGame()
    {
        gameObject.GetComponent<Save>().NewDate();
        gameObject.GetComponent<Save>().CreateXml();
        gameObject.GetComponent<Save>().LoadXmle();
    }
    public void ContinueGame()
    {
        gameObject.GetComponent<Save>().LoadXmle();
    }
}
