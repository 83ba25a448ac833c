/*
 * Forwards each method to the ShowPanelCat singleton: Idel, LookAt, Catch and LoseTarget.
 */
using UnityEngine;

public class Butterfly : MonoBehaviour
{
    void Idel()
    {
        ShowPanelCat.Instance.Idel();
    }

    void LookAt()
    {
        ShowPanelCat.Instance.LookAtTarget();
    }

    void Catch()
    {
        ShowPanelCat.Instance.CatchTarget();
    }
    void LoseTarget()
    {
        ShowPanelCat.Instance.LoseTarget();
    }
}
