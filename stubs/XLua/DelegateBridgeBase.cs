// Stand-in of xLua's core (over KeraLua's Lua 5.4): base of the generated DelegateBridge, which calls a Lua function.
using System;

namespace XLua
{
    public class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        public DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }

        /// <summary>A delegate of the given type that calls the Lua function; null when no adapter fits.</summary>
        public virtual Delegate GetDelegateByType(Type type)
        {
            return null;
        }
    }
}
