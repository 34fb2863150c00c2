// Stand-in for the Unity engine (Unity can't run here): prints what it plays, in place of the
// sound device.
using System;

namespace UnityEngine
{
    public class AudioSource : Component
    {
        public float volume { get; set; } = 1f;

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine($"{gameObject.name}: sound {clip.name} at volume {volume:F2}");
        }
    }
}
