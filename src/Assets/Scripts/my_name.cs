/*
 * Builds the player's name in manager.my_name, keeping manager.naming_characters in step with its
 * length and capping entry at 10 characters. Characters arrive two ways: an instance with a key
 * string adds that string when ui_press is called, and an instance with an empty key reads
 * letters, digits and space from the keyboard in Update while manager.naming is true. Both paths
 * go through new_character and backspace, which count characters, play a click, and show the
 * naming exit button once the first character exists and hide it when the last is removed.
 */
using UnityEngine;

public class my_name : MonoBehaviour
{
    /// <summary>
    /// The text this instance adds in ui_press, or "backspace" to delete; left empty, the instance
    /// reads the physical keyboard instead.
    /// </summary>
    public string key = "";
    /// <summary>
    /// Minimum gap in seconds between deletions while Backspace is held.
    /// </summary>
    private float timebetweenbackspace = .1f;
    private float lastbackspace;

    public void ui_press()
    {
        // Adding needs naming on and fewer than 10 characters, so at 9 one more is accepted and at
        // 10 none.
        if (manager.naming == true && manager.naming_characters < 10 && key != "backspace")
        {
            new_character();
            manager.my_name = manager.my_name + key;
        }

        // Deleting is not gated by manager.naming, only by there being at least one counted
        // character.
        if (key == "backspace" && manager.naming_characters > 0)
        {
            backspace();
        }
    }
    void Update()
    {

        // Only an instance whose key is empty reads the keyboard; anyKeyDown skips all the key
        // tests on frames with no new key press.
        if (manager.naming == true && manager.naming_characters < 10 && Input.anyKeyDown == true && key == "")
        {

            // Letters are always appended in upper case, whatever the shift state.
            if (Input.GetKeyDown(KeyCode.A))
            {
                new_character();
                manager.my_name = manager.my_name + "A";
            }

            if (Input.GetKeyDown(KeyCode.B))
            {
                new_character();
                manager.my_name = manager.my_name + "B";
            }

            if (Input.GetKeyDown(KeyCode.C))
            {
                new_character();
                manager.my_name = manager.my_name + "C";
            }

            if (Input.GetKeyDown(KeyCode.D))
            {
                new_character();
                manager.my_name = manager.my_name + "D";
            }
            if (Input.GetKeyDown(KeyCode.E))
            {
                new_character();
                manager.my_name = manager.my_name + "E";
            }

            if (Input.GetKeyDown(KeyCode.F))
            {
                new_character();
                manager.my_name = manager.my_name + "F";
            }

            if (Input.GetKeyDown(KeyCode.G))
            {
                new_character();
                manager.my_name = manager.my_name + "G";
            }

            if (Input.GetKeyDown(KeyCode.H))
            {
                new_character();
                manager.my_name = manager.my_name + "H";
            }
            if (Input.GetKeyDown(KeyCode.I))
            {
                new_character();
                manager.my_name = manager.my_name + "I";
            }

            if (Input.GetKeyDown(KeyCode.J))
            {
                new_character();
                manager.my_name = manager.my_name + "J";
            }

            if (Input.GetKeyDown(KeyCode.K))
            {
                new_character();
                manager.my_name = manager.my_name + "K";
            }

            if (Input.GetKeyDown(KeyCode.L))
            {
                new_character();
                manager.my_name = manager.my_name + "L";
            }
            if (Input.GetKeyDown(KeyCode.M))
            {
                new_character();
                manager.my_name = manager.my_name + "M";
            }

            if (Input.GetKeyDown(KeyCode.N))
            {
                new_character();
                manager.my_name = manager.my_name + "N";
            }

            if (Input.GetKeyDown(KeyCode.O))
            {
                new_character();
                manager.my_name = manager.my_name + "O";
            }

            if (Input.GetKeyDown(KeyCode.P))
            {
                new_character();
                manager.my_name = manager.my_name + "P";
            }
            if (Input.GetKeyDown(KeyCode.Q))
            {
                new_character();
                manager.my_name = manager.my_name + "Q";
            }

            if (Input.GetKeyDown(KeyCode.R))
            {
                new_character();
                manager.my_name = manager.my_name + "R";
            }

            if (Input.GetKeyDown(KeyCode.S))
            {
                new_character();
                manager.my_name = manager.my_name + "S";
            }

            if (Input.GetKeyDown(KeyCode.T))
            {
                new_character();
                manager.my_name = manager.my_name + "T";
            }
            if (Input.GetKeyDown(KeyCode.U))
            {
                new_character();
                manager.my_name = manager.my_name + "U";
            }

            if (Input.GetKeyDown(KeyCode.V))
            {
                new_character();
                manager.my_name = manager.my_name + "V";
            }

            if (Input.GetKeyDown(KeyCode.W))
            {
                new_character();
                manager.my_name = manager.my_name + "W";
            }

            if (Input.GetKeyDown(KeyCode.X))
            {
                new_character();
                manager.my_name = manager.my_name + "X";
            }
            if (Input.GetKeyDown(KeyCode.Y))
            {
                new_character();
                manager.my_name = manager.my_name + "Y";
            }

            if (Input.GetKeyDown(KeyCode.Z))
            {
                new_character();
                manager.my_name = manager.my_name + "Z";
            }

            if (Input.GetKeyDown(KeyCode.Alpha0))
            {
                new_character();
                manager.my_name = manager.my_name + "0";
            }

            if (Input.GetKeyDown(KeyCode.Alpha1))
            {
                new_character();
                manager.my_name = manager.my_name + "1";
            }

            if (Input.GetKeyDown(KeyCode.Alpha2))
            {
                new_character();
                manager.my_name = manager.my_name + "2";
            }

            if (Input.GetKeyDown(KeyCode.Alpha3))
            {
                new_character();
                manager.my_name = manager.my_name + "3";
            }
            if (Input.GetKeyDown(KeyCode.Alpha4))
            {
                new_character();
                manager.my_name = manager.my_name + "4";
            }

            if (Input.GetKeyDown(KeyCode.Alpha5))
            {
                new_character();
                manager.my_name = manager.my_name + "5";
            }

            if (Input.GetKeyDown(KeyCode.Alpha6))
            {
                new_character();
                manager.my_name = manager.my_name + "6";
            }

            if (Input.GetKeyDown(KeyCode.Alpha7))
            {
                new_character();
                manager.my_name = manager.my_name + "7";
            }
            if (Input.GetKeyDown(KeyCode.Alpha8))
            {
                new_character();
                manager.my_name = manager.my_name + "8";
            }

            if (Input.GetKeyDown(KeyCode.Alpha9))
            {
                new_character();
                manager.my_name = manager.my_name + "9";
            }

            // Space counts toward the 10-character cap like any other character.
            if (Input.GetKeyDown(KeyCode.Space))
            {
                new_character();
                manager.my_name = manager.my_name + " ";
            }

        }

        // GetKey is true every frame Backspace is held, so the time check repeats deletion at most
        // once per 0.1 seconds; holding for 0.35 seconds deletes about four characters, the first
        // at once.
        if (Input.GetKey(KeyCode.Backspace) && manager.naming_characters > 0)
        {
            if (Time.time - lastbackspace > timebetweenbackspace && key == "")
            {
                lastbackspace = Time.time;
                backspace();
            }
        }
    }

