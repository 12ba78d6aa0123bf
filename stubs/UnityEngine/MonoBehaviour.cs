// Stand-in for the Unity engine (not the engine): MonoBehaviour (lifecycle state, coroutines, Invoke).
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;          // Awake has run
        internal bool m_ActiveEnabled;   // OnEnable has run and OnDisable not since
        internal bool m_Started;         // Start has run
        internal int m_Order;            // creation order, for the player loop

        /// <summary>
        /// useGUILayout starts false in this stub, while in Unity it starts true.
        /// </summary>
        public bool useGUILayout { get; set; }

        internal override void EnabledChanged()
        {
            if (m_Destroyed || m_GameObject == null || !m_Awoken || !m_GameObject.activeInHierarchy) return;
            if (enabled && !m_ActiveEnabled) EnginePlayer.CallEnable(this);
            else if (!enabled && m_ActiveEnabled) EnginePlayer.CallDisable(this);
        }

        // ---- coroutines ----
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EnginePlayer.StartCoroutine(this, routine, null);
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = EnginePlayer.FindMessageMethod(GetType(), methodName, value);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            IEnumerator routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value });
            return EnginePlayer.StartCoroutine(this, routine, methodName);
        }
        public void StopCoroutine(IEnumerator routine) { EnginePlayer.StopCoroutines(this, c => c.m_Routine == routine); }
        public void StopCoroutine(Coroutine routine) { if (routine != null) EnginePlayer.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) { EnginePlayer.StopCoroutines(this, c => c.m_MethodName == methodName); }
        public void StopAllCoroutines() { EnginePlayer.StopCoroutines(this, c => true); }

        // ---- Invoke by method name (scaled time) ----
        public void Invoke(string methodName, float time) { EnginePlayer.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EnginePlayer.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { EnginePlayer.CancelInvokes(this, null); }
        public void CancelInvoke(string methodName) { EnginePlayer.CancelInvokes(this, methodName); }
        public bool IsInvoking() { return EnginePlayer.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return EnginePlayer.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
