/*
 * Batches behavior messages and hands the whole list to the Lua framework in one call.
 * SetCurrentMessage appends an empty slot through Push, then fills that last slot.
 * TransMessageToLua clears the list after every attempt, so messages queued while LuaService is
 * invalid or has no framework are discarded.
 */
using XLua;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.EntityBehaviorHost;

namespace Assets.Scripts.Logic
{
    public class LuaMessageTransfer
    {
        public struct Message
        {
            public string Name;
            public string BehaviorName;
            public BehaviorMessage Content;
        }

        public bool _dirty;
        /// <summary>
        /// Starts with an initial capacity of 100.
        /// </summary>
        public CMList<Message> _messageToTrans = new CMList<Message>(100);

        public void SetCurrentMessage(string name, string behaviorName, BehaviorMessage content)
        {
            Push();
            // The slot just pushed is the last one, and because Message is a struct it is filled
            // by assigning a complete value.
            int index = _messageToTrans.Count - 1;
            Message msg = new Message();
            msg.Name = name;
            msg.BehaviorName = behaviorName;
            msg.Content = content;
            _messageToTrans[index] = msg;
        }

        public void Push()
        {
            _messageToTrans.Add(new Message());
        }

        public void TransMessageToLua()
        {
            if (_messageToTrans.Count > 0)
            {
                if (MonoSingleton<LuaService>.IsValidate())
                {
                    var framework = MonoSingleton<LuaService>.GetInstance().LuaFramework;
                    if (framework != null)
                        framework.TransBehaviorMessageToLua(_messageToTrans);
                }
                // Cleared even if nothing was delivered, so the same messages are never sent
                // twice.
                _messageToTrans.Clear();
            }
        }
    }
}
