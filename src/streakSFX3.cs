/*
 * Plays Streakx5 on Start, then Streak5applause 0.49 seconds later.
 */
using UnityEngine;

public class streakSFX3 : MonoBehaviour
{
    void Start()
    {
        FindObjectOfType<AudioManager>().Play("Streakx5");
        Invoke("wait100", 0.49f);
    }
    void wait100()
    {
        FindObjectOfType<AudioManager>().Play("Streak5applause");
    }
}
