/*
 * Public hooks that ask the scene's AudioManager to play the chest-open sound or its gold variant.
 */
using UnityEngine;

public class goldchestSFX : MonoBehaviour
{
    public void HITCHEST()
    {
        FindObjectOfType<AudioManager>().Play("ChestOpen");
    }

    public void CHESTOPENGOLD()
    {
        FindObjectOfType<AudioManager>().Play("ChestOpenGold");
    }
}
