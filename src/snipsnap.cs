using UnityEngine;

/// <summary>
/// On each boss: counts itself into the static BossCounter when it starts and out when destroyed.
/// </summary>
public class snipsnap : MonoBehaviour
{
    public static int BossCounter;

    void Start()
    {
        BossCounter++;
    }

    void OnDestroy()
    {
        BossCounter--;
    }
}
