/*
 * Plays the closing cinematic. Start sets the post-processing look, rolls the window up and starts
 * the ending animation on the player body, then a chain of timed calls changes the depth of field
 * and finally reloads scene 0. The static secret flag, which is not set in this class, chooses
 * between the default ending and a longer one that plays the secret animation and shows the silo
 * object before the same exit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering.PostProcessing;
public class ending : MonoBehaviour
{
    public GameObject silo, day_background, roll_up_window, nordanex_logo;

    public static bool secret;
    void Start()
    {

        day_background.GetComponent<Animator>().Play("day_background_out");
        manager.post_grain.intensity.value = 0;
        manager.post_bloom.intensity.value = 13;
        manager.post_colorgrading.postExposure.value = 0.2f;
        roll_up_window.GetComponent<Animator>().Play("window_roll_up");
        manager.player_body.GetComponent<Animator>().enabled = true;

        // Eight calls are scheduled at 0, 8, 20, 28, 38, 48, 58 and 71 seconds, one for each case
        // of depth_of_field_change. A ninth call would fall into the default case and change
        // nothing.
        Invoke("depth_of_field_change", 0);
        Invoke("depth_of_field_change", 8);
        Invoke("depth_of_field_change", 20);
        Invoke("depth_of_field_change", 28);
        Invoke("depth_of_field_change", 38);
        Invoke("depth_of_field_change", 48);
        Invoke("depth_of_field_change", 58);
        Invoke("depth_of_field_change", 71);

        manager.player_body.GetComponent<Animator>().Play("cinematic_ending");
        manager.day_background.GetComponent<Animator>().Play("day_background_out");
        // The logo appears at 60 seconds. The default path loads scene 0 at 60 + 10 + 2 = 72
        // seconds, so the last depth change at 71 still shows briefly. The secret path adds 14
        // seconds and loads at 86.
        Invoke("nordanex_animation", 60);
    }

    void nordanex_animation()
    {
        nordanex_logo.SetActive(true);
        if (!secret) {  Invoke("ending_default", 10); }
        else { Invoke("ending_secret", 10); }
    }

    void ending_default()
    {
        manager.day_background.GetComponent<Animator>().Play("day_background_in");
        Invoke("scene_change_papeero", 2);
    }

    void ending_secret()
    {
        manager.player_body.GetComponent<Animator>().Play("cinematic_secret");
        silo.SetActive(true);
        Invoke("ending_default", 14);
    }

    void scene_change_papeero() { 
        // Scene index 0 is the first scene in the build settings.
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Counts the calls so that each scheduled Invoke applies the next preset in order; a byte is
    /// enough for eight presets.
    /// </summary>
    byte depth_of_field_turn = 0;
    void depth_of_field_change()
    {
        // Incremented before the switch, so the first call applies case 1.
        depth_of_field_turn++;

        switch (depth_of_field_turn)
        {
            case 1:
                manager.post_depthoffield.focusDistance.value = 0.5f;
                manager.post_depthoffield.aperture.value = 20f;
                manager.post_depthoffield.focalLength.value = 50;
                break;
            case 2:
                manager.post_depthoffield.focusDistance.value = 1;
                manager.post_depthoffield.aperture.value = 20;
                manager.post_depthoffield.focalLength.value = 50;
                break;
            case 3:
                manager.post_depthoffield.focusDistance.value = 1;
                manager.post_depthoffield.aperture.value = 20;
                manager.post_depthoffield.focalLength.value = 50;
                break;
            case 4:
                manager.post_depthoffield.focusDistance.value = 2;
                manager.post_depthoffield.aperture.value = 2.6f;
                manager.post_depthoffield.focalLength.value =43;
                break;
            case 5:
                manager.post_depthoffield.focusDistance.value = 4f;
                manager.post_depthoffield.aperture.value = 3.9f;
                manager.post_depthoffield.focalLength.value = 75;
                break;
            case 6:
                manager.post_depthoffield.focusDistance.value = 0.5f;
                manager.post_depthoffield.aperture.value = 8.9f;
                manager.post_depthoffield.focalLength.value = 29;
                break;
            case 7:
                manager.post_depthoffield.focusDistance.value = 1f;
                manager.post_depthoffield.aperture.value = 32;
                manager.post_depthoffield.focalLength.value = 73;
                break;
            case 8:
                manager.post_depthoffield.focusDistance.value = 2f;
                manager.post_depthoffield.aperture.value = 1.3f;
                manager.post_depthoffield.focalLength.value = 37;
                break;
            default:
                break;
        }
    }
}
