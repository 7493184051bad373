/*
 * Lets Lua scripts create UIMixImageText objects, call Initialize, Uninitialize and SetContent,
 * and read or write their size, content and ID members through xLua. __Register fills the instance
 * method, getter and setter tables, then places two integer constants on the class. Every callback
 * looks up the ObjectTranslator for the Lua state and takes the target object from stack slot 1.
 * It then converts Lua values to the C# member types and back. SetContent is the only callback
 * that picks among several call shapes: it chooses by argument count and Lua types and fills
 * trailing parameters with defaults. Exceptions are caught in every callback and reported as Lua
 * errors.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UIMixImageTextWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIMixImageText);
            // The counts 3, 7 and 5 match the registrations below. The getter count exceeds the
            // setter count because FinalHeight and FinalWidth get no setter.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 7, 5, -1);

            Utils.RegisterFunc(L, -3, "Initialize", _m_Initialize);
            Utils.RegisterFunc(L, -3, "Uninitialize", _m_Uninitialize);
            Utils.RegisterFunc(L, -3, "SetContent", _m_SetContent);

            // FinalHeight and FinalWidth appear only in the getter table, so Lua can read them but
            // has no registered way to assign them.
            Utils.RegisterFunc(L, -2, "FinalHeight", _g_get_FinalHeight);
            Utils.RegisterFunc(L, -2, "FinalWidth", _g_get_FinalWidth);
            Utils.RegisterFunc(L, -2, "MaxWidth", _g_get_MaxWidth);
            Utils.RegisterFunc(L, -2, "LineHeight", _g_get_LineHeight);
            Utils.RegisterFunc(L, -2, "ViewFontSize", _g_get_ViewFontSize);
            Utils.RegisterFunc(L, -2, "Content", _g_get_Content);
            Utils.RegisterFunc(L, -2, "CustomID", _g_get_CustomID);

            Utils.RegisterFunc(L, -1, "MaxWidth", _s_set_MaxWidth);
            Utils.RegisterFunc(L, -1, "LineHeight", _s_set_LineHeight);
            Utils.RegisterFunc(L, -1, "ViewFontSize", _s_set_ViewFontSize);
            Utils.RegisterFunc(L, -1, "Content", _s_set_Content);
            Utils.RegisterFunc(L, -1, "CustomID", _s_set_CustomID);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class field count of 3 is one more than the two constants registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            // Index -4 addresses the table BeginClassRegister prepared for class fields, so
            // constants must be registered before EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "DEF_FONT_SIZE", 22);
            Utils.RegisterObject(L, translator, -4, "DEF_FACE_SIZE", 24);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with no constructor arguments is accepted. The class sits at slot 1,
                // so any extra value makes the count exceed 1 and the call fails with the argument
                // error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIMixImageText instance = new UIMixImageText();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The exception text, including the stack trace from ToString, becomes the Lua
                // error message.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIMixImageText constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Initialize and Uninitialize never check the argument count, so extra Lua values
                // after the object are ignored rather than rejected.
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                self.Initialize();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Uninitialize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                self.Uninitialize();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetContent(RealStatePtr L)
        {
            try
            {
                // SetContent mirrors C# optional parameters. The branches are tried from the
                // longest call shape to the shortest, and each requires an exact argument count
                // and matching Lua types. The first match calls SetContent with defaults for
                // whatever Lua left out.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                // The count includes the object at slot 1, so obj:SetContent(text, flag) gives 3
                // and obj:SetContent(text, flag, color, size, id) gives 6.
                int argCount = LuaAPI.lua_gettop(L);

                // The text slot accepts a Lua string or nil. A number there fails every branch
                // even though Lua could convert it, because the type must be exactly string.
                bool textArg = LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING;

                // Six values: the ID in slot 6 may be a plain Lua number or a value lua_isuint64
                // recognises as an unsigned 64-bit integer.
                if (argCount == 6 && textArg
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN
                    && translator.Assignable<Color>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER
                    && (LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isuint64(L, 6)))
                {
                    string text = LuaAPI.lua_tostring(L, 2);
                    bool flag = LuaAPI.lua_toboolean(L, 3);
                    Color color;
                    // Color is read only after Assignable<Color> accepted slot 4, so a value of
                    // the wrong type fails the branch test instead of throwing here.
                    translator.Get(L, 4, out color);
                    int size = LuaAPI.xlua_tointeger(L, 5);
                    ulong id = LuaAPI.lua_touint64(L, 6);
                    self.SetContent(text, flag, color, size, id);
                    return 0;
                }
                // Five values: the same checks without an ID. The call passes 0UL for it, so
                // omitting the ID and passing 0 make the same C# call.
                if (argCount == 5 && textArg
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN
                    && translator.Assignable<Color>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    string text = LuaAPI.lua_tostring(L, 2);
                    bool flag = LuaAPI.lua_toboolean(L, 3);
                    Color color;
                    translator.Get(L, 4, out color);
                    int size = LuaAPI.xlua_tointeger(L, 5);
                    self.SetContent(text, flag, color, size, 0UL);
                    return 0;
                }
                // Four values: size and ID both default to 0.
                if (argCount == 4 && textArg
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN
                    && translator.Assignable<Color>(L, 4))
                {
                    string text = LuaAPI.lua_tostring(L, 2);
                    bool flag = LuaAPI.lua_toboolean(L, 3);
                    Color color;
                    translator.Get(L, 4, out color);
                    self.SetContent(text, flag, color, 0, 0UL);
                    return 0;
                }
                // Three values, only text and flag. For example, obj:SetContent("Hi", true)
                // reaches this branch and calls SetContent("Hi", true, default(Color), 0, 0UL).
                if (argCount == 3 && textArg
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    string text = LuaAPI.lua_tostring(L, 2);
                    bool flag = LuaAPI.lua_toboolean(L, 3);
                    // default(Color) has all four components zero, r, g, b and a of 0, which is a
                    // fully transparent black.
                    self.SetContent(text, flag, default(Color), 0, 0UL);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when no branch matched, for example with seven values, a non-boolean in slot
            // 3, or a string in the size slot.
            return LuaAPI.luaL_error(L, "invalid arguments to UIMixImageText.SetContent!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FinalHeight(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                // FinalHeight is an int pushed as a Lua integer, and the other int getters below
                // follow the same pattern.
                LuaAPI.xlua_pushinteger(L, self.FinalHeight);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FinalWidth(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.FinalWidth);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxWidth(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.MaxWidth);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LineHeight(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.LineHeight);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ViewFontSize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.ViewFontSize);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Content(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.Content);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CustomID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                // CustomID is pushed with lua_pushuint64 rather than as a double-based Lua number,
                // because a double cannot hold every ulong exactly. For example, 2^53 + 1 would
                // round to 2^53.
                LuaAPI.lua_pushuint64(L, self.CustomID);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxWidth(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                // Setters read the new value from slot 2 and return 0 values to Lua. Here
                // xlua_tointeger converts it to int for MaxWidth.
                self.MaxWidth = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LineHeight(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                self.LineHeight = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ViewFontSize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                self.ViewFontSize = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Content(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                // Content takes slot 2 through lua_tostring, the same conversion SetContent uses
                // for its text.
                self.Content = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CustomID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIMixImageText self = (UIMixImageText)translator.FastGetCSObj(L, 1);
                // lua_touint64 reads slot 2 as the full unsigned 64-bit ID, matching the uint64
                // form the getter pushes.
                self.CustomID = LuaAPI.lua_touint64(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
