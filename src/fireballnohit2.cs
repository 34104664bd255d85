/*
 * Destroys this object on collision with an instantiated UltraBullet copy, which is matched by
 * name.
 */
using UnityEngine;
using UnityEngine.UI;

public class fireballnohit2 : MonoBehaviour
{
   

    void OnCollisionEnter(Collision other)
    {
        if ((other.gameObject.name) == "UltraBullet(Clone)")
        {
            Destroy(gameObject);
        }


    }
}
