/*
 * Registers AgeAsset with xLua, so Lua can construct one and read or write its two public fields.
 * __Register fills the getter and setter tables for CommonData and Act, then the class table with
 * the constructor. Each callback reads the instance from stack slot 1 and reports a thrown
 * exception as a Lua error with the "c# exception:" prefix.
 */
using Assets.Scripts.Framework.AssetService;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class AssetsScriptsFrameworkAssetServiceAgeAssetWrap
    {
        public static void __Register(System.IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AgeAsset);
            // Zero methods, two getters and two setters, matching the registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);

            Utils.RegisterFunc(L, -2, "CommonData", new LuaCSFunction(_g_get_CommonData));
            Utils.RegisterFunc(L, -2, "Act", new LuaCSFunction(_g_get_Act));

            Utils.RegisterFunc(L, -1, "CommonData", new LuaCSFunction(_s_set_CommonData));
            Utils.RegisterFunc(L, -1, "Act", new LuaCSFunction(_s_set_Act));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table carries only the constructor callback.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Creates an instance only when exactly one value is on the stack; anything else
                // gets the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    var instance = new AgeAsset();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AgeAsset constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CommonData(System.IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (AgeAsset)translator.FastGetCSObj(L, 1);
                // The field reference is pushed as it is, so Lua sees the same object as C#.
                translator.Push(L, self.CommonData);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Act(System.IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (AgeAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Act);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_CommonData(System.IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (AgeAsset)translator.FastGetCSObj(L, 1);
                // The Lua value is converted through the translator and cast to ActionCommonData
                // before it is stored.
                self.CommonData = (AGE.ActionCommonData)translator.GetObject(L, 2, typeof(AGE.ActionCommonData));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_Act(System.IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var self = (AgeAsset)translator.FastGetCSObj(L, 1);
                // Same conversion as CommonData, cast to AGE.Action.
                self.Act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }
    }
}
