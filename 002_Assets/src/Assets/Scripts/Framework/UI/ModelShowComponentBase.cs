/*
 * Base for helper components bound to one UIModelShowWidget: the constructor stores that widget,
 * and OnEvent does nothing unless a subclass overrides it.
 */
using System;
using UnityEngine;
namespace Assets.Scripts.Framework.UI
{
    public class ModelShowComponentBase
    {
        protected UIModelShowWidget _parent;
        public ModelShowComponentBase(UIModelShowWidget parent)
        {
            _parent = parent;
        }
        /// <summary>
        /// 事件处理
        /// </summary>
        /// <param name="evt"></param>
        /// <param name="args"></param>
        public virtual void OnEvent(ModelShowEvent evt, System.Object args)
        {
        }
    }
}
