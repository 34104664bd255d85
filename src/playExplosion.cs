/*
 * On spawn, finds CameraHUD, sets CameraShake on its Animator and plays the DoodyBomb sound.
 */
using UnityEngine;

public class playExplosion : MonoBehaviour {
    // Use this for initialization
    public GameObject cam;
    Animator CameraA;

    void Start () {
        cam = GameObject.Find("CameraHUD");
        CameraA = cam.GetComponent<Animator>();
        CameraA.SetBool("CameraShake", true);
        FindObjectOfType<AudioManager>().Play("DoodyBomb");
    }

   
}
