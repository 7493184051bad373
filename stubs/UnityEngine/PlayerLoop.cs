// Part of the stand-in of the Unity engine: the frame loop, the stand-in's own entry point for the host and the tests.
//   PlayerLoop.RunFrame()           runs one frame of 1/30 s
//   PlayerLoop.RunFrame(deltaTime)  runs one frame of the given length
//   PlayerLoop.Quit()               sends OnApplicationQuit and saves PlayerPrefs (after Application.Quit, the frame does it)
//   PlayerLoop.ResetWorld()         destroys every GameObject, forgets loaded assets, drops coroutines and pending destroys,
//                                   sets Time back to zero
// One frame: Time advances; Start runs for each newly enabled script; then FixedUpdate, the trigger step
// (Physics.UpdateTriggers) and Update on the active, enabled scripts; coroutines resume (null: the next frame,
// WaitForSeconds: by Time.time, AsyncOperation: once done; a nested IEnumerator or Coroutine resumes its caller when it
// ends, or in the next pass when it is stopped); LateUpdate; each enabled camera, lowest depth first, sends OnPreCull,
// OnPreRender and OnPostRender to the scripts on its object (nothing is drawn); coroutines waiting for WaitForEndOfFrame;
// last the Destroy calls that are due (OnDisable, OnDestroy). Messages are found by reflection, whatever their access.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> GameObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> s_PendingDestroys = new List<KeyValuePair<Object, float>>();
        internal static bool s_QuitRequested;
        private static bool s_HasQuit;

        /// <summary>Whether the application has quit (Application.Quit, then the frame's end).</summary>
        public static bool HasQuit { get { return s_HasQuit; } }

        /// <summary>Length of a frame run by RunFrame().</summary>
        private const float FrameDeltaTime = 1f / 30f;

        internal static void Register(GameObject go) { GameObjects.Add(go); }
        internal static void Register(MonoBehaviour mb) { s_Behaviours.Add(mb); }

        public static void RunFrame() { RunFrame(FrameDeltaTime); }

        public static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            RunStarts();
            SendToStarted("FixedUpdate");
            Physics.UpdateTriggers();
            SendToStarted("Update");
            ResumeCoroutines(false);
            SendToStarted("LateUpdate");
            foreach (Camera camera in System.Linq.Enumerable.OrderBy(Camera.allCameras, c => c.depth)) RenderCamera(camera);
            ResumeCoroutines(true);
            for (int i = 0; i < s_PendingDestroys.Count;)
            {
                KeyValuePair<Object, float> p = s_PendingDestroys[i];
                if (p.Value > Time.time) { i++; continue; }
                s_PendingDestroys.RemoveAt(i);
                if (p.Key) DestroyNow(p.Key);
            }
            Compact();
            if (s_QuitRequested) Quit();
        }

        // Start once for each enabled script on an active object, including those added by another Start.
        private static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                {
                    if (mb.m_Started || !mb.m_OnEnableCalled || mb.m_Destroyed) continue;
                    mb.m_Started = true;
                    any = true;
                    IEnumerator routine = Messages.Invoke(mb, "Start", null) as IEnumerator;
                    if (routine != null) mb.StartCoroutine(routine);
                }
            }
        }

        private static void SendToStarted(string message)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.m_OnEnableCalled && !mb.m_Destroyed) Messages.Send(mb, message, null);
        }

        /// <summary>One render of the camera: its object's scripts get OnPreCull, OnPreRender and OnPostRender.</summary>
        internal static void RenderCamera(Camera camera)
        {
            foreach (string message in new[] { "OnPreCull", "OnPreRender", "OnPostRender" })
                foreach (MonoBehaviour mb in camera.gameObject.GetComponents<MonoBehaviour>())
                    if (mb.m_Started && mb.m_OnEnableCalled && !mb.m_Destroyed) Messages.Send(mb, message, null);
        }

        private static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (!c.m_Done && c.IsReady(endOfFrame)) c.Step();
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine c = new Coroutine(owner, routine, methodName);
            s_Coroutines.Add(c);
            c.Step();
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, System.Predicate<Coroutine> match)
        {
            List<Coroutine> stopped = s_Coroutines.FindAll(c => !c.m_Done && (object)c.m_Owner == owner && match(c));
            // The coroutines that waited for them go on in the frame loop's next pass (Coroutine.IsReady).
            foreach (Coroutine c in stopped) c.m_Done = true;
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        /// <summary>Destroys at once: OnDisable and OnDestroy (for scripts that were awoken), children with their parent.</summary>
        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            Component component = obj as Component;
            if (go != null)
            {
                if (go.activeInHierarchy) go.OnHierarchyActiveChanged(false);
                DestroyTree(go);
                Transform parent = go.transform.m_Parent;
                if ((object)parent != null) parent.m_Children.Remove(go.transform);
            }
            else if (component != null)
            {
                if (component is Transform)
                {
                    Debug.LogError("Can't destroy the Transform of '" + component.name + "'; destroy the GameObject instead.");
                    return;
                }
                DestroyComponent(component);
                component.m_GameObject.m_Components.Remove(component);
            }
            else
            {
                if (obj is ScriptableObject)
                {
                    Messages.Send(obj, "OnDisable", null);
                    Messages.Send(obj, "OnDestroy", null);
                }
                obj.m_Destroyed = true;
            }
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
            foreach (Transform child in go.transform.m_Children.ToArray()) DestroyTree(child.m_GameObject);
            go.m_Destroyed = true;
        }

        private static void DestroyComponent(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb != null)
            {
                mb.Deactivate(true);
                if (mb.m_Awoken) Messages.Send(mb, "OnDestroy", null);
            }
            c.m_Destroyed = true;
        }

        private static void Compact()
        {
            GameObjects.RemoveAll(go => go.m_Destroyed);
            s_Behaviours.RemoveAll(mb => mb.m_Destroyed);
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        /// <summary>Sends OnApplicationQuit to the active scripts and saves PlayerPrefs; once.</summary>
        public static void Quit()
        {
            if (s_HasQuit) return;
            s_HasQuit = true;
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Awoken && !mb.m_Destroyed && mb.gameObject.activeInHierarchy) Messages.Send(mb, "OnApplicationQuit", null);
            PlayerPrefs.Save();
        }

        /// <summary>For tests: destroys every object (with OnDisable/OnDestroy), forgets the loaded assets, coroutines and pending destroys, resets Time.</summary>
        public static void ResetWorld()
        {
            // An object made while the others are destroyed (an OnDisable that calls a singleton) is destroyed too.
            for (int pass = 0, left = 1; left > 0 && pass < 10; pass++)
            {
                left = 0;
                foreach (GameObject go in GameObjects.ToArray())
                    if (!go.m_Destroyed && (object)go.transform.m_Parent == null) { DestroyNow(go); left++; }
            }
            foreach (Coroutine c in s_Coroutines) c.m_Done = true;
            s_PendingDestroys.Clear();
            Compact();
            GameObjects.Clear();
            s_Behaviours.Clear();
            Resources.s_Loaded.Clear();
            Time.Reset();
            s_QuitRequested = false;
            s_HasQuit = false;
        }
    }
}
