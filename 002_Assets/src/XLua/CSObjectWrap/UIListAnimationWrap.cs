/*
 * Lets Lua scripts create UIListAnimation objects, call their Play and Stop methods, and read and
 * write six of their members through xLua. __Register fills the tables xLua builds for the type
 * and points each Lua-visible name at one of the static callbacks below. Each callback finds the
 * ObjectTranslator for the Lua state and takes the target object from stack slot 1. It then reads
 * or writes one member and returns how many values it left on the stack for Lua. Every callback
 * catches C# exceptions and reports them as Lua errors, so no exception leaves the callback.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UIListAnimationWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIListAnimation);
            // The counts 2, 6 and 6 match the registrations below: 2 methods, 6 getters and 6
            // setters. Keep them in step when members are added. BeginObjectRegister leaves the
            // target tables on the Lua stack, so every RegisterFunc call must sit between it and
            // EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 6, 6, -1);

            // Index -3 is used for methods, -2 for getters and -1 for setters. These relative
            // indices only hold while nothing else is pushed between the registrations.
            Utils.RegisterFunc(L, -3, "Play", _m_Play);
            Utils.RegisterFunc(L, -3, "Stop", _m_Stop);

            // Each property name is entered once here and once in the setter table below, so Lua
            // reads and assigns it under the same name.
            Utils.RegisterFunc(L, -2, "IsPreset", _g_get_IsPreset);
            Utils.RegisterFunc(L, -2, "PresetName", _g_get_PresetName);
            Utils.RegisterFunc(L, -2, "Curve", _g_get_Curve);
            Utils.RegisterFunc(L, -2, "StartOffset", _g_get_StartOffset);
            Utils.RegisterFunc(L, -2, "Function", _g_get_Function);
            Utils.RegisterFunc(L, -2, "PerItemDelayTime", _g_get_PerItemDelayTime);

            Utils.RegisterFunc(L, -1, "IsPreset", _s_set_IsPreset);
            Utils.RegisterFunc(L, -1, "PresetName", _s_set_PresetName);
            Utils.RegisterFunc(L, -1, "Curve", _s_set_Curve);
            Utils.RegisterFunc(L, -1, "StartOffset", _s_set_StartOffset);
            Utils.RegisterFunc(L, -1, "Function", _s_set_Function);
            Utils.RegisterFunc(L, -1, "PerItemDelayTime", _s_set_PerItemDelayTime);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance is what Lua runs when the class itself is called. The trailing
            // zeros mean no static getters or setters are registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks these static methods as callable from native Lua code.
        /// Ahead-of-time compiled builds such as IL2CPP need it for every function handed to the
        /// Lua runtime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class is passed as the first stack value, so a count of exactly 1 means Lua
                // supplied no constructor arguments. Any other count skips to the argument error
                // at the end.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIListAnimation instance = new UIListAnimation();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // Concatenating the exception uses its ToString, so the Lua error text carries the
                // exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIListAnimation constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Play(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua's colon call puts the object at slot 1. If that value is not a
                // UIListAnimation, the cast or the member access throws, and the catch turns that
                // into a Lua error.
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                self.Play();
                // Zero tells Lua that Play hands back no values.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Stop(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                self.Stop();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsPreset(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // Getters push exactly one value, which the return 1 after the try block reports
                // to Lua.
                LuaAPI.lua_pushboolean(L, self.IsPreset);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PresetName(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.PresetName);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Curve(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Curve);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StartOffset(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // PushUnityEngineVector3 is the translator's dedicated push for Vector3 values. It
                // is used instead of the general Push seen for Curve.
                translator.PushUnityEngineVector3(L, self.StartOffset);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Function(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.Function);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PerItemDelayTime(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // PerItemDelayTime is a float widened to a Lua number (a double), so Lua sees the
                // value exactly.
                LuaAPI.lua_pushnumber(L, self.PerItemDelayTime);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IsPreset(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // Setters read the new value from slot 2 and return 0. lua_toboolean follows Lua
                // truth rules: nil and false become false, and every other value, including the
                // number 0, becomes true.
                self.IsPreset = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PresetName(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                self.PresetName = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Curve(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // The value at slot 2 goes through the translator's conversion for the
                // AnimationCurve type rather than a primitive Lua accessor, because the curve is a
                // C# object.
                self.Curve = (AnimationCurve)translator.GetObject(L, 2, typeof(AnimationCurve));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_StartOffset(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so the translator fills a local copy from slot 2. The whole
                // value is then assigned to StartOffset in one step.
                Vector3 offset;
                translator.Get(L, 2, out offset);
                self.StartOffset = offset;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Function(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                self.Function = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PerItemDelayTime(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIListAnimation self = (UIListAnimation)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double that is narrowed to float. For example, 0.1 is
                // stored as the nearest float, about 0.100000001.
                self.PerItemDelayTime = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
