/*
 * Binds UISlipSwitchButton to Lua through xLua so scripts can call Resize and SetStatus and read
 * or assign nine of its members. __Register puts methods, getters and setters into separate tables
 * under the same member names, then attaches a constructor to the class table. Each callback looks
 * up the ObjectTranslator for the Lua state, takes the button from stack index 1 and any argument
 * from index 2, converts between Lua values and C# types, and raises any C# exception as a Lua
 * error instead of letting it escape into native code. Getters return one result; methods and
 * setters return none.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UISlipSwitchButtonWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UISlipSwitchButton);
            // The counts passed here match what follows: two methods, nine getters and nine
            // setters; adding or removing a RegisterFunc call means changing these numbers with
            // it.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 9, 9, -1);

            // Index -3 receives methods, -2 getters and -1 setters, the tables opened by
            // BeginObjectRegister above.
            Utils.RegisterFunc(L, -3, "Resize", new LuaCSFunction(_m_Resize));
            Utils.RegisterFunc(L, -3, "SetStatus", new LuaCSFunction(_m_SetStatus));

            Utils.RegisterFunc(L, -2, "onClick", new LuaCSFunction(_g_get_onClick));
            Utils.RegisterFunc(L, -2, "FrontSlip", new LuaCSFunction(_g_get_FrontSlip));
            Utils.RegisterFunc(L, -2, "Background", new LuaCSFunction(_g_get_Background));
            Utils.RegisterFunc(L, -2, "Width", new LuaCSFunction(_g_get_Width));
            Utils.RegisterFunc(L, -2, "Height", new LuaCSFunction(_g_get_Height));
            Utils.RegisterFunc(L, -2, "isLeftActive", new LuaCSFunction(_g_get_isLeftActive));
            Utils.RegisterFunc(L, -2, "CurrentStatus", new LuaCSFunction(_g_get_CurrentStatus));
            Utils.RegisterFunc(L, -2, "ActiveBGColor", new LuaCSFunction(_g_get_ActiveBGColor));
            Utils.RegisterFunc(L, -2, "UnActiveBGColor", new LuaCSFunction(_g_get_UnActiveBGColor));

            // Each name here repeats a getter name, so reading a member from Lua reaches the
            // _g_get_ function and assigning it reaches the matching _s_set_ function.
            Utils.RegisterFunc(L, -1, "onClick", new LuaCSFunction(_s_set_onClick));
            Utils.RegisterFunc(L, -1, "FrontSlip", new LuaCSFunction(_s_set_FrontSlip));
            Utils.RegisterFunc(L, -1, "Background", new LuaCSFunction(_s_set_Background));
            Utils.RegisterFunc(L, -1, "Width", new LuaCSFunction(_s_set_Width));
            Utils.RegisterFunc(L, -1, "Height", new LuaCSFunction(_s_set_Height));
            Utils.RegisterFunc(L, -1, "isLeftActive", new LuaCSFunction(_s_set_isLeftActive));
            Utils.RegisterFunc(L, -1, "CurrentStatus", new LuaCSFunction(_s_set_CurrentStatus));
            Utils.RegisterFunc(L, -1, "ActiveBGColor", new LuaCSFunction(_s_set_ActiveBGColor));
            Utils.RegisterFunc(L, -1, "UnActiveBGColor", new LuaCSFunction(_s_set_UnActiveBGColor));

            // Must follow every RegisterFunc call so the tables still on the stack are closed in
            // order before the class table is registered.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The constructor passed here is the one reached when Lua calls the class table; class
            // registration has to come after the object tables are ended.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets AOT builds hand this static method to native Lua code as a callback;
        /// each callback in this class carries it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with exactly one value on the stack builds a button; with any extra
                // argument the code skips to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UISlipSwitchButton instance = new UISlipSwitchButton();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // luaL_error raises the Lua error and does not return normally, so its value only
            // satisfies the int return type.
            return LuaAPI.luaL_error(L, "invalid arguments to UISlipSwitchButton constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Resize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver at index 1 is taken as-is and cast; a value of another type throws
                // InvalidCastException, which the catch turns into a Lua error.
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                self.Resize();
                // Zero results, since Resize returns nothing.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetStatus(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth: only nil and false give false, so passing 0 or
                // an empty string from Lua still sets the status to true.
                bool value = LuaAPI.lua_toboolean(L, 2);
                self.SetStatus(value);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_onClick(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // The list is handed to the translator as an object, not converted into a Lua
                // table.
                translator.Push(L, self.onClick);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Sits after the try so it is reached only when the push succeeded; the other getters
            // follow the same shape.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_FrontSlip(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.FrontSlip);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Background(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Background);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Width(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // The float is pushed as a Lua number, so Lua sees it widened to double.
                LuaAPI.lua_pushnumber(L, self.Width);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Height(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, self.Height);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_isLeftActive(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, which pairs with lua_toboolean in the setter below.
                LuaAPI.lua_pushboolean(L, self.isLeftActive);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CurrentStatus(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.CurrentStatus);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ActiveBGColor(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // The color goes through the translator's dedicated Color push rather than the
                // general Push used for onClick and the sprites.
                translator.PushUnityEngineColor(L, self.ActiveBGColor);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_UnActiveBGColor(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, self.UnActiveBGColor);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_onClick(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // The value at index 2 is fetched as List<EventDelegate> and cast; a value the
                // cast rejects throws InvalidCastException and ends as a Lua error, leaving
                // onClick unchanged.
                self.onClick = (List<EventDelegate>)translator.GetObject(L, 2, typeof(List<EventDelegate>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_FrontSlip(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // Same pattern as onClick, with the value at index 2 fetched and cast to UISprite
                // before it is stored.
                self.FrontSlip = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_Background(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                self.Background = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_Width(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // lua_tonumber gives 0 for a value that is not a number or numeric string, so
                // Width becomes 0 in that case; the double result is narrowed to float, e.g. 0.1
                // becomes the nearest float.
                self.Width = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_Height(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // Same conversion as Width: a non-numeric argument yields 0 and the double is
                // narrowed to float.
                self.Height = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_isLeftActive(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // Uses Lua truth, so any value other than nil or false, 0 included, stores true.
                self.isLeftActive = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_CurrentStatus(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                // Uses Lua truth like isLeftActive; this assigns the member directly, not through
                // SetStatus.
                self.CurrentStatus = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_ActiveBGColor(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                UnityEngine.Color color;
                // The color is read from index 2 into a local and only then assigned, so a failing
                // read leaves ActiveBGColor as it was.
                translator.Get(L, 2, out color);
                self.ActiveBGColor = color;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_UnActiveBGColor(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UISlipSwitchButton self = (UISlipSwitchButton)translator.FastGetCSObj(L, 1);
                UnityEngine.Color color;
                // Same read-then-assign order as ActiveBGColor.
                translator.Get(L, 2, out color);
                self.UnActiveBGColor = color;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Zero results: a setter pushes nothing back to Lua.
            return 0;
        }
    }
}
