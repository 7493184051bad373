/*
 * Wraps Lua functions as typed C# delegate targets: each method calls the Lua function stored at
 * luaReference with its C# arguments and, where the signature has a return value, converts the Lua
 * function's first return value to that C# type. Every method runs the same sequence under
 * luaEnv.luaEnvLock. It pushes the error handler, then the function, then the arguments. It calls
 * lua_pcall and turns a failure into an exception, reads any result from the slot just above the
 * handler, and finally cuts the stack back to below the handler. The only shared state is the Lua
 * stack of luaEnv.rawL, so the lock and the closing lua_settop together keep calls from
 * interleaving and from leaving values behind. Signatures here cover event-service handlers and
 * arguments, event ids, finger gesture types and Unity vectors.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with four arbitrary objects and reads one return value as a
        /// uint. Every later method repeats these steps and changes only how arguments are pushed,
        /// how many results are requested and how the result is read.
        /// </summary>
        public uint __Gen_Delegate_Imp243(object _p0, object _p1, object _p2, object _p3)
        {
            // All bridges of this environment share one Lua state, and a Lua state must not be
            // used by two threads at once. The whole push-call-pop sequence therefore runs under
            // one lock. Releasing it between steps would let another thread's pushes land between
            // this call's function and its arguments.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The returned index is the error handler's stack slot, and everything pushed
                // below goes above it: the function at errFunc + 1, then the arguments. That
                // layout is why the result is later read at errFunc + 1 and why the stack is cut
                // back to errFunc - 1.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the wrapped Lua function, fetched by its registry reference. It has to
                // come before the arguments because lua_pcall takes the function from the slot
                // directly beneath them.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny chooses how to represent each value from its runtime type, since the
                // parameters are only typed as object.
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                translator.PushAny(L, _p2);
                translator.PushAny(L, _p3);
                
                // Four arguments, one result, errFunc as the message handler. With exactly one
                // result requested, Lua pads a missing return value with nil and drops any extra
                // values, so exactly one slot is filled at errFunc + 1 whatever the Lua function
                // returns.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            // The call replaced the function and its arguments with the result, which now sits
	            // in the function's old slot. Example: handler at index 5, function pushed at 6,
	            // arguments at 7 to 10; after the call the result is at 6, which is errFunc + 1.
	            uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                // Setting the top to errFunc - 1 removes both the result and the error handler,
                // restoring the stack depth from before load_error_func. The value has already
                // been copied into __gen_ret, so nothing on the stack is still needed.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one event handler to Lua and interprets the reply as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp244(Assets.Scripts.Framework.EventService.EventHandler _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The handler goes through the typed Push overload rather than PushAny, unlike the
                // object parameters elsewhere in this class.
                translator.Push(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            // lua_toboolean follows Lua truthiness: only nil and false give false. A Lua
	            // return of 0 therefore yields true, and a Lua function that returns nothing
	            // yields false through the nil padding.
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes the handler and an EventId in that order. Lua receives them as its first and
        /// second parameters, so this order must match the Lua function's parameter list.
        /// </summary>
        public bool __Gen_Delegate_Imp245(Assets.Scripts.Framework.EventService.EventHandler _p0, Assets.Scripts.Logic.Declare.EventId _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, _p0);
                translator.Push(L, _p1);
                
                // The argument count must equal the number of pushes above. lua_pcall calls
                // whatever sits nargs + 1 slots below the top, so a wrong count would call an
                // argument or the error handler instead of the function.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixes a typed push for the handler with PushAny for the untyped second value; the reply
        /// is read as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp246(Assets.Scripts.Framework.EventService.EventHandler _p0, object _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, _p0);
                translator.PushAny(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument form: handler, event id, then an arbitrary value pushed with PushAny.
        /// </summary>
        public bool __Gen_Delegate_Imp247(Assets.Scripts.Framework.EventService.EventHandler _p0, Assets.Scripts.Logic.Declare.EventId _p1, object _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, _p0);
                translator.Push(L, _p1);
                translator.PushAny(L, _p2);
                
                // Three pushes after the function, so nargs is 3; one bool result is read back.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument form of the same predicate; the two trailing objects become the third and
        /// fourth Lua parameters.
        /// </summary>
        public bool __Gen_Delegate_Imp248(Assets.Scripts.Framework.EventService.EventHandler _p0, Assets.Scripts.Logic.Declare.EventId _p1, object _p2, object _p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, _p0);
                translator.Push(L, _p1);
                translator.PushAny(L, _p2);
                translator.PushAny(L, _p3);
                
                // The function sits at errFunc + 1 and the four arguments sit at errFunc + 2
                // through errFunc + 5 when this call is made.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a handler to Lua and ignores any reply.
        /// </summary>
        public void __Gen_Delegate_Imp249(Assets.Scripts.Framework.EventService.EventHandler _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, _p0);
                
                // Zero results are requested, so Lua discards whatever the function returns and
                // nothing remains above the handler after the call. lua_settop then only has to
                // remove the handler itself.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The ref parameter is carried through Lua by value: the current EventArg is pushed as an
        /// argument, and the Lua function's single return value is converted and assigned back to
        /// the caller's variable.
        /// </summary>
        public void __Gen_Delegate_Imp250(Assets.Scripts.Framework.EventService.EventHandler _p0, ref Assets.Scripts.Framework.EventService.EventArg _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, _p0);
                translator.PushAny(L, _p1);
                
                // One result is requested even though the method is void, because that result
                // carries the updated ref value.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The caller's EventArg is replaced by whatever Lua returned, so the Lua side has
                // to return the argument, even unchanged, for the caller to get it back. A Lua
                // function that returns nothing leaves nil in this slot, and that nil is what
                // GetObject converts.
                _p1 = (Assets.Scripts.Framework.EventService.EventArg)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.EventService.EventArg));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Asks Lua to produce an EventArg from two arbitrary values.
        /// </summary>
        public Assets.Scripts.Framework.EventService.EventArg __Gen_Delegate_Imp251(object _p0, object _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            // GetObject converts the Lua value for the requested type and returns it as
	            // object, and the cast fixes the static type. A value of an incompatible type
	            // would raise InvalidCastException here, after the Lua function has already run.
	            Assets.Scripts.Framework.EventService.EventArg __gen_ret = (Assets.Scripts.Framework.EventService.EventArg)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.EventService.EventArg));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call taking an object, an EventId and two more objects; no result slot is requested
        /// or read.
        /// </summary>
        public void __Gen_Delegate_Imp252(object _p0, Assets.Scripts.Logic.Declare.EventId _p1, object _p2, object _p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                // The EventId goes through the typed Push while the surrounding object parameters
                // use PushAny, so each argument keeps its own conversion path.
                translator.Push(L, _p1);
                translator.PushAny(L, _p2);
                translator.PushAny(L, _p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the four-argument form minus the last object; nargs drops to 3 to match.
        /// </summary>
        public void __Gen_Delegate_Imp253(object _p0, Assets.Scripts.Logic.Declare.EventId _p1, object _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.Push(L, _p1);
                translator.PushAny(L, _p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like the previous call, but the fourth argument is a C# bool.
        /// </summary>
        public void __Gen_Delegate_Imp254(object _p0, Assets.Scripts.Logic.Declare.EventId _p1, object _p2, bool _p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.Push(L, _p1);
                translator.PushAny(L, _p2);
                // The bool is pushed directly as a Lua boolean, without going through the
                // translator.
                LuaAPI.lua_pushboolean(L, _p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two-argument void call: an object and an EventId.
        /// </summary>
        public void __Gen_Delegate_Imp255(object _p0, Assets.Scripts.Logic.Declare.EventId _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.Push(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads the reply as a FingerPhase through translator.Get with an out parameter.
        /// Value-type results in this class take this path, while reference types use GetObject
        /// plus a cast.
        /// </summary>
        public FingerGesture.FingerPhase __Gen_Delegate_Imp256(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FingerGesture.FingerPhase __gen_ret;
                // Get fills __gen_ret from the value at errFunc + 1. As an out parameter, the
                // variable needs no initial value before the call.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern as the FingerPhase reader, but the Lua reply is converted to a
        /// UnityEngine.Vector2 struct.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp257(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call with an object, a FingerPhase and a Vector2, in that Lua parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp258(object _p0, FingerGesture.FingerPhase _p1, UnityEngine.Vector2 _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.Push(L, _p1);
                // Vector2 has its own push method on the translator instead of the generic Push
                // used for the enum just above.
                translator.PushUnityEngineVector2(L, _p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a Finger reference produced by Lua, converted with GetObject and cast.
        /// </summary>
        public Finger __Gen_Delegate_Imp259(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            Finger __gen_ret = (Finger)translator.GetObject(L, errFunc + 1, typeof(Finger));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The declared result is the IFingerList interface, so the cast accepts any object
        /// implementing it.
        /// </summary>
        public IFingerList __Gen_Delegate_Imp260(object _p0, object _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            IFingerList __gen_ret = (IFingerList)translator.GetObject(L, errFunc + 1, typeof(IFingerList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as above but cast to the concrete FingerList type, so an object that only
        /// implements the interface would fail the cast.
        /// </summary>
        public FingerList __Gen_Delegate_Imp261(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            FingerList __gen_ret = (FingerList)translator.GetObject(L, errFunc + 1, typeof(FingerList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Finger array. The whole array is one Lua return value converted by GetObject,
        /// not one value per element.
        /// </summary>
        public Finger[] __Gen_Delegate_Imp262(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            Finger[] __gen_ret = (Finger[])translator.GetObject(L, errFunc + 1, typeof(Finger[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The array is spread: each element goes to Lua as its own argument rather than as one
        /// array value, and the Lua function sees them as consecutive parameters.
        /// </summary>
        public bool __Gen_Delegate_Imp263(Finger[] _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // A null array pushes nothing, so the Lua function is called with no arguments.
                if (_p0!= null)
                {
                    for(int __gen_i = 0; __gen_i < _p0.Length; __gen_i++)
                    {
                        translator.Push(L, _p0[__gen_i]);
                    }
                }
                
                // The count is computed from the same array that was pushed: 0 fixed arguments
                // plus one per element. Example: three fingers give lua_pcall(L, 3, 1, errFunc),
                // while null or an empty array gives lua_pcall(L, 0, 1, errFunc). Either way the
                // single result lands at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 0 + (_p0 == null ? 0 : _p0.Length), 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and a float go to Lua; the reply is read as a bool with Lua truthiness.
        /// </summary>
        public bool __Gen_Delegate_Imp264(object _p0, object _p1, float _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                // lua_pushnumber takes a double, so the float is widened without loss on the way
                // into Lua.
                LuaAPI.lua_pushnumber(L, _p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two Vector2 values go in and a float comes back.
        /// </summary>
        public float __Gen_Delegate_Imp265(UnityEngine.Vector2 _p0, UnityEngine.Vector2 _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, _p0);
                translator.PushUnityEngineVector2(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            // lua_tonumber returns a double, which the cast narrows to float. A reply that is
	            // not a number, or not convertible to one, yields 0 under the Lua C API rules.
	            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a Vector3 and a float and reads the reply as a SwipeDirection enum through Get.
        /// </summary>
        public FingerGesture.SwipeDirection __Gen_Delegate_Imp266(UnityEngine.Vector3 _p0, float _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // Vector3 has its own dedicated push, separate from the Vector2 one used elsewhere
                // in this class.
                translator.PushUnityEngineVector3(L, _p0);
                LuaAPI.lua_pushnumber(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FingerGesture.SwipeDirection __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a FingerGesture reference; the enums nested in that type are read elsewhere
        /// through Get, but the type itself goes through GetObject.
        /// </summary>
        public FingerGesture __Gen_Delegate_Imp267(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            FingerGesture __gen_ret = (FingerGesture)translator.GetObject(L, errFunc + 1, typeof(FingerGesture));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call with an int, a Vector2, a SwipeDirection and a float, pushed in that order as
        /// the four Lua parameters.
        /// </summary>
        public void __Gen_Delegate_Imp268(int _p0, UnityEngine.Vector2 _p1, FingerGesture.SwipeDirection _p2, float _p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The int is pushed with the xlua_pushinteger helper rather than the translator,
                // as every int parameter in this class is.
                LuaAPI.xlua_pushinteger(L, _p0);
                translator.PushUnityEngineVector2(L, _p1);
                translator.Push(L, _p2);
                LuaAPI.lua_pushnumber(L, _p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void call with an int, a Vector2 and another int; both ints use the integer push.
        /// </summary>
        public void __Gen_Delegate_Imp269(int _p0, UnityEngine.Vector2 _p1, int _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, _p0);
                translator.PushUnityEngineVector2(L, _p1);
                LuaAPI.xlua_pushinteger(L, _p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single Vector2 argument, no result.
        /// </summary>
        public void __Gen_Delegate_Imp270(UnityEngine.Vector2 _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two Vector2 arguments, no result; the first pushed becomes the first Lua parameter.
        /// </summary>
        public void __Gen_Delegate_Imp271(UnityEngine.Vector2 _p0, UnityEngine.Vector2 _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, _p0);
                translator.PushUnityEngineVector2(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// A Vector2 followed by an int; no result.
        /// </summary>
        public void __Gen_Delegate_Imp272(UnityEngine.Vector2 _p0, int _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, _p0);
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Vector2, SwipeDirection and float, with no result. Each type uses its own push path: the
        /// dedicated vector push, the typed Push and lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp273(UnityEngine.Vector2 _p0, FingerGesture.SwipeDirection _p1, float _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, _p0);
                translator.Push(L, _p1);
                LuaAPI.lua_pushnumber(L, _p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two Vector2 values and a float; no result.
        /// </summary>
        public void __Gen_Delegate_Imp274(UnityEngine.Vector2 _p0, UnityEngine.Vector2 _p1, float _p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, _p0);
                translator.PushUnityEngineVector2(L, _p1);
                LuaAPI.lua_pushnumber(L, _p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Looks up a Finger through Lua from an object and an int, reading the single reply with
        /// GetObject.
        /// </summary>
        public Finger __Gen_Delegate_Imp275(object _p0, int _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                // The int becomes the second Lua parameter, after the object pushed with PushAny.
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            Finger __gen_ret = (Finger)translator.GetObject(L, errFunc + 1, typeof(Finger));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an enumerator of Finger built by Lua. Only the conversion and cast happen here:
        /// the enumerator is handed to the caller without being advanced.
        /// </summary>
        public System.Collections.Generic.IEnumerator<Finger> __Gen_Delegate_Imp276(object _p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            // The cast targets the generic IEnumerator<Finger>, so a converted object that
	            // implements only the non-generic IEnumerator would fail the cast.
	            System.Collections.Generic.IEnumerator<Finger> __gen_ret = (System.Collections.Generic.IEnumerator<Finger>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerator<Finger>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, a Vector2 out through Get, the same result path as the single-argument
        /// Vector2 reader.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp277(object _p0, object _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, a float out. The double from lua_tonumber is narrowed to float, and a
        /// non-numeric reply becomes 0.
        /// </summary>
        public float __Gen_Delegate_Imp278(object _p0, object _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
	            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, a FingerPhase out through Get. The stack is cut back to errFunc - 1
        /// before returning, as in every method above.
        /// </summary>
        public FingerGesture.FingerPhase __Gen_Delegate_Imp279(object _p0, object _p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, _p0);
                translator.PushAny(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FingerGesture.FingerPhase __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
