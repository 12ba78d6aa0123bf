// Stand-in for the Unity engine (not the engine): the player loop's coroutine and Invoke scheduling.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EnginePlayer
    {
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();

        enum Wait { NextFrame, Seconds, Realtime, EndOfFrame, Child, Custom, Async, FixedStep }
        internal enum CoroutinePhase { FixedUpdate, Update, EndOfFrame }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine co = new Coroutine();
            co.m_Owner = owner;
            co.m_Routine = routine;
            co.m_MethodName = methodName;
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        // Runs the routine up to its next yield and notes what it waits for.
        static void Step(Coroutine co)
        {
            while (!co.m_Done)
            {
                bool more;
                try { more = co.m_Routine.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; }
                if (co.m_Done) return;   // stopped from inside
                if (!more) { Finish(co); return; }
                object y = co.m_Routine.Current;
                co.m_Frame = s_FrameCount;
                co.m_Child = null;
                co.m_Yield = y;
                if (y == null) co.m_Wait = (int)Wait.NextFrame;
                else if (y is WaitForFixedUpdate) co.m_Wait = (int)Wait.FixedStep;
                else if (y is WaitForSeconds) { co.m_Wait = (int)Wait.Seconds; co.m_Until = Time.time + ((WaitForSeconds)y).m_Seconds; }
                else if (y is WaitForSecondsRealtime) { co.m_Wait = (int)Wait.Realtime; co.m_Until = Time.realtimeSinceStartup + ((WaitForSecondsRealtime)y).m_Seconds; }
                else if (y is WaitForEndOfFrame) co.m_Wait = (int)Wait.EndOfFrame;
                else if (y is Coroutine)
                {
                    Coroutine child = (Coroutine)y;
                    if (child.m_Done) continue;
                    co.m_Wait = (int)Wait.Child; co.m_Child = child;
                }
                else if (y is CustomYieldInstruction)
                {
                    if (!((CustomYieldInstruction)y).keepWaiting) { co.m_Wait = (int)Wait.NextFrame; }
                    else co.m_Wait = (int)Wait.Custom;
                }
                else if (y is AsyncOperation) co.m_Wait = (int)Wait.Async;
                else if (y is IEnumerator)
                {
                    Coroutine child = StartCoroutine(co.m_Owner, (IEnumerator)y, null);
                    if (child.m_Done) continue;
                    co.m_Wait = (int)Wait.Child; co.m_Child = child;
                }
                else co.m_Wait = (int)Wait.NextFrame;
                return;
            }
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            s_Coroutines.Remove(co);
            foreach (Coroutine parent in s_Coroutines.ToArray())
                if (!parent.m_Done && parent.m_Wait == (int)Wait.Child && parent.m_Child == co) Step(parent);
        }

        static bool Ready(Coroutine co, CoroutinePhase phase)
        {
            Wait w = (Wait)co.m_Wait;
            if (phase == CoroutinePhase.EndOfFrame) return w == Wait.EndOfFrame;
            if (phase == CoroutinePhase.FixedUpdate) return w == Wait.FixedStep;
            switch (w)
            {
                case Wait.NextFrame: return s_FrameCount > co.m_Frame;
                case Wait.Seconds: return Time.time >= co.m_Until;
                case Wait.Realtime: return Time.realtimeSinceStartup >= co.m_Until;
                case Wait.Custom: return !((CustomYieldInstruction)co.m_Yield).keepWaiting;
                case Wait.Async: return ((AsyncOperation)co.m_Yield).isDone;
                default: return false;
            }
        }

        static void RunCoroutines(CoroutinePhase phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner == null || co.m_Owner.m_Destroyed) { co.m_Done = true; s_Coroutines.Remove(co); continue; }
                if (Ready(co, phase)) Step(co);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Owner != owner || co.m_Done || !which(co)) continue;
                co.m_Done = true;
                s_Coroutines.Remove(co);
            }
        }

        // ---- Invoke / InvokeRepeating ----
        class PendingInvoke
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Due;
            public float Rate;   // < 0: once
        }
        static readonly List<PendingInvoke> s_Invokes = new List<PendingInvoke>();

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float repeatRate)
        {
            s_Invokes.Add(new PendingInvoke { Owner = owner, Method = methodName, Due = Time.time + Math.Max(0f, time), Rate = repeatRate });
        }
        internal static void CancelInvokes(MonoBehaviour owner, string methodName)
        {
            s_Invokes.RemoveAll(p => p.Owner == (object)owner && (methodName == null || p.Method == methodName));
        }
        internal static bool IsInvoking(MonoBehaviour owner, string methodName)
        {
            return s_Invokes.Exists(p => p.Owner == (object)owner && (methodName == null || p.Method == methodName));
        }

        static void RunInvokes()
        {
            foreach (PendingInvoke p in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(p)) continue;
                if (p.Owner.m_Destroyed) { s_Invokes.Remove(p); continue; }
                if (Time.time < p.Due) continue;
                if (p.Rate < 0f) s_Invokes.Remove(p);
                else p.Due += Math.Max(p.Rate, 0.0001f);
                MethodInfo m = FindLifecycle(p.Owner.GetType(), p.Method);
                if (m == null) { Debug.LogError("Trying to Invoke method: " + p.Owner.GetType().Name + "." + p.Method + " couldn't be called."); continue; }
                InvokeSafe(p.Owner, m, null);
            }
        }
    }
}
