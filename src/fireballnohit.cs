/*
 * Destroys this object on collision with an instantiated UltraShuriken20 copy, which is matched by
 * name.
 */
using UnityEngine;
using UnityEngine.UI;

public class fireballnohit : MonoBehaviour
{
    
    

    void OnCollisionEnter(Collision other)
    {
        if ((other.gameObject.name) == "UltraShuriken20(Clone)")
        {
            Destroy(gameObject);
        }


    }
}
