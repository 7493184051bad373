using System.Collections.Generic;
using Assets.Plugins.Common;
using XLua;

namespace AGE.Lua
{
    /// <summary>
    /// A duration event written in Lua (see AGELuaInteraction): the functions of its Lua table do its work.
    /// </summary>
    public class LuaDurationEvent : DurationEvent
    {
        private string m_moduleName;
        private readonly DictionaryView<string, object> m_fields = new DictionaryView<string, object>();

        public LuaDurationEvent()
        {
        }

        public LuaDurationEvent(string inModuleName)
        {
            m_moduleName = inModuleName;
            LuaBaseEvent = AGELuaInteraction.NewLuaEvent(inModuleName, this, m_fields);
        }

        /// <summary>
        /// A field of the event (from the action file), kept for its copies.
        /// </summary>
        internal void SetField(string name, object value)
        {
            m_fields[name] = value;
            if (LuaBaseEvent != null)
            {
                ((LuaTable)LuaBaseEvent).Set(name, value);
            }
        }

        public override bool SupportEditMode()
        {
            return AGELuaInteraction.SupportEditMode(m_moduleName);
        }

        public override void Enter(Action action, Track track)
        {
            LuaBaseEventMgr.FuncActionTrackVoid func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncActionTrackVoid>(LuaBaseEvent, m_moduleName, "Enter");
            if (func != null)
            {
                func((LuaTable)LuaBaseEvent, action, track);
            }
        }

        /// <summary>
        /// Lua is given the action's time when its type registered paramWithStartTime, else the time since the start.
        /// </summary>
        public override void Process(Action action, Track track, float fTime)
        {
            LuaBaseEventMgr.FuncActionTrackFloatVoid func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncActionTrackFloatVoid>(LuaBaseEvent, m_moduleName, "Process");
            if (func != null)
            {
                func((LuaTable)LuaBaseEvent, action, track, AGELuaInteraction.ParamWithStartTime(m_moduleName) ? fTime : fTime - Start);
            }
        }

        public override void Leave(Action action, Track track)
        {
            LuaBaseEventMgr.FuncActionTrackVoid func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncActionTrackVoid>(LuaBaseEvent, m_moduleName, "Leave");
            if (func != null)
            {
                func((LuaTable)LuaBaseEvent, action, track);
            }
        }

        public override List<string> GetAssociatedAction()
        {
            LuaBaseEventMgr.FuncVoidList func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncVoidList>(LuaBaseEvent, m_moduleName, "GetAssociatedAction");
            return func != null ? AGELuaInteraction.ToStringList(func((LuaTable)LuaBaseEvent)) : null;
        }

        public override Dictionary<string, bool> GetAssociatedResources()
        {
            LuaBaseEventMgr.FuncVoidDic func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncVoidDic>(LuaBaseEvent, m_moduleName, "GetAssociatedResources");
            return func != null ? AGELuaInteraction.ToResourceDictionary(func((LuaTable)LuaBaseEvent)) : null;
        }

        public override void OnActionStart(Action action)
        {
            LuaBaseEventMgr.FuncActionVoid func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncActionVoid>(LuaBaseEvent, m_moduleName, "OnActionStart");
            if (func != null)
            {
                func((LuaTable)LuaBaseEvent, action);
            }
        }

        public override void OnActionStop(Action action)
        {
            LuaBaseEventMgr.FuncActionVoid func = AGELuaInteraction.GetFunc<LuaBaseEventMgr.FuncActionVoid>(LuaBaseEvent, m_moduleName, "OnActionStop");
            if (func != null)
            {
                func((LuaTable)LuaBaseEvent, action);
            }
        }

        protected override void CopyData(BaseEvent src)
        {
            base.CopyData(src);
            LuaDurationEvent evt = src as LuaDurationEvent;
            m_moduleName = evt.m_moduleName;
            m_fields.Clear();
            foreach (KeyValuePair<string, object> field in evt.m_fields)
            {
                m_fields.Add(field.Key, field.Value);
            }
            LuaBaseEvent = AGELuaInteraction.NewLuaEvent(m_moduleName, this, m_fields);
        }

        protected override void ClearData()
        {
            base.ClearData();
            if (LuaBaseEvent != null)
            {
                LuaBaseEvent.Dispose();
                LuaBaseEvent = null;
            }
            m_moduleName = null;
            m_fields.Clear();
        }
    }
}
