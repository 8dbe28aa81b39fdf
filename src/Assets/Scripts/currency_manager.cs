/*
 * Shows a customer's payment after a finished product. Update reads showcase_manager.end_product,
 * clears it and chooses a payment plan by customer_dialog.general_event. A plan stores up to five
 * denomination codes in currency_given1 to currency_given5, shows the first at once and schedules
 * the others with Invoke. Each aN_currency method swaps the sprite on manager.holder. A last
 * Invoke of empty clears the holder, resets the static flags and passes control to change_manager,
 * or back to the customer dialog on day 0.
 */
using TMPro;
using UnityEngine;

public class currency_manager : MonoBehaviour
{
    /// <summary>
    /// One sprite per denomination code from 1 to 13. The aN_currency methods match the stored byte
    /// code to the number in the field name, so code 1 shows _1_butterfly and code 13 shows
    /// _13_worm.
    /// </summary>
    public Sprite _1_butterfly;

    public Sprite _2_cat;

    public Sprite _3_chicken;

    public Sprite _4_dog;

    public Sprite _5_elephant;

    public Sprite _6_fish;

    public Sprite _7_frog;

    public Sprite _8_koala;

    public Sprite _9_mouse;

    public Sprite _10_octopus;

    public Sprite _11_roach;

    public Sprite _12_spider;

    public Sprite _13_worm;

    /// <summary>
    /// Set true when a payment sequence starts and cleared by empty or by case 12. cursor_hover
    /// ignores every click while it is set, so the player cannot grab or drop items during the
    /// payment.
    /// </summary>
    public static bool reciving_currency;

    /// <summary>
    /// Set true by empty at the end of each sequence. This class never sets it back to false.
    /// </summary>
    public static bool end_recive_currency;

    /// <summary>
    /// Denomination codes for the notes of one payment, in the order they are shown, each matching
    /// a sprite field from 1 to 13. Each switch case writes exactly the slots it then schedules, so
    /// leftovers from an earlier event are never read. A code of 0 or above 13 matches no sprite
    /// case and leaves the holder sprite unchanged.
    /// </summary>
    private byte currency_given1;

    private byte currency_given2;

    private byte currency_given3;

    private byte currency_given4;

    private byte currency_given5;

