/*
 * Each frame turns this object to point away from the main camera, sharing the camera's up
 * direction.
 */
using UnityEngine;

public class object_follow : MonoBehaviour
{
    private Camera cam;
    void Start() {
        cam = Camera.main;
    }
    void Update()
    {
        transform.rotation = Quaternion.LookRotation(transform.position - cam.transform.position, cam.transform.rotation * Vector3.up);
    }
}
