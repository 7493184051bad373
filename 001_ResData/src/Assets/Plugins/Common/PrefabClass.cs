/*
 * Base for objects that keep cached references to their own GameObject and Transform and track an
 * active flag themselves. SetActive shows or hides the GameObject when one is set, then runs the
 * OnEnable or OnDisable hook that subclasses override, and only afterwards stores the flag that
 * GetActive returns.
 */
using UnityEngine;

namespace Assets.Plugins.Common
{
    public abstract class PrefabClass
    {
        protected PrefabClass()
        {

        }

#region 成员

        /// <summary>
        /// 自己的Transform
        /// </summary>
        public Transform CacheTransform { get; protected set; }

        /// <summary>
        /// 自己的GameObject
        /// </summary>
        public GameObject CacheGameObject { get; protected set; }
        
        /// <summary>
        /// 元素激活值
        /// </summary>
        protected bool _isActive = false;

#endregion

        /// <summary>
        /// 激活
        /// </summary>
        public void SetActive(bool value)
        {
            // The hooks and the flag still update when no GameObject is cached, so objects without
            // one can use them.
            if (null != CacheGameObject)
            {
                CacheGameObject.SetActive(value);
            }

            if (value == true)
            {
                OnEnable();
            }
            else
            {
                OnDisable();
            }

            // Stored after the hook runs, so inside OnEnable or OnDisable GetActive still returns
            // the previous value.
            _isActive = value;
        }

        /// <summary>
        /// 是否激活
        /// </summary>
        public bool GetActive()
        {
            return _isActive;
        }

        /// <summary>
        /// 获取prefab路径，默认为空，由子类重写
        /// </summary>
        public virtual string GetPath()
        {
            return null;
        }

        /// <summary>
        /// 子类的OnEnable
        /// </summary>
        protected virtual void OnEnable()
        {

        }

        /// <summary>
        /// 子类的OnDisable
        /// </summary>
        protected virtual void OnDisable()
        {

        }
    }
}
