/*
 * Extends the pooled event base with a time span (Start, End) and a blend length. It adds empty
 * hooks for entering, processing and leaving the span, and each hook has a blending variant that
 * receives the neighbouring event. CopyData and ClearData keep all three fields in step with
 * pooling.
 */
using UnityEngine;

namespace AGE
{
    // 持续性事件
    public abstract class DurationEvent : BaseEvent
    {
        public float Start { get; set; }
        public float End { get; set; }
        // 进入或者离开的时候，用于制作动画融合
        public float length = 0.3f;

        public virtual void Process(Action act, Track t, float currentTime) { }
        public virtual void ProcessBlend(Action act, Track t, float currentTime, DurationEvent lastEvent, float lastS, float lastE) { }

        public virtual void Enter(Action act, Track t) { }
        public virtual void EnterBlend(Action act, Track t, BaseEvent lastEvent, float currentTime) {}

        public virtual void Leave(Action act, Track t) { }
        public virtual void LeaveBlend(Action act, Track t, BaseEvent nextEvent, float lastTime) { }

        public override bool IsDuration() { return true; }
        public override bool IsCondition() { return false; }

        /// <summary>
        /// src must be a DurationEvent; otherwise the as-cast gives null and the first read throws.
        /// </summary>
        protected override void CopyData(BaseEvent src)
        {
            DurationEvent evt = src as DurationEvent;
            Start = evt.Start;
            End = evt.End;
            length = evt.length;
        }

        protected override void ClearData()
        {
            // Resets length to 0.3, the same as its initializer, so a reused instance starts like
            // a fresh one; time is left to BaseEvent.OnUse.
            Start = 0f;
            End = 0f;
            length = 0.3f;
        }
    }
}
