using UnityEngine;

public class ToothePasteSoundEffect : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The first explosion sound plays on spawn and the second 0.1 s later.
        FindObjectOfType<AudioManager>().Play("ToothPasteExplosion");
        Invoke("wait", 0.1f);
    }

    void wait()
    {
        FindObjectOfType<AudioManager>().Play("ToothPasteExplosion2");
    }
}
