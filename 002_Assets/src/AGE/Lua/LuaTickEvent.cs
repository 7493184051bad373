/*
 * Plays a tick event whose behaviour lives in a Lua type. The string constructor builds the Lua
 * table through LuaEventBinding and exposes it as LuaBaseEvent, and fields from the action file
 * are stored in the binding. Each engine callback goes to the type's function of the same name,
 * with the table first, and is skipped when that function is missing. Copies build their own table
 * from the source's type and fields.
 */
using System.Collections.Generic;

namespace AGE.Lua
{
    /// <summary>
    /// A tick event written in Lua (see AGELuaInteraction): the functions of its Lua type do its work.
    /// </summary>
    public class LuaTickEvent : TickEvent
    {
        private readonly LuaEventBinding m_lua = new LuaEventBinding();

        public LuaTickEvent()
        {
        }

        public LuaTickEvent(string inModuleName)
        {
            // Create logs and returns null when Lua has no such type or no New. LuaBaseEvent is
            // then null, and later calls are skipped because Func needs a table.
            LuaBaseEvent = m_lua.Create(inModuleName, this);
        }

        /// <summary>
        /// A field of the event (from the action file), kept for its copies.
        /// </summary>
        internal void SetField(string name, object value)
        {
            // The field is set on the live table when one exists; otherwise Create applies it when
            // the table is made.
            m_lua.SetField(name, value);
        }

        public override bool SupportEditMode()
        {
            return AGELuaInteraction.SupportEditMode(m_lua.typeName);
        }

        public override void Process(Action action, Track track)
        {
            m_lua.Call("Process", action, track);
        }

        public override void PostProcess(Action action, Track track, float fTime)
        {
            // The time goes to Lua unchanged, unlike LuaDurationEvent.Process.
            m_lua.Call("PostProcess", action, track, fTime);
        }

        public override void ProcessBlend(Action action, Track track, TickEvent e, float fWeight)
        {
            LuaBaseEventMgr.FuncTickProcessBlend func = m_lua.Func<LuaBaseEventMgr.FuncTickProcessBlend>("ProcessBlend");
            // This is called directly because LuaEventBinding.Call has no overload that takes the
            // previous tick and the weight.
            if (func != null)
            {
                func(m_lua.table, action, track, e, fWeight);
            }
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
            // CopyFrom replaces this binding's fields with the source's and makes a new table, so
            // the copy shares no Lua table with its source.
            LuaBaseEvent = m_lua.CopyFrom(((LuaTickEvent)src).m_lua, this);
        }

        protected override void ClearData()
        {
            // The table is disposed and the type and fields are forgotten, so a later CopyFrom
            // starts empty.
            m_lua.Clear();
            LuaBaseEvent = null;
        }
    }
}
