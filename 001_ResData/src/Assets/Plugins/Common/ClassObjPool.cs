/*
 * Each closed type T has its own static Instance and stack. Get pops a free object under a lock or
 * builds a new one, then stamps the holder and calls OnUse, whether the object is new or reused.
 * Release takes back only objects whose holder is this pool and clears the holder, so a second
 * Release of the same object is ignored.
 */
using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>One pool a class: Get hands out a released object or a new one.</summary>
    public class ClassObjPool<T> : IObjPoolCtrl where T : PooledClassObject, new()
    {
        private static readonly ClassObjPool<T> Instance = new ClassObjPool<T>();

        private readonly Stack<T> _pool = new Stack<T>();

        public static T Get()
        {
            T obj;
            lock (Instance._pool)
            {
                obj = Instance._pool.Count > 0 ? Instance._pool.Pop() : null;
            }
            if (obj == null)
            {
                obj = new T();
            }
            obj.holder = Instance;
            obj.OnUse();
            return obj;
        }

        public void Release(PooledClassObject obj)
        {
            T t = obj as T;
            if (t == null || t.holder != this)
            {
                return;
            }
            t.OnRelease();
            t.holder = null;
            lock (_pool)
            {
                _pool.Push(t);
            }
        }
    }
}
