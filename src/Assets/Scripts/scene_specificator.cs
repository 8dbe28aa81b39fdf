/*
 * Sets up each scene when its object is enabled, keyed on the scene name set in the Inspector. It
 * records the scene in manager and sets the music volume. For the main menu it resets the static
 * game state for a fresh run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class scene_specificator : MonoBehaviour {

    public AudioSource music_audiosource;
    public string scene;
    void OnEnable() {
        manager.my_scene = scene;
        // Entering the shop starts easing blur and vignette back to the play values.
        if (scene == "shop") {
            player_movement.off_postbackground = true;
            player_movement.on_postbackground = false;
        }
        if (scene == "bratarex_logo") {
            // The logo screen moves on to the main menu after seven seconds.
            Invoke("load_mainmenu", 7f);
        }
        // With music on, volume goes to 1 in every scene except the logo and loading screens,
        // which keep their own volume; with music off every scene is muted.
        if (manager.my_music == true) {
            if (scene != "bratarex_logo" && scene != "loading" && scene != "ending") {
                music_audiosource.volume = 1f;
            }
            else if (scene == "ending") {
                music_audiosource.volume = 1f;
            }
        }
        else {
            music_audiosource.volume = 0f;
        }
        // Day, tutorial, crate, showcase and dialog flags live in static fields and carry over
        // between scenes, so they are reset here; the cursor is freed for menu clicks.
        if (scene == "main_menu") {
            manager.crating_around = false;
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
            manager.day = 0;
            manager.day_event = 0;
            customer_dialog.general_event = -2;
            manager.segment = "bratarex";
            manager.in_day_transition = false;
            product_crate.products_in = 0;
            manager.my_name = "";
            manager.naming_characters = 0;
            manager.tutorial_cinematic = true;
            manager.in_tutorial = true;
            manager.started_tutorial = false;
            manager.can_thunder = true;
            ending.secret = false;
            tutorial_manager.ended_cinematic = false;
            flesh_manager.can_click = false;
            manager.in_escape_menu = false;
            manager.can_click_main_menu = true;
            manager.talking = false;
            change_manager.giving_change = false;
            currency_manager.reciving_currency = false;
            showcase_manager.position1 = true;
            showcase_manager.position2 = true;
            showcase_manager.position3 = true;
            showcase_manager.position4 = true;
            showcase_manager.position5 = true;
            showcase_manager.already_placed_products = false;
            // Any language other than "english" shows the Spanish menu pointer.
            if (manager.languaje == "english") {
                manager.menu_point_eng.SetActive(true);
                manager.menu_point_spa.SetActive(false);
            }
            else {
                manager.menu_point_spa.SetActive(true);
                manager.menu_point_eng.SetActive(false);
            }
            manager.holded_item = "";
            manager.holder.GetComponent<SpriteRenderer>().sprite = null;
        }
    }

    void load_mainmenu() {
        // Loads the scene at build index 1 and marks the main-menu segment.
        SceneManager.LoadScene(1);
        manager.segment = "main_menu";
    }
}
