/*
 * Contracts for pooled objects: their create, destroy, constructor and destructor hooks, a
 * controller that takes a PooledClassObject back, and a typed factory.
 */
using UnityEngine;

namespace Assets.Plugins.Common
{
    public interface IPoolObject
    {
        void PoolCreate(object param1 = null, object param2 = null);
        void PoolDestroy();
        void PoolConstructor();
        void PoolDestructor();
    }
    public interface IObjPoolCtrl
    {
        void Release(PooledClassObject obj);
    }
    public interface IObjectFactory<T>
    {
        T CreateObject();
        void DestroyObject(T o);
    }
}
