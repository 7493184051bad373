/*
 * Registers ResourcePackInfo with xLua so Lua scripts can create instances, call its methods and
 * read or write its properties. __Register fills the method, getter and setter tables of the
 * object metatable, then the class table with the constructor and the static GetPkgPath. Every
 * callback finds the translator for the Lua state, reads the instance from stack slot 1 and the
 * arguments from the following slots, and calls the C# member. Any thrown exception is turned into
 * a Lua error carrying the "c# exception:" text. Ref parameters are returned to Lua as extra
 * results.
 */
using System;
using Assets.Plugins.Resource;
using Assets.Plugins.Common;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class AssetsPluginsResourceResourcePackInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ResourcePackInfo);
            // The counts 15, 5 and 3 match the method, getter and setter registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 15, 5, 3, -1);

            // Slot -3 is the method table; the getters follow at -2 and the setters at -1.
            Utils.RegisterFunc(L, -3, "GetPackType", new LuaCSFunction(_m_GetPackType));
            Utils.RegisterFunc(L, -3, "ProcessDependency", new LuaCSFunction(_m_ProcessDependency));
            Utils.RegisterFunc(L, -3, "Read", new LuaCSFunction(_m_Read));
            Utils.RegisterFunc(L, -3, "Write", new LuaCSFunction(_m_Write));
            Utils.RegisterFunc(L, -3, "WriteToText", new LuaCSFunction(_m_WriteToText));
            Utils.RegisterFunc(L, -3, "CheckLocation", new LuaCSFunction(_m_CheckLocation));
            Utils.RegisterFunc(L, -3, "ResetLocation", new LuaCSFunction(_m_ResetLocation));
            Utils.RegisterFunc(L, -3, "IsOutside", new LuaCSFunction(_m_IsOutside));
            Utils.RegisterFunc(L, -3, "Add", new LuaCSFunction(_m_Add));
            Utils.RegisterFunc(L, -3, "TryGetResourceInfo", new LuaCSFunction(_m_TryGetResourceInfo));
            Utils.RegisterFunc(L, -3, "Contains", new LuaCSFunction(_m_Contains));
            Utils.RegisterFunc(L, -3, "IsDuplicated", new LuaCSFunction(_m_IsDuplicated));
            Utils.RegisterFunc(L, -3, "RemoveRes", new LuaCSFunction(_m_RemoveRes));
            Utils.RegisterFunc(L, -3, "RemoveResAt", new LuaCSFunction(_m_RemoveResAt));
            Utils.RegisterFunc(L, -3, "RemoveIf", new LuaCSFunction(_m_RemoveIf));

            Utils.RegisterFunc(L, -2, "Resources", new LuaCSFunction(_g_get_Resources));
            Utils.RegisterFunc(L, -2, "Count", new LuaCSFunction(_g_get_Count));
            Utils.RegisterFunc(L, -2, "Path", new LuaCSFunction(_g_get_Path));
            Utils.RegisterFunc(L, -2, "ResPkgType", new LuaCSFunction(_g_get_ResPkgType));
            Utils.RegisterFunc(L, -2, "ExtPackageId", new LuaCSFunction(_g_get_ExtPackageId));

            Utils.RegisterFunc(L, -1, "Path", new LuaCSFunction(_s_set_Path));
            Utils.RegisterFunc(L, -1, "ResPkgType", new LuaCSFunction(_s_set_ResPkgType));
            Utils.RegisterFunc(L, -1, "ExtPackageId", new LuaCSFunction(_s_set_ExtPackageId));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Class-level registration holds the constructor callback; static GetPkgPath goes in
            // slot -4.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 2, 0, 0);
            Utils.RegisterFunc(L, -4, "GetPkgPath", new LuaCSFunction(_m_GetPkgPath_xlua_st_));
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Builds an instance only when exactly one value is on the stack; any other count
                // falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    var instance = new ResourcePackInfo();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Plugins.Resource.ResourcePackInfo constructor!");
        }

        /// <summary>
        /// Dispatches between the three C# GetPkgPath overloads by argument count and type, and the
        /// first branch that matches wins.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetPkgPath_xlua_st_(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                int argCount = LuaAPI.lua_gettop(L);

                // Two numbers map to the (extPackageId, pkgType) overload, so a Lua call
                // GetPkgPath(5, 2) means extension id 5 with type 2, not type 5. A number-valued
                // enum argument therefore lands here too.
                if (argCount == 2 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int first = LuaAPI.xlua_tointeger(L, 1);
                    int second = LuaAPI.xlua_tointeger(L, 2);
                    LuaAPI.lua_pushstring(L, ResourcePackInfo.GetPkgPath(first, second));
                    return 1;
                }

                // A single number is taken as the extension id, with type 0.
                if (argCount == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
                {
                    int first = LuaAPI.xlua_tointeger(L, 1);
                    LuaAPI.lua_pushstring(L, ResourcePackInfo.GetPkgPath(first, 0));
                    return 1;
                }

                // A ResourcePackInfo argument uses that package's own type and extension id.
                if (argCount == 1 && translator.Assignable<ResourcePackInfo>(L, 1))
                {
                    var pkg = (ResourcePackInfo)translator.GetObject(L, 1, typeof(ResourcePackInfo));
                    LuaAPI.lua_pushstring(L, ResourcePackInfo.GetPkgPath(pkg));
                    return 1;
                }

                // Only enum values that the translator recognises as PkgType reach these branches,
                // because plain numbers were already taken above.
                if (argCount == 2 && translator.Assignable<PkgType>(L, 1) && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    PkgType pkgType;
                    translator.Get<PkgType>(L, 1, out pkgType);
                    int extPackageId = LuaAPI.xlua_tointeger(L, 2);
                    LuaAPI.lua_pushstring(L, ResourcePackInfo.GetPkgPath(pkgType, extPackageId));
                    return 1;
                }

                if (argCount == 1 && translator.Assignable<PkgType>(L, 1))
                {
                    PkgType pkgType;
                    translator.Get<PkgType>(L, 1, out pkgType);
                    LuaAPI.lua_pushstring(L, ResourcePackInfo.GetPkgPath(pkgType, 0));
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Plugins.Resource.ResourcePackInfo.GetPkgPath!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetPackType(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // The byte form of ResPkgType is returned to Lua as an integer.
                byte result = self.GetPackType();
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ProcessDependency(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // The second argument must convert to a ListView of ResourcePackInfo; it holds the
                // packages searched for dependency hashes.
                var pkgList = (ListView<ResourcePackInfo>)translator.GetObject(L, 2, typeof(ListView<ResourcePackInfo>));
                self.ProcessDependency(pkgList);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Read(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // Lua has no ref integers, so the offset comes in as an argument and the advanced
                // offset is returned as the result.
                byte[] bytes = LuaAPI.lua_tobytes(L, 2);
                int offset = LuaAPI.xlua_tointeger(L, 3);
                self.Read(bytes, ref offset);
                LuaAPI.xlua_pushinteger(L, offset);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Write(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // Like _m_Read, the caller passes the start offset and gets back the offset after
                // the written data.
                byte[] bytes = LuaAPI.lua_tobytes(L, 2);
                int offset = LuaAPI.xlua_tointeger(L, 3);
                self.Write(bytes, ref offset);
                LuaAPI.xlua_pushinteger(L, offset);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_WriteToText(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                var writer = (System.IO.StreamWriter)translator.GetObject(L, 2, typeof(System.IO.StreamWriter));
                self.WriteToText(writer);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CheckLocation(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // Only creates the enumerator; nothing runs until the caller drives it, for
                // example as a coroutine.
                System.Collections.IEnumerator routine = self.CheckLocation();
                translator.PushAny(L, routine);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ResetLocation(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.ResetLocation());
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsOutside(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                string fileName = LuaAPI.lua_tostring(L, 2);
                LuaAPI.lua_pushboolean(L, self.IsOutside(fileName));
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Add(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // The possibly updated ref argument is pushed back, because Lua cannot receive it
                // by reference.
                var info = (ResourceInfo)translator.GetObject(L, 2, typeof(ResourceInfo));
                self.Add(ref info);
                translator.Push(L, info);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_TryGetResourceInfo(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                string resourceName = LuaAPI.lua_tostring(L, 2);
                ResourceInfo info;
                // Returns two values: the found flag and the entry, which is default(ResourceInfo)
                // when the name is missing.
                bool found = self.TryGetResourceInfo(resourceName, out info);
                LuaAPI.lua_pushboolean(L, found);
                translator.Push(L, info);
                return 2;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Contains(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                string resourceName = LuaAPI.lua_tostring(L, 2);
                LuaAPI.lua_pushboolean(L, self.Contains(resourceName));
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsDuplicated(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                string resourceName = LuaAPI.lua_tostring(L, 2);
                string resourceLocation;
                // Returns the flag and the location path of the package named by the entry's
                // locateId. The location is null when the name is absent.
                bool duplicated = self.IsDuplicated(resourceName, out resourceLocation);
                LuaAPI.lua_pushboolean(L, duplicated);
                LuaAPI.lua_pushstring(L, resourceLocation);
                return 2;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RemoveRes(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                string resourceName = LuaAPI.lua_tostring(L, 2);
                // A missing name throws inside RemoveRes, which reaches Lua as an error.
                translator.Push(L, self.RemoveRes(resourceName));
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RemoveResAt(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // The index is passed through unchanged, so Lua callers must use the 0-based C#
                // index; an out-of-range value becomes a Lua error.
                int index = LuaAPI.xlua_tointeger(L, 2);
                translator.Push(L, self.RemoveResAt(index));
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RemoveIf(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // Converts the Lua function in slot 2 into a Predicate, which RemoveIf calls once
                // per entry until it finds a match.
                var predicate = translator.GetDelegate<Predicate<ResourceInfo>>(L, 2);
                translator.Push(L, self.RemoveIf(predicate));
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Resources(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // Pushes the live list, not a copy of it, so Lua edits to it bypass the name
                // index.
                translator.Push(L, self.Resources);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Count(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.Count);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Path(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.Path);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ResPkgType(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // Boxed so the translator pushes the value as a PkgType enum and not as a plain
                // number.
                translator.Push(L, (object)self.ResPkgType);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ExtPackageId(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.ExtPackageId);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_Path(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                self.Path = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_ResPkgType(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                PkgType pkgType;
                // The translator converts the Lua value in slot 2 to PkgType before it is
                // assigned.
                translator.Get<PkgType>(L, 2, out pkgType);
                self.ResPkgType = pkgType;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_ExtPackageId(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (ResourcePackInfo)translator.FastGetCSObj(L, 1);
                // The value is read as an integer.
                self.ExtPackageId = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }
    }
}
