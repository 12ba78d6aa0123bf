// Stand-in for the Unity engine (not the engine): coroutine handles and yield instructions.
using System;
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal string m_MethodName;
        internal bool m_Done;
        internal int m_Wait;
        internal int m_Frame;
        internal float m_Until;
        internal object m_Yield;
        internal Coroutine m_Child;
        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    /// <summary>
    /// Unity's WaitForSecondsRealtime derives from CustomYieldInstruction; this one has no base
    /// type.
    /// </summary>
    public sealed class WaitForSecondsRealtime
    {
        internal float m_Seconds;
        public WaitForSecondsRealtime(float time) { m_Seconds = time; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    // A scene load or other background work; done when the player loop completes it.
    public class AsyncOperation : YieldInstruction
    {
        bool m_Done;
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Progress is only ever 0 or 1 here, whereas Unity also reports the values in between.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; }
        public AsyncOperation() { allowSceneActivation = true; }
        internal void Complete() { m_Done = true; }
    }
}
