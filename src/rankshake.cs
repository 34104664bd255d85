/*
 * On start, finds the CameraHUD object and turns on its Animator's CameraShake flag.
 */
using UnityEngine;

public class rankshake : MonoBehaviour
{
    public GameObject cam;
    private Animator CameraA;     // <--control the camera animation 

    void Start()

    {
        // Replaces any cam assigned in the inspector.
        cam = GameObject.Find("CameraHUD");
        CameraA = cam.GetComponent<Animator>();
        CameraA.SetBool("CameraShake", true);
    }
}
