/*
 * On creation, plays "GoldNugget" and "GoldNugget2" together through the scene's AudioManager.
 */
using UnityEngine;

public class goldendSFX : MonoBehaviour
{
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("GoldNugget");        
        FindObjectOfType<AudioManager>().Play("GoldNugget2");        
    }

}
