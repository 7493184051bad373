// Part of the stand-in of the Unity engine: a running coroutine; the frame loop (PlayerLoop) resumes it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly string m_MethodName;
        internal object m_Wait;          // what the routine yielded last
        internal int m_WaitFrame;        // the frame in which it yielded
        internal float m_WaitUntil;      // Time.time at which a WaitForSeconds ends
        internal bool m_Done;            // finished or stopped
        private List<Coroutine> m_Waiters;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = methodName;
        }

        /// <summary>Runs the routine to its next yield. A nested IEnumerator or Coroutine is waited for;
        /// one that has already finished lets the routine go on at once.</summary>
        internal void Step()
        {
            while (!m_Done)
            {
                object y;
                try
                {
                    if (!m_Routine.MoveNext()) { Finish(); return; }
                    y = m_Routine.Current;
                }
                catch (Exception e)
                {
                    Debug.LogException(e, m_Owner);
                    Finish();
                    return;
                }
                if (m_Done) return;
                IEnumerator nested = y as IEnumerator;
                if (nested != null) y = PlayerLoop.StartCoroutine(m_Owner, nested, null);
                Coroutine inner = y as Coroutine;
                if (inner != null)
                {
                    if (inner.m_Done) continue;
                    if (inner.m_Waiters == null) inner.m_Waiters = new List<Coroutine>();
                    inner.m_Waiters.Add(this);
                }
                m_Wait = y;
                m_WaitFrame = Time.frameCount;
                WaitForSeconds wait = y as WaitForSeconds;
                if (wait != null) m_WaitUntil = Time.time + wait.m_Seconds;
                return;
            }
        }

        /// <summary>Marks it done and resumes the coroutines that were waiting for it.</summary>
        internal void Finish()
        {
            if (m_Done) return;
            m_Done = true;
            ResumeWaiters();
        }

        internal void ResumeWaiters()
        {
            if (m_Waiters == null) return;
            foreach (Coroutine waiter in m_Waiters)
                if (!waiter.m_Done && waiter.m_Wait == this) waiter.Step();
            m_Waiters = null;
        }

        /// <summary>Whether the frame loop should resume it now (endOfFrame: the phase after LateUpdate).</summary>
        internal bool IsReady(bool endOfFrame)
        {
            if (m_Wait is WaitForEndOfFrame) return endOfFrame;
            Coroutine inner = m_Wait as Coroutine;
            if (inner != null) return !endOfFrame && inner.m_Done;
            if (endOfFrame || Time.frameCount <= m_WaitFrame) return false;
            if (m_Wait is WaitForSeconds) return Time.time >= m_WaitUntil;
            AsyncOperation op = m_Wait as AsyncOperation;
            return op == null || op.isDone;
        }
    }
}
