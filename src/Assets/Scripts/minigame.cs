/*
 * Runs a pie-cutting loop: while manager.minigame is true, pressing the right mouse button swaps
 * the local object's sprite, and releasing it plays a sound, restores the sprite and, if the pie
 * is on the table, takes one hit. Six hits use up a pie, which animates out, is reset after 0.5
 * seconds, animates back in, and can be hit again 0.25 seconds after that.
 */
using UnityEngine;

public class minigame : MonoBehaviour
{
    public Sprite pie_1;
    public Sprite pie_2;
    public Sprite pie_3;
    public Sprite pie_4;
    public Sprite pie_5;
    public Sprite pie_6;
    public Sprite pie_7;

    public Sprite local_1;
    public Sprite local_2;

    public GameObject local;
    public GameObject pie;

    /// <summary>
    /// Hits left on the current pie; health 5 down to 1 shows pie_2 to pie_6 in turn, and reaching
    /// 0 shows pie_7.
    /// </summary>
    byte pie_health = 6;

    /// <summary>
    /// False for the first 0.25 seconds and again from the final hit until the next pie is in, so
    /// releases in between only make a sound and never take health below 0.
    /// </summary>
    bool pie_in_table;

    void Start()
    {
        Invoke("pie_finishes_in", .25f);
    }

    void Update()
    {
        if (manager.minigame)
        {
            if (Input.GetMouseButtonDown(1))
            {
                local.GetComponent<SpriteRenderer>().sprite = local_2;
            }

            if(Input.GetMouseButtonUp(1))
            {
                FindObjectOfType<audio_manager>().play("cursor_hover");
                local.GetComponent<SpriteRenderer>().sprite = local_1;
                if (pie_in_table == true)
                {
                    pie_health--;
                    switch (pie_health)
                    {
                        case 0:
                            pie.GetComponent<SpriteRenderer>().sprite = pie_7;
                            pie_in_table = false;
                            pie.GetComponent<Animator>().Play("pie_out");
                            Invoke("pie_finishes_out", .5f);
                            break;
                        case 1:
                            pie.GetComponent<SpriteRenderer>().sprite = pie_6;
                            break;
                        case 2:
                            pie.GetComponent<SpriteRenderer>().sprite = pie_5;
                            break;
                        case 3:
                            pie.GetComponent<SpriteRenderer>().sprite = pie_4;
                            break;
                        case 4:
                            pie.GetComponent<SpriteRenderer>().sprite = pie_3;
                            break;
                        case 5:
                            pie.GetComponent<SpriteRenderer>().sprite = pie_2;
                            break;
                    }
                }
            }
        }
    }

    void pie_finishes_out()
    {
        pie_health = 6;
        pie.GetComponent<SpriteRenderer>().sprite = pie_1;
        pie.GetComponent<Animator>().Play("pie_in");
        Invoke("pie_finishes_in", .25f);
    }

    void pie_finishes_in()
    {
        pie_in_table = true;
    }
}
