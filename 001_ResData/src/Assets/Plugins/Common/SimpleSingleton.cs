using System;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// 单例基类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SimpleSingleton<T>
            where T : class, new()
    {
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
            if (_instance == null)
            {
                // Not registered with SingletonManager and given no Initialize call. There is no
                // locking, so concurrent first calls can create two instances.
                _instance = Activator.CreateInstance<T>();
            }

            return _instance;
        }

        /// <summary>
        /// 销毁
        /// </summary>
        static public void DestroyInstance()
        {
            // Only the reference is dropped and nothing is disposed. The next GetInstance builds a
            // fresh instance.
            _instance = null;
        }

        /// <summary>
        /// 实例
        /// </summary>
        private static T _instance;
    }
}
