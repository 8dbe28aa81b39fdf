/*
 * Each frame sets this object's TextMeshPro text to one of the game's shared static strings,
 * chosen by the shows key that scenes set when building labels. The key "day" builds "Day n" in
 * English and "Día n" otherwise.
 */
using TMPro;
using UnityEngine;

public class text_display : MonoBehaviour
{
    public string shows = "";

    void Update()
    {
        // Because the text is rewritten every Update, a change to a shared string shows up on the
        // next frame.
        GetComponent<TextMeshPro>().text = shown_text();
    }

    string shown_text()
    {
        switch (shows)
        {
            case "customer_name": return customer_dialog.customer_name;
            case "text_dialog": return customer_dialog.text_dialog;
            case "letter": return customer_dialog.text_letter_mensaje;
            case "news_1": return customer_dialog.text_news_1;
            case "news_2": return customer_dialog.text_news_2;
            case "news_3": return customer_dialog.text_news_3;
            case "inspector": return manager.Inspector;
            case "instruction": return manager.instruction;
            case "my_name": return manager.my_name;
            case "quality": return manager.quality_set;
            case "music": return manager.my_music_turn;
            case "soundfx": return manager.my_soundfx_turn;
            case "resolution": return manager.resolution;
            case "window": return manager.window;
            case "aspect_ratio": return manager.aspect_ratio;
            case "day":
                if (manager.languaje == "english") return "Day " + manager.day;
                else return "Día " + manager.day;
            // An empty or unknown key shows an empty text.
            default: return "";
        }
    }
}
