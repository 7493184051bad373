/*
 * Exposes two C# classes, MoveToEventCache and MoveToEvent, to Lua through xLua. Each wrapper's
 * __Register runs against one Lua state: it looks up that state's object translator, registers
 * instance methods, property getters and property setters, then registers a class table whose call
 * builds a new instance. Every callback takes the same path: find the translator for the state,
 * take the C# target from stack slot 1, convert the remaining Lua arguments, call or assign the
 * member, push any result, and return how many values it pushed. Any exception is caught and
 * raised as a Lua error carrying the exception text, so no C# exception escapes into native Lua
 * code.
 */
using Assets.Plugins.Common;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using lua_CSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using System;

    /// <summary>
    /// Binds MoveToEventCache for Lua. It maps five methods and five read-write properties (Id,
    /// Evt, Frame, IsStop, IdList) onto static callbacks, plus a zero-argument constructor.
    /// </summary>
    public class AssetsScriptsLogicMoveSyncMoveToEventCacheWrap
    {
        /// <summary>
        /// Must run once per Lua state before scripts touch MoveToEventCache, because it installs
        /// the method, getter and setter tables for the type and the class table used to construct
        /// it.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is looked up from the pool by state handle here and again inside
            // every callback, so the same static callbacks serve whichever registered Lua state
            // calls them.
            var translator = ObjectTranslatorPool.Instance.Find(L);

            var type = typeof(Assets.Scripts.Logic.MoveSync.MoveToEventCache);
            // The counts 0, 5, 5, 5 are the meta, method, getter and setter sizes for this type.
            // They match the five RegisterFunc calls in each group below, so they should be
            // updated when a member is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 5, 5, -1);
            // Methods go into the method table and are called from Lua with colon syntax, as in
            // obj:Reset(), which places obj in stack slot 1 for the callback.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", new lua_CSFunction(_m_Reset));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolCreate", new lua_CSFunction(_m_PoolCreate));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolDestroy", new lua_CSFunction(_m_PoolDestroy));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolConstructor", new lua_CSFunction(_m_PoolConstructor));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolDestructor", new lua_CSFunction(_m_PoolDestructor));

            // Getters are reached by field reads such as obj.Frame; each one pushes exactly one
            // value.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", new lua_CSFunction(_g_get_Id));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Evt", new lua_CSFunction(_g_get_Evt));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Frame", new lua_CSFunction(_g_get_Frame));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsStop", new lua_CSFunction(_g_get_IsStop));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IdList", new lua_CSFunction(_g_get_IdList));

            // Setters are reached by assignments such as obj.Frame = 3; the object arrives in slot
            // 1 and the new value in slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Id", new lua_CSFunction(_s_set_Id));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Evt", new lua_CSFunction(_s_set_Evt));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Frame", new lua_CSFunction(_s_set_Frame));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsStop", new lua_CSFunction(_s_set_IsStop));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IdList", new lua_CSFunction(_s_set_IdList));

            // The null arguments supply no extra indexer callbacks, so lookups on instances go
            // through the method, getter and setter tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Calling the class table from Lua runs __CreateInstance. The zeros mean no static
            // getters or setters are registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a C function pointer on
        /// ahead-of-time compiled platforms, where a plain delegate could not be called back from
        /// native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // When the class table is called, the table itself is the first argument, so a
                // plain MoveToEventCache() call from Lua gives a stack top of 1.
                int __gen_param_count = LuaAPI.lua_gettop(L);

                // Only the no-argument form is accepted. For example, MoveToEventCache(5) gives a
                // count of 2, skips this branch and ends in the invalid-arguments error.
                if (__gen_param_count == 1)
                {
                    var __cl_gen_ret = new Assets.Scripts.Logic.MoveSync.MoveToEventCache();
                    // The new object is pushed to Lua and the callback returns 1, the number of
                    // results left on the stack.
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
            }
            catch (Exception __gen_e)
            {
                // The exception, including its message and stack text, becomes a Lua error. The
                // return value only satisfies the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when no accepted argument count matched.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.MoveSync.MoveToEventCache constructor!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Reset(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // The target instance is taken from slot 1. If Lua passes a value of another type,
                // the cast throws inside the try and is reported through the catch below.
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);

                // The argument count is not checked, so any extra Lua arguments are ignored.
                gen_to_be_invoked.Reset();

                // Returns 0 because Reset produces no value for Lua.
                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolCreate(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // The count includes the target in slot 1, so it is one more than the number of
                // real arguments.
                int __gen_param_count = LuaAPI.lua_gettop(L);

                // Three-argument form: both Lua values are converted to object and passed through
                // unchanged in type, because every Assignable check here is against object.
                if (__gen_param_count == 3 && (translator.Assignable<object>(L, 2)) && (translator.Assignable<object>(L, 3)))
                {
                    object arg1 = (object)translator.GetObject(L, 2, typeof(object));
                    object arg2 = (object)translator.GetObject(L, 3, typeof(object));

                    gen_to_be_invoked.PoolCreate(arg1, arg2);



                    return 0;
                }
                // Two-argument form: the second parameter is filled with null, so
                // obj:PoolCreate(x) calls PoolCreate(x, null).
                if (__gen_param_count == 2 && (translator.Assignable<object>(L, 2)))
                {
                    object arg1 = (object)translator.GetObject(L, 2, typeof(object));

                    gen_to_be_invoked.PoolCreate(arg1, null);



                    return 0;
                }
                // One-argument form: obj:PoolCreate() calls PoolCreate(null, null).
                if (__gen_param_count == 1)
                {
                    gen_to_be_invoked.PoolCreate(null, null);



                    return 0;
                }
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }

            // Any other count, such as four Lua arguments, matches no branch and raises this error
            // instead of calling the method.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.MoveSync.MoveToEventCache.PoolCreate!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolDestroy(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);

                // Takes no arguments and does not check the count, so extra Lua arguments are
                // dropped.
                gen_to_be_invoked.PoolDestroy();

                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolConstructor(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);

                // Like PoolDestroy, this forwards the call with nothing to convert and returns no
                // values.
                gen_to_be_invoked.PoolConstructor();

                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolDestructor(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);

                // Forwards to PoolDestructor on the slot-1 instance; the pool lifecycle order is
                // left to the C# class and its Lua callers.
                gen_to_be_invoked.PoolDestructor();

                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Id(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // Id is read as an unsigned 32-bit value and pushed with the unsigned helper, so
                // values above the signed 32-bit range stay positive.
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.Id);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Evt(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // Evt is a MoveToEvent object, so it is pushed through the translator as a C#
                // object and keeps its own wrapper from the second class in this file.
                translator.Push(L, gen_to_be_invoked.Evt);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Frame(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // Frame is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Frame);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_IsStop(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // IsStop becomes a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsStop);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_IdList(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // The uint array is pushed through the translator as a C# object rather than
                // converted to a Lua table.
                translator.Push(L, gen_to_be_invoked.IdList);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // The count of 1 is returned after the try, so it is reached only when the push
            // succeeded.
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Id(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2 with the unsigned conversion that matches the
                // getter.
                gen_to_be_invoked.Id = LuaAPI.xlua_touint(L, 2);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Setters return 0 because an assignment yields no value to Lua.
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Evt(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // The slot-2 value is fetched as a MoveToEvent and cast. Assigning a Lua value of
                // an unrelated type fails inside the try and becomes a Lua error.
                gen_to_be_invoked.Evt = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent));
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Frame(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // Read with the integer conversion that matches the getter's push.
                gen_to_be_invoked.Frame = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_IsStop(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness: only nil and false give false. So obj.IsStop = 0 sets true,
                // and assigning nil sets false.
                gen_to_be_invoked.IsStop = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_IdList(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEventCache)translator.FastGetCSObj(L, 1);
                // Replaces the whole array reference; it does not change elements of the array
                // held before.
                gen_to_be_invoked.IdList = (uint[])translator.GetObject(L, 2, typeof(uint[]));
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }

    /// <summary>
    /// Binds MoveToEvent for Lua with the same layout as the cache wrapper above: five methods,
    /// five read-write properties (MovePaths, MoveRotates, MoveSpeedFactors, Speed, MilliSecond)
    /// and a zero-argument constructor.
    /// </summary>
    public class AssetsScriptsLogicMoveSyncMoveToEventWrap
    {
        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            var type = typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent);
            // Five methods, five getters and five setters, matching the registrations that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 5, 5, -1);
            // IsValidate is the only method of this type in this file that returns a value to Lua.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsValidate", new lua_CSFunction(_m_IsValidate));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolCreate", new lua_CSFunction(_m_PoolCreate));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolDestroy", new lua_CSFunction(_m_PoolDestroy));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolConstructor", new lua_CSFunction(_m_PoolConstructor));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PoolDestructor", new lua_CSFunction(_m_PoolDestructor));

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MovePaths", new lua_CSFunction(_g_get_MovePaths));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveRotates", new lua_CSFunction(_g_get_MoveRotates));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveSpeedFactors", new lua_CSFunction(_g_get_MoveSpeedFactors));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Speed", new lua_CSFunction(_g_get_Speed));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MilliSecond", new lua_CSFunction(_g_get_MilliSecond));

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MovePaths", new lua_CSFunction(_s_set_MovePaths));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveRotates", new lua_CSFunction(_s_set_MoveRotates));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveSpeedFactors", new lua_CSFunction(_s_set_MoveSpeedFactors));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Speed", new lua_CSFunction(_s_set_Speed));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MilliSecond", new lua_CSFunction(_s_set_MilliSecond));

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // As for the cache type, calling the class table runs __CreateInstance, and no static
            // members are exposed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);

                // As above, a count of 1 means the class table was called with no arguments; any
                // argument leads to the invalid-arguments error.
                if (__gen_param_count == 1)
                {
                    var __cl_gen_ret = new Assets.Scripts.Logic.MoveSync.MoveToEvent();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.MoveSync.MoveToEvent constructor!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsValidate(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);

                // The bool result is pushed as a Lua boolean, and the callback returns 1 so Lua
                // receives it as the call's result.
                var __cl_gen_ret = gen_to_be_invoked.IsValidate();
                LuaAPI.lua_pushboolean(L, __cl_gen_ret);

                return 1;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolCreate(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                int __gen_param_count = LuaAPI.lua_gettop(L);

                // Same overload choice as the cache wrapper: checked from three arguments down to
                // one, with missing trailing parameters passed as null.
                if (__gen_param_count == 3 && (translator.Assignable<object>(L, 2)) && (translator.Assignable<object>(L, 3)))
                {
                    object arg1 = (object)translator.GetObject(L, 2, typeof(object));
                    object arg2 = (object)translator.GetObject(L, 3, typeof(object));

                    gen_to_be_invoked.PoolCreate(arg1, arg2);



                    return 0;
                }
                if (__gen_param_count == 2 && (translator.Assignable<object>(L, 2)))
                {
                    object arg1 = (object)translator.GetObject(L, 2, typeof(object));

                    gen_to_be_invoked.PoolCreate(arg1, null);



                    return 0;
                }
                // With no real arguments both PoolCreate parameters are null.
                if (__gen_param_count == 1)
                {
                    gen_to_be_invoked.PoolCreate(null, null);



                    return 0;
                }
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }

            // Reached when the count is outside 1 to 3 or the Assignable checks fail.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.MoveSync.MoveToEvent.PoolCreate!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolDestroy(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);

                // No argument check; forwards straight to the instance.
                gen_to_be_invoked.PoolDestroy();

                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolConstructor(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);

                // Forwards PoolConstructor to the slot-1 instance with no conversion.
                gen_to_be_invoked.PoolConstructor();

                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_PoolDestructor(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);

                // Forwards PoolDestructor to the slot-1 instance and returns no values.
                gen_to_be_invoked.PoolDestructor();

                return 0;
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_MovePaths(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // The Vector3 list is pushed as a C# object; Lua reaches its contents through the
                // list's own binding.
                translator.Push(L, gen_to_be_invoked.MovePaths);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_MoveRotates(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // MoveRotates is a float list pushed the same way as MovePaths.
                translator.Push(L, gen_to_be_invoked.MoveRotates);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_MoveSpeedFactors(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // MoveSpeedFactors is also a float list pushed as a C# object.
                translator.Push(L, gen_to_be_invoked.MoveSpeedFactors);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Speed(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // The float Speed is widened to a Lua number (a double), so Lua sees the float's
                // exact value, for example 0.1f reads back as about 0.100000001.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Speed);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_MilliSecond(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // MilliSecond is pushed with the unsigned 64-bit helper, which keeps large
                // millisecond values from wrapping negative.
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked.MilliSecond);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_MovePaths(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // Expects a CMList of Vector3 in slot 2 and replaces the list reference; a Lua
                // table or another list type fails the cast and raises a Lua error.
                gen_to_be_invoked.MovePaths = (Assets.Plugins.Common.CMList<UnityEngine.Vector3>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<UnityEngine.Vector3>));
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_MoveRotates(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // Expects a CMList of float; the cast rules are the same as for MovePaths.
                gen_to_be_invoked.MoveRotates = (Assets.Plugins.Common.CMList<float>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<float>));
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_MoveSpeedFactors(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // Same float-list conversion as MoveRotates.
                gen_to_be_invoked.MoveSpeedFactors = (Assets.Plugins.Common.CMList<float>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<float>));
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Speed(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // The Lua number is narrowed to float, so precision beyond a float is lost;
                // setting 0.1 stores the nearest float, about 0.100000001.
                gen_to_be_invoked.Speed = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_MilliSecond(RealStatePtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.FastGetCSObj(L, 1);
                // Read with the unsigned 64-bit conversion that matches the getter.
                gen_to_be_invoked.MilliSecond = LuaAPI.lua_touint64(L, 2);
            }
            catch (Exception __gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
}
