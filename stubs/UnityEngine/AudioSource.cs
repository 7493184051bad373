// Part of the stand-in of the Unity engine: a sound source; it keeps its settings and the last clip it was given, and
// plays nothing.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float pitch { get; set; } = 1f;

        public void PlayOneShot(AudioClip clip, float volumeScale) { this.clip = clip; }
    }
}
