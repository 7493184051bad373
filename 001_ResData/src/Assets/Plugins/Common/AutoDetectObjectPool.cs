/*
 * Pool of struct items that are reclaimed automatically instead of being returned by the caller.
 * CreateObject takes a free item, gives the returned copy a fresh token object as its only strong
 * reference, and records a weak reference to that token together with a token-free copy of the
 * item. When every copy held outside the pool has been dropped and the garbage collector has freed
 * the token, Detect sees the dead weak reference and puts the stored copy back on the free list.
 * Initialize must run before CreateObject; until then CreateObject returns default(T).
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// 自动池，对外调用CreateObject和DestroyObject方法
    /// </summary>
    public class AutoDetectObjectPool<T> where T : struct, IAutoDetectPoolObject
    {
        /// <summary>
        /// Tracking record for one handed-out item: a weak reference to its token plus the pool's
        /// own copy of the item.
        /// </summary>
        struct AutoDetectMgrInfo
        {
            public WeakReference AutoDetectRef;
            public T UsingPoolObj;
            public bool IsVaild()
            {
                // A missing reference counts as dead, the same as a collected token.
                return AutoDetectRef != null ? AutoDetectRef.IsAlive : false;
            }
        }
        /// <summary>
        /// Free items only; they are taken from and added at the end, so the pool works as a stack.
        /// </summary>
        CMList<T> _objects;
        List<AutoDetectMgrInfo> _autoDetects;
        /// <summary>
        /// Position where the backward scan in Detect resumes, so repeated small calls eventually
        /// visit every tracked entry.
        /// </summary>
        int detectIndex = 0;

        public int Count { get { return _objects == null ? 0 : _objects.Count; } }
        public bool IsInitialize { get { return _objects != null && _autoDetects != null; } }
        /// <summary>
        /// A count of zero or less creates no items and leaves an empty list with initial capacity
        /// 8.
        /// </summary>
        public void Initialize(int initCount, object param1 = null, object param2 = null)
        {
            if (initCount > 0)
            {
                _objects = new CMList<T>(initCount, 4);
                for (int i = 0; i < initCount; i++)
                {
                    T t = new T();
                    t.PoolCreate(param1, param2);
                    _objects.Add(t);
                }
            }
            else
            {
                _objects = new CMList<T>(8, 4);
            }
            _autoDetects = new List<AutoDetectMgrInfo>();
        }

        public void Uninitialize()
        {
            if (_objects == null)
                return;

            // Only items currently on the free list get PoolDestroy; items still handed out are
            // not visited.
            for (int i = 0; i < _objects.Count; i++)
            {
                _objects[i].PoolDestroy();
            }
            _objects.Clear();
            _objects = null;
            _autoDetects = null;
        }

        /// <summary>
        /// 从外部追加N个空间
        /// </summary>
        /// <param name="count"></param>
        public void Append(int count, object param1 = null, object param2 = null)
        {
            if (count <= 0 || _objects == null)
                return;
            _objects.ExpandCapacity(count);
            while (count > 0)
            {
                T t = new T();
                t.PoolCreate(param1, param2);
                _objects.Add(t);

                --count;
            }
        }

        T _CreateObjectInner()
        {
            if (_objects == null)
            {
                Log.LogE("CreateObject but _objects is null...maybe not Initialize it");
                return default(T);
            }

            // An empty free list does not fail: a new item is created with null parameters, so the
            // pool grows on demand and the extra item joins the free list once it is reclaimed.
            if (_objects.Count == 0)
            {
                T newT = new T();
                newT.PoolCreate(null, null);
                newT.PoolConstructor();
                return newT;
            }
            int lastIndex = _objects.Count - 1;
            T t = _objects[lastIndex];
            _objects.RemoveAt(lastIndex);
            t.PoolConstructor();
            return t;
        }

        void _DestroyObjectInner(T obj)
        {
            obj.PoolDestructor();
            _objects.Add(obj);
        }

        public T CreateObject()
        {
            if (IsInitialize)
            {
                // Cleanup is spread over calls: once more than 5 items are tracked, up to 10
                // entries are checked before each creation.
                if (_autoDetects.Count > 5)
                {
                    Detect(10);
                }

                T obj = _CreateObjectInner();
                // T is a struct, so obj and usingObj are separate copies; clearing the token on
                // usingObj means the pool's stored copy does not keep the token alive, and only
                // copies held by the caller do.
                System.Object autoDetect = new System.Object();
                obj.AutoDetectRef = autoDetect;
                T usingObj = obj;
                usingObj.AutoDetectRef = null;
                _autoDetects.Add(new AutoDetectMgrInfo
                { AutoDetectRef = new WeakReference(autoDetect), UsingPoolObj = usingObj });

                // The item counts as in use while any copy of this returned value is reachable;
                // reclamation then waits for the collector to free the token, so its timing is not
                // fixed.
                return obj;
            }
            else
            {
                return default(T);
            }
        }

        public void Detect(int count)
        {
            int arrayCount = _autoDetects.Count;
            // Scans backward from detectIndex with wraparound: with 8 entries and detectIndex 0 it
            // checks 7, then 6; a removed entry leaves detectIndex unchanged, so the next check
            // lands on the entry below it. Each pass removes at most one entry, so arrayCount
            // stays above zero while the loop runs.
            for (int i = 0, maxCount = Math.Min(count, arrayCount); i < maxCount; ++i)
            {
                int detectIdx = detectIndex - 1;
                detectIdx = ((detectIdx + arrayCount) % arrayCount);
                if (!_autoDetects[detectIdx].IsVaild())
                {
                    // The pool's token-free copy goes through PoolDestructor and back onto the
                    // free list before its tracking record is removed.
                    _DestroyObjectInner(_autoDetects[detectIdx].UsingPoolObj);
                    _autoDetects.RemoveAt(detectIdx);
                    arrayCount--;
                }
                else
                {
                    detectIndex = detectIdx;
                }
            }
        }
    }
}
