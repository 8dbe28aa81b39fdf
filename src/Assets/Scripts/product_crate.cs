/*
 * Lets the player put held products into a crate by clicking it, filling five display slots in
 * order, and ends the run once the fifth is placed. OnMouseDown checks the count, crate mode and
 * distance. It copies the held item's sprite and name into the next slot and clears the held item.
 * On the fifth product it starts the fade and schedules in_fadeout, which checks the stored order
 * against one sequence and loads the ending scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class product_crate : MonoBehaviour {
    public GameObject position_1;
    public GameObject position_2;
    public GameObject position_3;
    public GameObject position_4;
    public GameObject position_5;
    public GameObject silo, crate;
    /// <summary>
    /// Static, so the count is shared by every crate and survives scene loads; scene_specificator
    /// resets it to 0 on the main menu.
    /// </summary>
    public static byte products_in;
    string product_1, product_2, product_3, product_4, product_5;

    void OnMouseDown() {
        // Unity calls OnMouseDown when this object's collider is clicked; the click counts only
        // within 5 units of the player.
        float distance = Vector3.Distance(manager.player_body.transform.position, transform.position);
        if (products_in < 5 && manager.crating_around == true && distance < 5) {
            // Only the listed products can be crated; holding anything else, including the
            // cellphone, or holding nothing does nothing.
            if (manager.holded_item == "Bizcoy burgers" || manager.holded_item == "Little heart disease chips" || manager.holded_item == "Brick brickti cookies" ||
                manager.holded_item == "Eye deal cereal" || manager.holded_item == "Rectangos cereal" || manager.holded_item == "Recycled baked beans" || manager.holded_item == "Three kids raisins" ||
                manager.holded_item == "Devil's grandma cookies" || manager.holded_item == "Fruitcake dudes" || manager.holded_item == "Happy bread" || manager.holded_item == "Professional bread" ||
                manager.holded_item == "Coral saltine crackers" || manager.holded_item == "Trail mix" || manager.holded_item == "Bloody dish soap" || manager.holded_item == "Nitro chips" ||
                manager.holded_item == "Nora's Second cereal" || manager.holded_item == "Oat and Ato's berries" || manager.holded_item == "Presentable cow full set" || manager.holded_item == "Chef fungus burgers" ||
                manager.holded_item == "Maze by silo" || manager.holded_item == "Broken glass jello" || manager.holded_item == "Old milk" || manager.holded_item == "Frozen graveyard candy" || 
                manager.holded_item == "Deluxe soda" || manager.holded_item == "Hell charge energy drink" || manager.holded_item == "Root beer" || manager.holded_item == "Liquid tortillas" ||
                manager.holded_item == "Just cheese" || manager.holded_item == "Ribbon flavored soda" || manager.holded_item == "Portable dolphin" ) {
                FindObjectOfType<audio_manager>().play("place_item");
                // The count rises before the switch, so the first product fills slot 1 and the
                // fifth fills slot 5.
                products_in++;
                switch (products_in) {
                    default:
                        break;
                    case 1:
                        position_1.GetComponent<SpriteRenderer>().sprite = manager.holder.GetComponent<SpriteRenderer>().sprite;
                        product_1 = manager.holded_item;
                        break;
                    case 2:
                        position_2.GetComponent<SpriteRenderer>().sprite = manager.holder.GetComponent<SpriteRenderer>().sprite;
                        product_2 = manager.holded_item;
                        break;
                    case 3:
                        position_3.GetComponent<SpriteRenderer>().sprite = manager.holder.GetComponent<SpriteRenderer>().sprite;
                        product_3 = manager.holded_item;
                        break;
                    case 4:
                        position_4.GetComponent<SpriteRenderer>().sprite = manager.holder.GetComponent<SpriteRenderer>().sprite;
                        product_4 = manager.holded_item;
                        break;
                    case 5:
                        position_5.GetComponent<SpriteRenderer>().sprite = manager.holder.GetComponent<SpriteRenderer>().sprite;
                        product_5 = manager.holded_item;
                        manager.audio_source.GetComponent<Animator>().Play("music_fade_out_quickcomp");
                        manager.day_background.GetComponent<Animator>().Play("day_background_in");
                        // Setting in_day_transition blocks the escape menu during the two seconds
                        // before in_fadeout.
                        manager.in_day_transition = true;
                        Invoke("in_fadeout", 2f);
                        break;

                }
                // The held slot empties after every placement, so each held product is placed
                // once.
                manager.holded_item = "";
                manager.holder.GetComponent<SpriteRenderer>().sprite = null;
            }

        }
    }

    void in_fadeout() {
        manager.player_can_move = false;
        manager.can_thunder = false;
        // The secret ending needs exactly these five products in this slot order.
        if (product_1 == "Nora's Second cereal" && product_2 == "Trail mix" && product_3 == "Nitro chips" && product_4 == "Devil's grandma cookies" && product_5 == "Old milk") {
            ending.secret = true;
        }
        manager.segment = "end";
        // Loads the scene at build index 4.
        SceneManager.LoadScene(4);
    }
}
