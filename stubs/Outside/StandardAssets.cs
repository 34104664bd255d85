// Stand-in of two Unity Standard Assets pieces: the PauseMenu script and the cross-platform input
// manager, whose axes the host sets.
using System.Collections.Generic;
using UnityEngine;

public class PauseMenu : MonoBehaviour
{
    /// <summary>The menu's panel, hidden by MenuOff.</summary>
    public GameObject menu;

    public void MenuOff()
    {
        if (menu != null) menu.SetActive(false);
        Time.timeScale = 1f;
    }
}

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();

        public static float GetAxis(string name) { return s_Axes.TryGetValue(name, out float v) ? v : 0f; }

        /// <summary>Host side: what a virtual joystick or key sets the axis to.</summary>
        public static void SetAxisValue(string name, float value) { s_Axes[name] = value; }

        internal static void Clear() { s_Axes.Clear(); }
    }
}
