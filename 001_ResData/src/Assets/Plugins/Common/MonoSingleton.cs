/*
 * Lazily adds one T component to the shared singleton GameObject and registers it with
 * SingletonManager, destroying it and returning null if registration fails. DestroyInstance only
 * asks the manager to remove it, while InternalUninitialize destroys the component and clears the
 * cache.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Plugins.Common
{
    public abstract class MonoSingleton<T> : CMonoSingleton where T : CMonoSingleton
    {
        private static T _instance;
        protected MonoSingleton() { }

        public static bool IsValidate()
        {
            return _instance != null;
        }

        public static T GetInstance() {
            if (_instance == null)
            {
				_instance = SingletonManager.MonoSingletonGo.ExtAddComponent<T> ();
                // A refused registration leaves the cache empty, so the next call tries again.
                if (!SingletonManager.Add(_instance))
                {
                    _instance.ExtDestroy();
                    _instance = null;
                }
            }
            return _instance;
        }

        public static void DestroyInstance()
        {
            if (_instance == null)
                return;
            SingletonManager.Remove(_instance);
        }

        public override void InternalUninitialize()
        {
            _instance.ExtDestroy();
            _instance = null;
        }
    }
}
