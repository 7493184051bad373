/*
 * Exposes AGE.BaseEvent to Lua through xLua. __Register fills the object's method, getter and
 * setter tables with static callbacks, and the class registration installs a constructor that only
 * raises an error. Every callback follows one pattern: find the translator for the Lua state, take
 * the event from stack slot 1 (the receiver of a colon call), read any arguments from slot 2
 * onward, call the C# member and push the result. The returned int is the number of values pushed.
 * Any C# exception is turned into a Lua error carrying its text, so it reaches Lua as an ordinary
 * error.
 */
using XLua;
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class AGEBaseEventWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AGE.BaseEvent);
            // The counts after translator are the sizes of the meta, method, getter and setter
            // tables: 0, 13, 4 and 3, matching the RegisterFunc calls below, so adding or removing
            // a member means updating them.
            Utils.BeginObjectRegister(type, L, translator, 0, 13, 4, 3, -1);

            // Methods are bound by name, and each callback calls the virtual C# member, so a Lua
            // call on a subclass instance runs that subclass's override.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSmoothEnable", _m_GetSmoothEnable);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SupportEditMode", _m_SupportEditMode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsDuration", _m_IsDuration);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsCondition", _m_IsCondition);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedResources", _m_GetAssociatedResources);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedAction", _m_GetAssociatedAction);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedAudio", _m_GetAssociatedAudio);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnUse", _m_OnUse);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRelease", _m_OnRelease);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMaxInitCount", _m_GetMaxInitCount);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionStart", _m_OnActionStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionStop", _m_OnActionStop);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckConditions", _m_CheckConditions);

            // LuaBaseEvent gets a getter but no setter, in line with its protected set, so Lua can
            // read it but has no entry to assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuaBaseEvent", _g_get_LuaBaseEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "time", _g_get_time);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "waitForConditions", _g_get_waitForConditions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "track", _g_get_track);

            // Setters exist only for the three public fields; each writes straight to the field
            // with no validation.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "time", _s_set_time);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "waitForConditions", _s_set_waitForConditions);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "track", _s_set_track);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Calling the class table from Lua routes to __CreateInstance, which always raises an
            // error; BaseEvent is abstract, so instances must be made on the C# side.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // luaL_error raises the Lua error and does not return normally; the return only
            // satisfies the lua_CSFunction signature.
            return LuaAPI.luaL_error(L, "AGE.BaseEvent does not have a constructor!");
        }

        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a callback under
        /// ahead-of-time compilation; every callback below carries it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetSmoothEnable(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds something other than a BaseEvent, the cast throws, and the catch
                // turns that into a Lua error.
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                bool result = self.GetSmoothEnable();
                // One boolean is left on the stack, so the function returns 1.
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                // String concatenation uses the exception's ToString, so the Lua message carries
                // its type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SupportEditMode(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                bool result = self.SupportEditMode();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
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
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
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
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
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
        static int _m_GetAssociatedResources(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // The base implementation returns null; what Lua receives depends on subclasses
                // that override it.
                Dictionary<string, bool> result = self.GetAssociatedResources();
                translator.Push(L, (object)result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetAssociatedAction(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                List<string> result = self.GetAssociatedAction();
                translator.Push(L, (object)result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetAssociatedAudio(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                List<string> result = self.GetAssociatedAudio();
                translator.Push(L, (object)result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnUse(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to PooledActionClass, but OnUse further needs it
                // to be a BaseEvent, such as a template event.
                AGE.PooledActionClass pac = (AGE.PooledActionClass)translator.GetObject(L, 2, typeof(AGE.PooledActionClass));
                self.OnUse(pac);
                // OnUse pushes nothing, so the callback returns 0.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnRelease(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // Runs only the subclass's ClearData; time, waitForConditions and track keep their
                // values.
                self.OnRelease();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetMaxInitCount(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                uint result = self.GetMaxInitCount();
                // The count is pushed as an unsigned integer. Unless a subclass overrides
                // GetMaxInitCount or GetPoolInitCount, Lua gets 256.
                LuaAPI.xlua_pushuint(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnActionStart(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                // The base OnActionStart is empty, so this call has an effect only on subclasses
                // that override it; OnActionStop below behaves the same way.
                self.OnActionStart(action);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnActionStop(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                self.OnActionStop(action);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CheckConditions(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                // The base CheckConditions returns true for any action, so Lua gets true unless a
                // subclass overrides it.
                bool result = self.CheckConditions(action);
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_LuaBaseEvent(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // The getters push inside the try and return 1 after it, while the error path
                // returns from the catch instead.
                translator.Push(L, (LuaBase)self.LuaBaseEvent);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_time(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number, so the default time of -1 reads as -1 in
                // Lua.
                LuaAPI.lua_pushnumber(L, self.time);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_waitForConditions(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // Pushes the event's current dictionary. OnUse swaps in a new dictionary, so a
                // reference kept in Lua stops matching the event after the next OnUse.
                translator.Push(L, (object)self.waitForConditions);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_track(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // BaseEvent.OnUse does not copy track, so Lua sees whatever was last assigned,
                // from C# or through the setter below.
                translator.Push(L, (object)self.track);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_time(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // lua_tonumber gives 0 for a value that is neither a number nor a numeric string,
                // so ev.time = 'x' stores 0. The double is narrowed to float; for example, 0.1
                // becomes the nearest float.
                self.time = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters leave nothing on the stack and return 0.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_waitForConditions(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // Replaces the dictionary reference with whatever the translator converts slot 2
                // to; no entries are copied, and the next OnUse replaces it again.
                self.waitForConditions = (Dictionary<int, bool>)translator.GetObject(L, 2, typeof(Dictionary<int, bool>));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_track(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.BaseEvent self = (AGE.BaseEvent)translator.FastGetCSObj(L, 1);
                // Assigns the Track converted from slot 2; OnUse and OnRelease in BaseEvent leave
                // this field alone.
                self.track = (AGE.Track)translator.GetObject(L, 2, typeof(AGE.Track));
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
