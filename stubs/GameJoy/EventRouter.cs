// Stand-in for the GameJoy recording SDK: the router that hands the SDK's notifications to the game's handlers, by
// event id (GameJoyAPI.EventID) and argument type.
using System;
using System.Collections.Generic;

namespace GameJoyAPI
{
    public class EventRouter : Singleton<EventRouter>
    {
        private readonly Dictionary<string, Delegate> m_Handlers = new Dictionary<string, Delegate>();

        public void AddEventHandler<T>(string eventId, Action<T> handler)
        {
            Delegate current;
            m_Handlers.TryGetValue(eventId, out current);
            m_Handlers[eventId] = Delegate.Combine(current, handler);
        }

        public void RemoveEventHandler<T>(string eventId, Action<T> handler)
        {
            Delegate current;
            if (m_Handlers.TryGetValue(eventId, out current))
            {
                m_Handlers[eventId] = Delegate.Remove(current, handler);
            }
        }

        /// <summary>Calls the handlers of the id that take a T.</summary>
        public void BroadCastEvent<T>(string eventId, T arg)
        {
            Delegate current;
            Action<T> handlers;
            if (m_Handlers.TryGetValue(eventId, out current) && (handlers = current as Action<T>) != null)
            {
                handlers(arg);
            }
        }
    }
}
