using System;
using Assets.Plugins.Common;

namespace AGE
{
    /// <summary>
    /// One line of an action's timeline: events of one type.
    /// </summary>
    public class Track
    {
        public Action action;
        public Type eventType;
        public bool enabled = true;
        public ListView<BaseEvent> trackEvents = new ListView<BaseEvent>();

        public Track(Action _action, Type _eventType)
        {
            action = _action;
            eventType = _eventType;
        }

        public void AddEvent(BaseEvent _event)
        {
            _event.track = this;
            trackEvents.Add(_event);
        }

        /// <summary>
        /// A copy for another action: each event is a new instance that takes the source's data.
        /// </summary>
        public Track Clone(Action _action)
        {
            Track track = new Track(_action, eventType);
            track.enabled = enabled;
            for (int i = 0; i < trackEvents.Count; i++)
            {
                BaseEvent evt = (BaseEvent)Activator.CreateInstance(trackEvents[i].GetType());
                evt.OnUse(trackEvents[i]);
                track.AddEvent(evt);
            }
            return track;
        }
    }
}
