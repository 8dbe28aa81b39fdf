/*
 * Chooses which animal sprites and text labels to offer once another script sets the static
 * start_change flag. Update polls that flag every frame, clears it, stops any pending timed calls,
 * raises giving_change and position_activator, and shows position1. It then uses
 * customer_dialog.general_event to choose one, two or three sprites, with matching labels in
 * currency_1 to currency_3. With two or three choices, scroll2 or scroll3 keep swapping
 * position1's sprite on self-rescheduling timers until the next trigger cancels them; with one
 * choice the sprite is set once. The flags, labels and transparent material are static, shared by
 * every instance and readable without a reference to this component.
 */
using UnityEngine;
using UnityEngine.UI;

public class change_manager : MonoBehaviour
{
    /// <summary>
    /// start_change is a one-shot trigger that Update consumes; giving_change and
    /// position_activator are set true here and never cleared in this class; finish_change is not
    /// written here.
    /// </summary>
    public static bool start_change, giving_change, finish_change, position_activator;

    /// <summary>
    /// Sprite pool assigned in the inspector; the switch copies sprites from it into the
    /// posibilitie slots.
    /// </summary>
    public Sprite butterfly;
    public Sprite cat;
    public Sprite chicken;
    public Sprite dog;
    public Sprite elephant;
    public Sprite fish;
    public Sprite frog;
    public Sprite koala;
    public Sprite mouse;
    public Sprite octopus;
    public Sprite roach;
    public Sprite spider;
    public Sprite worm;

    /// <summary>
    /// The current one to three sprites to cycle through; slots beyond no_posibilities may still
    /// hold sprites from an earlier event and are kept off screen by the guards in change_sprite2
    /// and change_sprite3.
    /// </summary>
    public Sprite posibilitie1;
    public Sprite posibilitie2;
    public Sprite posibilitie3;

    /// <summary>
    /// Label text for each slot, formatted as a scientific name followed by a quoted common name,
    /// e.g. Felis catus "Cat"; unused slots are set to "."; all three stay empty until the first
    /// trigger.
    /// </summary>
    public static string currency_1 = "";
    public static string currency_2 = "";
    public static string currency_3 = "";


    /// <summary>
    /// Its SpriteRenderer displays the cycling sprites, and the object is activated on every
    /// trigger.
    /// </summary>
    public GameObject position1;

    /// <summary>
    /// Static copy of material_transparent_; it stays null until Start has run on this component.
    /// </summary>
    public static Material material_transparent;

    public Material material_transparent_;

    /// <summary>
    /// Number of posibilitie slots in use for the current event: 1, 2 or 3. Its default of 0 before
    /// the first trigger makes change_sprite2, change_sprite3 and both scroll methods do nothing.
    /// </summary>
    private byte no_posibilities;

    private void Start()
    {
        // Start runs before this component's first Update, so the static is set before any trigger
        // is handled.
        material_transparent = material_transparent_;
    }

    /// <summary>
    /// Has no guard, so it works for every count; the one-choice cases call it directly and both
    /// scroll loops call it.
    /// </summary>
    void change_sprite1()
    {
        position1.GetComponent<SpriteRenderer>().sprite = posibilitie1;
    }

    void change_sprite2()
    {
        // The guard makes this a no-op when only one sprite is in use, so an older sprite left in
        // slot 2 is never shown.
        if (no_posibilities == 2 || no_posibilities == 3)
            position1.GetComponent<SpriteRenderer>().sprite = posibilitie2;
    }
    
    void change_sprite3()
    {
        // Shown only with three choices; with two, posibilitie3 may still hold a sprite from an
        // earlier three-choice event.
        if (no_posibilities == 3)
            position1.GetComponent<SpriteRenderer>().sprite = posibilitie3;
    }

    /// <summary>
    /// Two-choice loop with a 1-second period: slot 1 at t=0, slot 2 at t=0.5, then the method
    /// invokes itself again at t=1. For event 16 this gives frog at 0, mouse at 0.5, frog at 1.0,
    /// mouse at 1.5, and so on.
    /// </summary>
    void scroll2()
    {
        // If the count is no longer 2, the loop ends without rescheduling; Invoke finds methods by
        // their string names, so renaming this method or change_sprite2 breaks the loop.
        if(no_posibilities == 2)
        {
            change_sprite1();
            Invoke("change_sprite2", 0.5f);
            Invoke("scroll2", 1f);
        }
    }

    /// <summary>
    /// Three-choice loop with 0.5-second steps and a 1.5-second period; for events 0 or 1 it shows
    /// cat at 0, koala at 0.5, dog at 1.0, then cat again at 1.5.
    /// </summary>
    void scroll3()
    {
        if (no_posibilities == 3)
        {
            change_sprite1();
            Invoke("change_sprite2", 0.5f);
            Invoke("change_sprite3", 1f);
            Invoke("scroll3", 1.5f);
        }
    }

