/*
 * Static extensions that pass straight through to Component and Transform lookups and setters;
 * only the path lookup and ExtSetPositionY add logic of their own.
 */
using UnityEngine;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// Component and Transform calls made through one place, as ExtGameObject does for GameObject.
    /// </summary>
    public static class ExtComponent
    {
        public static T ExtGetComponent<T>(this Component com)
        {
            return com.GetComponent<T>();
        }

        /// <summary>The T on the child at path under com, or default when there is no such child.</summary>
        public static T ExtGetComponent<T>(this Component com, string path)
        {
            // Find takes a path relative to com's transform, with names joined by slashes, and
            // searches below it rather than the whole scene.
            Transform child = com.transform.Find(path);
            return child == null ? default(T) : child.GetComponent<T>();
        }

        public static T[] ExtGetComponentsInChildren<T>(this Component com, bool includeInactive = false)
        {
            return com.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// The parent property keeps the world position, like the three-argument overload with
        /// worldPositionStays true.
        /// </summary>
        public static void ExtSetParent(this Transform tf, Transform parent)
        {
            tf.parent = parent;
        }

        public static void ExtSetParent(this Transform tf, Transform parent, bool worldPositionStays)
        {
            tf.SetParent(parent, worldPositionStays);
        }

        public static void ExtSetPosition(this Transform tf, Vector3 position)
        {
            tf.position = position;
        }

        public static void ExtSetPositionY(this Transform tf, float y)
        {
            // Position is a struct copy, so only y is changed on the copy and the whole vector is
            // written back; x and z stay as they were.
            Vector3 position = tf.position;
            position.y = y;
            tf.position = position;
        }

        public static void ExtSetLocalPosition(this Transform tf, Vector3 localPosition)
        {
            tf.localPosition = localPosition;
        }

        public static void ExtSetLocalScale(this Transform tf, Vector3 localScale)
        {
            tf.localScale = localScale;
        }

        public static void ExtSetLocalRotation(this Transform tf, Quaternion localRotation)
        {
            tf.localRotation = localRotation;
        }
    }
}
