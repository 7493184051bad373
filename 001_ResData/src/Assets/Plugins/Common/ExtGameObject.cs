using UnityEngine;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// GameObject calls made through one place, as ExtObject does for Object.
    /// </summary>
    public static class ExtGameObject
    {
        /// <summary>Changes the active flag only when it differs.</summary>
        public static void ExtSetActive(this GameObject go, bool active)
        {
            if (go != null && go.activeSelf != active)
            {
                go.SetActive(active);
            }
        }

        /// <summary>
        /// Adds a T; with getIfExist the one already there is returned instead of adding another, unless it is a
        /// singleton that the manager has released (state 0): that one is destroyed at the frame's end, so a singleton
        /// rebuilt in the same frame gets a new component.
        /// </summary>
        public static T ExtAddComponent<T>(this GameObject go, bool getIfExist = true) where T : Component
        {
            if (getIfExist)
            {
                T exist = go.GetComponent<T>();
                CMonoSingleton singleton = exist as CMonoSingleton;
                if (exist != null && (singleton == null || singleton.SingletonState != 0))
                {
                    return exist;
                }
            }
            return go.AddComponent<T>();
        }

        public static T ExtGetComponent<T>(this GameObject go)
        {
            return go.GetComponent<T>();
        }

        public static T[] ExtGetComponents<T>(this GameObject go)
        {
            return go.GetComponents<T>();
        }

        public static T ExtGetComponentInChildren<T>(this GameObject go)
        {
            return go.GetComponentInChildren<T>();
        }

        public static T[] ExtGetComponentsInChildren<T>(this GameObject go, bool includeInactive = false)
        {
            return go.GetComponentsInChildren<T>(includeInactive);
        }

        public static T ExtGetComponentInParent<T>(this GameObject go)
        {
            return go.GetComponentInParent<T>();
        }

        public static void ExtSetLayer(this GameObject go, int layer)
        {
            go.layer = layer;
        }

        /// <summary>Sets the layer of the object and of everything under it.</summary>
        public static void ExtSetLayerRecursively(this GameObject go, int layer)
        {
            if (go == null)
            {
                return;
            }
            Transform[] all = go.GetComponentsInChildren<Transform>(true);
            for (int i = 0; i < all.Length; i++)
            {
                all[i].gameObject.layer = layer;
            }
        }
    }
}
