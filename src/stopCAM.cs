/*
 * stop clears the CameraShake flag on cam's Animator, which is cached in Start.
 */
using UnityEngine;

public class stopCAM : MonoBehaviour
{
    public GameObject cam;
    Animator CameraA;

    void Start()
    {
        CameraA = cam.GetComponent<Animator>();
     }
    public void stop()
    {
        CameraA.SetBool("CameraShake", false);
    }
}
