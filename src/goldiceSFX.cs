/*
 * On creation, plays "FrozenDoody" and "GoldNuggetFart" through the first AudioManager found in
 * the scene.
 */
using UnityEngine;

public class goldiceSFX : MonoBehaviour
{
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("FrozenDoody");        
        FindObjectOfType<AudioManager>().Play("GoldNuggetFart");        
    }
}
