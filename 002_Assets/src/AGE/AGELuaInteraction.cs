using System.Collections.Generic;
using Assets.Plugins.Common;
using XLua;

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
        /// A new event of a registered Lua event type; null for a name Lua has not registered.
        /// </summary>
        internal static BaseEvent CreateLuaEvent(string typeName)
        {
            LuaEventType eventType;
            if (typeName == null || !s_eventTypes.TryGetValue(typeName, out eventType))
            {
                return null;
            }
            return eventType.isDuration ? (BaseEvent)new Lua.LuaDurationEvent(typeName) : new Lua.LuaTickEvent(typeName);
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

        /// <summary>
        /// The event's Lua table, made by the global table of its type with the given fields; null (logged) when Lua
        /// has no such table or no New.
        /// </summary>
        internal static LuaTable NewLuaEvent(string typeName, BaseEvent evt, DictionaryView<string, object> fields)
        {
            LuaEnv luaEnv = LuaBaseEventMgr.LuaEnv;
            LuaTable module = (luaEnv != null && !string.IsNullOrEmpty(typeName)) ? luaEnv.Global.GetInPath<LuaTable>(typeName) : null;
            LuaBaseEventMgr.FuncStrEventTable create = module != null ? module.Get<LuaBaseEventMgr.FuncStrEventTable>("New") : null;
            if (create == null)
            {
                AgeLogger.LogError("[AGE.AGELuaInteraction]no Lua event", typeName);
                return null;
            }
            LuaTable table = create(module, typeName, evt);
            foreach (KeyValuePair<string, object> field in fields)
            {
                table.Set(field.Key, field.Value);
            }
            return table;
        }

        /// <summary>
        /// The function of that name of the event's type (its global table); null when the event has no Lua table or
        /// its type no such function.
        /// </summary>
        internal static T GetFunc<T>(LuaBase luaEvent, string typeName, string name) where T : class
        {
            LuaTable module = (luaEvent != null && LuaBaseEventMgr.LuaEnv != null) ? LuaBaseEventMgr.LuaEnv.Global.GetInPath<LuaTable>(typeName) : null;
            return module != null ? module.Get<T>(name) : null;
        }

        internal static List<string> ToStringList(List<object> list)
        {
            if (list == null)
            {
                return null;
            }
            List<string> result = new List<string>(list.Count);
            for (int i = 0; i < list.Count; i++)
            {
                result.Add(list[i] as string);
            }
            return result;
        }

        internal static Dictionary<string, bool> ToResourceDictionary(Dictionary<object, object> dic)
        {
            if (dic == null)
            {
                return null;
            }
            Dictionary<string, bool> result = new Dictionary<string, bool>(dic.Count);
            foreach (KeyValuePair<object, object> pair in dic)
            {
                result[pair.Key as string ?? pair.Key.ToString()] = pair.Value is bool && (bool)pair.Value;
            }
            return result;
        }
    }
}
