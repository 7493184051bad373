using Assets.Plugins.Common;

namespace AGE
{
    /// <summary>
    /// Between the AGE runtime and the events written in Lua. Lua registers each of its event types here
    /// (AddLuaBaseEventType); an action names it as a track's event type like a C# one and plays it as a LuaTickEvent,
    /// or a LuaDurationEvent when it has a length. Each such event is a Lua table made by the global table of the
    /// type's name, TypeName:New(typeName, event), and given the event's fields from the action file; the runtime
    /// calls the type's functions (TypeName.Process, Enter, Leave, ...) with that table first, in the LuaEnv of
    /// LuaService (LuaBaseEventMgr).
    /// </summary>
    public class AGELuaInteraction
    {
        private class LuaEventType
        {
            public bool supportEditMode;
            public bool paramWithStartTime;
            public bool isDuration;
        }

        private static readonly DictionaryView<string, LuaEventType> s_eventTypes = new DictionaryView<string, LuaEventType>();

        /// <summary>
        /// How many events the event's track holds.
        /// </summary>
        public static int GetEventCountByBaseEvent(BaseEvent baseEvent)
        {
            return (baseEvent != null && baseEvent.track != null) ? baseEvent.track.trackEvents.Count : 0;
        }

        public static float GetDurationEventLength(DurationEvent dEvent)
        {
            return dEvent != null ? dEvent.End - dEvent.Start : 0f;
        }

        /// <summary>
        /// Registers a Lua event type: a duration event when variableLength; supportManulOpt is its SupportEditMode;
        /// with paramWithStartTime a duration's Process is given the action's time, else the time since its start.
        /// colorIndex is the action editor's colour for it.
        /// </summary>
        public static void AddLuaBaseEventType(string typeName, bool supportManulOpt, bool paramWithStartTime, bool variableLength, int colorIndex)
        {
            LuaEventType eventType = new LuaEventType();
            eventType.supportEditMode = supportManulOpt;
            eventType.paramWithStartTime = paramWithStartTime;
            eventType.isDuration = variableLength;
            s_eventTypes[typeName] = eventType;
        }

        /// <summary>
        /// The event class of a registered Lua event type, made with the type's name; null for a name Lua has not
        /// registered.
        /// </summary>
        internal static System.Type FindLuaEventType(string typeName)
        {
            LuaEventType eventType;
            if (typeName == null || !s_eventTypes.TryGetValue(typeName, out eventType))
            {
                return null;
            }
            return eventType.isDuration ? typeof(Lua.LuaDurationEvent) : typeof(Lua.LuaTickEvent);
        }

        internal static bool SupportEditMode(string typeName)
        {
            LuaEventType eventType;
            return typeName != null && s_eventTypes.TryGetValue(typeName, out eventType) && eventType.supportEditMode;
        }

        internal static bool ParamWithStartTime(string typeName)
        {
            LuaEventType eventType;
            return typeName != null && s_eventTypes.TryGetValue(typeName, out eventType) && eventType.paramWithStartTime;
        }
    }
}
