/*
 * Click and hover handlers for menu buttons, all acting on shared static state in manager: they
 * toggle menu segment objects, flip the naming, language and settings flags, step the quality
 * level and start the game. Most handlers first look up the audio_manager and play a click.
 * manager.can_click_main_menu gates start_naming, exit_game and settings_mainmenu;
 * settings_mainmenu clears it and settings_sidemenu sets it again, so while the settings panel is
 * open those main-menu buttons do nothing. The arrow handlers keep quality between 0 and 5, and
 * quality_change turns it into a label and a QualitySettings level.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttons : MonoBehaviour
{

    public void button_in()
    {
        FindObjectOfType<audio_manager>().play("cursor_hover");
        // Widens by 0.1 and heightens by 0.05; button_out subtracts the same amounts, so each
        // hover-in must be matched by one hover-out for the button to return to its original size.
        transform.localScale = new Vector3(transform.localScale.x + 0.1f, transform.localScale.y + 0.05f, transform.localScale.z);
        // Reading .material gives this renderer its own material instance, so the grey tint
        // affects only this button.
        gameObject.GetComponent<Renderer>().material.color = new Color32(190, 190, 190, 255);
    }

    public void button_out()
    {
        transform.localScale = new Vector3(transform.localScale.x - 0.1f, transform.localScale.y - 0.05f, transform.localScale.z);
        gameObject.GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 255);
    }


    public void start_naming()
    {
        if (manager.can_click_main_menu)
        {
            FindObjectOfType<audio_manager>().play("button_click");

            manager.naming = true;
            manager.seg_mainmenu.SetActive(false);
            manager.menu_nordanex_logo.SetActive(false);
            manager.seg_naming.SetActive(true);
        }
        
    }

    public void start_quality()
    {
        FindObjectOfType<audio_manager>().play("button_click");

        manager.naming = false;

        manager.seg_naming.SetActive(false);
        manager.seg_quality.SetActive(true);
    }

    public void start_game()
    {
        FindObjectOfType<audio_manager>().play("button_click");
        my_name_input.ended_mainmenu = true;
        // The load is deferred 2 seconds through Invoke, which looks the method up by its string
        // name, so renaming start_game_load silently stops the load.
        Invoke("start_game_load", 2f);
    }

    void start_game_load()
    {
        // manager.segment is set before LoadScene so the value is already in place when the scene
        // at build index 4 loads.
        manager.segment = "shop";
        UnityEngine.SceneManagement.SceneManager.LoadScene(4);
    }

    public void exit_game()
    {
        if (manager.can_click_main_menu)
        {
            // Application.Quit has no effect when running inside the Unity editor.
            Application.Quit();
        }
        
    }

    public void quality_right()
    {
        // Upper bound 5: at 5 the press is ignored with no sound; from 4 it becomes 5 and
        // quality_change sets ULTRA.
        if(manager.quality != 5)
        {
            FindObjectOfType<audio_manager>().play("button_click");
            manager.quality++;
            quality_change();
        }
    }

    public void quality_left()
    {
        if (manager.quality != 0)
        {
            FindObjectOfType<audio_manager>().play("button_click");
            manager.quality--;
            quality_change();
        }
    }

    void quality_change()
    {
        FindObjectOfType<audio_manager>().play("button_click");

        // Labels depend on manager.languaje: "english" gives English text and any other value
        // gives Spanish; level 5 and the default branch use ULTRA in both languages.
        switch (manager.quality)
        {
            case 0:
                if (manager.languaje == "english")
                    manager.quality_set = "VERY LOW";
                else
                    manager.quality_set = "MUY BAJO";
                QualitySettings.SetQualityLevel(0);
                break;
            case 1:
               
                if (manager.languaje == "english")
                    manager.quality_set = "LOW";
                else
                    manager.quality_set = "BAJO";
                QualitySettings.SetQualityLevel(1);
                break;
            case 2:
                
                if (manager.languaje == "english")
                    manager.quality_set = "MEDIUM";
                else
                    manager.quality_set = "MEDIO";
                QualitySettings.SetQualityLevel(2);
                break;
            case 3:
                
                if (manager.languaje == "english")
                    manager.quality_set = "HIGH";
                else
                    manager.quality_set = "ALTO";
                QualitySettings.SetQualityLevel(3);
                break;
            case 4:
                
                if (manager.languaje == "english")
                    manager.quality_set = "VERY HIGH";
                else
                    manager.quality_set = "MUY ALTO";
                QualitySettings.SetQualityLevel(4);
                break;
            case 5:
                manager.quality_set = "ULTRA";
                QualitySettings.SetQualityLevel(5);
                break;
            default:
                manager.quality_set = "ULTRA";
                QualitySettings.SetQualityLevel(5);
                break;
        }
    }

    public void settings_mainmenu()
    {
        if (manager.can_click_main_menu)
        {
            manager.mainmenu_settings = true;
            FindObjectOfType<audio_manager>().play("button_click");
            manager.can_click_main_menu = false;

            manager.menu_menu.SetActive(true);
            manager.menu_languaje.SetActive(false);

            
        }
        
    }

    public void settings_sidemenu()
    {
        manager.mainmenu_settings = false;
        FindObjectOfType<audio_manager>().play("button_click");
        manager.can_click_main_menu = true;



        manager.menu_languaje.SetActive(true);
        manager.menu_menu.SetActive(false);
    }

    public void click_english()
    {
        FindObjectOfType<audio_manager>().play("button_click");
        manager.menu_point_eng.SetActive(true);
        manager.menu_point_spa.SetActive(false);
        // Only the language flag and the selection marker change here; manager.quality_set is not
        // rewritten, so it keeps its old-language text until quality_change runs again.
        manager.languaje = "english";
    }

    public void click_spanish()
    {
        FindObjectOfType<audio_manager>().play("button_click");
        manager.menu_point_spa.SetActive(true);
        manager.menu_point_eng.SetActive(false);
        manager.languaje = "spanish";
    }





}
