/*
 * Exposes AGE.DurationEvent to Lua with the same callback pattern as the base event's wrapper:
 * slot 1 is the event, later slots are arguments in the C# parameter order, and the returned int
 * counts pushed values. It registers the six span hooks, the two overridden type queries, and
 * getters and setters for Start, End and length. Creating an instance from Lua raises an error
 * because the class is abstract.
 */
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class AGEDurationEventWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AGE.DurationEvent);
            // The counts 8, 3 and 3 match the method, getter and setter registrations below and
            // must change with them.
            Utils.BeginObjectRegister(type, L, translator, 0, 8, 3, 3, -1);

            // All six hooks are empty in DurationEvent itself, so these calls do work only on
            // subclasses that override them.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Process", _m_Process);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessBlend", _m_ProcessBlend);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Enter", _m_Enter);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterBlend", _m_EnterBlend);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Leave", _m_Leave);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LeaveBlend", _m_LeaveBlend);
            // IsDuration and IsCondition are registered again here because DurationEvent overrides
            // them, returning true and false respectively.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsDuration", _m_IsDuration);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsCondition", _m_IsCondition);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Start", _g_get_Start);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "End", _g_get_End);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "length", _g_get_length);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Start", _s_set_Start);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "End", _s_set_End);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "length", _s_set_length);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Raises the Lua error without returning normally, since DurationEvent is abstract and
            // has no usable constructor.
            return LuaAPI.luaL_error(L, "AGE.DurationEvent does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Process(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                AGE.Action act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
                // Stack layout: 1 event, 2 Action, 3 Track, 4 current time. A missing or
                // non-numeric slot 4 becomes 0 through lua_tonumber.
                float currentTime = (float)LuaAPI.lua_tonumber(L, 4);
                self.Process(act, track, currentTime);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ProcessBlend(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                AGE.Action act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
                float currentTime = (float)LuaAPI.lua_tonumber(L, 4);
                // ProcessBlend takes seven slots; after the current time come the previous
                // DurationEvent in slot 5 and the lastS and lastE numbers in slots 6 and 7. For
                // example, ev:ProcessBlend(act, t, 1.2, prev, 0.5, 1.0) passes currentTime 1.2,
                // lastS 0.5 and lastE 1.0.
                AGE.DurationEvent lastEvent = (AGE.DurationEvent)translator.GetObject(L, 5, typeof(AGE.DurationEvent));
                float lastS = (float)LuaAPI.lua_tonumber(L, 6);
                float lastE = (float)LuaAPI.lua_tonumber(L, 7);
                self.ProcessBlend(act, track, currentTime, lastEvent, lastS, lastE);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Enter(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                AGE.Action act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
                self.Enter(act, track);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_EnterBlend(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                AGE.Action act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
                // Unlike ProcessBlend, the other event comes before the time here. Slot 4 is any
                // BaseEvent, not only a DurationEvent, and slot 5 is the current time, so
                // ev:EnterBlend(act, t, prev, 1.2) is the matching call shape.
                AGE.BaseEvent lastEvent = (AGE.BaseEvent)translator.GetObject(L, 4, typeof(AGE.BaseEvent));
                float currentTime = (float)LuaAPI.lua_tonumber(L, 5);
                self.EnterBlend(act, track, lastEvent, currentTime);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Leave(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                AGE.Action act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
                // Leave takes only the Action and Track, and nothing is pushed back, so the
                // callback returns 0.
                self.Leave(act, track);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_LeaveBlend(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                AGE.Action act = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
                // As in EnterBlend, the event comes before the time: slot 4 is the next event as a
                // BaseEvent and slot 5 the value passed as lastTime.
                AGE.BaseEvent nextEvent = (AGE.BaseEvent)translator.GetObject(L, 4, typeof(AGE.BaseEvent));
                float lastTime = (float)LuaAPI.lua_tonumber(L, 5);
                self.LeaveBlend(act, track, nextEvent, lastTime);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsDuration(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                // DurationEvent answers true, so Lua code can pick out span events with this query
                // without checking the type.
                bool result = self.IsDuration();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsCondition(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                bool result = self.IsCondition();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Start(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                // Start is a property, so this reads through its getter and pushes the value as a
                // Lua number; 1 is returned after the try block.
                LuaAPI.lua_pushnumber(L, self.Start);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_End(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, self.End);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_length(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                // length starts at 0.3 and goes back to 0.3 whenever ClearData runs on release.
                LuaAPI.lua_pushnumber(L, self.length);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_Start(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                // A non-numeric value becomes 0 through lua_tonumber. Start and End are written
                // independently, so Lua may set them in either order.
                self.Start = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_End(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                // Writing End from Lua changes only End; Start and length are untouched.
                self.End = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_length(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.DurationEvent self = (AGE.DurationEvent)translator.FastGetCSObj(L, 1);
                // The Lua number is narrowed to float. For example, 0.25 is stored exactly, while
                // 0.1 becomes the nearest float; CopyData later carries this value to pooled
                // copies.
                self.length = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