    void Update()
    {
        // Polled every frame; a flag set elsewhere takes effect on this component's next Update,
        // which runs only while the component and its object are active.
        if (start_change)
        {
            // Cleared first so the setup below runs once per trigger.
            start_change = false;
            // With no argument, CancelInvoke stops every pending Invoke on this component, ending
            // the previous event's loop so two loops never swap the sprite at once.
            CancelInvoke();
            // Both flags are raised on every trigger, including values that match no case.
            position_activator = true;
            giving_change = true;
            // Activated before any sprite is set below, so for an unmatched value it shows
            // whatever sprite it last had.
            position1.SetActive(true);
            // Every value from -1 to 41 has a case, and six pairings recur: spider/butterfly,
            // cat/koala/dog, worm/cockroach, frog/mouse, chicken alone and octopus alone. A value
            // outside that range matches nothing, so the slots, labels and count keep the previous
            // event's values and the sprite stays still, because its loop was just cancelled.
            switch (customer_dialog.general_event)
            {
                // Spider and butterfly, two choices; cases 5, 6, 15, 28, 32, 33 and 40 repeat
                // exactly these assignments.
                case -1:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    // Concatenating a string with the '"' char wraps the common name in double
                    // quotes, giving Araneae "Spider".
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    // A single dot marks the unused third label.
                    currency_3 = ".";
                    no_posibilities = 2;
                    // scroll2 shows the spider at once, then schedules the butterfly at 0.5 s and
                    // the next cycle at 1 s.
                    scroll2();
                    break;

                // 0 and 1 share one body by falling through; the cat, koala and dog trio also
                // serves 7, 12, 13, 14, 19, 25, 31, 37 and 41.
                case 0:
                case 1:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    // scroll3 starts at once, and the three sprites then rotate every 0.5 seconds
                    // until the next trigger.
                    scroll3();
                    break;

                // Worm and cockroach, two choices; cases 3, 11, 17, 23, 26, 27, 30 and 39 repeat
                // these assignments.
                case 2:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 3:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                // One choice: no loop is started, so the sprite is set once and stays until the
                // next trigger; cases 8, 9, 22, 29 and 34 do the same with the chicken.
                case 4:
                    posibilitie1 = chicken;
                    currency_1 = "Gallus gallus domesticus " + '"' + "Chicken" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    // posibilitie2 and posibilitie3 keep earlier sprites here, but a count of 1
                    // stops change_sprite2 and change_sprite3 from showing them.
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 5:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 6:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 7:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;

                case 8:
                    posibilitie1 = chicken;
                    currency_1 = "Gallus gallus domesticus " + '"' + "Chicken" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 9:
                    posibilitie1 = chicken;
                    currency_1 = "Gallus gallus domesticus " + '"' + "Chicken" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                // Octopus alone, handled like the chicken cases; case 38 is identical.
                case 10:
                    posibilitie1 = octopus;
                    currency_1 = "Octopoda " + '"' + "Octopus" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 11:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 12:
                case 13:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;

                case 14:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;
                case 15:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                // Frog and mouse, two choices, repeated by 18, 20, 21, 24, 35 and 36; the labels
                // become Anura "Frog", Mus musculus "Mouse" and ".".
                case 16:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 17:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 18:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 19:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;

                case 20:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 21:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 22:
                    posibilitie1 = chicken;
                    currency_1 = "Gallus gallus domesticus " + '"' + "Chicken" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 23:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 24:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 25:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;

                case 26:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 27:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 28:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 29:
                    posibilitie1 = chicken;
                    currency_1 = "Gallus gallus domesticus " + '"' + "Chicken" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 30:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 31:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;

                case 32:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 33:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 34:
                    posibilitie1 = chicken;
                    currency_1 = "Gallus gallus domesticus " + '"' + "Chicken" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 35:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                case 36:
                    posibilitie1 = frog;
                    posibilitie2 = mouse;
                    currency_1 = "Anura " + '"' + "Frog" + '"';
                    currency_2 = "Mus musculus " + '"' + "Mouse" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;
                // 37 and 41 fall through to a shared cat, koala and dog body, so 41 is handled
                // here, out of numeric order.
                case 37:
                case 41:
                    posibilitie1 = cat;
                    posibilitie2 = koala;
                    posibilitie3 = dog;
                    currency_1 = "Felis catus " + '"' + "Cat" + '"';
                    currency_2 = "Phascolarctos cinereus " + '"' + "Koala" + '"';
                    currency_3 = "Canis familiaris " + '"' + "Dog" + '"';
                    no_posibilities = 3;
                    scroll3();
                    break;

                // Second octopus event, following the same single-sprite path as case 10.
                case 38:
                    posibilitie1 = octopus;
                    currency_1 = "Octopoda " + '"' + "Octopus" + '"';
                    currency_2 = ".";
                    currency_3 = ".";
                    no_posibilities = 1;
                    change_sprite1();
                    break;

                case 39:
                    posibilitie1 = worm;
                    posibilitie2 = roach;
                    currency_1 = "Lumbricus terrestris " + '"' + "Worm" + '"';
                    currency_2 = "Gromphadorhina portentosa " + '"' + "Cockroach" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;

                // Highest handled value; like case -1, it restarts the 1-second two-sprite loop
                // through scroll2.
                case 40:
                    posibilitie1 = spider;
                    posibilitie2 = butterfly;
                    currency_1 = "Araneae " + '"' + "Spider" + '"';
                    currency_2 = "Rhopalocera " + '"' + "Butterfly" + '"';
                    currency_3 = ".";
                    no_posibilities = 2;
                    scroll2();
                    break;


            }
        }
    }
}
