namespace AGE
{
    // 瞬时事件: fires once when the action's time passes its time.
    public abstract class TickEvent : BaseEvent
    {
        public virtual void Process(Action _action, Track _track) { }
    }
}
