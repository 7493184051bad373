/*
 * Exposes UISlider to Lua through xLua, with one method, OnPan, one read-only getter,
 * isColliderEnabled, and a constructor on the class table. Every callback finds the
 * ObjectTranslator for the Lua state, reads the slider from stack index 1 and turns any C#
 * exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UISliderWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UISlider);
            // The counts passed here match the one method and one getter registered below; no
            // setter is registered, so assigning isColliderEnabled from Lua has no function to
            // reach.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 0, -1);

            Utils.RegisterFunc(L, -3, "OnPan", new LuaCSFunction(_m_OnPan));

            Utils.RegisterFunc(L, -2, "isColliderEnabled", new LuaCSFunction(_g_get_isColliderEnabled));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets AOT builds hand this static method to native Lua code as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with exactly one value on the stack builds an instance; any extra
                // argument falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UISlider instance = new UISlider();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UISlider constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_OnPan(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 holds the receiver and index 2 the Vector2 delta; returning 0 tells Lua
                // the call yields no results.
                UISlider self = (UISlider)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 delta;
                translator.Get(L, 2, out delta);
                self.OnPan(delta);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_isColliderEnabled(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlider self = (UISlider)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.isColliderEnabled);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only after the boolean was pushed, so Lua receives one result.
            return 1;
        }
    }
}
