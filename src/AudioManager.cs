using UnityEngine;

/// <summary>
/// Holds the game's sounds, one AudioSource each, named by its clip. Scripts play and stop them by
/// name; a name it does not hold does nothing.
/// </summary>
public class AudioManager : MonoBehaviour
{
    public AudioSource[] sounds;

    public void Play(string name)
    {
        AudioSource s = Sound(name);
        if (s != null)
        {
            s.Play();
        }
    }

    public void Stop(string name)
    {
        AudioSource s = Sound(name);
        if (s != null)
        {
            s.Stop();
        }
    }

    AudioSource Sound(string name)
    {
        foreach (AudioSource s in sounds)
        {
            if (s.clip != null && s.clip.name == name)
            {
                return s;
            }
        }
        return null;
    }
}
