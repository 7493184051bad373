/*
 * Calls the single Lua function held by luaReference. Each method takes the environment's lock and
 * pushes the error handler, the function and its arguments in that order. It then runs lua_pcall,
 * converts the result when the call has one, and cuts the stack back to its starting height.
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
        /// Two arguments and one result: the GameObject goes through PushAny, the string through
        /// lua_pushstring, and translator_.Get converts the return back.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp632(UnityEngine.GameObject p0, string p1)
        {
            // luaEnv.rawL is one shared Lua state, so the whole push, call and pop sequence stays
            // inside the lock and no other caller's values can land between these on its stack.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                // A non-zero status goes to ThrowExceptionFromError with errFunc - 1, the stack
                // height from before the handler was pushed.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret;
                // The function sat at errFunc + 1, and lua_pcall leaves its first result in that
                // same slot.
                translator_.Get(L, errFunc + 1, out __gen_ret);
                // Drops the result and the handler, so the stack ends exactly as high as it was
                // before the call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The uint and the ulong each take their own unsigned push, so neither goes through a
        /// signed integer.
        /// </summary>
        public void __Gen_Delegate_Imp977(object p0, uint p1, ulong p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.lua_pushuint64(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        public void __Gen_Delegate_Imp978(object p0, uint p1, uint p2, LuaTable p3, uint p4, LuaTable p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                translator_.PushAny(L, p3);
                LuaAPI.xlua_pushuint(L, p4);
                translator_.PushAny(L, p5);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// p2 is both sent and replaced: the list goes to Lua as the third argument, and the
        /// function's one result is read back into the caller's variable through the ref.
        /// </summary>
        public void __Gen_Delegate_Imp979(UnityEngine.Material p0, string p1, ref List<Assets.Scripts.Framework.AssetService.BaseAsset> p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                translator_.PushAny(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator_.Get(L, errFunc + 1, out p2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
