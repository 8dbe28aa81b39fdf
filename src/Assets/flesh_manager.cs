/*
 * Runs the day's customer queue from the shop window. A click on the window within five units of
 * the player starts the music and walks in the customer for the current day and event; after that
 * the queue continues without further clicks. When leaves_after_talking is set, Update waits five
 * seconds, then customer_left advances manager.day_event and sets finished_this, which the next
 * Update turns into another spawn_next. After the sixth event the day passes to
 * customer_dialog.day_ends, whose restart sets can_click again so the next day begins with another
 * window click. The two static flags read in Update are cleared in the frame they are seen.
 */
using UnityEngine;

public class flesh_manager : MonoBehaviour
{
    public AudioClip convenience_store, the_shopkeeper, price_tag, commercialism, expiration_date, fresh_produce;
    public GameObject human1, human2_1, human2_2, human3_1, human3_2, human3_3, human3_4, human3_5;
    /// <summary>
    /// Read by customer_dialog.voice to choose a clip set; it handles male, female and player, and
    /// the empty starting value plays no voice.
    /// </summary>
    public static string current_gender = "";

    /// <summary>
    /// Static copies of the two cameras, filled from the inspector fields in Start so other code
    /// can reach them without a reference. They stay null until a flesh_manager's Start has run.
    /// </summary>
    public static Camera field_camera, hand_camera;
    public Camera field_camera_, hand_camera_;
    /// <summary>
    /// Gate for the window click: it is cleared as soon as a click is accepted, so a day cannot be
    /// started twice, and customer_dialog.full_restart sets it back to true.
    /// </summary>
    public static bool can_click = false;
    /// <summary>
    /// Customer sprites that spawn_next assigns to human1 by day and event; a20 is the first
    /// customer on each of days 1 to 7.
    /// </summary>
    public Sprite a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15, a16, a17, a18, a19, a20, a21, a22, a23, a24, a25, a26, a27, a28, a29;

    void Start()
    {
        field_camera = field_camera_;
        hand_camera = hand_camera_;
    }

    /// <summary>
    /// Unity calls this when the object's collider is clicked. The click counts only if can_click
    /// is set and the player body is less than five units away. The window roll-up animation plays
    /// on this same object.
    /// </summary>
    void OnMouseDown()
    {
        float distance = Vector3.Distance(manager.player_body.transform.position, this.transform.position);
        if (can_click && (distance < 5f))
        {
            can_click = false;
            FindObjectOfType<audio_manager>().play("roll_up_window_up");
            this.GetComponent<Animator>().Play("window_roll_up");
            spawn_next();

            FindObjectOfType<audio_manager>().play("bell_ring");
            manager.audio_source.GetComponent<Animator>().Play("music_fade_idle");
            // Day 0 plays the commercialism clip and every other day plays convenience_store. The
            // volume is set to 1 in both cases, right after the music_fade_idle animation starts
            // on the audio source.
            if (manager.day != 0)
            {
                manager.audio_source.volume = 1f;
                manager.audio_source.clip = convenience_store;
                manager.audio_source.Play(); }
            else if (manager.day == 0)
            {
                manager.audio_source.volume = 1f;
                manager.audio_source.clip = commercialism;
                manager.audio_source.Play();

            }
        }
    }//FIN DEL ONMOUSEDOWN

    /// <summary>
    /// Scheduled only on day 0, 9.5 seconds after the walk-in starts, to tell tutorial_manager that
    /// the first customer has arrived.
    /// </summary>
    void manager_walked() {
        tutorial_manager.manager_walked_in = true;
    }

    /// <summary>
    /// Scheduled 9.5 seconds after each spawn, so the customer cannot be clicked before the walk-in
    /// animation time has passed.
    /// </summary>
    void customer_walked_in() {
        manager.can_click_customer = true;

    }

