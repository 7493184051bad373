/*
 * Holds one client message: a producer tag (C#, Lua or editor), a message ID, a version, and
 * either raw Lua bytes or a C# protocol packet.
 */
using System;

namespace Assets.Scripts.Framework
{
    public class ClientMessage
    {
        public enum MsgProducterType
        {
            MsgProducterCSharp,
            MsgProducterLua,
            MsgProducterEditor,
        }

        public ClientMessage.MsgProducterType type;
        public UInt16 msgID;
        public UInt32 currentVersion;
        public byte[] luaMsg;
        public CSProtocol.CSCltPkg csMsg;
    }
}
