/*
 * Makes CApolloVoiceSys usable from Lua through xLua. __Register binds two methods and one
 * read-only property name, and __CreateInstance lets Lua build an instance with no arguments. Each
 * callback takes the object from stack slot 1, calls it and pushes the results. Exceptions are
 * turned into Lua errors carrying the exception's text.
 */
using System;

namespace XLua.CSObjectWrap
{
    public class CApolloVoiceSysWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(CApolloVoiceSys);
            // The counts 2, 1 and 0 match the two methods, one getter and no setters registered
            // below, so CallApolloVoiceSDK can be read from Lua but not assigned.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 0, -1);

            Utils.RegisterFunc(L, -3, "SysInitial", new LuaDLL.lua_CSFunction(_m_SysInitial));
            Utils.RegisterFunc(L, -3, "GetApolloVoiceFileID", new LuaDLL.lua_CSFunction(_m_GetApolloVoiceFileID));

            Utils.RegisterFunc(L, -2, "CallApolloVoiceSDK", new LuaDLL.lua_CSFunction(_g_get_CallApolloVoiceSDK));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means only the class table was passed, so any constructor argument
                // leads to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CApolloVoiceSys created = new CApolloVoiceSys();
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CApolloVoiceSys constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SysInitial(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CApolloVoiceSys self = (CApolloVoiceSys)translator.FastGetCSObj(L, 1);
                self.SysInitial();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetApolloVoiceFileID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CApolloVoiceSys self = (CApolloVoiceSys)translator.FastGetCSObj(L, 1);
                string fileId;
                // The out parameter becomes a second Lua result. The int result is pushed first
                // and fileId second, as in local r, id = sys:GetApolloVoiceFileID(), and returning
                // 2 tells Lua to take both.
                int result = self.GetApolloVoiceFileID(out fileId);
                LuaDLL.Lua.xlua_pushinteger(L, result);
                LuaDLL.Lua.lua_pushstring(L, fileId);
                return 2;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CallApolloVoiceSDK(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CApolloVoiceSys self = (CApolloVoiceSys)translator.FastGetCSObj(L, 1);
                // PushAny picks the translation from the value's runtime type rather than a fixed
                // push for its declared type.
                translator.PushAny(L, self.CallApolloVoiceSDK);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
