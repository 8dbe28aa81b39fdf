/*
 * On enable, snaps this object's world position and rotation to one of four marker transforms
 * chosen by the string in manager.aspect_ratio; a string that matches no case leaves the transform
 * where it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class aspect_ratio_positioning : MonoBehaviour
{
    public Transform my_position_16x9;
    public Transform my_position_3x2;
    public Transform my_position_4x3;
    public Transform my_position_8x5;

    void OnEnable()
    {
        // The ratio is read only here, so a later change takes effect the next time this object is
        // enabled.
        switch (manager.aspect_ratio)
        {
            case "16:9":

                transform.position = my_position_16x9.position;
                transform.eulerAngles = my_position_16x9.eulerAngles;

                break;

            case "3:2":

                transform.position = my_position_3x2.position;
                transform.eulerAngles = my_position_3x2.eulerAngles;

                break;

            case "4:3":

                transform.position = my_position_4x3.position;
                transform.eulerAngles = my_position_4x3.eulerAngles;

                break;

            case "16:10":

                // "16:10" uses the 8x5 marker, which is the same ratio reduced.
                transform.position = my_position_8x5.position;
                transform.eulerAngles = my_position_8x5.eulerAngles;

                break;
        }

    }



}
