/*
 * Lets C# call a Lua function held by luaReference, one method per parameter list, each under
 * luaEnv.luaEnvLock. Every method pushes the error handler, then the function, then its arguments
 * in parameter order. It then runs lua_pcall, turns a Lua error into an exception, and cuts the
 * stack back to its height on entry. The first argument is always an object pushed with PushAny,
 * and any single result is read back through the translator as the method's return type.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Adapters that the injected hotfix code calls: static methods pass their own parameters, instance methods pass
    /// the instance first.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Trace: with 3 values on the stack on entry, load_error_func leaves the handler at 4
        /// (errFunc), the function goes to 5 and p0 to 6. lua_pcall with 1 argument and 1 result
        /// puts the result at 5, which is errFunc + 1, and lua_settop(3) removes the handler and
        /// the result.
        /// </summary>
        public System.IntPtr __Gen_Delegate_Imp1187(object p0)
        {
            // The lock spans the whole call, including reading the result, because the slot
            // indices hold only while no other thread pushes onto the same Lua state.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                // The argument count must equal the number of values pushed after the function; a
                // mismatch makes Lua take the wrong slot as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // ThrowExceptionFromError receives errFunc - 1, the stack height from before the
                // handler was pushed.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.IntPtr __gen_ret;
                // The result sits where the function was, so the slot is errFunc + 1 whatever the
                // argument count.
                translator_.Get(L, errFunc + 1, out __gen_ret);
                // Dropping to errFunc - 1 removes both the handler and the result; without it the
                // stack would grow on every call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// No result is requested (0 in lua_pcall), so nothing is read back and only the handler is
        /// popped.
        /// </summary>
        public void __Gen_Delegate_Imp1190(object p0, System.IntPtr p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                // IntPtr is pushed as light userdata, a raw address, rather than through the
                // translator.
                LuaAPI.lua_pushlightuserdata(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        public AKRESULT __Gen_Delegate_Imp1209(object p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AKRESULT __gen_ret;
                // AKRESULT comes back through the same translator route as IntPtr in the first
                // method.
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Six values follow the function, p0 to p5 in order, matching the 6 given to lua_pcall.
        /// </summary>
        public AKRESULT __Gen_Delegate_Imp1218(object p0, uint p1, int p2, System.IntPtr p3, uint p4, AkExternalSourceInfo p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushlightuserdata(L, p3);
                LuaAPI.xlua_pushuint(L, p4);
                // Apart from p0, p5 is the only argument pushed with PushAny, so it reaches Lua in
                // whatever form the translator gives AkExternalSourceInfo.
                translator_.PushAny(L, p5);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AKRESULT __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// This is the six-argument form without p5, so lua_pcall gets 5.
        /// </summary>
        public AKRESULT __Gen_Delegate_Imp1219(object p0, uint p1, int p2, System.IntPtr p3, uint p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushlightuserdata(L, p3);
                LuaAPI.xlua_pushuint(L, p4);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AKRESULT __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// This form drops p4 as well, so lua_pcall gets 4.
        /// </summary>
        public AKRESULT __Gen_Delegate_Imp1220(object p0, uint p1, int p2, System.IntPtr p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushlightuserdata(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AKRESULT __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The shortest AKRESULT form takes p0, a uint and an int, so lua_pcall gets 3.
        /// </summary>
        public AKRESULT __Gen_Delegate_Imp1221(object p0, uint p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AKRESULT __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
