// Stand-in of xLua's core: a real Lua 5.4 state (KeraLua's liblua54) with its translator, the CS and xlua tables,
// and the initializers that generated code adds (AddIniter) to hand its wrappers to each new state.
using System;
using System.Collections.Generic;
using System.Text;
using XLua.LuaDLL;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        private static readonly List<Action<LuaEnv, ObjectTranslator>> s_initers = new List<Action<LuaEnv, ObjectTranslator>>();

        public IntPtr L;
        public IntPtr rawL;
        public ObjectTranslator translator;
        public readonly object luaEnvLock = new object();
        public int errorFuncRef;
        public LuaTable Global;
        private int m_initersApplied;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            lock (s_initers)
            {
                s_initers.Add(initer);
            }
        }

        public LuaEnv()
        {
            rawL = L = Lua.luaL_newstate();
            Lua.luaL_openlibs(L);
            translator = new ObjectTranslator(this, L);
            ObjectTranslatorPool.Instance.Add(L, translator);
            errorFuncRef = translator.Init(L);
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, Lua.LUA_RIDX_GLOBALS);
            Global = new LuaTable(Lua.luaL_ref(L, Lua.LUA_REGISTRYINDEX), this);
            ApplyIniters();
        }

        /// <summary>Runs the initializers added since the last call on this state's translator.</summary>
        internal void ApplyIniters()
        {
            while (true)
            {
                Action<LuaEnv, ObjectTranslator> initer;
                lock (s_initers)
                {
                    if (m_initersApplied == s_initers.Count)
                    {
                        return;
                    }
                    initer = s_initers[m_initersApplied++];
                }
                initer(this, translator);
            }
        }

        /// <summary>Runs a chunk of Lua; returns what it returns. A Lua error comes back as LuaException.</summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            lock (luaEnvLock)
            {
                int oldTop = Lua.lua_gettop(L);
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                byte[] code = Encoding.UTF8.GetBytes(chunk);
                if (Lua.luaL_loadbufferx(L, code, (UIntPtr)code.Length, chunkName, null) != 0
                    || Lua.lua_pcall(L, 0, Lua.LUA_MULTRET, errFunc) != 0)
                {
                    ThrowExceptionFromError(oldTop);
                }
                object[] results = new object[Lua.lua_gettop(L) - errFunc];
                for (int i = 0; i < results.Length; i++)
                {
                    results[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
                }
                Lua.lua_settop(L, oldTop);
                return results;
            }
        }

        public LuaTable NewTable()
        {
            lock (luaEnvLock)
            {
                Lua.lua_createtable(L, 0, 0);
                return new LuaTable(Lua.luaL_ref(L, Lua.LUA_REGISTRYINDEX), this);
            }
        }

        /// <summary>Takes the error on top of the stack, restores the stack to oldTop and throws it.</summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            string message = Lua.lua_tostring(L, -1) ?? ("error object is a " + Lua.lua_type(L, -1));
            Lua.lua_settop(L, oldTop);
            throw new LuaException(message);
        }

        public void Dispose()
        {
            lock (luaEnvLock)
            {
                if (L == IntPtr.Zero)
                {
                    return;
                }
                Lua.lua_close(L);
                ObjectTranslatorPool.Instance.Remove(L);
                rawL = L = IntPtr.Zero;
            }
        }
    }
}
