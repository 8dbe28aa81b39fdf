/*
 * If both tutorial flags are on, plays the player's cinematic, then after ten seconds allows
 * clicks and points the click-here sign at the window. Each time manager_walked_in is set, Update
 * clears it and moves the sign to Stacy.
 */
using UnityEngine;

public class tutorial_manager : MonoBehaviour
{
    public static bool ended_tutorial = false;
    public static bool ended_cinematic = false;
    public static bool manager_walked_in = false;

    public Transform click_here_window;
    public Transform click_here_stacy;

    void Start()
    {
        if (manager.in_tutorial && manager.tutorial_cinematic)
        {
            manager.player_body.GetComponent<Animator>().Play("cinematic_tutorial");
            Invoke("end_cinematic", 10f);
        }
    }

    void end_cinematic()
    {
        ended_cinematic = true;
        flesh_manager.can_click = true;
        point_click_here(click_here_window);
    }

    void Update()
    {
        if (manager_walked_in)
        {
            manager_walked_in = false;
            point_click_here(click_here_stacy);
        }
    }

    void point_click_here(Transform target)
    {
        manager.click_here.transform.position = target.position;
        manager.click_here.SetActive(true);
    }
}
