/*
 * Lifecycle for registered singletons. Singleton<T>.GetInstance creates T on first use and
 * registers it with SingletonManager.Add, which sets state 1, runs Initialize, and on success sets
 * state 2 and keeps the instance; if Initialize returns false the state goes back to 0 and
 * GetInstance returns null, trying again on the next call. Removal, one at a time or all through
 * Clear, sets state 3, runs Uninitialize and then InternalUninitialize, which for Singleton<T>
 * clears the static instance, and ends at state 0. CMonoSingleton follows the same steps in its
 * own list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Plugins.Common
{
    // 单例基类
    public abstract class Singleton<T> : CSingleton where T : CSingleton, new()
    {
        protected Singleton()
        {

        }

        /// <summary>
        /// 检测存在
        /// </summary>
        static public bool IsValidate()
        {
            return _instance != null;
        }

        /// <summary>
        /// 获取单件
        /// </summary>
        static public T GetInstance()
        {
            // Each closed generic type has its own static _instance, so Singleton<A> and
            // Singleton<B> never share one.
            if (_instance == null)
            {
                _instance = new T();
                if (SingletonManager.Add(_instance) == false)
                {
                    _instance = null;
                    return null;
                }
            }

            return _instance;
        }

        /// <summary>
        /// 销毁
        /// </summary>
        static public void DestroyInstance()
        {
            if (_instance == null)
            {
                return;
            }

            // _instance is not cleared here; Remove ends by calling InternalUninitialize, which
            // sets it to null.
            SingletonManager.Remove(_instance);
        }

        /// <summary>
        /// 清除实例
        /// </summary>
        public override void InternalUninitialize()
        {
            // Also called from SingletonManager.Clear, so after Clear the next GetInstance makes
            // and initializes a new instance.
            _instance = null;
        }

        // 实例
        private static T _instance;
    }

    /// <summary>
    /// 单例接口
    /// </summary>
    public abstract class CSingleton
    {
        #region 成员

        /// <summary>
        /// 单件状态：0未初始化，1初始化中，2初始化完毕，3开始释放
        /// </summary>
        public int SingletonState;

        #endregion

        /// <summary>
        /// 子类的初始化
        /// </summary>
        public abstract bool Initialize();

        /// <summary>
        /// 子类的释放
        /// </summary>
        public abstract void Uninitialize();

        /// <summary>
        /// 清除实例
        /// </summary>
        public abstract void InternalUninitialize();
    }

    /// <summary>
    /// MonoBehaviour counterpart of CSingleton with the same state values and hooks, registered in
    /// SingletonManager's separate MonoSingletons list.
    /// </summary>
    public abstract class CMonoSingleton : MonoBehaviour
    {
        #region 成员

        /// <summary>
        /// 单件状态：0未初始化，1初始化中，2初始化完毕，3开始释放
        /// </summary>
        public int SingletonState;

        #endregion

        /// <summary>
        /// 子类的初始化
        /// </summary>
        public abstract bool Initialize();

        /// <summary>
        /// 子类的释放
        /// </summary>
        public abstract void Uninitialize();

        /// <summary>
        /// 清除实例
        /// </summary>
        public abstract void InternalUninitialize();
    }
    /// <summary>
    /// 单例管理类
    /// </summary>
    static public class SingletonManager
    {
        /// <summary>
        /// 获取单件存放的地方
        /// </summary>
        static public GameObject MonoSingletonGo
        {
            get
            {
                // Created lazily on first access and passed to ExtDontDestroyOnLoad; Clear
                // destroys it.
                if (_monoSingletonGo == null)
                {
                    // 不要在这里Mono单件，会死循环的。
                    _monoSingletonGo = new GameObject("MonoSingleton");

                    ExtObject.ExtDontDestroyOnLoad(_monoSingletonGo);
                }

                return _monoSingletonGo;
            }
        }

        #region 成员 

        /// <summary>
        /// 放置单件的地方
        /// </summary>
        private static GameObject _monoSingletonGo = null;

        /// <summary>
        /// 所有单件
        /// </summary>
        private static readonly CMList<CSingleton> Singletons = new CMList<CSingleton>(8, 0);

        /// <summary>
        /// 所所有mono单件
        /// </summary>
        private static readonly CMList<CMonoSingleton> MonoSingletons = new CMList<CMonoSingleton>(8, 0);

        #endregion

        /// <summary>
        /// 添加单件
        /// </summary>
        static public bool Add(CSingleton instance)
        {
            // Null is rejected with false, which makes Singleton<T>.GetInstance return null.
            if (instance == null)
            {
                return false;
            }

            // 有索引，说明已经加进来了
            if (Singletons.Contains(instance))
            {
                return false;
            }

            // 初始化中！
            instance.SingletonState = 1;

            // Initialize runs while state is 1, so code it calls can see the singleton is still
            // initializing.
            if (instance.Initialize() == false)
            {
                // 初始化失败了！所以这里手动释放
                instance.SingletonState = 0;
                return false;
            }

            // 初始化成功
            instance.SingletonState = 2;

            // 添加引用
            Singletons.Add(instance);

            return true;
        }

        /// <summary>
        /// 添加单件
        /// </summary>
        static public bool Add(CMonoSingleton instance)
        {
            if (instance == null)
            {
                return false;
            }

            // 有索引，说明已经加进来了
            if (MonoSingletons.Contains(instance))
            {
                return false;
            }

            // 初始化中！
            instance.SingletonState = 1;

            if (instance.Initialize() == false)
            {
                // 初始化失败了！所以这里手动释放
                instance.SingletonState = 0;
                return false;
            }

            // 初始化成功
            instance.SingletonState = 2;

            // 添加索引
            MonoSingletons.Add(instance);

            return true;
        }

        /// <summary>
        /// 删除单件
        /// </summary>
        static public void Remove(CSingleton instance)
        {
            // Registration is not checked: an instance missing from the list still has
            // Uninitialize and InternalUninitialize run on it.
            if (instance == null)
            {
                return;
            }

            // 去掉索引
            Singletons.Remove(instance);

            // 释放状态中
            instance.SingletonState = 3;

            // 子类的反初始化
            instance.Uninitialize();

            // 反初始化
            instance.InternalUninitialize();

            instance.SingletonState = 0;
        }

        /// <summary>
        /// 删除单件
        /// </summary>
        static public void Remove(CMonoSingleton instance)
        {
            if (instance == null)
            {
                return;
            }

            // 去掉索引
            MonoSingletons.Remove(instance);

            // 释放状态中
            instance.SingletonState = 3;

            // 子类的反初始化
            instance.Uninitialize();

            // 反初始化
            instance.InternalUninitialize();

            instance.SingletonState = 0;
        }

        /// <summary>
        /// 释放所有的单件
        /// </summary>
        static public void Clear()
        {
            // 释放...
            for (int i = Singletons.Count - 1; i >= 0; --i)
            {
                // 释放状态中
                Singletons[i].SingletonState = 3;

                // 子类的反初始化
                Singletons[i].Uninitialize();

                // 反初始化
                Singletons[i].InternalUninitialize();

                Singletons[i].SingletonState = 0;
            }

            // The loop above runs from the last entry down, so singletons are released in reverse
            // registration order (A then B added releases B first); the list is emptied only after
            // all are released, not entry by entry through Remove.
            Singletons.Clear();

            // 释放mono
            for (int i = MonoSingletons.Count - 1; i >= 0; --i)
            {
                // 释放状态中
                MonoSingletons[i].SingletonState = 3;

                // 子类的反初始化
                MonoSingletons[i].Uninitialize();

                // 反初始化
                MonoSingletons[i].InternalUninitialize();

                MonoSingletons[i].SingletonState = 0;
            }

            // Every plain singleton is released before any mono singleton.
            MonoSingletons.Clear();
            
            // 销毁..
            if (null != _monoSingletonGo)
            {
                _monoSingletonGo.ExtDestroy();
            }
        }
    }
}