    /// <summary>
    /// Chooses who walks in from manager.day and manager.day_event. Most events swap human1's
    /// sprite and replay its walk, while a few walk in the groups whose tags customer_dialog
    /// checks. For example, day 2 event 3 walks all five group members in, and day 2 event 4 shows
    /// human1 with sprite a3. customer_walked_in is scheduled first, so it still fires for a day
    /// with no case, such as day 8, even though nobody walks in.
    /// </summary>
    void spawn_next()
    {
        Invoke("customer_walked_in", 9.5f);
        switch (manager.day)
        {
            // Day 0 has a single walk-in and hides the click prompt; human1 keeps whatever sprite
            // it already has.
            case 0:
                human1.GetComponent<Animator>().Play("human1_walk");
                manager.click_here.SetActive(false);
                Invoke("manager_walked", 9.5f);
                break;
            case 1:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human1.GetComponent<SpriteRenderer>().sprite = a17;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 3:
                        // The second member of the pair walks with the human3_walk clip, which
                        // matches its human3_out exit in customer_dialog.customer_leaves.
                        human2_1.GetComponent<Animator>().Play("human2_walk");
                        human2_2.GetComponent<Animator>().Play("human3_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a4;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human1.GetComponent<SpriteRenderer>().sprite = a26;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a11;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;
            case 2:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human1.GetComponent<SpriteRenderer>().sprite = a6;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 3:
                        human3_1.GetComponent<Animator>().Play("human1_walk");
                        human3_2.GetComponent<Animator>().Play("human4_walk");
                        human3_3.GetComponent<Animator>().Play("human5_walk");
                        human3_4.GetComponent<Animator>().Play("human6_walk");
                        human3_5.GetComponent<Animator>().Play("human7_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a3;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human1.GetComponent<SpriteRenderer>().sprite = a2;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a1;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;
            case 3:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human1.GetComponent<SpriteRenderer>().sprite = a24;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 3:
                        human1.GetComponent<SpriteRenderer>().sprite = a10;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a23;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human1.GetComponent<SpriteRenderer>().sprite = a5;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a17;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;
            case 4:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human1.GetComponent<SpriteRenderer>().sprite = a15;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 3:
                        human1.GetComponent<SpriteRenderer>().sprite = a7;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a21;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human1.GetComponent<SpriteRenderer>().sprite = a9;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a14;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;
            case 5:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human1.GetComponent<SpriteRenderer>().sprite = a5;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 3:
                        human1.GetComponent<SpriteRenderer>().sprite = a22;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a18;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human1.GetComponent<SpriteRenderer>().sprite = a4;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a13;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;
            case 6:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human1.GetComponent<SpriteRenderer>().sprite = a19;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 3:
                        human1.GetComponent<SpriteRenderer>().sprite = a8;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a16;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human1.GetComponent<SpriteRenderer>().sprite = a7;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a6;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;
            case 7:
                switch (manager.day_event)
                {
                    case 1:
                        human1.GetComponent<SpriteRenderer>().sprite = a20;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 2:
                        human3_1.GetComponent<Animator>().Play("human1_walk");
                        human3_2.GetComponent<Animator>().Play("human4_walk");
                        human3_3.GetComponent<Animator>().Play("human5_walk");
                        human3_4.GetComponent<Animator>().Play("human6_walk");
                        human3_5.GetComponent<Animator>().Play("human7_walk");
                        break;
                    case 3:
                        human1.GetComponent<SpriteRenderer>().sprite = a11;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 4:
                        human1.GetComponent<SpriteRenderer>().sprite = a18;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    case 5:
                        human2_1.GetComponent<Animator>().Play("human2_walk");
                        human2_2.GetComponent<Animator>().Play("human3_walk");
                        break;
                    case 6:
                        human1.GetComponent<SpriteRenderer>().sprite = a12;
                        human1.GetComponent<Animator>().Play("human1_walk");
                        break;
                    default: break;
                }
                break;


            default:
                break;
        }
    }
    /// <summary>
    /// Signals between objects, polled each frame in Update. leaves_after_talking is not set in
    /// this class; once something sets it, the five-second exit timer starts. finished_this is set
    /// by customer_left to bring in the next customer.
    /// </summary>
    public static bool finished_this = false, leaves_after_talking = false;
    void Update()
    {
        // Each flag is cleared before it is acted on, so a flag set twice before Update runs still
        // triggers only once.
        if (finished_this) { finished_this = false; spawn_next(); }
        if (leaves_after_talking) { leaves_after_talking = false; Invoke("customer_left", 5f); }
    }

    /// <summary>
    /// Runs five seconds after leaves_after_talking was seen. While day_event is below 6 it
    /// advances the event and queues the next spawn; at 6 it ends the day. For example, event 5
    /// becomes 6 and one more customer comes in; after that customer leaves, 6 is not below 6, so
    /// customer_dialog.day_ends runs, which needs a customer_dialog in the scene.
    /// </summary>
    void customer_left()
    {
        if (manager.day_event < 6) { manager.day_event++; finished_this = true; }
        else { FindObjectOfType<customer_dialog>().day_ends(); }
    }
}
