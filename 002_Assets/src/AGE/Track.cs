using System;
using System.Collections.Generic;
using Assets.Plugins.Common;

namespace AGE
{
    /// <summary>
    /// One line of an action's timeline: events of one type. As the action's time passes, a tick event runs once at
    /// its time and a duration event enters at its start, runs each frame and leaves at its end; an event whose
    /// conditions do not hold waits.
    /// </summary>
    public class Track
    {
        public Action action;
        public Type eventType;
        public bool enabled = true;
        // The lowest device LOD that plays the track; whether a forced stop still runs its events' stop.
        public int lod;
        public bool execOnForceStopped;
        public ListView<BaseEvent> trackEvents = new ListView<BaseEvent>();

        // What has run since the action started: ticks fired (and those fired this frame), durations entered and left.
        private readonly HashSet<BaseEvent> m_done = new HashSet<BaseEvent>();
        private readonly ListView<TickEvent> m_firedNow = new ListView<TickEvent>();
        private readonly ListView<DurationEvent> m_active = new ListView<DurationEvent>();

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
            track.lod = lod;
            track.execOnForceStopped = execOnForceStopped;
            for (int i = 0; i < trackEvents.Count; i++)
            {
                BaseEvent evt = (BaseEvent)Activator.CreateInstance(trackEvents[i].GetType());
                evt.OnUse(trackEvents[i]);
                track.AddEvent(evt);
            }
            return track;
        }

        /// <summary>
        /// Nothing has run: the action starts (again).
        /// </summary>
        public void Reset()
        {
            m_done.Clear();
            m_firedNow.Clear();
            m_active.Clear();
        }

        /// <summary>
        /// Runs the events due up to _time. A smooth tick (GetSmoothEnable) blends from the tick before it while its
        /// time comes near.
        /// </summary>
        public void Process(float _time)
        {
            m_firedNow.Clear();
            TickEvent lastTick = null;
            for (int i = 0; i < trackEvents.Count; i++)
            {
                BaseEvent evt = trackEvents[i];
                DurationEvent duration = evt as DurationEvent;
                if (duration != null)
                {
                    ProcessDuration(duration, _time);
                    continue;
                }
                TickEvent tick = evt as TickEvent;
                if (tick == null)
                {
                    continue;
                }
                if (!m_done.Contains(tick))
                {
                    if (tick.time <= _time && tick.CheckConditions(action))
                    {
                        m_done.Add(tick);
                        m_firedNow.Add(tick);
                        tick.Process(action, this);
                    }
                    else if (lastTick != null && tick.GetSmoothEnable() && tick.time > lastTick.time)
                    {
                        tick.ProcessBlend(action, this, lastTick, (_time - lastTick.time) / (tick.time - lastTick.time));
                    }
                }
                if (tick.time <= _time)
                {
                    lastTick = tick;
                }
            }
        }

        private void ProcessDuration(DurationEvent duration, float _time)
        {
            if (m_done.Contains(duration))
            {
                return;
            }
            if (!m_active.Contains(duration))
            {
                if (_time < duration.Start || !duration.CheckConditions(action))
                {
                    return;
                }
                m_active.Add(duration);
                duration.Enter(action, this);
            }
            duration.Process(action, this, Math.Min(_time, duration.End));
            if (_time >= duration.End)
            {
                m_active.Remove(duration);
                m_done.Add(duration);
                duration.Leave(action, this);
            }
        }

        /// <summary>
        /// After every track ran this frame, the ticks that fired in it run their PostProcess.
        /// </summary>
        public void PostProcess(float _time)
        {
            for (int i = 0; i < m_firedNow.Count; i++)
            {
                m_firedNow[i].PostProcess(action, this, _time);
            }
        }

        /// <summary>
        /// The duration events still running leave (the action stops or starts over).
        /// </summary>
        public void LeaveAll()
        {
            for (int i = 0; i < m_active.Count; i++)
            {
                m_done.Add(m_active[i]);
                m_active[i].Leave(action, this);
            }
            m_active.Clear();
        }
    }
}
