/*
 * Drives the customer side of the shop scene: it picks a random voice clip for the current
 * speaker's gender, plays shake and leave animations on whichever customers the current day and
 * event bring in, slides the newspaper in and out, and closes out a day. The manager's day and
 * day_event pair chooses the customers everywhere here: day 1 event 3 and day 7 event 5 use the
 * pair tagged human2_*, day 2 event 3 and day 7 event 2 use the five tagged human3_*, and any
 * other pair uses the single human1. Ending a day is a chain of timed calls: day_ends, then
 * full_restart two seconds later, then day_text_out four seconds after that. Each timed step is
 * scheduled with Invoke by method name, so renaming one of these methods breaks its caller without
 * a compile error.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using System;
using UnityEngine.Rendering.PostProcessing;

public partial class customer_dialog : MonoBehaviour
{
    public static string customer_name = "";
    public static string text_dialog = "";
    /// <summary>
    /// Picks which member of a group shakes or is reset: 1 or 2 within the pair, 1 to 5 within the
    /// group of five. The single customer ignores it.
    /// </summary>
    private byte turn_to_speak = 1;
    public static int general_event = -2;
    /*=================
    DIALOGO DEL CLIENTE
    =================*/
    private float talk_cooloff = 1;
    /// <summary>
    /// Plays one voice clip chosen at random for flesh_manager.current_gender. A gender string
    /// other than male, female or player plays nothing. Random.Range with int arguments excludes
    /// its upper bound, so Range(1, 10) yields 1 to 9 and Range(1, 4) yields 1 to 3, each with its
    /// own case; the default branches fall back to the first clip of the set.
    /// </summary>
    void voice()
    {
        if (flesh_manager.current_gender == "male")
        {
            // Each call looks up audio_manager again with FindObjectOfType, so one must exist in
            // the scene when a voice plays.
            switch (UnityEngine.Random.Range(1, 10))
            {
                case 1:
                    FindObjectOfType<audio_manager>().play("voice_m1");
                    break;
                case 2:
                    FindObjectOfType<audio_manager>().play("voice_m2");
                    break;
                case 3:
                    FindObjectOfType<audio_manager>().play("voice_m3");
                    break;
                case 4:
                    FindObjectOfType<audio_manager>().play("voice_m4");
                    break;
                case 5:
                    FindObjectOfType<audio_manager>().play("voice_m5");
                    break;
                case 6:
                    FindObjectOfType<audio_manager>().play("voice_m6");
                    break;
                case 7:
                    FindObjectOfType<audio_manager>().play("voice_m7");
                    break;
                case 8:
                    FindObjectOfType<audio_manager>().play("voice_m8");
                    break;
                case 9:
                    FindObjectOfType<audio_manager>().play("voice_m9");
                    break;
                default:
                    FindObjectOfType<audio_manager>().play("voice_m1");
                    break;
            }
        }
        else if (flesh_manager.current_gender == "female")
        {
            switch (UnityEngine.Random.Range(1, 10))
            {
                case 1:
                    FindObjectOfType<audio_manager>().play("voice_f1");
                    break;
                case 2:
                    FindObjectOfType<audio_manager>().play("voice_f2");
                    break;
                case 3:
                    FindObjectOfType<audio_manager>().play("voice_f3");
                    break;
                case 4:
                    FindObjectOfType<audio_manager>().play("voice_f4");
                    break;
                case 5:
                    FindObjectOfType<audio_manager>().play("voice_f5");
                    break;
                case 6:
                    FindObjectOfType<audio_manager>().play("voice_f6");
                    break;
                case 7:
                    FindObjectOfType<audio_manager>().play("voice_f7");
                    break;
                case 8:
                    FindObjectOfType<audio_manager>().play("voice_f8");
                    break;
                case 9:
                    FindObjectOfType<audio_manager>().play("voice_f9");
                    break;
                default:
                    FindObjectOfType<audio_manager>().play("voice_f1");
                    break;
            }
        }
        else if (flesh_manager.current_gender == "player")
        {
            switch (UnityEngine.Random.Range(1, 4))
            {
                case 1:
                    FindObjectOfType<audio_manager>().play("voice_p1");
                    break;
                case 2:
                    FindObjectOfType<audio_manager>().play("voice_p2");
                    break;
                case 3:
                    FindObjectOfType<audio_manager>().play("voice_p3");
                    break;
                default:
                    FindObjectOfType<audio_manager>().play("voice_p1");
                    break;
            }
        }
    }

    /// <summary>
    /// Puts customers back on their holding animation after a shake; customer_shakes schedules this
    /// 0.9 seconds after starting one. Its branch conditions must match those in customer_shakes
    /// and customer_leaves, or a shaken customer stays on the shake clip. For the pair only the
    /// speaker chosen by turn_to_speak is reset, while for the group of five all members are reset
    /// whoever shook.
    /// </summary>
    void restart_shake()
    {


        if (manager.day_event == 3 && manager.day == 1)
        {
            if (turn_to_speak == 1)
            { GameObject.FindWithTag("human2_1_h").GetComponent<Animator>().Play("human2_1_holding"); }
            else if (turn_to_speak == 2)
            { GameObject.FindWithTag("human2_2_h").GetComponent<Animator>().Play("human2_2_holding"); }
        }
        else if (manager.day_event == 5 && manager.day == 7)
        {
            if (turn_to_speak == 1)
            { GameObject.FindWithTag("human2_1_h").GetComponent<Animator>().Play("human2_1_holding"); }
            else if (turn_to_speak == 2)
            { GameObject.FindWithTag("human2_2_h").GetComponent<Animator>().Play("human2_2_holding"); }
        }

        else if ((manager.day_event == 3 && manager.day == 2))
        {
            GameObject.FindWithTag("human3_1_h").GetComponent<Animator>().Play("human3_1_holding");
            GameObject.FindWithTag("human3_2_h").GetComponent<Animator>().Play("human3_2_holding");
            GameObject.FindWithTag("human3_3_h").GetComponent<Animator>().Play("human3_3_holding");
            GameObject.FindWithTag("human3_4_h").GetComponent<Animator>().Play("human3_4_holding");
            GameObject.FindWithTag("human3_5_h").GetComponent<Animator>().Play("human3_5_holding");
        }
        else if ((manager.day_event == 2 && manager.day == 7))
        {
            GameObject.FindWithTag("human3_1_h").GetComponent<Animator>().Play("human3_1_holding");
            GameObject.FindWithTag("human3_2_h").GetComponent<Animator>().Play("human3_2_holding");
            GameObject.FindWithTag("human3_3_h").GetComponent<Animator>().Play("human3_3_holding");
            GameObject.FindWithTag("human3_4_h").GetComponent<Animator>().Play("human3_4_holding");
            GameObject.FindWithTag("human3_5_h").GetComponent<Animator>().Play("human3_5_holding");   
        }

        else { GameObject.FindWithTag("human1_h").GetComponent<Animator>().Play("human1_holding"); }
    }//Fin del restart_shake

    /// <summary>
    /// Plays the shake clip on the speaking customer. The reset is scheduled before the lookups
    /// below, so it is queued even if one of them fails. FindWithTag returns null when no active
    /// object has the tag, so the tagged customers for the current day and event must be active in
    /// the scene.
    /// </summary>
    void customer_shakes()
    {
        Invoke("restart_shake", 0.9f);

        if (manager.day_event == 3 && manager.day == 1)
        {
            if (turn_to_speak == 1)
            { GameObject.FindWithTag("human2_1_h").GetComponent<Animator>().Play("human2_1_shake"); }
            else if (turn_to_speak == 2)
            { GameObject.FindWithTag("human2_2_h").GetComponent<Animator>().Play("human2_2_shake"); }
        }
        else if (manager.day_event == 5 && manager.day == 7)
        {
            if (turn_to_speak == 1)
            { GameObject.FindWithTag("human2_1_h").GetComponent<Animator>().Play("human2_1_shake"); }
            else if (turn_to_speak == 2)
            { GameObject.FindWithTag("human2_2_h").GetComponent<Animator>().Play("human2_2_shake"); }
        }

        else if ((manager.day_event == 3 && manager.day == 2))
        {
            // A turn_to_speak outside 1 to 5 matches no case, so no one shakes, but restart_shake
            // still runs 0.9 seconds later.
            switch (turn_to_speak)
            {
                case 1:
                    GameObject.FindWithTag("human3_1_h").GetComponent<Animator>().Play("human3_1_shake");
                    break;
                case 2:
                    GameObject.FindWithTag("human3_2_h").GetComponent<Animator>().Play("human3_2_shake");
                    break;
                case 3:
                    GameObject.FindWithTag("human3_3_h").GetComponent<Animator>().Play("human3_3_shake");
                    break;
                case 4:
                    GameObject.FindWithTag("human3_4_h").GetComponent<Animator>().Play("human3_4_shake");
                    break;
                case 5:
                    GameObject.FindWithTag("human3_5_h").GetComponent<Animator>().Play("human3_5_shake");
                    break;
              
            }
        }

        else if ((manager.day_event == 2 && manager.day == 7))
        {
            switch (turn_to_speak)
            {
                case 1:
                    GameObject.FindWithTag("human3_1_h").GetComponent<Animator>().Play("human3_1_shake");
                    break;
                case 2:
                    GameObject.FindWithTag("human3_2_h").GetComponent<Animator>().Play("human3_2_shake");
                    break;

                case 3:
                    GameObject.FindWithTag("human3_3_h").GetComponent<Animator>().Play("human3_3_shake");
                    break;
                case 4:
                    GameObject.FindWithTag("human3_4_h").GetComponent<Animator>().Play("human3_4_shake");
                    break;
                case 5:
                    GameObject.FindWithTag("human3_5_h").GetComponent<Animator>().Play("human3_5_shake");
                    break;
            }
        }

        else { GameObject.FindWithTag("human1_h").GetComponent<Animator>().Play("human1_shake"); }
    }// Fin del costumer_shakes

    /// <summary>
    /// Plays the exit clip on every customer present for the current day and event. The clip names
    /// mirror those flesh_manager.spawn_next used to walk them in: for example, the second of the
    /// pair walks in with human3_walk and leaves with human3_out, and the five-member group uses
    /// human1, human4, human5, human6 and human7 both ways.
    /// </summary>
    void customer_leaves()
    {
        if (manager.day_event == 3 && manager.day == 1)
        {
            GameObject customer_2_1 = GameObject.FindWithTag("human2_1");
            GameObject customer_2_2 = GameObject.FindWithTag("human2_2");
            customer_2_1.GetComponent<Animator>().Play("human2_out");
            customer_2_2.GetComponent<Animator>().Play("human3_out");

        }
        else if (manager.day_event == 5 && manager.day == 7)
        {
            GameObject customer_2_1 = GameObject.FindWithTag("human2_1");
            GameObject customer_2_2 = GameObject.FindWithTag("human2_2");
            customer_2_1.GetComponent<Animator>().Play("human2_out");
            customer_2_2.GetComponent<Animator>().Play("human3_out");

        }

        else if ((manager.day_event == 3 && manager.day == 2))
        {
            GameObject customer_3_1 = GameObject.FindWithTag("human3_1");
            GameObject customer_3_2 = GameObject.FindWithTag("human3_2");
            GameObject customer_3_3 = GameObject.FindWithTag("human3_3");
            GameObject customer_3_4 = GameObject.FindWithTag("human3_4");
            GameObject customer_3_5 = GameObject.FindWithTag("human3_5");
            customer_3_1.GetComponent<Animator>().Play("human1_out");
            customer_3_2.GetComponent<Animator>().Play("human4_out");
            customer_3_3.GetComponent<Animator>().Play("human5_out");
            customer_3_4.GetComponent<Animator>().Play("human6_out");
            customer_3_5.GetComponent<Animator>().Play("human7_out");
        }
        else if ((manager.day_event == 2 && manager.day == 7))
        {
            GameObject customer_3_1 = GameObject.FindWithTag("human3_1");
            GameObject customer_3_2 = GameObject.FindWithTag("human3_2");
            GameObject customer_3_3 = GameObject.FindWithTag("human3_3");
            GameObject customer_3_4 = GameObject.FindWithTag("human3_4");
            GameObject customer_3_5 = GameObject.FindWithTag("human3_5");
            customer_3_1.GetComponent<Animator>().Play("human1_out");
            customer_3_2.GetComponent<Animator>().Play("human4_out");
            customer_3_3.GetComponent<Animator>().Play("human5_out");
            customer_3_4.GetComponent<Animator>().Play("human6_out");
            customer_3_5.GetComponent<Animator>().Play("human7_out");
        }

        else
        {
            // human1 is one object reused for every single customer; full_restart moves it back to
            // its start position for the next day.
            GameObject customer_1 = GameObject.FindWithTag("human1");
            customer_1.GetComponent<Animator>().Play("human1_out");
        }
    }

    /// <summary>
    /// Hides the news text, shows the regular UI again and sets the two player_movement flags to
    /// the opposite of paper_in, so after either call one flag is true and the other false. It
    /// plays no animation on the paper object.
    /// </summary>
    void paper_out()
    {
        news_texts.SetActive(false);
        player_movement.on_postbackground = false;
        player_movement.off_postbackground = true;
        manager.my_ui.SetActive(true);
        FindObjectOfType<audio_manager>().play("deep_clap");

    }


    /// <summary>
    /// Plays the paper's slide-in animation, hides manager.my_ui and plays two sounds at once;
    /// paper_out reverses the flags and the UI.
    /// </summary>
    void paper_in()
    {
        paper.GetComponent<Animator>().Play("paper_in");
        player_movement.on_postbackground = true;
        player_movement.off_postbackground = false;
        manager.my_ui.SetActive(false);
        FindObjectOfType<audio_manager>().play("deep_clap");
        FindObjectOfType<audio_manager>().play("paper_next");
    }

    public static byte segment_talking = 1;

    /// <summary>
    /// Starts the end of a day; flesh_manager.customer_left calls it once day_event has reached 6.
    /// The background fade-in, window roll-down and music fade start now, and full_restart runs two
    /// seconds later, so the day counter changes only after these animations have started.
    /// </summary>
    public void day_ends()
    {
        Invoke("full_restart", 2);
        manager.day_background.GetComponent<Animator>().Play("day_background_in");
        manager.roll_up_window.GetComponent<Animator>().Play("window_roll_down");
        manager.audio_source.GetComponent<Animator>().Play("music_fade_out_compleatly");
    }

    /// <summary>
    /// Runs four seconds after full_restart: it moves the day title to day_text_position_out and
    /// fades the day background back out, revealing the new day.
    /// </summary>
    void day_text_out()
    {
        manager.day_text.transform.position = manager.day_text_position_out.position;
        manager.day_background.GetComponent<Animator>().Play("day_background_out");
    }

    /// <summary>
    /// Advances to the next day and resets per-day state. Setting day_event to 1 and can_click to
    /// true lets the next accepted window click in flesh_manager bring in the first customer of the
    /// new day. For example, after day 2 ends, day becomes 3 and the next spawn uses day 3 event 1.
    /// The tutorial flags are cleared on every day change, not only after day 0.
    /// </summary>
    void full_restart()
    {
        manager.alice_letter.SetActive(false);
        manager.day_text.SetActive(true);
        manager.player_body.GetComponent<Animator>().enabled = false;
        manager.instruction_highlight.SetActive(false);
        manager.instruction_set.SetActive(false);
        tutorial_manager.ended_tutorial = true;
        manager.in_tutorial = false;
        manager.tutorial_cinematic = false;
        // flesh_manager.spawn_next has cases only for days 0 to 7, so once day passes 7 a window
        // click walks nobody in.
        manager.day++;
        manager.day_event = 1;
        flesh_manager.can_click = true;
        // The day title is placed at day_text_position_in now and moved out by day_text_out four
        // seconds later.
        manager.day_text.transform.position = manager.day_text_position_in.position;
        Invoke("day_text_out", 4f);

        // human1 is moved back to flesh_one_position and set to idle, since the same object serves
        // as the lone customer on every day.
        GameObject human_1 = GameObject.FindWithTag("human1");
        human_1.GetComponent<Transform>().position = manager.flesh_one_position.position;
        human_1.GetComponent<Animator>().Play("human1_idle");
    }

}//slasehd de costumer_dialog
