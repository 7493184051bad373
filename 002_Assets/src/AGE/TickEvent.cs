namespace AGE
{
    // 瞬时事件: fires once when the action's time passes its time.
    public abstract class TickEvent : BaseEvent
    {
        public virtual void Process(Action _action, Track _track) { }

        // Runs in the frame the tick fired, after every track processed that frame.
        public virtual void PostProcess(Action _action, Track _track, float _localTime) { }

        // A smooth tick (GetSmoothEnable) blends from the tick before it (_prevEvent) as its time comes near:
        // _blendWeight goes from 0 at the previous tick's time towards 1 at its own.
        public virtual void ProcessBlend(Action _action, Track _track, TickEvent _prevEvent, float _blendWeight) { }
    }
}
