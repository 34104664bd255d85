/*
 * Exposes BottleRocket as a public method that plays the Boss2Rocket sound when called from
 * elsewhere.
 */
using UnityEngine;

public class bottlerocketSFX : MonoBehaviour
{

    public void BottleRocket()
    {
        FindObjectOfType<AudioManager>().Play("Boss2Rocket");
    }

}
