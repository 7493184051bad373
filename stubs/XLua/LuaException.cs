// Stand-in of xLua's core (over KeraLua's Lua 5.4): a Lua error that reached C#.
using System;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }
}
