/*
 * Routes events by EventId either to the Lua framework or to C# handlers registered as (id,
 * instance, method name) entries. Initialize must run first. It builds the handler list and one
 * cached EventArg per EventArg-derived nested type of EventDeclare, which GetEventArg hands out.
 * Removing a handler destroys its entry in place. SendEvent later compacts the list by dropping
 * entries whose Valid is false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.Declare;

namespace Assets.Scripts.Framework.EventService
{
    public class EventService : Singleton<EventService>
    {
        private Dictionary<string, EventArg> _cacheEventArg = null;
        private CMList<EventHandler> _eventHandler = null;

        public override bool Initialize()
        {
            Type baseEventArgType = typeof (EventArg);
            // Only nested types of EventDeclare are scanned; those not deriving from EventArg are
            // skipped.
            Type[] eventArgTypes = typeof(Assets.Scripts.Logic.Declare.EventDeclare).GetNestedTypes();
            _cacheEventArg = new Dictionary<string, EventArg>(eventArgTypes.Length);
            for (int i = 0; i < eventArgTypes.Length; i++)
            {
                Type eventArgType = eventArgTypes[i];
                if (!baseEventArgType.IsAssignableFrom(eventArgType))
                {
                    continue;
                }
                // Keyed by the simple type name, so every GetEventArg call for that name returns
                // this same cached object.
                _cacheEventArg.Add(eventArgType.Name, (EventArg) Activator.CreateInstance(eventArgType));
            }
            _eventHandler = new CMList<EventHandler>(200, 8);
            return true;
        }

        public override void Uninitialize()
        {
            // Only the handlers are cleared; the cached event arguments remain.
            _eventHandler.Clear();
        }

        public EventArg GetEventArg(string name)
        {
            // Returns null for empty names and for names with no cached type.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            EventArg eventArg;
            if (_cacheEventArg.TryGetValue(name, out eventArg))
            {
                return eventArg;
            }
            return null;
        }

        public void AddEventHandler(EventId id, object instance, string methodName)
        {
            if (instance == null || methodName == null)
            {
                return;
            }
            int n = _eventHandler.Count;
            // A matching id and instance blocks the new entry even when methodName differs, so an
            // instance gets one method per id.
            for (int i = 0; i < n; i++)
            {
                EventHandler eh = _eventHandler[i];
                if (eh.IsEqual(id, instance))
                {
                    return;
                }
            }
            EventHandler createEvtHandler = new EventHandler();
            // A failed Create is logged and nothing is added.
            if (!createEvtHandler.Create(id, instance, methodName))
            {
                Log.LogE("EventService.AddEventHandler error - id:{0} instance:{1} methodName:{2}", id, instance, methodName);
                return;
            }
            _eventHandler.Add(createEvtHandler);
        }

        public void RemoveEventHandler(object instance)
        {
            if (instance == null)
            {
                return;
            }
            int n = _eventHandler.Count;
            for (int i = 0; i < n; i++)
            {
                EventHandler eh = _eventHandler[i];
                if (eh.IsEqual(instance))
                {
                    // Entries are destroyed in place rather than removed, and the element is
                    // written back so the list holds that state.
                    eh.Destroy();
                    _eventHandler[i] = eh;
                }
            }
        }

        public void RemoveEventHandler(EventId id, object instance)
        {
            if (instance == null)
            {
                return;
            }
            int n = _eventHandler.Count;
            for (int i = 0; i < n; i++)
            {
                EventHandler eh = _eventHandler[i];
                if (eh.IsEqual(id, instance))
                {
                    eh.Destroy();
                    _eventHandler[i] = eh;
                    // Stops at the first match, since AddEventHandler refuses a second matching
                    // entry.
                    break;
                }
            }
        }

        public void SendEvent(EventId id, EventArg arg, bool addApolloCrashMsg = true)
        {
            // Lua gets the first chance; when it reports the event processed, no C# handler is
            // invoked.
            if (MonoSingleton<LuaService>.IsValidate()
                && MonoSingleton<LuaService>.GetInstance().LuaFramework != null)
            {
                bool processed = MonoSingleton<LuaService>.GetInstance().LuaFramework.SendEvent((int) id, arg);
                if (processed)
                {
                    if (addApolloCrashMsg)
                    {
                        ApolloReportor.AddCrashMessage("Sent event(processed by lua), id:{0}", id);
                    }
                    return;
                }
            }
            bool anyInvalid = false;
            // n limits the pass to handlers present at the start, so handlers added during
            // dispatch wait for the next send; the Count check stops the loop if the list shrinks.
            for (int i = 0, n = _eventHandler.Count; i < n && i < _eventHandler.Count; i++) 
            {
                EventHandler eh = _eventHandler[i];
                if (!eh.Valid)
                {
                    anyInvalid = true;
                    continue;
                }
                if (!eh.IsEqual(id))
                {
                    continue;
                }
                eh.Invoke(ref arg);
            }
            if (anyInvalid)
            {
                // Walks backwards so RemoveAt never shifts entries that are still to be checked.
                for (int i = _eventHandler.Count - 1; i >= 0; i--)
                {
                    EventHandler eh = _eventHandler[i];
                    if (!eh.Valid)
                    {
                        _eventHandler.RemoveAt(i);
                    }
                }
            }
            // Reached only when Lua is absent or left the event unprocessed.
            if (addApolloCrashMsg)
            {
                ApolloReportor.AddCrashMessage("Sent event, id:{0}", id);
            }
        }

        public void SendEvent(EventId id)
        {
            // Convenience overload that sends a default EmptyEventArg and records the crash
            // message.
            EmptyEventArg arg = default(EmptyEventArg);
            this.SendEvent(id, arg);
        }
    }
}
