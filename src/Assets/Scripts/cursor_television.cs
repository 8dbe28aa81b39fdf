/*
 * Cycles a television through five channels. A click within 5 units advances the channel, wrapping
 * from 5 back to 1, then plays the matching screen animation, picks a random light intensity and
 * refreshes the label. Hovering shows the current channel title in the game language.
 */
using UnityEngine;

public class cursor_television : MonoBehaviour
{
    public GameObject screen;

    public GameObject light_source;

    /// <summary>
    /// Starts at 4, so the first click shows channel 5 and the second wraps to 1.
    /// </summary>
    private byte channel = 4;

    private void OnMouseEnter()
    {
        show_channel();
    }

    private void OnMouseExit()
    {
        manager.Inspector = null;
    }

    private void OnMouseDown()
    {
        if (Vector3.Distance(manager.player_body.transform.position, this.transform.position) < 5f)
        {
            FindObjectOfType<audio_manager>().play("change_channel");
            if (channel != 5)
            {
                channel++;
            }
            else
            {
                channel = 1;
            }
            // The screen's Animator needs states named channel_1 through channel_5.
            screen.GetComponent<Animator>().Play("channel_" + channel);
            // With integer arguments, Random.Range excludes the upper bound, so the intensity is a
            // whole number from 30 to 99.
            light_source.GetComponent<Light>().intensity = Random.Range(30, 100);
            // Refresh the label here, because the pointer is still over the set and OnMouseEnter
            // will not fire again.
            show_channel();
        }
    }

    private void show_channel()
    {
        // Any language value other than "english" shows the Spanish text.
        switch (channel)
        {
            case 1:
                if (manager.languaje == "english")
                {
                    manager.Inspector = "Channel 001 - Decomposition faster than death";
                }
                else
                {
                    manager.Inspector = "Canal 001 - Descomposición más rápida que muertes";
                }
                break;
            case 2:
                if (manager.languaje == "english")
                {
                    manager.Inspector = "Channel 002 - Oldest underworld resident";
                }
                else
                {
                    manager.Inspector = "Canal 002 - Residente más viejo del inframundo";
                }
                break;
            case 3:
                if (manager.languaje == "english")
                {
                    manager.Inspector = "Channel 003 - Victims of the great mortis";
                }
                else
                {
                    manager.Inspector = "Canal 003 - Victimas del gran mortis";
                }
                break;
            case 4:
                if (manager.languaje == "english")
                {
                    manager.Inspector = "Channel 004 - Latest resident accepted upstairs";
                }
                else
                {
                    manager.Inspector = "Canal 004 - Última residente aceptada hacia el piso de arriba";
                }
                break;
            case 5:
                if (manager.languaje == "english")
                {
                    manager.Inspector = "Channel 005 - The council of cycles meeting";
                }
                else
                {
                    manager.Inspector = "Canal 005 - Reunión del consejo de ciclos";
                }
                break;
        }
    }
}
