/*
 * Calls a Lua function, held by reference, from C# and converts what it returns. Each adapter
 * takes the shared Lua environment lock, pushes an error handler, then the referenced function and
 * its arguments, and runs a protected call. It then reads any single result back as the declared
 * C# type. Every adapter follows this same order and, on success, cuts the stack back to one slot
 * below the error handler, so it leaves the stack at the height it found. One adapter passes five
 * arguments and expects nothing back; all the others pass one object and read one result of a map
 * or UI type.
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
        /// Passes five values, p0 first, and asks Lua for no results, so the protected call drops
        /// any value the Lua function returns.
        /// </summary>
        public void __Gen_Delegate_Imp443(object p0, Brivanix.Map.ASize p1, Brivanix.Map.AOffset p2, List<Brivanix.Map.IAImageView> p3, List<Brivanix.Map.IALabel> p4)
        {
            // The lock serializes every use of the shared Lua state; the stack pushes and pops
            // below must not interleave with another thread's calls on the same environment.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index, so errFunc - 1 is the
                // stack height on entry. Example: with 3 slots already in use, errFunc is 4.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                // Pushes the Lua function stored under luaReference directly above the error
                // handler; with errFunc 4 it sits at slot 5, and the five arguments follow at
                // slots 6 to 10.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny chooses how to push from each value's runtime type; the order of these
                // five calls sets the Lua parameter order.
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                translator_.PushAny(L, p3);
                translator_.PushAny(L, p4);
                // Calls with 5 arguments and 0 results, using the handler at errFunc; a nonzero
                // code means the Lua side raised an error, and Lua has popped the function and
                // arguments in either case.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                // On a nonzero code ThrowExceptionFromError is given the entry height errFunc - 1
                // and throws, so the settop below runs only after a successful call.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Removes the error handler and restores the entry height (3 in the example);
                // without it each call would leave one extra slot on the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with p0 alone and converts its one result to a list of strings.
        /// </summary>
        public List<string> __Gen_Delegate_Imp720(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                // Requests exactly one result; Lua pads with nil or drops extra values, so after a
                // successful call the result slot exists.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                List<string> __gen_ret;
                // The result replaces the function at errFunc + 1; with errFunc 4 it is read from
                // slot 5, and the translator converts it into a List of strings.
                translator_.Get(L, errFunc + 1, out __gen_ret);
                // This must come after the read, since cutting back to errFunc - 1 removes the
                // result slot along with the error handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Same one-in, one-out sequence as the list adapter above; the translator converts the
        /// result at errFunc + 1 into a Brivanix.Map.AColor before the stack is cut back.
        /// </summary>
        public Brivanix.Map.AColor __Gen_Delegate_Imp1004(object p0)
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
                Brivanix.Map.AColor __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns the Lua result as Brivanix.Map.ATriStateImage; if the Lua function raises, the
        /// exception leaves this method before any result is read.
        /// </summary>
        public Brivanix.Map.ATriStateImage __Gen_Delegate_Imp1011(object p0)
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
                Brivanix.Map.ATriStateImage __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Hands p0 to the Lua function and yields its value as Brivanix.Map.AImage; the error
        /// handler index fixes both where the result is read and where the stack is restored.
        /// </summary>
        public Brivanix.Map.AImage __Gen_Delegate_Imp1015(object p0)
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
                Brivanix.Map.AImage __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Reads an ASize result. For an empty stack on entry: handler at 1, function at 2, p0 at
        /// 3; after the call the result sits at 2, and settop(0) empties the stack again.
        /// </summary>
        public Brivanix.Map.ASize __Gen_Delegate_Imp1016(object p0)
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
                Brivanix.Map.ASize __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Produces a Brivanix.Map.APoint from the Lua return value; the lock is held until the
        /// value has been converted, so no other call on this environment can disturb the result
        /// slot meanwhile.
        /// </summary>
        public Brivanix.Map.APoint __Gen_Delegate_Imp1041(object p0)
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
                Brivanix.Map.APoint __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Produces an AOffset, the same type that the five-argument adapter passes into Lua as its
        /// third argument.
        /// </summary>
        public Brivanix.Map.AOffset __Gen_Delegate_Imp1048(object p0)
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
                Brivanix.Map.AOffset __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns the Lua result as a List of IAImageView, the same list type that the
        /// five-argument adapter sends into Lua as its fourth argument.
        /// </summary>
        public List<Brivanix.Map.IAImageView> __Gen_Delegate_Imp1049(object p0)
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
                List<Brivanix.Map.IAImageView> __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a List of IALabel, matching the fifth argument type of the five-argument
        /// adapter; the conversion happens while the result is still on the stack.
        /// </summary>
        public List<Brivanix.Map.IALabel> __Gen_Delegate_Imp1050(object p0)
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
                List<Brivanix.Map.IALabel> __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the single Lua result to the interface type Brivanix.Map.IATableView through
        /// the translator, then restores the stack height found on entry.
        /// </summary>
        public Brivanix.Map.IATableView __Gen_Delegate_Imp1051(object p0)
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
                Brivanix.Map.IATableView __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a List of AImage; as in every one-result adapter here, the value read is the one
        /// at errFunc + 1, because exactly one value was requested.
        /// </summary>
        public List<Brivanix.Map.AImage> __Gen_Delegate_Imp1052(object p0)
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
                List<Brivanix.Map.AImage> __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// First of the UnityKit adapters; the sequence is unchanged, and only the conversion
        /// target, UnityKit.UKLoadingView, differs.
        /// </summary>
        public UnityKit.UKLoadingView __Gen_Delegate_Imp1017(object p0)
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
                UnityKit.UKLoadingView __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKTextBox; translator_ comes from the same environment whose lock is held, and
        /// it both pushes the argument and converts the result.
        /// </summary>
        public UnityKit.UKTextBox __Gen_Delegate_Imp1023(object p0)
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
                UnityKit.UKTextBox __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the Lua result to UnityKit.UKColor; errors in the Lua function are reported
        /// through the handler pushed at errFunc, not through the return value.
        /// </summary>
        public UnityKit.UKColor __Gen_Delegate_Imp1026(object p0)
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
                UnityKit.UKColor __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Yields a UKRect. If the stack height on entry is n, the stack peaks at n + 3 during
        /// setup (handler, function, p0) and returns to n afterwards.
        /// </summary>
        public UnityKit.UKRect __Gen_Delegate_Imp1027(object p0)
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
                UnityKit.UKRect __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Yields a UKSize from the value Lua leaves at errFunc + 1; lua_settop afterwards removes
        /// both that value and the error handler in one step.
        /// </summary>
        public UnityKit.UKSize __Gen_Delegate_Imp1029(object p0)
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
                UnityKit.UKSize __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Yields a UKImage; the call goes through luaReference, so it invokes whichever Lua
        /// function this bridge instance holds.
        /// </summary>
        public UnityKit.UKImage __Gen_Delegate_Imp1033(object p0)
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
                UnityKit.UKImage __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Yields a UKInt converted from the single Lua result.
        /// </summary>
        public UnityKit.UKInt __Gen_Delegate_Imp1152(object p0)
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
                UnityKit.UKInt __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Yields a UKBool; p0 is pushed as the only argument, so the Lua function receives it as
        /// its first parameter.
        /// </summary>
        public UnityKit.UKBool __Gen_Delegate_Imp1153(object p0)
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
                UnityKit.UKBool __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the result to UKImageView; the nonzero check on the pcall code is the only
        /// error path, and it throws before the conversion.
        /// </summary>
        public UnityKit.UKImageView __Gen_Delegate_Imp1155(object p0)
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
                UnityKit.UKImageView __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKTableView, read from the result slot once the protected call has succeeded.
        /// </summary>
        public UnityKit.UKTableView __Gen_Delegate_Imp1162(object p0)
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
                UnityKit.UKTableView __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a value of type UnityKit.UKPageMethod_addView taken from the Lua result,
        /// converted like any other return type here.
        /// </summary>
        public UnityKit.UKPageMethod_addView __Gen_Delegate_Imp1170(object p0)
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
                UnityKit.UKPageMethod_addView __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKLabel; the stack indices are computed relative to errFunc rather than as
        /// fixed slots.
        /// </summary>
        public UnityKit.UKLabel __Gen_Delegate_Imp1171(object p0)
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
                UnityKit.UKLabel __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKButton; because indices are relative to errFunc, the adapter works at
        /// whatever stack height it is entered.
        /// </summary>
        public UnityKit.UKButton __Gen_Delegate_Imp1172(object p0)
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
                UnityKit.UKButton __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKMapView produced by the Lua function from p0.
        /// </summary>
        public UnityKit.UKMapView __Gen_Delegate_Imp1173(object p0)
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
                UnityKit.UKMapView __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKCheckBox; an exception thrown inside the lock block still releases
        /// luaEnvLock, because a C# lock statement exits through a finally.
        /// </summary>
        public UnityKit.UKCheckBox __Gen_Delegate_Imp1174(object p0)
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
                UnityKit.UKCheckBox __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKViewGroup converted from the Lua result.
        /// </summary>
        public UnityKit.UKViewGroup __Gen_Delegate_Imp1175(object p0)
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
                UnityKit.UKViewGroup __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UnityKit.UKSceneMethod_init value taken from the Lua result.
        /// </summary>
        public UnityKit.UKSceneMethod_init __Gen_Delegate_Imp1176(object p0)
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
                UnityKit.UKSceneMethod_init __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UnityKit.UKSceneMethod_release value, using the same push, call, read and
        /// restore order.
        /// </summary>
        public UnityKit.UKSceneMethod_release __Gen_Delegate_Imp1177(object p0)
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
                UnityKit.UKSceneMethod_release __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UKPage; the result must be read before lua_settop, which discards it.
        /// </summary>
        public UnityKit.UKPage __Gen_Delegate_Imp1178(object p0)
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
                UnityKit.UKPage __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a UnityKit.UKSceneMethod_screenShot value; as with the others, after a
        /// successful call the stack height on exit equals the height on entry.
        /// </summary>
        public UnityKit.UKSceneMethod_screenShot __Gen_Delegate_Imp1179(object p0)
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
                UnityKit.UKSceneMethod_screenShot __gen_ret;
                translator_.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
