using TMPro;
using UnityEngine;

/// <summary>
/// Shows manager.current_misfire as text, plays a sound, then removes its parent after 2.5 s.
/// </summary>
public class misfire : MonoBehaviour
{
    private string misfire_type;

    // Start is called before the first frame update
    void Start()
    {
        misfire_type = manager.current_misfire;
        GetComponent<TextMeshPro>().text = misfire_type;

        FindObjectOfType<audio_manager>().play("misfire");

        Invoke("after", 2.5f);
    }

    // Update is called once per frame
    void Update()
    {
        // The parent is moved rather than this object, so the whole group tracks position_misfire
        // every frame.
        transform.parent.position = manager.position_misfire.position;
        transform.parent.eulerAngles = manager.position_misfire.eulerAngles;
    }

    void after()
    {
        // Destroying the parent also destroys this object.
        Destroy(transform.parent.gameObject);
    }
}
