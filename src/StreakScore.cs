/*
 * Shows the shared static streak score in a UI Text every frame and, the first time the score
 * reaches 100 and then 200, spawns a secret trigger item at secretlocation.
 */
using UnityEngine;

using UnityEngine.UI;

public class StreakScore : MonoBehaviour
{
    public Transform secretlocation;
    public GameObject secrettriggeritem2;
    public GameObject secrettriggeritem3;
    public bool streakswitcher;
    public bool streakswitcher2;
    public static int scoreValue;
    Text Streak;
    void Start()
    {
        Streak = GetComponent<Text>();
    }

    void Update()
    {
        Streak.text = string.Empty + scoreValue;

        // Each flag latches after its spawn, so an item appears once even though the score stays
        // above its threshold on later frames.
        if (scoreValue >= 100 && !streakswitcher)
        {
            Instantiate(secrettriggeritem2, secretlocation.position, secretlocation.rotation);
            streakswitcher = true;
        }
        if (scoreValue >= 200 && !streakswitcher2)
        {
            Instantiate(secrettriggeritem3, secretlocation.position, secretlocation.rotation);
            streakswitcher2 = true;
        }
    }
}
