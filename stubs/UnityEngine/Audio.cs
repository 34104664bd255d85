// Stand-in of Unity's audio: sources play nothing; each play is recorded in UnityStub.Host.SoundsPlayed.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        /// <summary>Host side: a clip with this name.</summary>
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() { PlayOneShot(clip, 1f); }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            isPlaying = true;
            UnityStub.Host.SoundsPlayed.Add(clip == null ? gameObject.name : clip.name);
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> m_Values = new Dictionary<string, float>();

        /// <summary>
        /// Any name is stored and gives true here; Unity's mixer returns false for a parameter it
        /// does not expose.
        /// </summary>
        public bool SetFloat(string name, float value) { m_Values[name] = value; return true; }
        public bool GetFloat(string name, out float value) { return m_Values.TryGetValue(name, out value); }
    }
}
