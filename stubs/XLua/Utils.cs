// Stand-in of xLua's core (over KeraLua's Lua 5.4): what the generated wrappers call to build a type's Lua side.
// BeginObjectRegister leaves four tables: the objects' metatable, methods, getters, setters (indices -4 to -1);
// BeginClassRegister leaves the class table, its metatable, static getters, static setters.
using System;
using XLua.LuaDLL;

namespace XLua
{
    public class Utils
    {
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            Lua.lua_createtable(L, 0, meta_count + 4);
            Lua.lua_createtable(L, 0, method_count);
            Lua.lua_createtable(L, 0, getter_count);
            Lua.lua_createtable(L, 0, setter_count);
        }

        /// <summary>
        /// This stub hands only the type to the translator and ignores csIndexer, csNewIndexer,
        /// base_type, arrayIndexer and arrayNewIndexer, which xLua's Utils.EndObjectRegister uses
        /// to build the objects' __index and __newindex.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            translator.EndObjectRegister(type, L);
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            ObjectTranslatorPool.Instance.Find(L).BeginClassRegister(type, L, creator);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            translator.EndClassRegister(type, L);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            idx = Lua.lua_absindex(L, idx);
            Lua.lua_pushstring(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, func);
            Lua.lua_rawset(L, idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            idx = Lua.lua_absindex(L, idx);
            Lua.lua_pushstring(L, name);
            translator.PushAny(L, obj);
            Lua.lua_rawset(L, idx);
        }
    }
}
