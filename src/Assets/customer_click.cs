/*
 * A click, when allowed and no talk is running, starts dialogue at segment 1 and blocks further
 * customer clicks.
 */
using UnityEngine;

public class customer_click : MonoBehaviour
{
    void OnMouseDown()
    {
        if (manager.can_click_customer && !manager.talking)
        {
            manager.can_click_customer = false;
            manager.talking = true;
            manager.started_talking = true;
            customer_dialog.segment_talking = 1;
        }
    }
}
