/*
 * Makes a scene object inspectable and pickable. Hovering writes its item label to
 * manager.Inspector. A click within 5 units picks the item into manager.holder, puts it back if it
 * is already held, or shows a misfire message if something else is held. On day 0, Nitro chips can
 * be taken only under general_event -2 and the Butterfly and Spider items only under -1.
 */
using UnityEngine;

public class cursor_hover : MonoBehaviour
{
    public Sprite sprite;

    /// <summary>
    /// Label shown on hover and compared with manager.holded_item, where "" means an empty hand.
    /// </summary>
    public string item = "";

    private void OnMouseEnter()
    {
        manager.Inspector = item;
    }

    private void OnMouseExit()
    {
        manager.Inspector = null;
    }

    private void OnMouseDown()
    {
        // Both guards must hold: no payment sequence is running, and the player body is closer
        // than 5 world units to this object.
        if (!currency_manager.reciving_currency && Vector3.Distance(manager.player_body.transform.position, this.transform.position) < 5f)
        {
            // An empty string means nothing is held; currency_manager.empty also resets
            // holded_item to this value.
            if (manager.holded_item == "")
            {
                if (manager.day == 0)
                {
                    if (item == "Nitro chips" && customer_dialog.general_event == -2)
                    {
                        if (manager.languaje == "english")
                        {
                            manager.instruction = "Place the product on the counter";
                        }
                        else
                        {
                            manager.instruction = "Coloque el producto en el mostrador";
                        }
                        manager.instruction_highlight.GetComponent<Animator>().Play("intruction_highlight_next");
                        manager.holded_item = item;
                        manager.holder.GetComponent<SpriteRenderer>().sprite = sprite;
                        FindObjectOfType<audio_manager>().play("grab_item");
                    }
                    else if (item == "Rhopalocera \"Butterfly\"" || item == "Araneae \"Spider\"")
                    {
                        // Outside event -1, a wrong tutorial click spawns the misfire object with
                        // a retry message, but only once started_tutorial is true; otherwise the
                        // click does nothing.
                        if (customer_dialog.general_event == -1)
                        {
                            if (manager.languaje == "english")
                            {
                                manager.instruction = "Place the currency on the counter";
                            }
                            else
                            {
                                manager.instruction = "Coloque el valor en el mostrador";
                            }
                            manager.instruction_highlight.GetComponent<Animator>().Play("intruction_highlight_next");
                            manager.holded_item = item;
                            manager.holder.GetComponent<SpriteRenderer>().sprite = sprite;
                            FindObjectOfType<audio_manager>().play("grab_item");
                        }
                        else if (manager.started_tutorial)
                        {
                            Instantiate(manager.misfire_object);
                            if (manager.languaje == "english")
                            {
                                manager.current_misfire = "Wrong, try again";
                            }
                            else
                            {
                                manager.current_misfire = "Equivocado, intente de nuevo";
                            }
                        }
                    }
                    else if (manager.started_tutorial)
                    {
                        Instantiate(manager.misfire_object);
                        if (manager.languaje == "english")
                        {
                            manager.current_misfire = "Wrong, try again";
                        }
                        else
                        {
                            manager.current_misfire = "Equivocado, intente de nuevo";
                        }
                    }
                }
                else
                {
                    // Outside day 0, any item can be picked up whenever the hand is empty.
                    manager.holded_item = item;
                    manager.holder.GetComponent<SpriteRenderer>().sprite = sprite;
                    FindObjectOfType<audio_manager>().play("grab_item");
                }
            }
            else if (manager.holded_item == item)
            {
                // Clicking the held item again puts it back: the hand empties and the place sound
                // plays.
                manager.holded_item = "";
                manager.holder.GetComponent<SpriteRenderer>().sprite = null;
                FindObjectOfType<audio_manager>().play("place_item");
            }
            else
            {
                Instantiate(manager.misfire_object);
                if (manager.languaje == "english")
                {
                    manager.current_misfire = "Put back what you're holding first";
                }
                else
                {
                    manager.current_misfire = "Regrese lo que tiene a la mano primero";
                }
            }
        }
    }
}
