using System.Collections.Generic;
using Assets.Plugins.Common;
using XLua;

namespace AGE.Lua
{
    /// <summary>
    /// What a Lua event (LuaTickEvent, LuaDurationEvent) holds of Lua: its type's name, its fields from the action
    /// file and its Lua table, made by the type's global table (TypeName:New(typeName, event)) and given the fields;
    /// the calls go to the type's functions with the table first (see AGELuaInteraction).
    /// </summary>
    internal class LuaEventBinding
    {
        public string typeName;
        public LuaTable table;
        private readonly DictionaryView<string, object> m_fields = new DictionaryView<string, object>();

        /// <summary>
        /// The event's table, made anew (null, logged, when Lua has no such type or no New).
        /// </summary>
        public LuaTable Create(string _typeName, BaseEvent evt)
        {
            typeName = _typeName;
            LuaEnv luaEnv = LuaBaseEventMgr.LuaEnv;
            LuaTable module = (luaEnv != null && !string.IsNullOrEmpty(typeName)) ? luaEnv.Global.GetInPath<LuaTable>(typeName) : null;
            LuaBaseEventMgr.FuncStrEventTable create = module != null ? module.Get<LuaBaseEventMgr.FuncStrEventTable>("New") : null;
            if (create == null)
            {
                AgeLogger.LogError("[AGE.Lua]no Lua event", typeName);
                table = null;
                return null;
            }
            table = create(module, typeName, evt);
            foreach (KeyValuePair<string, object> field in m_fields)
            {
                table.Set(field.Key, field.Value);
            }
            return table;
        }

        public void SetField(string name, object value)
        {
            m_fields[name] = value;
            if (table != null)
            {
                table.Set(name, value);
            }
        }

        /// <summary>
        /// Takes the type and fields of another event's binding and makes its own table.
        /// </summary>
        public LuaTable CopyFrom(LuaEventBinding src, BaseEvent evt)
        {
            m_fields.Clear();
            foreach (KeyValuePair<string, object> field in src.m_fields)
            {
                m_fields.Add(field.Key, field.Value);
            }
            return Create(src.typeName, evt);
        }

        public void Clear()
        {
            if (table != null)
            {
                table.Dispose();
                table = null;
            }
            typeName = null;
            m_fields.Clear();
        }

        /// <summary>
        /// The type's function of that name; null without a table or such a function.
        /// </summary>
        public T Func<T>(string name) where T : class
        {
            LuaTable module = (table != null && LuaBaseEventMgr.LuaEnv != null) ? LuaBaseEventMgr.LuaEnv.Global.GetInPath<LuaTable>(typeName) : null;
            return module != null ? module.Get<T>(name) : null;
        }

        public void Call(string name, Action action, Track track)
        {
            LuaBaseEventMgr.FuncActionTrackVoid func = Func<LuaBaseEventMgr.FuncActionTrackVoid>(name);
            if (func != null)
            {
                func(table, action, track);
            }
        }

        public void Call(string name, Action action, Track track, float time)
        {
            LuaBaseEventMgr.FuncActionTrackFloatVoid func = Func<LuaBaseEventMgr.FuncActionTrackFloatVoid>(name);
            if (func != null)
            {
                func(table, action, track, time);
            }
        }

        public void Call(string name, Action action)
        {
            LuaBaseEventMgr.FuncActionVoid func = Func<LuaBaseEventMgr.FuncActionVoid>(name);
            if (func != null)
            {
                func(table, action);
            }
        }

        public List<string> GetAssociatedAction()
        {
            LuaBaseEventMgr.FuncVoidList func = Func<LuaBaseEventMgr.FuncVoidList>("GetAssociatedAction");
            List<object> list = func != null ? func(table) : null;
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

        public Dictionary<string, bool> GetAssociatedResources()
        {
            LuaBaseEventMgr.FuncVoidDic func = Func<LuaBaseEventMgr.FuncVoidDic>("GetAssociatedResources");
            Dictionary<object, object> dic = func != null ? func(table) : null;
            if (dic == null)
            {
                return null;
            }
            Dictionary<string, bool> result = new Dictionary<string, bool>(dic.Count);
            foreach (KeyValuePair<object, object> pair in dic)
            {
                result[pair.Key.ToString()] = pair.Value is bool && (bool)pair.Value;
            }
            return result;
        }
    }
}
