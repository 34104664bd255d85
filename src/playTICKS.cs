using UnityEngine;

public class playTICKS : MonoBehaviour {
    // Use this for initialization

    /// <summary>
    /// Plays "TimerTics", looking up AudioManager anew on each call.
    /// </summary>
    public void TICKING () {
        FindObjectOfType<AudioManager>().Play("TimerTics");
    }
}
