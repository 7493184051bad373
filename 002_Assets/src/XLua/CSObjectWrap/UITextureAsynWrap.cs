/*
 * An xLua bridge that exposes UITextureAsyn's four public methods and a constructor to Lua.
 * __Register puts the methods into the object's method table and registers the creator function.
 * Each _m_ wrapper resolves the ObjectTranslator for the Lua state, takes the target from stack
 * slot 1, converts the remaining slots, and calls the C# method. Any exception becomes a Lua error
 * carrying the exception text. In SetTexture, SetMaterial and the constructor, a stack shape that
 * matches no accepted form raises an "invalid arguments" error instead.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UITextureAsynWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UITextureAsyn);
            // The 4 sizes the method table for the four functions registered below, so it must
            // stay in step if a method is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTexture", new LuaCSFunction(_m_SetTexture));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", new LuaCSFunction(_m_SetMaterial));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLoadAssetCompleted", new LuaCSFunction(_m_OnLoadAssetCompleted));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadAsset", new LuaCSFunction(_m_UnloadAsset));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Sets __CreateInstance as the function Lua calls to construct the type.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UITextureAsyn instance = new UITextureAsyn();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The message includes the exception's full text, so the Lua side sees the C#
                // failure instead of a crash.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UITextureAsyn constructor!");
        }

        /// <summary>
        /// Nil is accepted so Lua can pass nil for the name: lua_tostring yields a null string, and
        /// CheckRes then logs and rejects the request.
        /// </summary>
        private static bool IsStringOrNil(RealStatePtr L, int index)
        {
            return LuaAPI.lua_isnil(L, index) || LuaAPI.lua_type(L, index) == LuaTypes.LUA_TSTRING;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetTexture(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the object the method was called on with colon syntax.
                UITextureAsyn target = (UITextureAsyn)translator.FastGetCSObj(L, 1);
                int paramCount = LuaAPI.lua_gettop(L);

                if (paramCount == 4 && IsStringOrNil(L, 2)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    string resName = LuaAPI.lua_tostring(L, 2);
                    // Lua numbers are converted to int here; only the type is checked, not the
                    // range.
                    int resId = LuaAPI.xlua_tointeger(L, 3);
                    int langPackNum = LuaAPI.xlua_tointeger(L, 4);
                    target.SetTexture(resName, resId, langPackNum);
                    return 0;
                }
                if (paramCount == 3 && IsStringOrNil(L, 2)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    string resName = LuaAPI.lua_tostring(L, 2);
                    int resId = LuaAPI.xlua_tointeger(L, 3);
                    target.SetTexture(resName, resId);
                    return 0;
                }
                if (paramCount == 2 && IsStringOrNil(L, 2))
                {
                    string resName = LuaAPI.lua_tostring(L, 2);
                    target.SetTexture(resName);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UITextureAsyn.SetTexture!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetMaterial(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITextureAsyn target = (UITextureAsyn)translator.FastGetCSObj(L, 1);
                int paramCount = LuaAPI.lua_gettop(L);

                if (paramCount == 4 && IsStringOrNil(L, 2)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    string resName = LuaAPI.lua_tostring(L, 2);
                    int resId = LuaAPI.xlua_tointeger(L, 3);
                    int langPackNum = LuaAPI.xlua_tointeger(L, 4);
                    target.SetMaterial(resName, resId, langPackNum);
                    return 0;
                }
                if (paramCount == 3 && IsStringOrNil(L, 2)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    string resName = LuaAPI.lua_tostring(L, 2);
                    int resId = LuaAPI.xlua_tointeger(L, 3);
                    target.SetMaterial(resName, resId);
                    return 0;
                }
                if (paramCount == 2 && IsStringOrNil(L, 2))
                {
                    string resName = LuaAPI.lua_tostring(L, 2);
                    target.SetMaterial(resName);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UITextureAsyn.SetMaterial!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnLoadAssetCompleted(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITextureAsyn target = (UITextureAsyn)translator.FastGetCSObj(L, 1);
                string assetName = LuaAPI.lua_tostring(L, 2);
                int id = LuaAPI.xlua_tointeger(L, 3);
                // The cast to CResource throws when slot 4 holds another type; the catch below
                // reports that as a Lua error.
                Assets.Plugins.Resource.CResource resource = (Assets.Plugins.Resource.CResource)translator.GetObject(L, 4, typeof(Assets.Plugins.Resource.CResource));
                target.OnLoadAssetCompleted(assetName, id, resource);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UnloadAsset(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITextureAsyn target = (UITextureAsyn)translator.FastGetCSObj(L, 1);
                target.UnloadAsset();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
