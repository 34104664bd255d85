/*
 * Finds CameraHUD by name on Start, replacing any assigned cam. When a Sphere-tagged object enters
 * its trigger, it starts the camera shake, spawns the explosion at sweetSpot and plays explosion.
 */
using UnityEngine;

public class sweetspot : MonoBehaviour
{
    public GameObject grenadeExplosion;
    public Transform sweetSpot;
    public GameObject cam;
    Animator CameraA;
    private void Start()
    {
        cam = GameObject.Find("CameraHUD");
         CameraA = cam.GetComponent<Animator>();
          }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Sphere")
        {
            CameraA.SetBool("CameraShake", true);
            Instantiate(grenadeExplosion, sweetSpot.position, sweetSpot.rotation);
            FindObjectOfType<AudioManager>().Play("explosion");
        }
    }
}
