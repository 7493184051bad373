namespace Assets.Plugins.Common
{
    /// <summary>
    /// Pool of IPoolObject instances, with the life cycle of AutoDetectObjectPool but returned by
    /// hand: PoolCreate when the pool makes an object, PoolConstructor when one is handed out,
    /// PoolDestructor when it comes back, PoolDestroy when the pool is uninitialized.
    /// </summary>
    public class ObjectPool<T> where T : class, IPoolObject, new()
    {
        private CMList<T> _objects;

        public void Initialize(int initCount, object param1 = null, object param2 = null)
        {
            _objects = new CMList<T>(initCount > 0 ? initCount : 8, 4);
            for (int i = 0; i < initCount; i++)
            {
                T t = new T();
                t.PoolCreate(param1, param2);
                _objects.Add(t);
            }
        }

        public void Uninitialize()
        {
            if (_objects == null)
            {
                return;
            }
            for (int i = 0; i < _objects.Count; i++)
            {
                _objects[i].PoolDestroy();
            }
            _objects.Clear();
            _objects = null;
        }

        public T CreateObject()
        {
            if (_objects == null)
            {
                Log.LogE("ObjectPool.CreateObject : not initialized");
                return null;
            }
            T t;
            if (_objects.Count == 0)
            {
                t = new T();
                t.PoolCreate(null, null);
            }
            else
            {
                t = _objects[_objects.Count - 1];
                _objects.RemoveAt(_objects.Count - 1);
            }
            t.PoolConstructor();
            return t;
        }

        public void DestroyObject(T obj)
        {
            if (obj == null || _objects == null)
            {
                return;
            }
            obj.PoolDestructor();
            _objects.Add(obj);
        }
    }
}
