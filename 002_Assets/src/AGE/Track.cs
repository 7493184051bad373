using System;
using Assets.Plugins.Common;

namespace AGE
{
    /// <summary>
    /// One line of an action's timeline: events of one type, played as the action's time goes by.
    /// A tick event fires when the time passes it; a duration event is entered at Start, processed
    /// each update and left at End or when the action stops.
    /// </summary>
    public class Track
    {
        public Action action;
        public Type eventType;
        public bool enabled = true;
        public ListView<BaseEvent> trackEvents = new ListView<BaseEvent>();

        private readonly ListView<DurationEvent> m_activeEvents = new ListView<DurationEvent>();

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

        /// <summary>
        /// Plays the span (_from, _to] of the timeline.
        /// </summary>
        public void Process(float _from, float _to)
        {
            if (!enabled)
            {
                return;
            }
            for (int i = 0; i < trackEvents.Count; i++)
            {
                BaseEvent evt = trackEvents[i];
                TickEvent tick = evt as TickEvent;
                if (tick != null)
                {
                    if (tick.time > _from && tick.time <= _to && tick.CheckConditions(action))
                    {
                        tick.Process(action, this);
                    }
                    continue;
                }
                DurationEvent duration = evt as DurationEvent;
                if (duration == null)
                {
                    continue;
                }
                if (!m_activeEvents.Contains(duration))
                {
                    if (duration.Start > _to || duration.End <= _from || !duration.CheckConditions(action))
                    {
                        continue;
                    }
                    m_activeEvents.Add(duration);
                    duration.Enter(action, this);
                }
                duration.Process(action, this, _to);
                if (_to >= duration.End)
                {
                    m_activeEvents.Remove(duration);
                    duration.Leave(action, this);
                }
            }
        }

        /// <summary>
        /// Leaves every duration event still running.
        /// </summary>
        public void Stop()
        {
            for (int i = 0; i < m_activeEvents.Count; i++)
            {
                m_activeEvents[i].Leave(action, this);
            }
            m_activeEvents.Clear();
        }
    }
}
