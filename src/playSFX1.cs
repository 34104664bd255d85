using UnityEngine;

public class playSFX1 : MonoBehaviour {
    public playSFX1()
    {
    }

    /// <summary>
    /// Plays "UltraCheer" once, as soon as this object starts.
    /// </summary>
    void Start () {
        FindObjectOfType<AudioManager>().Play("UltraCheer");
    }
}
