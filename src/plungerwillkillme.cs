/*
 * Plays NetError and destroys this object when the Player collides with it.
 */
using UnityEngine;

public class plungerwillkillme : MonoBehaviour
{

    private void OnCollisionEnter(Collision other)
    {
 
        if (other.gameObject.tag == "Player")
        {
            FindObjectOfType<AudioManager>().Play("NetError");
            Destroy(gameObject);
        }

    }
}
