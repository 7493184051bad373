using System.Collections.Generic;
using Assets.Plugins.Common;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        public void __Gen_Delegate_Imp209(object p0, int p1, object p2, int p3, int p4, object p5)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator_.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                translator_.PushAny(L, p5);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp210(object p0, int p1, int p2, object p3)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator_.PushAny(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp211(object p0, int p1, object p2, object p3, int p4, int p5, object p6)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator_.PushAny(L, p2);
                translator_.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                translator_.PushAny(L, p6);
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp212(object p0, object p1, int p2, int p3, object p4)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator_.PushAny(L, p4);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp213(object p0, int p1, object p2, object p3, object p4, int p5)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator_.PushAny(L, p2);
                translator_.PushAny(L, p3);
                translator_.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp214(object p0, ref Assets.Scripts.Framework.AssetService.AssetData p1)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator_.Get<Assets.Scripts.Framework.AssetService.AssetData>(L, errFunc + 1, out p1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp215(object p0)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public bool __Gen_Delegate_Imp216(object p0, out bool p1)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p1 = LuaAPI.lua_toboolean(L, errFunc + 2);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp217(object p0, bool p1, object p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                translator_.PushAny(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp218(object p0, int p1, object p2, int p3, int p4)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator_.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp219(object p0, object p1, object p2, float p3)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp220(object p0, object p1, float p2, int p3)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public Assets.Scripts.Framework.AssetService.Loader.ILoadingUI __Gen_Delegate_Imp221(object p0, int p1, int p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.AssetService.Loader.ILoadingUI __gen_ret = (Assets.Scripts.Framework.AssetService.Loader.ILoadingUI)translator_.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.AssetService.Loader.ILoadingUI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp222(object p0, object p1)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp223(object p0, float p1)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public ListView<string> __Gen_Delegate_Imp224(object p0)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ListView<string> __gen_ret = (ListView<string>)translator_.GetObject(L, errFunc + 1, typeof(ListView<string>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public float __Gen_Delegate_Imp225(object p0)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp226(object p0, Assets.Scripts.Framework.ScheduleService.ScheduleType p1, uint p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp227(object p0, bool p1, object p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                translator_.PushAny(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp228(object p0, float p1, float p2, float p3)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public int __Gen_Delegate_Imp229(object p0, object p1, bool p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public int __Gen_Delegate_Imp230(object p0, int p1)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public uint __Gen_Delegate_Imp231(object p0)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp232(object p0, object p1, float p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public uint __Gen_Delegate_Imp233(object p0, object p1, uint p2, object p3, object p4, bool p5)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                translator_.PushAny(L, p3);
                translator_.PushAny(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp234(object p0, uint p1, int p2, int p3)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public void __Gen_Delegate_Imp235(object p0, object p1, AkCallbackType p2, object p3)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public uint __Gen_Delegate_Imp236(object p0, object p1, int p2, uint p3, object p4, object p5)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushuint(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public string __Gen_Delegate_Imp237(Assets.Scripts.Framework.AudioService.AudioUIEvent.AudioEvent p0)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public uint __Gen_Delegate_Imp238(object p0, object p1)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public uint __Gen_Delegate_Imp239(object p0, object p1, object p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public UnityEngine.Coroutine __Gen_Delegate_Imp240(object p0, object p1, ref uint p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p2 = LuaAPI.xlua_touint(L, errFunc + 2);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public UnityEngine.Coroutine __Gen_Delegate_Imp241(object p0, object p1, object p2)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
        public UnityEngine.Coroutine __Gen_Delegate_Imp242(object p0, object p1, object p2, object p3, ref uint p4)
        {
            #if THREAD_SAFT || HOTFIX_ENABLE
            lock(luaEnv.luaEnvLock)
            {
            #endif
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                translator_.PushAny(L, p3);
                LuaAPI.xlua_pushuint(L, p4);
                int __gen_error = LuaAPI.lua_pcall(L, 5, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p4 = LuaAPI.xlua_touint(L, errFunc + 2);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            #if THREAD_SAFT || HOTFIX_ENABLE
            }
            #endif
        }
        
    }
    
}
