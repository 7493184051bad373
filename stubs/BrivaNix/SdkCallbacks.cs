// Stand-in helper shared by the vendor SDK stand-ins (BrivaNix, MSDK, Midas, connector): the native SDKs answer on their
// own threads and hand the answers to the game on the main thread, in the frame loop. Here an answer is queued with Post
// and delivered by a hidden object's Update, one frame later at the earliest.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BrivaNix
{
    internal sealed class SdkCallbacks : MonoBehaviour
    {
        private static readonly Queue<Action> s_Pending = new Queue<Action>();
        private static SdkCallbacks s_Instance;

        /// <summary>Queues an answer; safe from any thread. The delivering object is made on the first call from the main thread.</summary>
        internal static void Post(Action answer)
        {
            lock (s_Pending) s_Pending.Enqueue(answer);
        }

        /// <summary>Makes sure the delivering object exists; called from the main thread by the calls that start a request.</summary>
        internal static void Ensure()
        {
            if (s_Instance != null) return;
            GameObject go = new GameObject("SdkCallbacks");
            DontDestroyOnLoad(go);
            s_Instance = go.AddComponent<SdkCallbacks>();
        }

        private void Update()
        {
            int count;
            lock (s_Pending) count = s_Pending.Count;
            // Answers queued while delivering wait for the next frame.
            for (int i = 0; i < count; i++)
            {
                Action answer;
                lock (s_Pending) answer = s_Pending.Dequeue();
                try { answer(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }
}
