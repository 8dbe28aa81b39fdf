/*
 * Handles one clickable display slot: Update picks the product the slot expects from a table keyed
 * by customer_dialog.general_event and this slot's position, and OnMouseDown checks what the
 * player holds against it. A click only counts within 5 units of manager.player_body. While
 * change_manager.giving_change is false, a click tries to place a product and sets the matching
 * showcase_manager.positionN flag. While giving_change and change_manager.position_activator are
 * both true, a click instead takes one of three currency values. All slots share the static state
 * in manager, change_manager and showcase_manager, so one slot's click changes what the others
 * accept, and an accepted currency schedules currency_done one second later, which sets
 * position_activator back to true and hides the object.
 */
using UnityEngine;

/// <summary>
/// Unity only sends OnMouseDown to an object with a collider, and the code also reads a
/// SpriteRenderer and an Animator from this same object, so a missing component makes those calls
/// throw.
/// </summary>
public class showcase_item : MonoBehaviour
{
    // ITEMS //
    string my_product = "";

    /// <summary>
    /// Slot number, 1 to 5. It picks which showcase_manager.positionN flag a placement sets and
    /// which entry of each event's list applies. Any other value makes the product switch in
    /// OnMouseDown do nothing and is never given a product by Update.
    /// </summary>
    public byte position;

    /// <summary>
    /// Material put on this sprite once a product or a currency has been accepted here.
    /// </summary>
    public Material done;

    /// <summary>
    /// Second object that plays the same fade-out clip as this one when currency is accepted, so it
    /// must carry an Animator.
    /// </summary>
    public GameObject my_fadedcircle;

