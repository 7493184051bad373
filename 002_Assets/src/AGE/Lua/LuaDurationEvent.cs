using System.Collections.Generic;

namespace AGE.Lua
{
    /// <summary>
    /// A duration event written in Lua (see AGELuaInteraction): the functions of its Lua type do its work.
    /// </summary>
    public class LuaDurationEvent : DurationEvent
    {
        private readonly LuaEventBinding m_lua = new LuaEventBinding();

        public LuaDurationEvent()
        {
        }

        public LuaDurationEvent(string inModuleName)
        {
            LuaBaseEvent = m_lua.Create(inModuleName, this);
        }

        /// <summary>
        /// A field of the event (from the action file), kept for its copies.
        /// </summary>
        internal void SetField(string name, object value)
        {
            m_lua.SetField(name, value);
        }

        public override bool SupportEditMode()
        {
            return AGELuaInteraction.SupportEditMode(m_lua.typeName);
        }

        public override void Enter(Action action, Track track)
        {
            m_lua.Call("Enter", action, track);
        }

        /// <summary>
        /// Lua is given the action's time when its type registered paramWithStartTime, else the time since the start.
        /// </summary>
        public override void Process(Action action, Track track, float fTime)
        {
            m_lua.Call("Process", action, track, AGELuaInteraction.ParamWithStartTime(m_lua.typeName) ? fTime : fTime - Start);
        }

        public override void Leave(Action action, Track track)
        {
            m_lua.Call("Leave", action, track);
        }

        public override List<string> GetAssociatedAction()
        {
            return m_lua.GetAssociatedAction();
        }

        public override Dictionary<string, bool> GetAssociatedResources()
        {
            return m_lua.GetAssociatedResources();
        }

        public override void OnActionStart(Action action)
        {
            m_lua.Call("OnActionStart", action);
        }

        public override void OnActionStop(Action action)
        {
            m_lua.Call("OnActionStop", action);
        }

        protected override void CopyData(BaseEvent src)
        {
            base.CopyData(src);
            LuaBaseEvent = m_lua.CopyFrom(((LuaDurationEvent)src).m_lua, this);
        }

        protected override void ClearData()
        {
            base.ClearData();
            m_lua.Clear();
            LuaBaseEvent = null;
        }
    }
}
