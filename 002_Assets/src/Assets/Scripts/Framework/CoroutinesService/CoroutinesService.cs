using System.Collections;
using System.Collections.Generic;
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.CoroutinesService
{
    /// <summary>
    /// Runs coroutines for code that has no MonoBehaviour of its own, on the singleton's object,
    /// so they outlive the objects that started them. Each gets an id (0 means none) by which it is
    /// stopped; a tag groups coroutines that are stopped together. Ids of finished coroutines are
    /// forgotten, and stopping them does nothing.
    /// </summary>
    public class CoroutinesService : MonoSingleton<CoroutinesService>
    {
        private class GlobalCoroutine
        {
            public string Tag;
            public Coroutine Coroutine;
        }

        private readonly Dictionary<uint, GlobalCoroutine> _coroutines = new Dictionary<uint, GlobalCoroutine>();
        private uint _nextID = 1;

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
            StopAllCoroutines();
            _coroutines.Clear();
        }

        public uint StartGlobalCoroutine(IEnumerator routine)
        {
            uint id = 0;
            StartGlobalCoroutine(routine, ref id);
            return id;
        }

        public Coroutine StartGlobalCoroutine(IEnumerator routine, ref uint id)
        {
            return Start(null, routine, ref id);
        }

        public uint StartGlobalCoroutineWithTag(string tag, IEnumerator routine)
        {
            uint id = 0;
            Start(tag, routine, ref id);
            return id;
        }

        public void StopGlobalCoroutine(uint id)
        {
            GlobalCoroutine gc;
            if (!_coroutines.TryGetValue(id, out gc))
            {
                return;
            }
            _coroutines.Remove(id);
            if (gc.Coroutine != null)
            {
                StopCoroutine(gc.Coroutine);
            }
        }

        public void StopAllGlobalCoroutinesWithTag(string tag)
        {
            List<uint> ids = new List<uint>();
            foreach (KeyValuePair<uint, GlobalCoroutine> pair in _coroutines)
            {
                if (pair.Value.Tag == tag)
                {
                    ids.Add(pair.Key);
                }
            }
            for (int i = 0; i < ids.Count; i++)
            {
                StopGlobalCoroutine(ids[i]);
            }
        }

        private Coroutine Start(string tag, IEnumerator routine, ref uint id)
        {
            id = 0;
            if (routine == null)
            {
                Log.LogE("CoroutinesService.StartGlobalCoroutine : invalid parameter");
                return null;
            }
            id = _nextID++;
            GlobalCoroutine gc = new GlobalCoroutine();
            gc.Tag = tag;
            // Listed before it starts, because it may end within StartCoroutine.
            _coroutines.Add(id, gc);
            gc.Coroutine = StartCoroutine(Run(id, routine));
            return gc.Coroutine;
        }

        private IEnumerator Run(uint id, IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                yield return routine.Current;
            }
            _coroutines.Remove(id);
        }
    }
}
