// Stand-in of xLua's core (over KeraLua's Lua 5.4): a Lua table held from C#; reads and writes are raw.
using System;
using System.Collections;
using XLua.LuaDLL;

namespace XLua
{
    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public TValue Get<TValue>(object key)
        {
            return Get<object, TValue>(key);
        }

        public TValue Get<TKey, TValue>(TKey key)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int top = Lua.lua_gettop(L);
                try
                {
                    push(L);
                    luaEnv.translator.PushAny(L, key);
                    // The read is raw, so an __index metamethod is never run. xLua's Get reads
                    // through xlua_pgettable, which does run it.
                    Lua.lua_rawget(L, -2);
                    TValue value;
                    luaEnv.translator.Get(L, -1, out value);
                    return value;
                }
                finally
                {
                    Lua.lua_settop(L, top);
                }
            }
        }

        /// <summary>The value at a dotted path ("a.b.c") from this table, through tables only; default(T) if missing.</summary>
        public T GetInPath<T>(string path)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int top = Lua.lua_gettop(L);
                try
                {
                    Lua.lua_getref(L, luaEnv.translator.getInPathRef);
                    push(L);
                    Lua.lua_pushstring(L, path);
                    if (Lua.lua_pcall(L, 2, 1, 0) != 0)
                    {
                        luaEnv.ThrowExceptionFromError(top);
                    }
                    T value;
                    luaEnv.translator.Get(L, -1, out value);
                    return value;
                }
                finally
                {
                    Lua.lua_settop(L, top);
                }
            }
        }

        public bool ContainsKey<TKey>(TKey key)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int top = Lua.lua_gettop(L);
                push(L);
                luaEnv.translator.PushAny(L, key);
                bool found = Lua.lua_rawget(L, -2) != LuaTypes.LUA_TNIL;
                Lua.lua_settop(L, top);
                return found;
            }
        }

        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int top = Lua.lua_gettop(L);
                push(L);
                luaEnv.translator.PushAny(L, key);
                luaEnv.translator.PushAny(L, value);
                // The write is raw too, so __newindex is skipped, unlike xLua's Set, which writes
                // through xlua_psettable.
                Lua.lua_rawset(L, -3);
                Lua.lua_settop(L, top);
            }
        }

        public int Length
        {
            get
            {
                lock (luaEnv.luaEnvLock)
                {
                    push(luaEnv.L);
                    int length = (int)Lua.lua_rawlen(luaEnv.L, -1);
                    Lua.lua_settop(luaEnv.L, -2);
                    return length;
                }
            }
        }

        /// <summary>The table as T: a dictionary of its pairs that convert to T's key and value types, or the table itself.</summary>
        public T Cast<T>()
        {
            if (typeof(T).IsAssignableFrom(typeof(LuaTable)))
            {
                return (T)(object)this;
            }
            // Any other T must be a dictionary type with a parameterless constructor, or this
            // throws. xLua's Cast hands the table to its translator instead, which can also map it
            // to interfaces, classes and lists.
            IDictionary dict = (IDictionary)Activator.CreateInstance(typeof(T));
            Type[] types = typeof(T).GetGenericArguments();
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int top = Lua.lua_gettop(L);
                try
                {
                    push(L);
                    Lua.lua_pushnil(L);
                    while (Lua.lua_next(L, top + 1) != 0)
                    {
                        // Converting a copy of the key leaves lua_next's key as it was.
                        Lua.lua_pushvalue(L, -2);
                        object key = luaEnv.translator.GetObject(L, -1, types[0]);
                        object value = luaEnv.translator.GetObject(L, -2, types[1]);
                        if (key != null)
                        {
                            dict[key] = value;
                        }
                        Lua.lua_settop(L, -3);
                    }
                }
                finally
                {
                    Lua.lua_settop(L, top);
                }
            }
            return (T)dict;
        }

        public override string ToString()
        {
            return "table :" + luaReference;
        }
    }
}