    /// <summary>
    /// Callers check naming_characters &gt; 0 first; my_name must hold at least as many characters
    /// as that count, or the Substring call throws.
    /// </summary>
    void backspace()
    {
        // Turning naming back on lets typing resume after a deletion even if it had been switched
        // off.
        manager.naming = true;

        remove_character();
        // Drops the last character, e.g. "ANNA" becomes "ANN" while the count goes from 4 to 3.
        manager.my_name = manager.my_name.Substring(0, manager.my_name.Length - 1);
        FindObjectOfType<audio_manager>().play("button_click");
    }

    /// <summary>
    /// Called before the character is appended; the exit button appears when the count goes from 0
    /// to 1.
    /// </summary>
    void new_character()
    {
        manager.naming_characters += 1;
        FindObjectOfType<audio_manager>().play("button_click");
        if (manager.naming_characters == 1)
        {
            manager.exit_button_naming.SetActive(true);
        }
    }
    /// <summary>
    /// Mirror of new_character: the exit button hides when the count returns to 0.
    /// </summary>
    void remove_character()
    {
        manager.naming_characters -= 1;
        FindObjectOfType<audio_manager>().play("button_click");
        if (manager.naming_characters == 0)
        {
            manager.exit_button_naming.SetActive(false);
        }
    }
}
