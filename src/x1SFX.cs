using UnityEngine;

public class x1SFX : MonoBehaviour
{
    /// <summary>
    /// Set by restartSFX; nothing reads it.
    /// </summary>
    public static bool Check;
}
