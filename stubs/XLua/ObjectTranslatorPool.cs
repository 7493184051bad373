// Stand-in of xLua's core (over KeraLua's Lua 5.4): finds the translator of a Lua state (or of one of its threads).
using System;
using System.Collections.Generic;
using XLua.LuaDLL;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        /// <summary>
        /// Strong references until Remove, unlike xLua's pool, which holds weak ones.
        /// </summary>
        private readonly Dictionary<IntPtr, ObjectTranslator> m_translators = new Dictionary<IntPtr, ObjectTranslator>();

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (m_translators)
            {
                m_translators[L] = translator;
            }
        }

        public void Remove(IntPtr L)
        {
            lock (m_translators)
            {
                m_translators.Remove(L);
            }
        }

        public ObjectTranslator Find(IntPtr L)
        {
            lock (m_translators)
            {
                ObjectTranslator translator;
                if (m_translators.TryGetValue(L, out translator))
                {
                    return translator;
                }
                Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, Lua.LUA_RIDX_MAINTHREAD);
                IntPtr main = Lua.lua_tothread(L, -1);
                Lua.lua_settop(L, -2);
                m_translators.TryGetValue(main, out translator);
                return translator;
            }
        }
    }
}
