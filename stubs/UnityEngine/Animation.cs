// Stand-in for the Unity engine (not the engine): legacy Animation with clips and states (time advances each
// frame, clips that don't loop stop at their end), AnimationClip, AnimationCurve/Keyframe evaluated for real,
// and an Animator keeping its parameters.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public class AnimationClip : Object
    {
        public AnimationClip() { frameRate = 30f; }
        public float length { get; set; }
        public float frameRate { get; set; }
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
        public Bounds localBounds { get; set; }
    }

    public class AnimationState
    {
        internal Animation m_Owner;
        internal bool m_Enabled;
        public AnimationState() { speed = 1f; weight = 1f; }
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public float time { get; set; }
        public float normalizedTime { get { return length > 0f ? time / length : 0f; } set { time = value * length; } }
        public float speed { get; set; }
        public float normalizedSpeed { get { return length > 0f ? speed / length : 0f; } set { speed = value * length; } }
        public float length { get { return clip == null ? 0f : clip.length; } }
        public float weight { get; set; }
        public int layer { get; set; }
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public WrapMode wrapMode { get; set; }
        /// <summary>
        /// Mixing transforms are ignored here, so a state still animates the whole object; Unity
        /// limits the state to the given transform and, by default, its children.
        /// </summary>
        public void AddMixingTransform(Transform mix) { }
        public void AddMixingTransform(Transform mix, bool recursive) { }
        public void RemoveMixingTransform(Transform mix) { }
    }

    public class Animation : Behaviour, IEnumerable, IEngineTicked
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        readonly List<string> m_Queue = new List<string>();

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }

        public AnimationState this[string name] { get { return Find(name); } }
        AnimationState Find(string name) { return m_States.Find(s => s.name == name); }

        public bool isPlaying { get { return m_States.Exists(s => s.m_Enabled); } }
        public bool IsPlaying(string name) { AnimationState s = Find(name); return s != null && s.m_Enabled; }
        public int GetClipCount() { return m_States.Count; }
        public AnimationClip GetClip(string name) { AnimationState s = Find(name); return s == null ? null : s.clip; }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            RemoveClip(newName);
            m_States.Add(new AnimationState { clip = clip, name = newName, m_Owner = this, wrapMode = clip.wrapMode });
            if (this.clip == null) this.clip = clip;
        }
        /// <summary>
        /// Frame ranges, and the loop frame in the next overload, are ignored and the whole clip is
        /// added; Unity adds only the frames from firstFrame to lastFrame.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(clip, newName); }
        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
        public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }

        public bool Play() { return clip != null && Play(clip.name, PlayMode.StopSameLayer); }
        public bool Play(PlayMode mode) { return clip != null && Play(clip.name, mode); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = Find(animation);
            if (s == null) return false;
            foreach (AnimationState o in m_States)
                if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) { o.m_Enabled = false; o.time = 0f; }
            s.m_Enabled = true;
            s.time = 0f;
            return true;
        }
        public void CrossFade(string animation) { Play(animation); }
        /// <summary>
        /// Switches at once with no fade, and fadeLength is ignored; Unity blends the weights over
        /// fadeLength seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }
        public void Blend(string animation) { AnimationState s = Find(animation); if (s != null) s.m_Enabled = true; }
        /// <summary>
        /// Only enables the state, leaving its weight as it is; targetWeight is ignored, whereas
        /// Unity moves the weight toward targetWeight.
        /// </summary>
        public void Blend(string animation, float targetWeight) { Blend(animation); }
        public void Blend(string animation, float targetWeight, float fadeLength) { Blend(animation); }

        // Queued clips start when everything else has finished.
        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }
        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }
        /// <summary>
        /// Queues and returns the named state itself; Unity queues a copy of the state, so the
        /// state it returns is a new one.
        /// </summary>
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
        {
            AnimationState s = Find(animation);
            if (s == null) return null;
            if (queue == QueueMode.PlayNow || !isPlaying) Play(animation, mode);
            else m_Queue.Add(animation);
            return s;
        }
        public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength) { return PlayQueued(animation); }

        public void Stop() { foreach (AnimationState s in m_States) { s.m_Enabled = false; s.time = 0f; } m_Queue.Clear(); }
        public void Stop(string name) { AnimationState s = Find(name); if (s != null) { s.m_Enabled = false; s.time = 0f; } }
        public void Rewind() { foreach (AnimationState s in m_States) s.time = 0f; }
        public void Rewind(string name) { AnimationState s = Find(name); if (s != null) s.time = 0f; }
        /// <summary>
        /// Does nothing here; Unity applies the enabled states at their current times to the
        /// animated objects right away.
        /// </summary>
        public void Sample() { }

        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

        void IEngineTicked.Awake()
        {
            if (clip != null && Find(clip.name) == null) AddClip(clip, clip.name);
            if (playAutomatically && clip != null && enabled) Play(clip.name);
        }

        void IEngineTicked.Tick(float dt)
        {
            if (!enabled) return;
            foreach (AnimationState s in m_States.ToArray())
            {
                if (!s.m_Enabled) continue;
                s.time += dt * s.speed;
                WrapMode w = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
                if ((w == WrapMode.Default || w == WrapMode.Once) && s.length >= 0f && s.time >= s.length)
                {
                    s.m_Enabled = false;
                    s.time = 0f;
                }
            }
            if (m_Queue.Count > 0 && !isPlaying)
            {
                string next = m_Queue[0];
                m_Queue.RemoveAt(0);
                Play(next);
            }
        }
    }

    public struct Keyframe
    {
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; tangentMode = 0; }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; tangentMode = 0; }
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
    }

    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set { m_Keys = new List<Keyframe>(value ?? new Keyframe[0]); m_Keys.Sort((a, b) => a.time.CompareTo(b.time)); }
        }
        public int length { get { return m_Keys.Count; } }
        public Keyframe this[int index] { get { return m_Keys[index]; } }
        /// <summary>
        /// Stored but not read by Evaluate, which always clamps; in Unity, Loop and PingPong repeat
        /// the curve outside its keys.
        /// </summary>
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
        public int AddKey(Keyframe key)
        {
            int i = 0;
            while (i < m_Keys.Count && m_Keys[i].time < key.time) i++;
            if (i < m_Keys.Count && m_Keys[i].time == key.time) return -1;
            m_Keys.Insert(i, key);
            return i;
        }
        public void RemoveKey(int index) { m_Keys.RemoveAt(index); }
        public int MoveKey(int index, Keyframe key) { m_Keys.RemoveAt(index); return AddKey(key); }

        // Hermite interpolation between the keys around t, with the keys' tangents; clamped outside.
        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            if (n == 1 || time <= m_Keys[0].time) return m_Keys[0].value;
            if (time >= m_Keys[n - 1].time) return m_Keys[n - 1].value;
            int i = 1;
            while (m_Keys[i].time < time) i++;
            Keyframe a = m_Keys[i - 1], b = m_Keys[i];
            float dt = b.time - a.time;
            if (dt <= 0f) return b.value;
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
            float t = (time - a.time) / dt;
            float t2 = t * t, t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
            return h00 * a.value + h10 * dt * a.outTangent + h01 * b.value + h11 * dt * b.inTangent;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float s = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, s), new Keyframe(timeEnd, valueEnd, s, 0f));
        }
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_Params = new Dictionary<string, object>();
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public string currentState { get; private set; }
        public int currentStateHash { get; private set; }
        public float currentStateTime { get; private set; }
        /// <summary>
        /// Uses string.GetHashCode, so the values differ from Unity's and, with per-process
        /// randomized string hashing, from one run to the next.
        /// </summary>
        public static int StringToHash(string name) { return name == null ? 0 : name.GetHashCode(); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        /// <summary>
        /// The layer and normalizedTime are ignored, and the state starts at time 0; Unity starts
        /// it at the given normalized time.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime) { currentStateHash = stateNameHash; currentStateTime = 0f; }
        // Advances the current state by the given time (speed applied), as a manual update does.
        public void Update(float deltaTime) { currentStateTime += deltaTime * speed; }
        public void Play(string stateName) { currentState = stateName; currentStateHash = StringToHash(stateName); currentStateTime = 0f; }
        public void Play(string stateName, int layer) { Play(stateName); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(stateName); }
        /// <summary>
        /// Switches at once with no transition; Unity blends over transitionDuration.
        /// </summary>
        public void CrossFade(string stateName, float transitionDuration) { Play(stateName); }
        public void SetTrigger(string name) { m_Params[name] = true; }
        public void ResetTrigger(string name) { m_Params.Remove(name); }
        public void SetBool(string name, bool value) { m_Params[name] = value; }
        public bool GetBool(string name) { object v; return m_Params.TryGetValue(name, out v) && v is bool && (bool)v; }
        public void SetFloat(string name, float value) { m_Params[name] = value; }
        public float GetFloat(string name) { object v; return m_Params.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
        public void SetInteger(string name, int value) { m_Params[name] = value; }
        public int GetInteger(string name) { object v; return m_Params.TryGetValue(name, out v) && v is int ? (int)v : 0; }
    }
}
