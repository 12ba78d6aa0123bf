// Stand-in for the Unity engine (not the engine): AudioClip, a named clip with a length; nothing plays.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        internal AudioClip() { }
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
        public int frequency { get; set; } = 44100;
    }
}