    /// <summary>
    /// Unity calls this when the mouse button is pressed over this object's collider. The checks
    /// run in a fixed order: distance, then mode (product or change), then what the player holds. A
    /// rejected item spawns manager.misfire_object and writes manager.current_misfire, and no slot
    /// or change state changes.
    /// </summary>
    private void OnMouseDown()
    {
        // Only clicks made while the player's body is closer than 5 world units count. At exactly
        // 5 or farther nothing happens, not even a misfire.
        if (Vector3.Distance(manager.player_body.transform.position, transform.position) < 5f)
        {
            // Product mode. While giving_change is true this branch is skipped, and only the
            // change branch below can react.
            if (!change_manager.giving_change)
            {
                // The five cases differ only in which showcase_manager flag they read and set.
                // Case 1 also has a day-0 instruction step. Adding a slot number means adding a
                // case and a flag for it.
                switch (position)
                {
                    case 1:
                        // Placement needs both the exact product name and a flag that is still
                        // false. A matching item over a slot whose flag is already true falls into
                        // the else branch and also gets the wrong-product message.
                        if (manager.holded_item == my_product && showcase_manager.position1 == false)
                        {
                            // Setting the flag sends any later click on this slot with the same
                            // product to the else branch.
                            showcase_manager.position1 = true;
                            // Clearing holded_item and the holder sprite together empties the
                            // player's hand both in state and on screen.
                            manager.holded_item = "";
                            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                            GetComponent<SpriteRenderer>().material = done;
                            // FindObjectOfType searches the scene on each successful placement.
                            // The sound plays only after all the state above has changed.
                            FindObjectOfType<audio_manager>().play("place_item");

                            // On day 0 only slot 1 dismisses the instruction panel. Slots 2 to 5
                            // have no such step.
                            if (manager.day == 0)
                            {
                                manager.instruction_set.GetComponent<Animator>().Play("instruction_slide_out");
                                manager.instruction_highlight.SetActive(false);
                            }
                            
                            break;
                        }
                        else
                        {
                            // A mismatch spawns the misfire object and sets the text it will use.
                            Instantiate(manager.misfire_object);

                            // The text is English only when manager.languaje is exactly "english".
                            // Any other value, including different capitalisation, gives Spanish.
                            if (manager.languaje == "english")
                            {
                                // Example: with my_product "Trail mix", the message becomes "Wrong
                                // product, get Trail mix".
                                manager.current_misfire = "Wrong product, get " + my_product;
                            }
                            else
                            {
                                manager.current_misfire = "Producto equivocado, obtén " + my_product;
                            }
                        }
                        break;
                    // Cases 2 to 5 repeat case 1, each with its own flag and without the day-0
                    // instruction step.
                    case 2:
                        if (manager.holded_item == my_product && showcase_manager.position2 == false)
                        {
                            showcase_manager.position2 = true;
                            manager.holded_item = "";
                            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                            GetComponent<SpriteRenderer>().material = done;
                            FindObjectOfType<audio_manager>().play("place_item");
                            break;
                        }
                        else
                        {
                            Instantiate(manager.misfire_object);

                            if (manager.languaje == "english")
                            {
                                manager.current_misfire = "Wrong product, get " + my_product;
                            }
                            else
                            {
                                manager.current_misfire = "Producto equivocado, obtén " + my_product;
                            }
                        }
                        break;
                    case 3:
                        if (manager.holded_item == my_product && showcase_manager.position3 == false)
                        {
                            showcase_manager.position3 = true;
                            manager.holded_item = "";
                            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                            GetComponent<SpriteRenderer>().material = done;
                            FindObjectOfType<audio_manager>().play("place_item");
                            break;
                        }
                        else
                        {
                            Instantiate(manager.misfire_object);

                            if (manager.languaje == "english")
                            {
                                manager.current_misfire = "Wrong product, get " + my_product;
                            }
                            else
                            {
                                manager.current_misfire = "Producto equivocado, obtén " + my_product;
                            }
                        }
                        break;
                    case 4:
                        if (manager.holded_item == my_product && showcase_manager.position4 == false)
                        {
                            showcase_manager.position4 = true;
                            manager.holded_item = "";
                            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                            GetComponent<SpriteRenderer>().material = done;
                            FindObjectOfType<audio_manager>().play("place_item");
                            break;
                        }
                        else
                        {
                            Instantiate(manager.misfire_object);

                            if (manager.languaje == "english")
                            {
                                manager.current_misfire = "Wrong product, get " + my_product;
                            }
                            else
                            {
                                manager.current_misfire = "Producto equivocado, obtén " + my_product;
                            }
                        }
                        break;
                    // Slot 5 is the highest position that any event in Update gives a product to.
                    case 5:
                        if (manager.holded_item == my_product && showcase_manager.position5 == false)
                        {
                            showcase_manager.position5 = true;
                            manager.holded_item = "";
                            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                            GetComponent<SpriteRenderer>().material = done;
                            FindObjectOfType<audio_manager>().play("place_item");
                            break;
                        }
                        else
                        {
                            Instantiate(manager.misfire_object);

                            if (manager.languaje == "english")
                            {
                                manager.current_misfire = "Wrong product, get " + my_product;
                            }
                            else
                            {
                                manager.current_misfire = "Producto equivocado, obtén " + my_product;
                            }
                        }
                        break;
                }
            }
            else if (change_manager.position_activator == true)
            {
                // Change mode, reached only while both giving_change and position_activator are
                // true. Any of the three currency values stored in change_manager is accepted on
                // any slot, whatever its position.
                if (manager.holded_item == change_manager.currency_1 || manager.holded_item == change_manager.currency_2 || manager.holded_item == change_manager.currency_3)
                {
                    // Day 0 does everything the later-day branch does, and also starts dialog and
                    // dismisses the instructions.
                    if (manager.day == 0)
                    {
                        // Clearing position_activator makes every slot skip the currency branch
                        // until currency_done sets it back a second later. Clearing giving_change
                        // sends the next click on any slot to product mode.
                        change_manager.position_activator = false;
                        change_manager.giving_change = false;
                        manager.holded_item = "";
                        manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                        GetComponent<SpriteRenderer>().material = done;

                        // Invoke finds currency_done by its string name, so renaming that method
                        // stops the call without a compile error. The 1-second delay lets the
                        // fade-out clips started below run before currency_done deactivates the
                        // object.
                        Invoke("currency_done", 1);
                        // Both this object and my_fadedcircle play the clip named
                        // product_fade_out.
                        GetComponent<Animator>().Play("product_fade_out");
                        my_fadedcircle.GetComponent<Animator>().Play("product_fade_out");
                        FindObjectOfType<audio_manager>().play("place_item");

                        // Setting general_event to 0 also changes the row of the product table
                        // that Update reads. Event 0 has no row, so my_product keeps its current
                        // value.
                        customer_dialog.general_event = 0;
                        manager.talking = true;
                        manager.started_talking = true;
                        customer_dialog.segment_talking = 1;

                        manager.instruction_set.GetComponent<Animator>().Play("instruction_slide_out");
                        manager.instruction_highlight.SetActive(false);
                    }
                    else
                    {
                        // Same reset as the day-0 branch, without touching dialog or the
                        // instructions.
                        change_manager.position_activator = false;
                        change_manager.giving_change = false;
                        manager.holded_item = "";
                        manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                        GetComponent<SpriteRenderer>().material = done;

                        Invoke("currency_done", 1);
                        GetComponent<Animator>().Play("product_fade_out");
                        my_fadedcircle.GetComponent<Animator>().Play("product_fade_out");
                        FindObjectOfType<audio_manager>().play("place_item");
                    }
                }
                else
                {
                    // A held item that matches none of the three currencies gets a fixed message
                    // that does not name the expected value.
                    Instantiate(manager.misfire_object);

                    if (manager.languaje == "english")
                    {
                        manager.current_misfire = "Wrong currency, try again";
                    }
                    else
                    {
                        manager.current_misfire = "Valor equivocado, intente de nuevo";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs one second after a currency is accepted. Both branches make the sprite transparent, set
    /// position_activator and finish_change to true, and deactivate this object, which then gets no
    /// Update or mouse events.
    /// </summary>
    void currency_done()
    {
        // Day 0 skips setting flesh_manager.leaves_after_talking. Otherwise the two branches do
        // the same thing.
        if (manager.day != 0)
        {
            GetComponent<SpriteRenderer>().material = change_manager.material_transparent;
            // Setting position_activator back to true reopens the change branch in OnMouseDown for
            // the slots that are still active. That branch is only reached again once
            // giving_change is true.
            change_manager.position_activator = true;
            change_manager.finish_change = true;
            flesh_manager.leaves_after_talking = true;
            gameObject.SetActive(false);
        }
        else
        {
            GetComponent<SpriteRenderer>().material = change_manager.material_transparent;
            change_manager.position_activator = true;
            change_manager.finish_change = true;
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// On every frame while showcase_manager.spawn_new_product is true, copies into my_product the
    /// product the current general_event lists for this slot's position. An event with no case here
    /// (such as 0, 1, 7, 13, 19, 25, 31 or 37) leaves my_product as it was. So does a position past
    /// the end of an event's list, so the slot keeps its last product. The assignment gives the
    /// same result on each frame, so it makes no difference how many frames the flag stays true.
    /// </summary>
    private void Update()
    {
        if (showcase_manager.spawn_new_product)
        {
            // Each case lists one to five products in slot order, and the number of entries is how
            // many slots get a product for that event.
            switch (customer_dialog.general_event)
            {
                // Events -2 and 2 each give a product only to slot 1.
                case -2:
                    if (position == 1)
                    {
                        my_product = "Nitro chips";
                    }
                    break;
                case 2:
                    if (position == 1)
                    {
                        my_product = "Presentable cow full set";
                    }
                    break;
                case 3:
                    switch (position)
                    {
                        case 1:
                            my_product = "Trail mix";
                            break;
                        case 2:
                            my_product = "Nora's Second cereal";
                            break;
                    }
                    break;
                case 4:
                    switch (position)
                    {
                        case 1:
                            my_product = "Ribbon flavored soda";
                            break;
                        case 2:
                            my_product = "Oat and Ato's berries";
                            break;
                    }
                    break;
                case 5:
                    if (position == 1)
                    {
                        my_product = "Root beer";
                    }
                    break;
                case 6:
                    switch (position)
                    {
                        case 1:
                            my_product = "Bizcoy burgers";
                            break;
                        case 2:
                            my_product = "Hell charge energy drink";
                            break;
                    }
                    break;
                case 8:
                    switch (position)
                    {
                        case 1:
                            my_product = "Coral saltine crackers";
                            break;
                        case 2:
                            my_product = "Deluxe soda";
                            break;
                        case 3:
                            my_product = "Liquid tortillas";
                            break;
                    }
                    break;
                // Example: with general_event 9, slot 3 gets "Bizcoy burgers" and slot 4 gets
                // "Hell charge energy drink". A slot with position 5 keeps whatever product it had
                // before.
                case 9:
                    switch (position)
                    {
                        case 1:
                            my_product = "Eye deal cereal";
                            break;
                        case 2:
                            my_product = "Nitro chips";
                            break;
                        case 3:
                            my_product = "Bizcoy burgers";
                            break;
                        case 4:
                            my_product = "Hell charge energy drink";
                            break;
                    }
                    break;
                case 10:
                    switch (position)
                    {
                        case 1:
                            my_product = "Chef fungus burgers";
                            break;
                        case 2:
                            my_product = "Bloody dish soap";
                            break;
                    }
                    break;
                case 11:
                    switch (position)
                    {
                        case 1:
                            my_product = "Maze by silo";
                            break;
                        case 2:
                            my_product = "Old milk";
                            break;
                        case 3:
                            my_product = "Frozen graveyard candy";
                            break;
                    }
                    break;
                // Event 12 is the first to fill all five positions, the most any event assigns.
                // Events 32, 36, 38, 39 and 41 also fill five.
                case 12:
                    switch (position)
                    {
                        case 1:
                            my_product = "Brick brickti cookies";
                            break;
                        case 2:
                            my_product = "Happy bread";
                            break;
                        case 3:
                            my_product = "Rectangos cereal";
                            break;
                        case 4:
                            my_product = "Just cheese";
                            break;
                        case 5:
                            my_product = "Portable dolphin";
                            break;
                    }
                    break;
                case 14:
                    switch (position)
                    {
                        case 1:
                            my_product = "Recycled baked beans";
                            break;
                        case 2:
                            my_product = "Bizcoy burgers";
                            break;
                    }
                    break;
                case 15:
                    switch (position)
                    {
                        case 1:
                            my_product = "Just cheese";
                            break;
                        case 2:
                            my_product = "Broken glass jello";
                            break;
                        case 3:
                            my_product = "Little heart disease chips";
                            break;
                    }
                    break;
                case 16:
                    switch (position)
                    {
                        case 1:
                            my_product = "Trail mix";
                            break;
                        case 2:
                            my_product = "Eye deal cereal";
                            break;
                    }
                    break;
                case 17:
                    switch (position)
                    {
                        case 1:
                            my_product = "Fruitcake dudes";
                            break;
                        case 2:
                            my_product = "Three kids raisins";
                            break;
                        case 3:
                            my_product = "Devil's grandma cookies";
                            break;
                    }
                    break;
                case 18:
                    if (position == 1)
                    {
                        my_product = "Professional bread";
                    }
                    break;
                case 20:
                    switch (position)
                    {
                        case 1:
                            my_product = "Frozen graveyard candy";
                            break;
                        case 2:
                            my_product = "Deluxe soda";
                            break;
                        case 3:
                            my_product = "Little heart disease chips";
                            break;
                    }
                    break;
                case 21:
                    switch (position)
                    {
                        case 1:
                            my_product = "Portable dolphin";
                            break;
                        case 2:
                            my_product = "Oat and Ato's berries";
                            break;
                    }
                    break;
                case 22:
                    switch (position)
                    {
                        case 1:
                            my_product = "Chef fungus burgers";
                            break;
                        case 2:
                            my_product = "Broken glass jello";
                            break;
                        case 3:
                            my_product = "Brick brickti cookies";
                            break;
                    }
                    break;
                // The same product can appear in many events and at different positions. Only the
                // name string is compared, with an exact, case-sensitive match, so these spellings
                // must match the held item text letter for letter, apostrophes included.
                case 23:
                    switch (position)
                    {
                        case 1:
                            my_product = "Nitro chips";
                            break;
                        case 2:
                            my_product = "Oat and Ato's berries";
                            break;
                        case 3:
                            my_product = "Maze by silo";
                            break;
                    }
                    break;
                case 24:
                    switch (position)
                    {
                        case 1:
                            my_product = "Three kids raisins";
                            break;
                        case 2:
                            my_product = "Nora's Second cereal";
                            break;
                        case 3:
                            my_product = "Rectangos cereal";
                            break;
                        case 4:
                            my_product = "Ribbon flavored soda";
                            break;
                    }
                    break;
                case 26:
                    switch (position)
                    {
                        case 1:
                            my_product = "Nitro chips";
                            break;
                        case 2:
                            my_product = "Root beer";
                            break;
                        case 3:
                            my_product = "Liquid tortillas";
                            break;
                        case 4:
                            my_product = "Presentable cow full set";
                            break;
                    }
                    break;
                // Event 27 gives a single product, to slot 1 only.
                case 27:
                    if (position == 1)
                    {
                        my_product = "Maze by silo";
                    }
                    break;
                case 28:
                    switch (position)
                    {
                        case 1:
                            my_product = "Nora's Second cereal";
                            break;
                        case 2:
                            my_product = "Old milk";
                            break;
                        case 3:
                            my_product = "Bizcoy burgers";
                            break;
                        case 4:
                            my_product = "Nitro chips";
                            break;
                    }
                    break;
                case 29:
                    switch (position)
                    {
                        case 1:
                            my_product = "Eye deal cereal";
                            break;
                        case 2:
                            my_product = "Happy bread";
                            break;
                    }
                    break;
                case 30:
                    switch (position)
                    {
                        case 1:
                            my_product = "Little heart disease chips";
                            break;
                        case 2:
                            my_product = "Root beer";
                            break;
                        case 3:
                            my_product = "Liquid tortillas";
                            break;
                        case 4:
                            my_product = "Hell charge energy drink";
                            break;
                    }
                    break;
                case 32:
                    switch (position)
                    {
                        case 1:
                            my_product = "Chef fungus burgers";
                            break;
                        case 2:
                            my_product = "Just cheese";
                            break;
                        case 3:
                            my_product = "Old milk";
                            break;
                        case 4:
                            my_product = "Broken glass jello";
                            break;
                        case 5:
                            my_product = "Bizcoy burgers";
                            break;
                    }
                    break;
                case 33:
                    switch (position)
                    {
                        case 1:
                            my_product = "Frozen graveyard candy";
                            break;
                        case 2:
                            my_product = "Hell charge energy drink";
                            break;
                        case 3:
                            my_product = "Nora's Second cereal";
                            break;
                        case 4:
                            my_product = "Nitro chips";
                            break;
                    }
                    break;
                case 34:
                    switch (position)
                    {
                        case 1:
                            my_product = "Coral saltine crackers";
                            break;
                        case 2:
                            my_product = "Bloody dish soap";
                            break;
                        case 3:
                            my_product = "Old milk";
                            break;
                        case 4:
                            my_product = "Liquid tortillas";
                            break;
                    }
                    break;
                case 35:
                    switch (position)
                    {
                        case 1:
                            my_product = "Bizcoy burgers";
                            break;
                        case 2:
                            my_product = "Chef fungus burgers";
                            break;
                    }
                    break;
                case 36:
                    switch (position)
                    {
                        case 1:
                            my_product = "Three kids raisins";
                            break;
                        case 2:
                            my_product = "Nitro chips";
                            break;
                        case 3:
                            my_product = "Bizcoy burgers";
                            break;
                        case 4:
                            my_product = "Deluxe soda";
                            break;
                        case 5:
                            my_product = "Fruitcake dudes";
                            break;
                    }
                    break;
                case 38:
                    switch (position)
                    {
                        case 1:
                            my_product = "Root beer";
                            break;
                        case 2:
                            my_product = "Hell charge energy drink";
                            break;
                        case 3:
                            my_product = "Devil's grandma cookies";
                            break;
                        case 4:
                            my_product = "Nitro chips";
                            break;
                        case 5:
                            my_product = "Eye deal cereal";
                            break;
                    }
                    break;
                case 39:
                    switch (position)
                    {
                        case 1:
                            my_product = "Nora's Second cereal";
                            break;
                        case 2:
                            my_product = "Rectangos cereal";
                            break;
                        case 3:
                            my_product = "Hell charge energy drink";
                            break;
                        case 4:
                            my_product = "Deluxe soda";
                            break;
                        case 5:
                            my_product = "Old milk";
                            break;
                    }
                    break;
                case 40:
                    switch (position)
                    {
                        case 1:
                            my_product = "Brick brickti cookies";
                            break;
                        case 2:
                            my_product = "Bizcoy burgers";
                            break;
                        case 3:
                            my_product = "Three kids raisins";
                            break;
                    }
                    break;
                // Event 41 is the highest event handled. Any larger general_event value leaves the
                // product of every slot unchanged.
                case 41:
                    switch (position)
                    {
                        case 1:
                            my_product = "Nitro chips";
                            break;
                        case 2:
                            my_product = "Little heart disease chips";
                            break;
                        case 3:
                            my_product = "Bizcoy burgers";
                            break;
                        case 4:
                            my_product = "Root beer";
                            break;
                        case 5:
                            my_product = "Hell charge energy drink";
                            break;
                    }
                    break;
            }
        }
    }
}