    /// <summary>
    /// Runs every frame, but does work only on the frame where the showcase signals a finished
    /// product.
    /// </summary>
    private void Update()
    {
        // Static signal that starts the whole sequence; within this class it is only read and
        // cleared.
        if (showcase_manager.end_product)
        {
            // Clear the signal first so the switch runs once per product; otherwise the Invoke
            // chain would restart on every frame.
            showcase_manager.end_product = false;
            // Raised before the switch, so it stays true for any general_event value that has no
            // case here. Within this class, only empty and case 12 clear it again.
            reciving_currency = true;
            // Most cases follow one pattern: set the codes, start the hand animation, show the
            // first note now, then Invoke the next notes and empty at growing delays. Example,
            // case 9: codes 2, 8, 2 show _2_cat at 0 s, _8_koala at 0.5 s and _2_cat again at 1 s,
            // then empty runs at 1.5 s, so the last note stays visible for half a second.
            switch (customer_dialog.general_event)
            {
                // Single note with code 3, but empty waits a full second here, against half a
                // second in cases 5 and 18. On day 0, -2 is also the event under which
                // cursor_hover lets the player pick up the Nitro chips; empty then moves
                // general_event to -1.
                case -2:
                    currency_given1 = 3;
                    // The hand animation starts once per sequence, not once per note; the later
                    // notes only swap the sprite.
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    // Invoke calls a method by its name string after a delay in seconds, so
                    // renaming a method breaks this chain. empty must be scheduled after the last
                    // note so the holder is cleared only after every note has been shown.
                    Invoke("empty", 1f);
                    break;
                case 2:
                    currency_given1 = 4;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("empty", 1f);
                    break;
                // Cases 3 and 4 show their two notes one second apart, with empty half a second
                // later; the other two-note cases use 0.5 s spacing.
                case 3:
                    currency_given1 = 3;
                    currency_given2 = 3;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 4:
                    currency_given1 = 2;
                    currency_given2 = 2;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                // Single note with code 10, showing _10_octopus, cleared after half a second.
                case 5:
                    currency_given1 = 10;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("empty", 0.5f);
                    break;
                case 6:
                    currency_given1 = 5;
                    currency_given2 = 7;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 8:
                    currency_given1 = 9;
                    currency_given2 = 9;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 9:
                    currency_given1 = 2;
                    currency_given2 = 8;
                    currency_given3 = 2;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 10:
                    currency_given1 = 5;
                    currency_given2 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 11:
                    currency_given1 = 2;
                    currency_given2 = 3;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                // Nothing is paid here: no note is shown and empty is never scheduled, so this
                // case does its own cleanup. It returns the hand to idle and clears
                // reciving_currency, then signals flesh_manager and change_manager directly. It
                // sets neither end_recive_currency nor change_manager.start_change.
                case 12:
                    flesh_manager.leaves_after_talking = true;
                    change_manager.finish_change = true;
                    manager.holder.GetComponent<Animator>().Play("idle");
                    reciving_currency = false;
                    break;
                case 14:
                    currency_given1 = 5;
                    currency_given2 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 15:
                    currency_given1 = 2;
                    currency_given2 = 4;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 16:
                    currency_given1 = 3;
                    currency_given2 = 10;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 17:
                    currency_given1 = 7;
                    currency_given2 = 7;
                    currency_given3 = 7;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 18:
                    currency_given1 = 8;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("empty", 0.5f);
                    break;
                case 20:
                    currency_given1 = 10;
                    currency_given2 = 10;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 21:
                    currency_given1 = 4;
                    currency_given2 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 22:
                    currency_given1 = 5;
                    currency_given2 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 23:
                    currency_given1 = 6;
                    currency_given2 = 8;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 24:
                    currency_given1 = 4;
                    currency_given2 = 4;
                    currency_given3 = 4;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 26:
                    currency_given1 = 10;
                    currency_given2 = 3;
                    currency_given3 = 10;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 27:
                    currency_given1 = 9;
                    currency_given2 = 9;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                // Longest sequence: five notes alternating codes 9 and 7 (_9_mouse, _7_frog,
                // _9_mouse, _7_frog, _9_mouse) at 0, 0.5, 1, 1.5 and 2 s, with empty at 2.5 s. It
                // is the only case that reaches a5_currency and currency_given5.
                case 28:
                    currency_given1 = 9;
                    currency_given2 = 7;
                    currency_given3 = 9;
                    currency_given4 = 7;
                    currency_given5 = 9;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("a4_currency", 1.5f);
                    Invoke("a5_currency", 2f);
                    Invoke("empty", 2.5f);
                    break;
                case 29:
                    currency_given1 = 2;
                    currency_given2 = 10;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 30:
                    currency_given1 = 5;
                    currency_given2 = 4;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 32:
                    currency_given1 = 6;
                    currency_given2 = 2;
                    currency_given3 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 33:
                    currency_given1 = 3;
                    currency_given2 = 6;
                    currency_given3 = 3;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 34:
                    currency_given1 = 2;
                    currency_given2 = 8;
                    currency_given3 = 2;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 35:
                    currency_given1 = 5;
                    currency_given2 = 3;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("empty", 1f);
                    break;
                case 36:
                    currency_given1 = 5;
                    currency_given2 = 6;
                    currency_given3 = 9;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 38:
                    currency_given1 = 6;
                    currency_given2 = 6;
                    currency_given3 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                // Apart from case 28, the only case using the fourth slot: four notes of code 10
                // at 0, 0.5, 1 and 1.5 s, with empty at 2 s.
                case 39:
                    currency_given1 = 10;
                    currency_given2 = 10;
                    currency_given3 = 10;
                    currency_given4 = 10;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("a4_currency", 1.5f);
                    Invoke("empty", 2f);
                    break;
                case 40:
                    currency_given1 = 3;
                    currency_given2 = 7;
                    currency_given3 = 3;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
                case 41:
                    currency_given1 = 6;
                    currency_given2 = 6;
                    currency_given3 = 6;
                    manager.holder.GetComponent<Animator>().Play("hand_holder_getcurrency");
                    a1_currency();
                    Invoke("a2_currency", 0.5f);
                    Invoke("a3_currency", 1f);
                    Invoke("empty", 1.5f);
                    break;
            }
        }
    }

    /// <summary>
    /// Shows the first note. It marks the held item as currency, plays the hover sound as the cue
    /// for each note, and maps currency_given1 to its sprite on manager.holder. Update calls it
    /// directly, so the first note appears on the same frame the sequence starts.
    /// </summary>
    private void a1_currency()
    {
        // holded_item is set again for every note, so it reads currency for the whole sequence
        // until empty resets it.
        manager.holded_item = "currency";
        FindObjectOfType<audio_manager>().play("cursor_hover");
        // A code outside 1 to 13 hits no case, so whatever sprite the holder already has stays
        // while holded_item still reads currency.
        switch (currency_given1)
        {
            case 1:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _1_butterfly;
                break;
            case 2:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _2_cat;
                break;
            case 3:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _3_chicken;
                break;
            case 4:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _4_dog;
                break;
            case 5:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _5_elephant;
                break;
            case 6:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _6_fish;
                break;
            case 7:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _7_frog;
                break;
            case 8:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _8_koala;
                break;
            case 9:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _9_mouse;
                break;
            case 10:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _10_octopus;
                break;
            case 11:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _11_roach;
                break;
            case 12:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _12_spider;
                break;
            case 13:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _13_worm;
                break;
        }
    }

