using System;
using UnityEngine;

namespace Game.Tests.Widgets
{
    /// <summary>Each test starts and ends with an empty world.</summary>
    public abstract class WidgetWorld : IDisposable
    {
        protected WidgetWorld() { PlayerLoop.ResetWorld(); }

        public void Dispose() { PlayerLoop.ResetWorld(); }

        /// <summary>Adds T to a new object that stays inactive until the fields Awake reads are set.</summary>
        protected static T Inactive<T>(string name, Transform parent = null) where T : Component
        {
            GameObject go = new GameObject(name);
            go.SetActive(false);
            if (parent != null) go.transform.SetParent(parent, false);
            return go.AddComponent<T>();
        }

        protected static GameObject Child(string name, Transform parent)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent, false);
            return go;
        }

        protected static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) PlayerLoop.RunFrame();
        }
    }
}
