/*
 * Spawns levelup at levelt's position and rotation whenever powerup is called.
 */
using UnityEngine;

public class powerups : MonoBehaviour
{
    public GameObject levelup;
    public Transform levelt;

    public void powerup()
    {
        Instantiate(levelup, levelt.position, levelt.rotation);
    }
}
