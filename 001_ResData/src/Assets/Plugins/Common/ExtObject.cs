/*
 * Thin static extension wrappers around Unity's MonoBehaviour coroutine, Object lifetime,
 * Resources, Screen and Time APIs, so callers reach these engine calls through one namespace. The
 * object helpers add null guards, so a missing or already destroyed object is ignored and
 * Instantiate returns null instead of calling the engine. ExtDestroy also chooses deferred or
 * immediate destruction depending on whether the player is running. The time helpers read and
 * rewrite the global Time.timeScale, so their effects compound across calls. None of these classes
 * hold state of their own.
 */
using UnityEngine;
using System.Collections;

namespace Assets.Plugins.Common
{
    public static class ExtMonoBehaviour
    {
        public static Coroutine ExtStartCoroutine(this MonoBehaviour monoBehaviour, IEnumerator routine)
        {
            return monoBehaviour.StartCoroutine(routine);
        }

        public static Coroutine ExtStartCoroutine(this MonoBehaviour monoBehaviour, string methodName)
        {
            return monoBehaviour.StartCoroutine(methodName);
        }

        public static void ExtStopAllCoroutines(this MonoBehaviour monoBehaviour)
        {
            monoBehaviour.StopAllCoroutines();
        }

        public static void ExtStopCoroutine(this MonoBehaviour monoBehaviour, Coroutine routine)
        {
            monoBehaviour.StopCoroutine(routine);
        }

        public static void ExtStopCoroutine(this MonoBehaviour monoBehaviour, IEnumerator routine)
        {
            monoBehaviour.StopCoroutine(routine);
        }

        public static void ExtStopCoroutine(this MonoBehaviour monoBehaviour, string methodName)
        {
            monoBehaviour.StopCoroutine(methodName);
        }
    }


    public static class ExtObject
    {
        public static void ExtDestroy(this Object obj)
        {
            // Unity overloads == for UnityEngine.Object, so this check also returns early for
            // objects the engine has already destroyed, not only for C# null.
            if (null == obj)
                return;

            // Object.Destroy is deferred to the end of the current frame and is only allowed while
            // playing, so in edit mode the object is removed immediately instead.
            if (Application.isPlaying)
            {
                Object.Destroy(obj);
            }
            else
            {
                Object.DestroyImmediate(obj);
            }
        }

        public static bool IsDestroying(this Object obj)
        {
            return false;
        }

        public static void ExtDestroy(this UnityEngine.Object obj, float delayTime)
        {
            if (null == obj)
                return;

            // Unlike the single-argument overload, this always uses the deferred Destroy and waits
            // delayTime seconds before removal, whatever the play mode.
            Object.Destroy(obj, delayTime);
        }

        public static void ExtDestroyImmediate(this UnityEngine.Object obj)
        {
            if (null == obj)
                return;

            Object.DestroyImmediate(obj);
        }

        public static UnityEngine.Object ExtInstantiate(this UnityEngine.Object original)
        {
            return null == original ? null : Object.Instantiate(original);
        }

        public static UnityEngine.Object ExtInstantiate(this UnityEngine.Object original, Vector3 position, Quaternion rotation)
        {
            return null == original ? null : Object.Instantiate(original, position, rotation);
        }

        public static void ExtDontDestroyOnLoad(this UnityEngine.Object obj)
        {
            if (null != obj)
            {
                UnityEngine.Object.DontDestroyOnLoad(obj);
            }
        }
    }

    public static class ExtResources
    {
        public static UnityEngine.Object Load(string path)
        {
            return Resources.Load(path);
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return Resources.LoadAsync(path);
        }

        public static T Load<T>(string path) where T : UnityEngine.Object
        {
            return Resources.Load<T>(path);
        }

        public static void UnloadAsset(UnityEngine.Object assetToUnload)
        {
            Resources.UnloadAsset(assetToUnload);
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // A marker string is passed to ApolloReportor before the unload starts, and the
            // returned AsyncOperation lets callers wait for the unload to finish.
            ApolloReportor.AddCrashMessage("ExtResources-UnloadUnusedAssets");
            return Resources.UnloadUnusedAssets();
        }
    }

    public static class ExtScreen
    {
        public static void ExtSetSleepTimeout(int sleepTimeout)
        {
            Screen.sleepTimeout = sleepTimeout;
        }
    }

    public static class ExtTime
    {
        public static void SetTimeScale(float timeScale)
        {
            Time.timeScale = timeScale;
        }

        public static void MultiTimeScale(float value)
        {
            // Scales relative to the current value, so calls compound: starting from 1,
            // MultiTimeScale(0.5) gives 0.5, and a later DivisionTimeScale(0.5) restores 1.
            float currValue = Time.timeScale * value;
            SetTimeScale(currValue);
        }

        public static void DivisionTimeScale(float value)
        {
            float currValue = Time.timeScale / value;
            SetTimeScale(currValue);
        }
    }
}
