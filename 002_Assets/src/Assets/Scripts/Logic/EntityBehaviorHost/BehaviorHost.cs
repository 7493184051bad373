using Assets.Scripts.Framework.Lua;
using XLua;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// Base of the behaviour hosts: the C# half of a script-side behaviour. The script object
    /// given to the constructor supplies the functions that carry messages back to it: to the
    /// scripts registered for the behaviour (SendMessageToRegister*) or to its own slave script
    /// (NotifySlaveScript*), with a parameter table or with a message struct as user data.
    /// Initialize and UnInitialize put the host into HostUpdator's lists and take it out again.
    /// </summary>
    public abstract class BehaviorHost
    {
        public delegate void HostToLuaMsgSender(LuaTable msgSender, string msgName, LuaTable param);
        public delegate void HostToLuaMsgUsrDataSender(LuaTable msgSender, string msgName, BehaviorMessage msg);

        protected LuaTable _msgSender;
        private HostToLuaMsgSender _sendMessageToRegister;
        private HostToLuaMsgSender _notifySlaveScript;
        private HostToLuaMsgUsrDataSender _sendMessageToRegisterUsrData;
        private HostToLuaMsgUsrDataSender _notifySlaveScriptUsrData;

        /// <summary>
        /// A null script object is allowed: the host then runs without telling anyone.
        /// </summary>
        protected BehaviorHost(LuaTable msgSender)
        {
            _msgSender = msgSender;
            if (msgSender != null)
            {
                _sendMessageToRegister = msgSender.Get<HostToLuaMsgSender>("SendMessageToRegister");
                _notifySlaveScript = msgSender.Get<HostToLuaMsgSender>("NotifySlaveScript");
                _sendMessageToRegisterUsrData = msgSender.Get<HostToLuaMsgUsrDataSender>("SendMessageToRegisterUsrData");
                _notifySlaveScriptUsrData = msgSender.Get<HostToLuaMsgUsrDataSender>("NotifySlaveScriptUsrData");
            }
        }

        public virtual void Initialize()
        {
        }

        public virtual void UnInitialize()
        {
        }

        /// <summary>
        /// The parameter goes back to the pool once it is turned into a table, and the caller's
        /// reference is cleared, as the other LuaTableParam users do.
        /// </summary>
        public void SendMessageToRegister(string msgName, ref LuaTableParam param)
        {
            Send(_sendMessageToRegister, msgName, ref param);
        }

        public void NotifySlaveScript(string msgName, ref LuaTableParam param)
        {
            Send(_notifySlaveScript, msgName, ref param);
        }

        public void SendMessageToRegisterUsrData(string msgName, BehaviorMessage msg)
        {
            if (_sendMessageToRegisterUsrData != null)
            {
                _sendMessageToRegisterUsrData(_msgSender, msgName, msg);
            }
        }

        public void NotifySlaveScriptUsrData(string msgName, BehaviorMessage msg = null)
        {
            if (_notifySlaveScriptUsrData != null)
            {
                _notifySlaveScriptUsrData(_msgSender, msgName, msg);
            }
        }

        private void Send(HostToLuaMsgSender sender, string msgName, ref LuaTableParam param)
        {
            LuaTable table = null;
            if (sender != null)
            {
                table = LuaService.ToLuaTable(param);
            }
            LuaService.DestroyLuaTableParam(param);
            param = null;
            if (sender != null)
            {
                sender(_msgSender, msgName, table);
            }
        }
    }
}
