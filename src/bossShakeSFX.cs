using UnityEngine;

public class bossShakeSFX : MonoBehaviour
{
    public GameObject cam;
    Animator CameraA;

    // Start is called before the first frame update
    void Start()
    {

        // Looks the camera up by object name, so renaming "CameraHUD" makes this throw. The shake
        // flag is never cleared here.
        cam = GameObject.Find("CameraHUD");
        CameraA = cam.GetComponent<Animator>();
        CameraA.SetBool("CameraShake", true);

    }
}
