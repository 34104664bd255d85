using UnityEngine;

/// <summary>
/// Secret shuriken token: sets the static secretshurikenHP to 3 on Start.
/// </summary>
public class secretcounter : MonoBehaviour
{
    public static int secretshurikenHP;

    void Start()
    {
        secretshurikenHP = 3;
    }
}
