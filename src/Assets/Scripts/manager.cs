/*
 * Holds the game's shared state in static fields that other scripts read and write through the
 * class, such as the segment, settings labels, naming progress and tutorial flags. Awake copies
 * the Inspector-assigned scene objects into static fields and pulls the post-processing effects
 * from the volume's profile, so those references are only set once this component has awoken. Each
 * frame Update turns the skybox and, while no flash is queued or running, schedules thunder_flash
 * after a random delay; thunder_flash brightens the moon light, may queue a follow-up flash, and
 * thunder_reset dims it again.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class manager : MonoBehaviour
{
    public static string Inspector = "";

    // store
    public static string holded_item = "";
    
    // store

    public static string my_name = "";

    /// <summary>
    /// Read by loading_screen to pick the scene to load, where "papeero" maps to build index 0; the
    /// back-to-menu button in menu_options resets it to this value.
    /// </summary>
    public static string segment = "papeero";
    public static string quality_set = "ULTRA";

    public static string my_music_turn = "On";
    public static string my_soundfx_turn = "On";
    public static string aspect_ratio = "16:9";
    public static string resolution = "1920x1080";
    public static string window = "Fullscreen";

    public static string instruction = "";
    public static string current_misfire = "";
    public static string my_scene = "";
    /// <summary>
    /// menu_options compares this only against "english"; any other value selects the Spanish
    /// labels.
    /// </summary>
    public static string languaje = "english";

    public static bool minigame = false;

    /// <summary>
    /// thunder is true while a flash chain runs and blocks new scheduling in Update; with
    /// can_thunder off, Update schedules nothing and a flash already queued does nothing when it
    /// fires.
    /// </summary>
    public static bool thunder = false;
    public static bool can_thunder = true;

    public static bool naming = false;
    public static bool player_can_move = false;
    public static bool talking = false;
    public static bool finished_talking = false;
    public static bool started_talking = false;
    public static bool in_day_transition = false;
    public static bool in_escape_menu = false;
    public static bool my_music = true;
    public static bool my_soundfx = true;

    public static bool crating_around = false;
    public static bool in_tutorial = true;
    public static bool tutorial_cinematic = true;
    public static bool reset_player = false;
    public static bool started_tutorial = false;
    public static bool mainmenu_settings = true;

    public static bool can_click_customer = false;
    public static bool can_click_main_menu = true;

    /// <summary>
    /// Characters in my_name as counted by the my_name script, which adds only below 10 and removes
    /// only above 0.
    /// </summary>
    public static byte naming_characters = 0;

    public static byte quality = 5;

    public static byte day = 0;
    public static byte day_event = 0;
    public static byte resolution_turn = 4;

    public GameObject holding;
    public static GameObject holder;
    
    /// <summary>
    /// The Light that the thunder code scales; unlike the pairs below, this instance field is the
    /// source and moon_light_ is the static copy.
    /// </summary>
    public GameObject moon_light;
    public static GameObject exit_button_naming;
    public static GameObject seg_mainmenu;
    public static GameObject seg_naming;
    public static GameObject seg_quality;
    public static GameObject day_text;
    public static GameObject day_background;
    public static GameObject roll_up_window;
    public static GameObject player_body;
    public static GameObject menu_nordanex_logo;
    public static GameObject escape_menu;
    public static GameObject my_ui;
    public static GameObject moon_light_;
    public static GameObject tarantula;
    public static GameObject click_here;
    public static GameObject instruction_set;
    public static GameObject instruction_highlight;
    public static GameObject alice_letter;
    public static GameObject misfire_object;

    public static GameObject menu_menu;
    public static GameObject menu_papeero;
    public static GameObject menu_languaje;

    public static GameObject menu_point_eng;
    public static GameObject menu_point_spa;


    /// <summary>
    /// Inspector-assigned sources for the static fields of the same name without the trailing
    /// underscore; Awake copies each one across.
    /// </summary>
    public GameObject exit_button_naming_;
    public GameObject seg_mainmenu_;
    public GameObject seg_naming_;
    public GameObject seg_quality_;
    public GameObject day_text_;
    public GameObject day_background_;
    public GameObject roll_up_window_;
    public GameObject player_body_;
    public GameObject menu_nordanex_logo_;
    public GameObject escape_menu_;
    public GameObject my_ui_;
    public GameObject tarantula_;
    public GameObject click_here_;
    public GameObject instruction_set_;
    public GameObject instruction_highlight_;
    public GameObject alice_letter_;
    public GameObject misfire_object_;

    public GameObject menu_menu_;
    public GameObject menu_papeero_;
    public GameObject menu_languaje_;

    public GameObject menu_point_eng_;
    public GameObject menu_point_spa_;

    public static Transform day_text_position_in;
    public static Transform day_text_position_out;
    public static Transform player_starting_position;
    public static Transform flesh_one_position;
    public static Transform position_misfire;

    public Transform day_text_position_in_;
    public Transform day_text_position_out_;
    public Transform player_starting_position_;
    public Transform flesh_one_position_;
    public Transform position_misfire_;

    public static AudioSource audio_source;

    public AudioSource audio_source_;

    public PostProcessVolume post_volume;

    public static DepthOfField post_depthoffield;
    public static Vignette post_vignette;
    public static ChromaticAberration post_chromaticaberration;
    public static Bloom post_bloom;
    public static MotionBlur post_motionblur;
    public static ColorGrading post_colorgrading;
    public static Grain post_grain;

    /// <summary>
    /// Static fields outlive a scene load, so each manager that wakes overwrites them with its own
    /// scene's objects; code that reads them before this Awake gets whatever was stored earlier.
    /// </summary>
    private void Awake()
    {
        holder = holding;
        exit_button_naming = exit_button_naming_;
        seg_mainmenu = seg_mainmenu_;
        seg_naming = seg_naming_;
        seg_quality = seg_quality_;
        day_text = day_text_;
        day_background = day_background_;
        day_text_position_in = day_text_position_in_;
        day_text_position_out = day_text_position_out_;
        roll_up_window = roll_up_window_;
        player_starting_position = player_starting_position_;
        player_body = player_body_;
        menu_nordanex_logo = menu_nordanex_logo_;
        escape_menu = escape_menu_;
        my_ui = my_ui_;
        audio_source = audio_source_;
        moon_light_ = moon_light;
        tarantula = tarantula_;
        click_here = click_here_;
        instruction_highlight = instruction_highlight_;
        instruction_set = instruction_set_;
        alice_letter = alice_letter_;
        flesh_one_position = flesh_one_position_;
        misfire_object = misfire_object_;
        position_misfire = position_misfire_;
        menu_menu = menu_menu_;
        menu_languaje = menu_languaje_;

        menu_point_eng = menu_point_eng_;
        menu_point_spa = menu_point_spa_;

        // TryGetSettings leaves an effect field null when the profile has no setting of that type,
        // so readers of these fields must allow for null.
        post_volume.profile.TryGetSettings(out post_depthoffield);
        post_volume.profile.TryGetSettings(out post_vignette);
        post_volume.profile.TryGetSettings(out post_chromaticaberration);
        post_volume.profile.TryGetSettings(out post_bloom);
        post_volume.profile.TryGetSettings(out post_motionblur);
        post_volume.profile.TryGetSettings(out post_colorgrading);
        post_volume.profile.TryGetSettings(out post_grain);
    }

    private float skybox_rotation;

    private void Update()
    {
        // Turns 10 degrees per second; after 36 seconds the modulo wraps the angle back to 0.
        skybox_rotation += 10f * Time.deltaTime;
        skybox_rotation %= 360f;
        RenderSettings.skybox.SetFloat("_Rotation", skybox_rotation);

        // IsInvoking keeps Update from queuing another flash every frame while one is already
        // waiting.
        if (thunder == false && naming == false && can_thunder == true && !IsInvoking("thunder_flash"))
        {
            // The integer form of Random.Range excludes its upper bound, so the draw is 1 to 4,
            // giving a wait of 4, 6, 10 or 14 seconds.
            switch (Random.Range(1, 5))
            {
                case 1:
                    Invoke("thunder_flash", 4);
                    break;

                case 2:
                    Invoke("thunder_flash", 6);
                    break;

                case 3:
                    Invoke("thunder_flash", 10);
                    break;

                case 4:
                    Invoke("thunder_flash", 14);
                    break;

                default:
                    Invoke("thunder_flash", 2);
                    break;
            }
        }
    }

    void thunder_flash()
    {
        if (can_thunder == true)
        {
            thunder = true;
            // CancelInvoke with no argument drops every pending Invoke on this component,
            // including a queued thunder_reset, before the new ones below are set.
            CancelInvoke();
            // Draws 1 or 2, so the light jumps to five or ten times its current intensity; from
            // the reset value 1 that gives 5 or 10.
            switch (Random.Range(1, 3))
            {
                case 1:
                    moon_light.GetComponent<Light>().intensity *= 5f;
                    break;

                case 2:
                    moon_light.GetComponent<Light>().intensity *= 10f;
                    break;

                default:
                    moon_light.GetComponent<Light>().intensity *= 5f;
                    break;
            }

            // Draws 1 to 3, so one flash in three queues another 0.5 seconds later and keeps
            // thunder true; otherwise thunder clears and Update may schedule again.
            if (Random.Range(1, 4) == 1)
            {
                Invoke("thunder_flash", .5f);
                
            }
            else
            {
                thunder = false;
            }
            // The reset at 0.2 seconds runs before a follow-up flash at 0.5, so each flash
            // multiplies from intensity 1 instead of stacking.
            Invoke("thunder_reset", .2f);
        }
    }

    void thunder_reset()
    {
        moon_light.GetComponent<Light>().intensity = 1;
    }
}
