/*
 * Handles the settings buttons: each handler plays a click through the first audio_manager found,
 * changes a flag or the window, and writes the matching label into manager in English or, for any
 * other language value, Spanish. Resolution and aspect ratio work together: resolution_turn picks
 * a step from 1 to 4, aspect_ratio picks which table of four sizes that step reads, and both
 * handlers apply the result as a windowed resolution. The back button plays no click; it resets
 * manager.segment and loads build index 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menu_options : MonoBehaviour
{
    /// <summary>
    /// Music source whose volume click_music sets to 0 or 1.
    /// </summary>
    public AudioSource music_audiosource;

    public void click_music()
    {
        FindObjectOfType<audio_manager>().play("button_click");
        // manager.my_music decides the branch; the label string is only for display and is never
        // read back here.
        if (manager.my_music == true)
        {
            manager.my_music = false;
            // Volume is set outright, so turning music back on restores 1, not any earlier level
            // set elsewhere on this source.
            music_audiosource.volume = 0;

            if (manager.languaje == "english")
            {
            manager.my_music_turn = "Off";
            }
            else
            {
            manager.my_music_turn = "Apagado";
            }

        }

        else
        {
            manager.my_music = true;
            music_audiosource.volume = 1;

            if (manager.languaje == "english")
            {
            manager.my_music_turn = "On";
            }
            else
            {
            manager.my_music_turn = "Prendido";
            }
        }
    }

    /// <summary>
    /// Unlike click_music, this changes only the flag and its label; no audio volume is set here.
    /// </summary>
    public void click_soundfx()
    {
        FindObjectOfType<audio_manager>().play("button_click");
        if (manager.my_soundfx == true)
        {
            manager.my_soundfx = false;
            
            if (manager.languaje == "english")
            {
            manager.my_soundfx_turn = "Off";
            }
            else
            {
            manager.my_soundfx_turn = "Apagado";
            }
        }

        else
        {
            manager.my_soundfx = true;
            
            if (manager.languaje == "english")
            {
            manager.my_soundfx_turn = "On";
            }
            else
            {
            manager.my_soundfx_turn = "Prendido";
            }
        }
    }

    public void click_backtomainmenu()
    {
        // The segment is set before the load so the next scene reads "papeero", which
        // loading_screen maps to build index 0.
        manager.segment = "papeero";
        SceneManager.LoadScene(4);
    }

    public void click_resolution()
    {

        FindObjectOfType<audio_manager>().play("button_click");

        // Every SetResolution call below passes false for fullscreen, so the window label is set
        // to windowed up front.
        if (manager.languaje == "english")
        {
        manager.window = "Windowed";
        }
        else
        {
        manager.window = "Ventana";
        }

        // Steps through 1, 2, 3, 4 and wraps 4 back to 1, so 2 becomes 3 and 4 becomes 1. Only 1
        // to 4 select a size; the start value 4 keeps the counter in that range.
        switch (manager.resolution_turn)
        {
            case 4:
                manager.resolution_turn = 1;
                break;
            default:
                manager.resolution_turn++;
                break;
        }
            // Applies the new step from the current ratio's table, e.g. 16:9 at step 3 gives
            // 1280x720 and 4:3 at step 3 gives 1280x960; an aspect string outside these four
            // changes only the counter and the label.
            switch (manager.aspect_ratio) {
            // These four tables must stay the same as those in click_aspectratio, which applies
            // the same sizes after switching ratio.
            case "16:9":
            switch (manager.resolution_turn)
                {
                    case 1:
                    // The string written to manager must match the size passed to SetResolution,
                    // since only the string is kept for display.
                    Screen.SetResolution(640, 360, false);
                    manager.resolution = "640x360";
                    break;

                    case 2:
                    Screen.SetResolution(1024, 600, false);
                    manager.resolution = "1024x600";
                    break;

                    case 3:
                    Screen.SetResolution(1280, 720, false);
                    manager.resolution = "1280x720";
                    break;

                    // Step 4 at 16:9 matches manager's start values, resolution_turn 4 and
                    // "1920x1080".
                    case 4:
                    Screen.SetResolution(1920, 1080, false);
                    manager.resolution = "1920x1080";
                    break;

                    default:
                    break;
                }
            break;

            case "4:3":
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(640, 480, false);
                    manager.resolution = "640x480";
                    break;

                    case 2:
                    Screen.SetResolution(1024, 768, false);
                    manager.resolution = "1024x768";
                    break;

                    case 3:
                    Screen.SetResolution(1280, 960, false);
                    manager.resolution = "1280x960";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1440, false);
                    manager.resolution = "1920x1440";
                    break;

                    default:
                    break;
                }
            break;

            case "3:2":
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(960, 640, false);
                    manager.resolution = "960x640";
                    break;

                    case 2:
                    Screen.SetResolution(1280, 854, false);
                    manager.resolution = "1280x854";
                    break;

                    case 3:
                    Screen.SetResolution(1440, 960, false);
                    manager.resolution = "1440x960";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1280, false);
                    manager.resolution = "1920x1280";
                    break;

                    default:
                    break;
                }
            break;

            case "16:10":
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(768, 480, false);
                    manager.resolution = "768x480";
                    break;

                    case 2:
                    Screen.SetResolution(1024, 600, false);
                    manager.resolution = "1024x600";
                    break;

                    case 3:
                    Screen.SetResolution(1280, 800, false);
                    manager.resolution = "1280x800";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1200, false);
                    manager.resolution = "1920x1200";
                    break;

                    default:
                    break;
                }
            break;

        }
    }

    /// <summary>
    /// Moves to the next aspect ratio in the cycle 16:9, 4:3, 3:2, 16:10 and back to 16:9, keeping
    /// resolution_turn, so the size changes within the same step.
    /// </summary>
    public void click_aspectratio()
    {

        FindObjectOfType<audio_manager>().play("button_click");

        // As in click_resolution, the new size is applied windowed, so the label switches to
        // windowed.
        if (manager.languaje == "english")
        {
        manager.window = "Windowed";
        }
        else
        {
        manager.window = "Ventana";
        }

            // Any aspect string outside the four cases leaves ratio and resolution unchanged.
            switch (manager.aspect_ratio)
        {
            // Each case names the ratio being left but sets and reads the table of the next one;
            // e.g. leaving 16:9 at step 4 gives 4:3's 1920x1440.
            case "16:9":
            manager.aspect_ratio = "4:3";
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(640, 480, false);
                    manager.resolution = "640x480";
                    break;

                    case 2:
                    Screen.SetResolution(1024, 768, false);
                    manager.resolution = "1024x768";
                    break;

                    case 3:
                    Screen.SetResolution(1280, 960, false);
                    manager.resolution = "1280x960";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1440, false);
                    manager.resolution = "1920x1440";
                    break;

                    default:
                    break;
                }
            break;

            case "4:3":
            manager.aspect_ratio = "3:2";
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(960, 640, false);
                    manager.resolution = "960x640";
                    break;

                    case 2:
                    Screen.SetResolution(1280, 854, false);
                    manager.resolution = "1280x854";
                    break;

                    case 3:
                    Screen.SetResolution(1440, 960, false);
                    manager.resolution = "1440x960";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1280, false);
                    manager.resolution = "1920x1280";
                    break;

                    default:
                    break;
                }
            break;

            case "3:2":
            manager.aspect_ratio = "16:10";
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(768, 480, false);
                    manager.resolution = "768x480";
                    break;

                    case 2:
                    Screen.SetResolution(1024, 600, false);
                    manager.resolution = "1024x600";
                    break;

                    case 3:
                    Screen.SetResolution(1280, 800, false);
                    manager.resolution = "1280x800";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1200, false);
                    manager.resolution = "1920x1200";
                    break;

                    default:
                    break;
                }
            break;

            // 16:10 wraps back to 16:9, closing the cycle.
            case "16:10":
            manager.aspect_ratio = "16:9";
            switch (manager.resolution_turn)
                {
                    case 1:
                    Screen.SetResolution(640, 360, false);
                    manager.resolution = "640x360";
                    break;

                    case 2:
                    Screen.SetResolution(1024, 600, false);
                    manager.resolution = "1024x600";
                    break;

                    case 3:
                    Screen.SetResolution(1280, 720, false);
                    manager.resolution = "1280x720";
                    break;

                    case 4:
                    Screen.SetResolution(1920, 1080, false);
                    manager.resolution = "1920x1080";
                    break;

                    default:
                    break;
                }
            break;

        }
    }

    public void click_window()
    {
        FindObjectOfType<audio_manager>().play("button_click");
        // The label is chosen from the state before the toggle, so it names the mode being
        // switched to: leaving fullscreen writes windowed, and leaving windowed writes fullscreen.
        if (Screen.fullScreen)
        {
        
        if (manager.languaje == "english")
        {
        manager.window = "Windowed";
        }
        else
        {
        manager.window = "Ventana";
        }

        }
        else
        {

        if (manager.languaje == "english")
        {
        manager.window = "Fullscreen";
        }
        else
        {
        manager.window = "Completa";
        }

        }
        // The toggle must stay after the label choice; moving it earlier would invert the label.
        Screen.fullScreen = !Screen.fullScreen;
    }
}