    /// <summary>
    /// Same mapping as a1_currency for slot 2. It runs only through Invoke("a2_currency"), at 0.5 s
    /// in most cases and at 1 s in cases 3 and 4.
    /// </summary>
    private void a2_currency()
    {
        manager.holded_item = "currency";
        FindObjectOfType<audio_manager>().play("cursor_hover");
        switch (currency_given2)
        {
            case 1:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _1_butterfly;
                break;
            case 2:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _2_cat;
                break;
            case 3:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _3_chicken;
                break;
            case 4:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _4_dog;
                break;
            case 5:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _5_elephant;
                break;
            case 6:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _6_fish;
                break;
            case 7:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _7_frog;
                break;
            case 8:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _8_koala;
                break;
            case 9:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _9_mouse;
                break;
            case 10:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _10_octopus;
                break;
            case 11:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _11_roach;
                break;
            case 12:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _12_spider;
                break;
            case 13:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _13_worm;
                break;
        }
    }

    /// <summary>
    /// Same mapping for slot 3, invoked at 1 s by every case with three or more notes.
    /// </summary>
    private void a3_currency()
    {
        manager.holded_item = "currency";
        FindObjectOfType<audio_manager>().play("cursor_hover");
        switch (currency_given3)
        {
            case 1:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _1_butterfly;
                break;
            case 2:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _2_cat;
                break;
            case 3:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _3_chicken;
                break;
            case 4:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _4_dog;
                break;
            case 5:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _5_elephant;
                break;
            case 6:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _6_fish;
                break;
            case 7:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _7_frog;
                break;
            case 8:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _8_koala;
                break;
            case 9:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _9_mouse;
                break;
            case 10:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _10_octopus;
                break;
            case 11:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _11_roach;
                break;
            case 12:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _12_spider;
                break;
            case 13:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _13_worm;
                break;
        }
    }

    /// <summary>
    /// Same mapping for slot 4, invoked at 1.5 s only by cases 28 and 39.
    /// </summary>
    private void a4_currency()
    {
        manager.holded_item = "currency";
        FindObjectOfType<audio_manager>().play("cursor_hover");
        switch (currency_given4)
        {
            case 1:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _1_butterfly;
                break;
            case 2:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _2_cat;
                break;
            case 3:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _3_chicken;
                break;
            case 4:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _4_dog;
                break;
            case 5:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _5_elephant;
                break;
            case 6:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _6_fish;
                break;
            case 7:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _7_frog;
                break;
            case 8:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _8_koala;
                break;
            case 9:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _9_mouse;
                break;
            case 10:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _10_octopus;
                break;
            case 11:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _11_roach;
                break;
            case 12:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _12_spider;
                break;
            case 13:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _13_worm;
                break;
        }
    }

    /// <summary>
    /// Same mapping for slot 5, invoked at 2 s only by case 28.
    /// </summary>
    private void a5_currency()
    {
        manager.holded_item = "currency";
        FindObjectOfType<audio_manager>().play("cursor_hover");
        switch (currency_given5)
        {
            case 1:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _1_butterfly;
                break;
            case 2:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _2_cat;
                break;
            case 3:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _3_chicken;
                break;
            case 4:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _4_dog;
                break;
            case 5:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _5_elephant;
                break;
            case 6:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _6_fish;
                break;
            case 7:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _7_frog;
                break;
            case 8:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _8_koala;
                break;
            case 9:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _9_mouse;
                break;
            case 10:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _10_octopus;
                break;
            case 11:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _11_roach;
                break;
            case 12:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _12_spider;
                break;
            case 13:
                manager.holder.GetComponent<SpriteRenderer>().sprite = _13_worm;
                break;
        }
    }

    /// <summary>
    /// Ends a payment sequence half a second after the last note, or a full second for cases -2 and
    /// 2. Both branches clear the holder sprite and set holded_item to "", the empty-hand value
    /// cursor_hover tests. They differ only in what takes over next.
    /// </summary>
    private void empty()
    {
        FindObjectOfType<audio_manager>().play("cursor_hover");
        // On any day other than 0, the flow goes on to the change step through
        // change_manager.start_change.
        if (manager.day != 0)
        {
            // Animation, flag and holder resets are done before start_change is raised, so the
            // change step begins with an empty hand.
            manager.holder.GetComponent<Animator>().Play("idle");
            reciving_currency = false;
            end_recive_currency = true;
            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
            manager.holded_item = "";
            change_manager.start_change = true;
        }
        else
        {
            // Day 0 repeats the same resets, then hands control back to the dialog instead of the
            // change step.
            manager.holder.GetComponent<Animator>().Play("idle");
            reciving_currency = false;
            end_recive_currency = true;
            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
            manager.holded_item = "";
            // Restart the dialog at segment 1 under event -1. On day 0, -1 is the event under
            // which cursor_hover lets the player pick up the Butterfly or Spider item.
            customer_dialog.general_event = -1;
            manager.talking = true;
            manager.started_talking = true;
            customer_dialog.segment_talking = 1;
        }
    }
}
