/*
 * Adapts delegate calls to the Lua function held by luaReference, one method for each parameter
 * and return shape. Each argument gets the push that fits its type: xlua_pushuint for uint,
 * xlua_pushinteger for int and byte, lua_pushuint64 for ulong, lua_pushnumber for float,
 * lua_pushboolean and lua_pushstring. Quaternion and Vector2 have typed pushes, and objects and
 * tables go through the translator's PushAny or Push. All methods share luaEnv's raw state, its
 * lock and the handler named by errorFuncRef. They keep one order: handler, function, arguments,
 * call, read the result, restore the stack.
 */
using System;
using System.Collections.Generic;
using XLua;
using Assets.Plugins.PlatformService.VersionUpdateSubService;
using Assets.Plugins.PlatformService.NoticeSubService;
using BrivaNix.MSDK;
using MidasUnityPay;
using Midas.UnityPay;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Adapters that GetDelegateByType hands out for delegate types whose parameters they match.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Traced from an empty stack: load_error_func puts the handler at 1, so errFunc is 1. The
        /// function goes to 2, and p0 and p1 to 3 and 4. lua_pcall pops those three and leaves the
        /// one result at 2, which is errFunc + 1. lua_settop(L, 0) then empties the stack again.
        /// </summary>
        public uint __Gen_Delegate_Imp38(uint p0, Assets.Plugins.PlatformService.PlatformResult p1)
        {
            // Every step below works on the shared stack of luaEnv.rawL, so the lock is held from
            // the first push to the final settop.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The returned index is where the handler sits; lua_pcall gets it so that a Lua
                // error runs that handler before control comes back.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                // The wrapped function must sit directly above the handler, since lua_pcall takes
                // the slot below its arguments as the function to call.
                LuaAPI.lua_getref(L, luaReference);
                // The uint takes xlua_pushuint, so a value above int.MaxValue, such as 3000000000,
                // reaches Lua as a positive number.
                LuaAPI.xlua_pushuint(L, p0);
                translator_.PushAny(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                // A non-zero status hands the error to ThrowExceptionFromError along with errFunc
                // - 1, the height the stack had before the handler.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the single result as an unsigned int from errFunc + 1, the slot the
                // function occupied.
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                // The uint is already copied into __gen_ret, so popping the result and the handler
                // loses nothing.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A uint and a PlatformResult in, a byte out, taken from the Lua integer result.
        /// </summary>
        public byte __Gen_Delegate_Imp39(VersionUpdateInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast keeps only the low 8 bits in the default unchecked context: a result of
                // 300 becomes 44, and -1 becomes 255.
                byte __gen_ret = (byte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Four arguments and no result, so lua_pcall asks for 0 values and nothing is read back.
        /// </summary>
        public void __Gen_Delegate_Imp40(VersionUpdateState p0, ulong p1, ulong p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The VersionUpdateState value goes through PushAny, which takes it as an object.
                translator_.PushAny(L, p0);
                // Both ulong values take the 64-bit unsigned push.
                LuaAPI.lua_pushuint64(L, p1);
                LuaAPI.lua_pushuint64(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With no result on the stack, this only removes the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A VersionUpdateState and one uint, no result.
        /// </summary>
        public void __Gen_Delegate_Imp41(VersionUpdateState p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A string in, a byte out; the byte is cut from the integer result the same way as in
        /// __Gen_Delegate_Imp39.
        /// </summary>
        public byte __Gen_Delegate_Imp42(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                byte __gen_ret = (byte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// One argument and no result: the NoticeQueryResult goes through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp43(NoticeQueryResult p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The same one-argument, no-result shape, for an MSDKLoginRet.
        /// </summary>
        public void __Gen_Delegate_Imp44(MSDKLoginRet p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The same shape again, for an MSDKBaseRet.
        /// </summary>
        public void __Gen_Delegate_Imp45(MSDKBaseRet p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The int takes xlua_pushinteger and the JsonData goes through PushAny, in parameter
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp46(int p0, LitJson.JsonData p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator_.PushAny(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// An int and then a string, pushed in parameter order so that they reach the Lua function
        /// as its first and second arguments.
        /// </summary>
        public void __Gen_Delegate_Imp47(int p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A bool and then a string, no result.
        /// </summary>
        public void __Gen_Delegate_Imp48(bool p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushboolean(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One APMidasResponse through PushAny, no result.
        /// </summary>
        public void __Gen_Delegate_Imp49(APMidasResponse p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The dictionary is handed to PushAny whole, as one object.
        /// </summary>
        public void __Gen_Delegate_Imp50(Dictionary<string, string> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Each float is widened to the double that lua_pushnumber takes, which is exact: 0.1f
        /// arrives as 0.100000001490116..., not as 0.1.
        /// </summary>
        public void __Gen_Delegate_Imp51(float p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The byte goes through xlua_pushinteger, so Lua sees an integer from 0 to 255; the ulong
        /// takes the 64-bit push.
        /// </summary>
        public void __Gen_Delegate_Imp52(byte p0, ulong p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushuint64(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One ModelAsset through PushAny, no result.
        /// </summary>
        public void __Gen_Delegate_Imp53(Assets.Scripts.Framework.AssetService.ModelAsset p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One CMTweener through PushAny, no result.
        /// </summary>
        public void __Gen_Delegate_Imp54(CMTweener p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A bool in, a bool out.
        /// </summary>
        public bool __Gen_Delegate_Imp55(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushboolean(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth: only nil and false give false. A Lua result of
                // 0 or "" gives true, and a function that returns nothing leaves nil in the slot,
                // which gives false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A float in, a bool out, with the result read by Lua truth as in __Gen_Delegate_Imp55.
        /// </summary>
        public bool __Gen_Delegate_Imp56(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// RaycastHit is a struct, so PushAny receives it boxed as an object.
        /// </summary>
        public bool __Gen_Delegate_Imp57(UnityEngine.RaycastHit p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A UIHyperLinkText in, a bool out by Lua truth.
        /// </summary>
        public bool __Gen_Delegate_Imp58(UIHyperLinkText p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The same arguments as __Gen_Delegate_Imp52, but the function returns a table.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp59(byte p0, ulong p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushuint64(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret;
                // translator_.Get fills __gen_ret from errFunc + 1 before settop pops that slot.
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// No arguments: lua_pcall is told 0 arguments and 1 result, so the function sits alone
        /// above the handler.
        /// </summary>
        public float __Gen_Delegate_Imp60()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields a double, which is narrowed to float here; a result that Lua
                // cannot convert to a number reads as 0.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// No arguments; translator_.Get converts the Lua result into a Vector2.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp61()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// No arguments; translator_.Get converts the Lua result into a string array.
        /// </summary>
        public string[] __Gen_Delegate_Imp62()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string[] __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The Quaternion takes the translator's Quaternion push instead of PushAny, and the result
        /// comes back through the Quaternion overload of Get.
        /// </summary>
        public UnityEngine.Quaternion __Gen_Delegate_Imp63(UnityEngine.Quaternion p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushUnityEngineQuaternion(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Quaternion __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// From __Gen_Delegate_Imp64 through __Gen_Delegate_Imp77, tables and objects go through
        /// translator_.Push instead of PushAny; here that is a table, a string and a table, with no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp64(LuaTable p0, string p1, LuaTable p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                translator_.Push(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A table, a string and a BehaviorMessage, in that order; no result.
        /// </summary>
        public void __Gen_Delegate_Imp65(LuaTable p0, string p1, Assets.Scripts.Logic.EntityBehaviorHost.BehaviorMessage p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                translator_.Push(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Has the shape of UIBattleFloatTextScript.CompleteDelegate: the script goes in and
        /// nothing comes out.
        /// </summary>
        public void __Gen_Delegate_Imp66(UIBattleFloatTextScript p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The Vector2 takes its typed push between the int, sent as an integer, and the float,
        /// sent as a number.
        /// </summary>
        public void __Gen_Delegate_Imp67(int p0, UnityEngine.Vector2 p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator_.PushUnityEngineVector2(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The same parameters as __Gen_Delegate_Imp632, but with no result, and the GameObject
        /// goes through Push rather than PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp68(UnityEngine.GameObject p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A GameObject and a float, no result.
        /// </summary>
        public void __Gen_Delegate_Imp69(UnityEngine.GameObject p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A table and an AGE.Action, both through Push; no result.
        /// </summary>
        public void __Gen_Delegate_Imp70(LuaTable p0, AGE.Action p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                translator_.Push(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A table in, a bool out by Lua truth, as in __Gen_Delegate_Imp55.
        /// </summary>
        public bool __Gen_Delegate_Imp71(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A table, a string and a BaseEvent in, and a table back through translator_.Get.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp72(LuaTable p0, string p1, AGE.BaseEvent p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                translator_.Push(L, p2);
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A table in, a table out.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp73(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A table and a string in, a bool out by Lua truth.
        /// </summary>
        public bool __Gen_Delegate_Imp74(LuaTable p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A table in; translator_.Get converts the returned Lua value into a Dictionary&lt;string,
        /// object&gt;.
        /// </summary>
        public Dictionary<string, object> __Gen_Delegate_Imp75(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Dictionary<string, object> __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A table in; translator_.Get converts the returned value into a List&lt;object&gt;.
        /// </summary>
        public List<object> __Gen_Delegate_Imp76(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                List<object> __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// A table in; translator_.Get converts the returned value into a Dictionary&lt;object,
        /// object&gt;.
        /// </summary>
        public Dictionary<object, object> __Gen_Delegate_Imp77(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.Push(L, p0);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Dictionary<object, object> __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                // The converted dictionary is already held in __gen_ret, so settop can pop the Lua
                // value before the method returns it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
