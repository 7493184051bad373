/*
 * Defines the abstract base for AGE timeline events, which are pooled. OnUse fills a pooled
 * instance from a template event and OnRelease empties it. OnUse copies the shared time and
 * condition table itself, then hands the remaining fields to the subclass's CopyData; OnRelease
 * only calls ClearData. Unless overridden, the virtual queries describe a non-duration,
 * non-condition event with no associated resources.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using XLua;

namespace AGE
{
    public abstract class BaseEvent : PooledActionClass
    {
        public LuaBase LuaBaseEvent { get; protected set; }
        public float time = -1.0f;
        // 添加触发条件
        public Dictionary<int, bool> waitForConditions = new Dictionary<int, bool>();
        public Track track = null;

        public virtual bool GetSmoothEnable() { return false; }
        public virtual bool SupportEditMode() { return false; }
        public virtual bool IsDuration() { return false; }
        public virtual bool IsCondition() { return false; }

        public virtual Dictionary<string, bool> GetAssociatedResources() { return null; }
        public virtual List<string> GetAssociatedAction() { return null; }
        public virtual List<string> GetAssociatedAudio() { return null; }

        /// <summary>
        /// pac must be a BaseEvent, or the as-cast yields null and reading src.time throws. The
        /// condition table goes into a new dictionary, so the instance never shares the template's.
        /// </summary>
        public virtual void OnUse(PooledActionClass pac)
        {
            BaseEvent src = pac as BaseEvent;
            time = src.time;
            waitForConditions = new Dictionary<int, bool>(src.waitForConditions);
            CopyData(src);
        }
        /// <summary>
        /// Only ClearData runs, so time and waitForConditions keep their last values until the next
        /// OnUse overwrites them.
        /// </summary>
        public virtual void OnRelease() { ClearData(); }
        public virtual uint GetMaxInitCount() { return GetPoolInitCount(); }

        // Each event copies and clears its own fields; OnUse and OnRelease call these.
        protected abstract void CopyData(BaseEvent src);
        protected abstract void ClearData();
        protected virtual uint GetPoolInitCount() { return 256; }

        // 事件不处理Action和其他Event的关系
        public virtual void OnActionStart(Action _action) { }
        public virtual void OnActionStop(Action _action) { }
        public virtual bool CheckConditions(Action action)
        {
            return true;
        }
    }
}
