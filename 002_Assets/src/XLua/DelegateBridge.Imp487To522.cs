/*
 * Lets C# code call Lua functions through typed delegate signatures: each method runs the Lua
 * function held by luaReference with its arguments and converts any return value back to a C#
 * type. Each method follows the same order. It takes luaEnvLock, pushes the error handler named by
 * errorFuncRef, pushes the function and then the arguments left to right, and runs lua_pcall with
 * that handler. It then throws if the call failed, reads any result just above the handler, and
 * trims the stack back to its height before the call. The methods differ only in argument count,
 * how each type is pushed, and how the result or ref parameter is read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua.LuaDLL;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with four arguments and expects no result. Trace with a stack
        /// already holding 3 values: the handler is pushed at index 4 (errFunc = 4), the function
        /// lands at 5 and the arguments at 6 to 9. lua_pcall pops those five slots, and
        /// lua_settop(L, 3) then removes the handler, so the caller sees exactly the stack it had
        /// before.
        /// </summary>
        public void __Gen_Delegate_Imp487(object p0, Assets.Scripts.Framework.StatelessConnType p1, object p2, uint p3)
        {
            // The Lua state is shared and single-threaded, so every call through it is serialized
            // on this lock. C# locks are reentrant, so a Lua callback that re-enters another
            // bridge method on the same thread does not deadlock.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack slot of the handler that lua_pcall will run on failure. All
                // later offsets are relative to it: errFunc + 1 is where the function and then its
                // first result sit, and errFunc - 1 is the stack height from before the call.
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall finds it
                // below the argument block. Swapping this order would make Lua call the first
                // argument instead.
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // An enum goes through the typed Push rather than PushAny, so the translator
                // converts it by its static type instead of looking up the runtime type of a boxed
                // object.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                Lua.xlua_pushuint(L, p3);
                
                // The arguments are 4 because p0 to p3 were pushed. The results are 0, so nothing
                // is left above the handler on success. A non-zero return means the Lua function
                // raised an error and the handler has already processed it.
                int __gen_error = Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Removes the handler and anything left above it. Without this, each call would
                // leak one or more stack slots until the Lua stack overflowed.
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes the byte array to Lua as a string and replaces the caller's array with the single
        /// value Lua returns. Because the exception path exits before the assignment below, a
        /// failed call leaves p2 as it was.
        /// </summary>
        public void __Gen_Delegate_Imp488(object p0, Assets.Scripts.Framework.StatelessConnType p1, ref byte[] p2, ushort p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                // A byte array crosses into Lua as a string of the same bytes, not as a table or
                // userdata.
                Lua.lua_pushstring(L, p2);
                // ushort has no dedicated push. It widens to a Lua integer, so 65535 arrives in
                // Lua as 65535.
                Lua.xlua_pushinteger(L, p3);
                
                // One result is requested even though the method returns void, because that slot
                // carries the new value for the ref parameter.
                int __gen_error = Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With one result, Lua places it where the function was, at errFunc + 1. It is
                // read before lua_settop discards it.
                p2 = Lua.lua_tobytes(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes one ushort to Lua and returns the object Lua gives back, converted to
        /// CSProtocol.CSCltPkg.
        /// </summary>
        public CSProtocol.CSCltPkg __Gen_Delegate_Imp489(ushort p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The explicit cast throws InvalidCastException if the translator returns an
                // object of some other type. The result is read before settop removes it from the
                // stack.
                CSProtocol.CSCltPkg __gen_ret = (CSProtocol.CSCltPkg)translator.GetObject(L, errFunc + 1, typeof(CSProtocol.CSCltPkg));
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends the current value of p1 to Lua and overwrites p1 with what the Lua function
        /// returns, so the Lua side acts as an in-place transform of the counter.
        /// </summary>
        public void __Gen_Delegate_Imp490(object p0, ref uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // uint uses its own push rather than the int one, so values above int.MaxValue,
                // such as 3000000000, are not turned negative on the way into Lua.
                Lua.xlua_pushuint(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The same unsigned read is used coming back, mirroring the push above. It is
                // skipped entirely if the call threw.
                p1 = Lua.xlua_touint(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Four-argument call with no result. The three object arguments are pushed by their
        /// runtime types and the last as an unsigned integer.
        /// </summary>
        public void __Gen_Delegate_Imp491(object p0, object p1, object p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                Lua.xlua_pushuint(L, p3);
                
                int __gen_error = Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Calls Lua with an object, a PlatformResult value and an int, and ignores any return
        /// value.
        /// </summary>
        public void __Gen_Delegate_Imp492(object p0, Assets.Plugins.PlatformService.PlatformResult p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // PlatformResult is pushed with the typed Push, so its conversion is chosen from
                // its declared type rather than from boxing.
                translator.Push(L, p1);
                Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns the StatelessConnType value that the Lua function produces from its single
        /// argument.
        /// </summary>
        public Assets.Scripts.Framework.StatelessConnType __Gen_Delegate_Imp493(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.StatelessConnType __gen_ret;
                // Get with an out parameter converts the Lua value at errFunc + 1 straight into
                // the enum, avoiding the object-returning path and its cast.
                translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a BaseConnector.State read from the single Lua result. It uses the same
        /// out-parameter conversion as the method above.
        /// </summary>
        public Assets.Scripts.Framework.BaseConnector.State __Gen_Delegate_Imp494(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.BaseConnector.State __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a bool from Lua using Lua truthiness. Only nil and false give false, so a Lua
        /// function returning 0 or an empty string makes this return true.
        /// </summary>
        public bool __Gen_Delegate_Imp495(object p0, object p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                Lua.xlua_pushuint(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean never fails on a non-boolean. If the Lua function returns nothing,
                // the requested result slot is padded with nil and this reads false.
                bool __gen_ret = Lua.lua_toboolean(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a byte. The byte widens to a Lua integer in the range 0 to 255, and
        /// no value is returned.
        /// </summary>
        public void __Gen_Delegate_Imp496(object p0, byte p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns an SDKFeature converted from the Lua result with the typed out-parameter Get.
        /// </summary>
        public GameJoyAPI.SDKFeature __Gen_Delegate_Imp497(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GameJoyAPI.SDKFeature __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The SDKFeature argument is pushed through the typed Push, the same conversion used to
        /// read it back in the previous method.
        /// </summary>
        public void __Gen_Delegate_Imp498(object p0, GameJoyAPI.SDKFeature p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a VideoRecord_RefreshMSDKTicketArg, pushing the second by its
        /// declared type, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp499(object p0, Assets.Scripts.Logic.Declare.EventDeclare.VideoRecord_RefreshMSDKTicketArg p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a RecoderService.CheckResult by its declared type, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp500(object p0, Assets.Scripts.Framework.RecoderService.RecoderService.CheckResult p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns a Lua-truthiness bool for an object and a 64-bit value.
        /// </summary>
        public bool __Gen_Delegate_Imp501(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // long gets the dedicated 64-bit push, so the full range is carried instead of
                // being narrowed to an int.
                Lua.lua_pushint64(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = Lua.lua_toboolean(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a RecordingStartStatus by its declared type, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp502(object p0, GameJoyAPI.RecordingStartStatus p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a VideoRecord_GenerateVideoArg by its declared type, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp503(object p0, Assets.Scripts.Logic.Declare.EventDeclare.VideoRecord_GenerateVideoArg p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Calls Lua with two objects and returns the list it produces.
        /// </summary>
        public System.Collections.Generic.List<GameJoyAPI.TimeStamp> __Gen_Delegate_Imp504(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value is fetched as a List of TimeStamp and then cast. If the translator
                // returns a different runtime type, the cast throws.
                System.Collections.Generic.List<GameJoyAPI.TimeStamp> __gen_ret = (System.Collections.Generic.List<GameJoyAPI.TimeStamp>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GameJoyAPI.TimeStamp>));
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and two floats, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp505(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Floats are widened to Lua numbers, which are doubles, so no precision is lost on
                // the way in.
                Lua.lua_pushnumber(L, p1);
                Lua.lua_pushnumber(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a ResourcesVerifyType by its declared type, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp506(object p0, Assets.Plugins.Resource.ResourcesVerifyType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Pushes two objects by runtime type, then a UIMsgBoxStyle by its declared type, so the
        /// style arrives as Lua's third argument.
        /// </summary>
        public void __Gen_Delegate_Imp507(object p0, object p1, Assets.Scripts.Framework.UI.MsgBox.UIMsgBoxStyle p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a LuaExceptionArg to Lua. An error raised by this Lua function is
        /// thrown back as a C# exception by the same path as any other call here.
        /// </summary>
        public void __Gen_Delegate_Imp508(object p0, Assets.Scripts.Logic.Declare.EventDeclare.LuaExceptionArg p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns a Lua-truthiness bool for an object and a ResourcesVerifyFileType, so a nil or
        /// missing result reads as false.
        /// </summary>
        public bool __Gen_Delegate_Imp509(object p0, Assets.Plugins.Resource.ResourcesVerifyFileType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = Lua.lua_toboolean(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is the only method here whose first argument is not pushed with PushAny.
        /// ActorShaderParam goes through the typed Push as the sole argument, and no result is
        /// expected.
        /// </summary>
        public void __Gen_Delegate_Imp510(ActorShaderParam p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns the UnityEngine.Animation that Lua produces for one argument. The explicit cast
        /// throws if Lua hands back a different kind of object.
        /// </summary>
        public UnityEngine.Animation __Gen_Delegate_Imp511(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Animation __gen_ret = (UnityEngine.Animation)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Animation));
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Lua-truthiness bool. The int is pushed as a Lua integer and the bool as a Lua
        /// boolean, so Lua sees the third argument as true or false rather than as 1 or 0.
        /// </summary>
        public bool __Gen_Delegate_Imp512(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                // lua_pushnumber widens a float to a double, so p3 arrives in Lua unchanged in
                // value.
                translator.PushAny(L, p0);
                Lua.xlua_pushinteger(L, p1);
                Lua.lua_pushboolean(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = Lua.lua_toboolean(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, two vectors and a float, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp513(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Vector3 has a dedicated push, used for both vectors instead of the general typed
                // Push.
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                Lua.lua_pushnumber(L, p3);
                
                int __gen_error = Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and two Vector3 values through the dedicated vector push, and expects
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp514(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns a Vector3 built from the Lua result by the typed out-parameter Get.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp515(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls Lua with five arguments and replaces the caller's Mesh with the single value Lua
        /// returns.
        /// </summary>
        public void __Gen_Delegate_Imp516(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3, ref UnityEngine.Mesh p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                Lua.lua_pushnumber(L, p3);
                // The current mesh is pushed as the fifth argument, so the Lua function receives
                // it after the float p3.
                translator.Push(L, p4);
                
                // The result count is 1 even though the method returns void, because that result
                // becomes the new value of the ref parameter.
                int __gen_error = Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned value replaces p4 only when the call succeeds. The cast throws if
                // Lua returns something other than a Mesh.
                p4 = (UnityEngine.Mesh)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Mesh));
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a NodePosLimitType by its declared type, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp517(object p0, NodePosLimitType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes three objects and a float. The float is widened to a Lua number, and no result is
        /// expected.
        /// </summary>
        public void __Gen_Delegate_Imp518(object p0, object p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                Lua.lua_pushnumber(L, p3);
                
                int __gen_error = Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns the IEnumerator that Lua produces from three objects, cast from the object the
        /// translator yields.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp519(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the NodePosLimitType that Lua computes for an object and a Vector3 position.
        /// </summary>
        public NodePosLimitType __Gen_Delegate_Imp520(object p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NodePosLimitType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and three floats, each widened to a Lua number, and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp521(object p0, float p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                Lua.lua_pushnumber(L, p1);
                Lua.lua_pushnumber(L, p2);
                Lua.lua_pushnumber(L, p3);
                
                int __gen_error = Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read as an int. Reading it copies the value out, so the settop
                // that follows cannot affect the returned number.
                int __gen_ret = Lua.xlua_tointeger(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the Vector3 variant above but takes a Vector2, pushed by its own dedicated push,
        /// and returns the NodePosLimitType read back with the typed Get.
        /// </summary>
        public NodePosLimitType __Gen_Delegate_Imp522(object p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NodePosLimitType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                // The result is copied into __gen_ret before this trim, so removing its stack slot
                // does not change the value returned.
                Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
