// Stand-in for the Unity engine (not the engine): ParticleSystem, keeping its settings and play state; no particles are drawn.
namespace UnityEngine
{
    public class ParticleSystem : Component, IEngineTicked
    {
        bool m_Playing, m_Paused;

        public ParticleSystem() { playOnAwake = true; loop = true; duration = 5f; startLifetime = 5f; startSize = 1f; startSpeed = 5f; startColor = Color.white; playbackSpeed = 1f; maxParticles = 1000; }

        public float time { get; set; }
        public float duration { get; set; }
        public bool loop { get; set; }
        public bool playOnAwake { get; set; }
        public float startDelay { get; set; }
        public float startLifetime { get; set; }
        public float startSize { get; set; }
        public float startSpeed { get; set; }
        public float startRotation { get; set; }
        public Color startColor { get; set; }
        public float playbackSpeed { get; set; }
        public float emissionRate { get; set; }
        public int maxParticles { get; set; }
        /// <summary>
        /// Always 0 in this stub, as no particles exist; Unity gives the number of live particles.
        /// </summary>
        public int particleCount { get { return 0; } }
        public bool isPlaying { get { return m_Playing && !m_Paused; } }
        public bool isPaused { get { return m_Paused; } }
        public bool isStopped { get { return !m_Playing; } }

        ParticleSystem[] Tree(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) { if (!p.m_Playing) p.time = 0f; p.m_Playing = true; p.m_Paused = false; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) { p.m_Playing = false; p.m_Paused = false; } }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) if (p.m_Playing) p.m_Paused = true; }
        public void Clear() { Clear(true); }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren, bool restart) { foreach (ParticleSystem p in Tree(withChildren)) { p.time = restart ? t : p.time + t; p.m_Playing = true; p.m_Paused = true; } }
        /// <summary>
        /// Emits nothing here, where Unity emits count particles at once; Clear above likewise
        /// removes nothing.
        /// </summary>
        public void Emit(int count) { }
        public bool IsAlive() { return IsAlive(true); }
        /// <summary>
        /// Here only the playing state counts; Unity also counts particles that are still alive.
        /// </summary>
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) if (p.m_Playing) return true; return false; }

        // A non-looping system stops once its duration and last particle's life have run out.
        void IEngineTicked.Tick(float dt)
        {
            if (!m_Playing || m_Paused) return;
            time += dt * playbackSpeed;
            if (!loop && time >= startDelay + duration + startLifetime) { m_Playing = false; time = duration; }
            else if (loop && duration > 0f && time > duration) time %= duration;
        }
        void IEngineTicked.Awake() { if (playOnAwake) Play(false); }
    }
}
