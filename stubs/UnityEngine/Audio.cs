// Stand-in for the Unity engine (not the engine): AudioSource and AudioListener; they keep their settings and
// play state (a clip plays for its length), no sound is made.
namespace UnityEngine
{
    public class AudioSource : Behaviour, IEngineTicked
    {
        bool m_Playing;
        public AudioSource() { volume = 1f; pitch = 1f; playOnAwake = true; maxDistance = 500f; minDistance = 1f; }

        public AudioClip clip { get; set; }
        public float volume { get; set; }
        public float pitch { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; }
        public float time { get; set; }
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float minDistance { get; set; }
        public float maxDistance { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool isPlaying { get { return m_Playing; } }

        public void Play() { if (clip != null) { m_Playing = true; time = 0f; } }
        /// <summary>
        /// The delay is ignored and playing starts at once; Unity starts after the given delay.
        /// </summary>
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { Play(); }
        /// <summary>
        /// Does nothing here; Unity plays the clip once through this source without changing clip.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_Playing = false; time = 0f; }
        public void Pause() { m_Playing = false; }
        public void UnPause() { if (clip != null) m_Playing = true; }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }

        void IEngineTicked.Awake() { if (playOnAwake && enabled) Play(); }
        void IEngineTicked.Tick(float dt)
        {
            if (!m_Playing || clip == null) return;
            time += dt * pitch;
            if (time >= clip.length)
            {
                if (loop && clip.length > 0f) time %= clip.length;
                else { m_Playing = false; time = 0f; }
            }
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}
