/*
 * When a Sphere-tagged collider enters the trigger, spawns the sphere and doodypop prefabs at this
 * object's position and rotation, then destroys this object.
 */
using UnityEngine;
#pragma warning disable 1591

public class bombslam4 : MonoBehaviour
{
    public GameObject doodypop;
    public GameObject sphere;
    bool oneTime;

    void Start()
    {
        oneTime = false;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Sphere")&& !oneTime)
        {
            Instantiate(sphere, transform.position, transform.rotation);
            Instantiate(doodypop, transform.position, transform.rotation);
            Destroy(gameObject);
            // oneTime still blocks a second trigger in the same frame, before the destroy takes
            // effect.
            oneTime = true;
        }
    }
}
