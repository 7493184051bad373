/*
 * The id table is built once, on first use of Pools, by reflecting over this assembly. Get looks
 * up the class's pool, reuses a free object or creates one with Activator, and stamps the pool as
 * holder. Release accepts only objects holding this pool, calls OnRelease and pushes them back. A
 * newly created object gets no OnUse call; a reused one does.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// Pools of protocol objects keyed by each class's CLASS_ID. The classes are found once, by
    /// their static CLASS_ID field, among the ProtocolObject subclasses of this assembly.
    /// </summary>
    public class ProtocolObjectPool : IObjPoolCtrl
    {
        /// <summary>
        /// Null until first read; the lazy build takes no lock.
        /// </summary>
        private static Dictionary<int, ProtocolObjectPool> _pools;

        private readonly Type _type;
        private readonly Stack<ProtocolObject> _free = new Stack<ProtocolObject>();

        private ProtocolObjectPool(Type type)
        {
            _type = type;
        }

        private static Dictionary<int, ProtocolObjectPool> Pools
        {
            get
            {
                if (_pools == null)
                {
                    Dictionary<int, ProtocolObjectPool> pools = new Dictionary<int, ProtocolObjectPool>();
                    foreach (Type type in typeof(ProtocolObject).Assembly.GetTypes())
                    {
                        // IsSubclassOf excludes ProtocolObject itself, and abstract classes are
                        // skipped because Activator could not create them.
                        if (!type.IsSubclassOf(typeof(ProtocolObject)) || type.IsAbstract)
                        {
                            continue;
                        }
                        // DeclaredOnly stops a subclass from being registered under a CLASS_ID it
                        // only inherits from its parent.
                        FieldInfo field = type.GetField("CLASS_ID", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                        // The field must be exactly int, because the unboxing cast below would
                        // throw for any other type.
                        if (field != null && field.FieldType == typeof(int))
                        {
                            // A duplicate id overwrites the earlier entry, so the type later in
                            // GetTypes order keeps the pool.
                            pools[(int)field.GetValue(null)] = new ProtocolObjectPool(type);
                        }
                    }
                    _pools = pools;
                }
                return _pools;
            }
        }

        /// <summary>An object of the class with this CLASS_ID, or null for an unknown id.</summary>
        public static ProtocolObject Get(int classId)
        {
            ProtocolObjectPool pool;
            if (!Pools.TryGetValue(classId, out pool))
            {
                Log.LogE("ProtocolObjectPool.Get: unknown class id {0}", classId);
                return null;
            }
            ProtocolObject obj = null;
            lock (pool._free)
            {
                if (pool._free.Count > 0)
                {
                    obj = pool._free.Pop();
                }
            }
            if (obj == null)
            {
                // A new instance goes out without OnUse, while a popped one gets it in the branch
                // below.
                obj = (ProtocolObject)Activator.CreateInstance(pool._type);
            }
            else
            {
                obj.OnUse();
            }
            // Setting the holder lets PooledClassObject.Release route the object back to this
            // pool.
            obj.holder = pool;
            return obj;
        }

        public void Release(PooledClassObject obj)
        {
            ProtocolObject protocolObject = obj as ProtocolObject;
            // Rejects objects of another pool and ones already released, whose holder was cleared
            // below, so no object is pushed twice.
            if (protocolObject == null || protocolObject.holder != this)
            {
                return;
            }
            protocolObject.OnRelease();
            protocolObject.holder = null;
            lock (_free)
            {
                _free.Push(protocolObject);
            }
        }
    }
}
