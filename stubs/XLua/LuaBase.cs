// Stand-in of xLua's core (over KeraLua's Lua 5.4): a Lua value held from C# through a registry reference.
using System;
using XLua.LuaDLL;

namespace XLua
{
    public abstract class LuaBase : IDisposable
    {
        protected int luaReference;
        protected LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        public void Dispose()
        {
            if (luaEnv != null && luaEnv.L != IntPtr.Zero)
            {
                lock (luaEnv.luaEnvLock)
                {
                    Lua.luaL_unref(luaEnv.L, Lua.LUA_REGISTRYINDEX, luaReference);
                }
            }
            luaEnv = null;
        }

        internal void push(IntPtr L)
        {
            Lua.lua_getref(L, luaReference);
        }
    }
}
