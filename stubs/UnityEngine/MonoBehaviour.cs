// Part of the stand-in of the Unity engine: base of scripts; its messages (Awake, OnEnable, Start, Update, ...) are found by reflection.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_OnEnableCalled;

        // Awake once, then OnEnable when enabled; both only while the object is active.
        internal void Activate()
        {
            if (m_Destroyed || !gameObject.activeInHierarchy) return;
            if (!m_Awoken)
            {
                m_Awoken = true;
                Messages.Send(this, "Awake", null);
            }
            if (enabled && !m_OnEnableCalled && !m_Destroyed && gameObject.activeInHierarchy)
            {
                m_OnEnableCalled = true;
                Messages.Send(this, "OnEnable", null);
            }
        }

        // OnDisable when it had been enabled; deactivating the object also stops the coroutines.
        internal void Deactivate(bool gameObjectInactive)
        {
            if (gameObjectInactive) StopAllCoroutines();
            if (!m_OnEnableCalled) return;
            m_OnEnableCalled = false;
            Messages.Send(this, "OnDisable", null);
        }

        /// <summary>Runs the routine up to its first yield now; the frame loop resumes it.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            return PlayerLoop.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            IEnumerator routine = Messages.Invoke(this, methodName, value) as IEnumerator;
            if (routine == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            if (!gameObject.activeInHierarchy) return StartCoroutine(routine);
            return PlayerLoop.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(IEnumerator routine) { PlayerLoop.StopCoroutines(this, c => c.m_Routine == routine); }
        public void StopCoroutine(Coroutine routine) { PlayerLoop.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) { PlayerLoop.StopCoroutines(this, c => c.m_MethodName == methodName); }
        public void StopAllCoroutines() { PlayerLoop.StopCoroutines(this, c => true); }

        public static void print(object message) { Debug.Log(message); }
    }
}
