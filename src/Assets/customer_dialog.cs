/*
 * Runs a customer's conversation by polling static flags on manager, change_manager and
 * showcase_manager every frame. When manager reports that talking has started, it slides the
 * textbox in, raises the inspector and turns the current day and day_event into a single running
 * general_event number before calling talk. Later lines advance on the space bar, gated by
 * cooled_off, which restart_cooloff reopens through Invoke. When manager reports the talk is
 * finished, the textbox slides out, the inspector drops and showcase_manager is told to start a
 * product. Each flag is cleared as it is handled so it acts once.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


public partial class customer_dialog : MonoBehaviour
{

public GameObject textbox;
public GameObject inspector;
public GameObject space_bar;
public GameObject paper;
public GameObject news_texts;
public GameObject letter_texts;
/// <summary>
/// Target points the inspector is snapped to: the up position while a conversation is open, the
/// down position once it ends.
/// </summary>
public  Transform inspector_up_position;
public  Transform inspector_down_position;
public static string text_news_1;
public static string text_news_2;
public static string text_news_3;
public static string text_letter_mensaje;

/// <summary>
/// Space presses are ignored while this is false; only restart_cooloff sets it, and only while
/// manager.talking is still true.
/// </summary>
private bool cooled_off;


public Sprite photo;
public Sprite letter;
public Sprite news_1;
public Sprite news_2;
public Sprite news_3;
public Sprite news_4;
public Sprite news_5;
public Sprite news_6;
public Sprite news_7;
public Sprite tarantula;


    // Update is called once per frame
    void Update()
    {
        // The flag is reset right away so this setup runs once per conversation start rather than
        // every frame.
        if(manager.started_talking == true)
        {

        manager.started_talking = false;

        cooled_off = false;
        // Cancelling first drops any restart_cooloff still pending from an earlier press, so only
        // this fresh one-second timer reopens input.
        CancelInvoke("restart_cooloff");
        Invoke("restart_cooloff", 1f);

        textbox.GetComponent<Animator>().Play("textbox_in");

        inspector.transform.position = inspector_up_position.position;

            // Day 0 maps events 1 to 3 onto -2, -1 and 0; days 1 to 7 follow (day - 1) * 6 +
            // day_event, so day 3, event 2 gives 2 * 6 + 2 = 14. Any day or event not listed
            // leaves general_event at its previous value.
            switch(manager.day)
            {
                case 0:
                switch(manager.day_event)
                {
                    case 1:general_event = -2;
                    break;

                    case 2:general_event = -1;
                    break;

                    case 3:general_event = 0;
                    break;
                    
                    }
                break;

                case 1:
                switch(manager.day_event)
                {
                    case 1:general_event = 1;
                    break;

                    case 2:general_event = 2;
                    break;

                    case 3:general_event = 3;
                    break;
                    
                    case 4:general_event = 4;
                    break;

                    case 5:general_event = 5;
                    break;

                    case 6:general_event = 6;
                    break;
                    
                    }
                break;

                case 2:
                switch(manager.day_event)
                {
                    case 1:general_event = 7;
                    break;

                    case 2:general_event = 8;
                    break;

                    case 3:general_event = 9;
                    break;
                    
                    case 4:general_event = 10;
                    break;

                    case 5:general_event = 11;
                    break;

                    case 6:general_event = 12;
                    break;
                    
                    }
                break;                

                case 3:
                switch(manager.day_event)
                {
                    case 1:general_event = 13;
                    break;

                    case 2:general_event = 14;
                    break;

                    case 3:general_event = 15;
                    break;
                    
                    case 4:general_event = 16;
                    break;

                    case 5:general_event = 17;
                    break;

                    case 6:general_event = 18;
                    break;
                    
                    }
                break;


                case 4:
                switch(manager.day_event)
                {
                    case 1:general_event = 19;
                    break;

                    case 2:general_event = 20;
                    break;

                    case 3:general_event = 21;
                    break;
                    
                    case 4:general_event = 22;
                    break;

                    case 5:general_event = 23;
                    break;

                    case 6:general_event = 24;
                    break;
                    
                    }
                break;

                case 5:
                switch(manager.day_event)
                {
                    case 1:general_event = 25;
                    break;

                    case 2:general_event = 26;
                    break;

                    case 3:general_event = 27;
                    break;
                    
                    case 4:general_event = 28;
                    break;

                    case 5:general_event = 29;
                    break;

                    case 6:general_event = 30;
                    break;
                    
                    }
                break;

                case 6:
                switch(manager.day_event)
                {
                    case 1:general_event = 31;
                    break;

                    case 2:general_event = 32;
                    break;

                    case 3:general_event = 33;
                    break;
                    
                    case 4:general_event = 34;
                    break;

                    case 5:general_event = 35;
                    break;

                    case 6:general_event = 36;
                    break;
                    
                    }
                break;                

                case 7:
                switch(manager.day_event)
                {
                    case 1:general_event = 37;
                    break;

                    case 2:general_event = 38;
                    break;

                    case 3:general_event = 39;
                    break;
                    
                    case 4:general_event = 40;
                    break;

                    case 5:general_event = 41;
                    break;

                    case 6:general_event = 42;
                    break;
                    
                    }
                break;
            }  



  

        talk();
        } 

        // Input counts only after the cooldown has passed and while manager still reports talking;
        // cooled_off is cleared before talk so further presses in the same window do nothing.
        if (Input.GetKeyDown(KeyCode.Space) && cooled_off == true && manager.talking == true)
        {
        cooled_off = false;
        talk();

        
        // Input reopens after talk_cooloff seconds, unlike the fixed one second used when a
        // conversation starts.
        Invoke("restart_cooloff", talk_cooloff);
        // The prompt stays hidden until restart_cooloff shows it again.
        space_bar.SetActive(false);
        }

        if (manager.finished_talking == true)
        {
        manager.finished_talking = false;
        // The reverse of the opening step: the textbox animates out and the inspector returns to
        // its down position.
        textbox.GetComponent<Animator>().Play("textbox_out");
        inspector.transform.position = inspector_down_position.position;
        // Setting this flag passes control to showcase_manager once the conversation closes.
        showcase_manager.start_product = true;
        space_bar.SetActive(false);
        }

         // The single & is a non-short-circuit boolean AND, so both sides are evaluated. On day 0
         // the flag is neither cleared nor acted on, so it stays set until a later day.
         if(change_manager.finish_change == true & manager.day != 0)
        {
        change_manager.finish_change = false;
        customer_leaves();
        
        }     
    }

/// <summary>
/// Timer callback. If talking ended before it fired, it returns without reopening input, so the
/// space prompt does not reappear after the dialogue has closed.
/// </summary>
void restart_cooloff()
{
if (manager.talking == false) return;
cooled_off = true;
space_bar.SetActive(true);
}
}
