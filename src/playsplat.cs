/*
 * Splat spawns the splat prefab at a fixed world position with this object's rotation, then plays
 * PlaySplat.
 */
using UnityEngine;

public class playsplat : MonoBehaviour {

    public GameObject splat;

    public void Splat()
    {
       Instantiate(splat, new Vector3(-7.32f, 18.32f, -5.51f), transform.rotation);
        FindObjectOfType<AudioManager>().Play("PlaySplat");
    }
}
