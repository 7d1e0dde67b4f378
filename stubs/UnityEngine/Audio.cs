// Stand-in for Unity's sound: no device plays here, so each sound is named on the console.
using System;

namespace UnityEngine
{
    public class AudioClip
    {
        public AudioClip(string name)
        {
            this.name = name;
        }

        public string name { get; }
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("Sound: " + clip.name);
        }
    }
}
