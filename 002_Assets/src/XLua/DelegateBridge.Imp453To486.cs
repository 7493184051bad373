/*
 * Bridges C# delegate calls into one referenced Lua function, with each public method serving one
 * delegate signature and following the same sequence on the shared Lua state. It takes the
 * environment lock, pushes the error handler, pushes the Lua function and then its arguments in
 * parameter order, and runs it with lua_pcall asking for a fixed number of results. A nonzero
 * status is handed to the environment to raise as a C# exception. Otherwise the results are read
 * from the slots just above the handler into the return value and any ref or out parameters, and
 * the stack is cut back to its height before the call. When a method returns a value, that value
 * is the first Lua result, and ref or out values follow in parameter order.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with two arguments and keeps one result, converted to Texture2D.
        /// Worked trace: if the stack holds 3 values on entry, the handler lands at slot 4 (errFunc
        /// = 4), the function at 5, and the arguments at 6 and 7. After lua_pcall the single result
        /// sits at 5, which is errFunc + 1, and lua_settop(L, 3) leaves the stack as it was found.
        /// </summary>
        public UnityEngine.Texture2D __Gen_Delegate_Imp453(object p0, object p1)
        {
		    // Lets only one thread at a time work the shared Lua stack, so the slot numbers
		    // derived from errFunc stay valid until the stack is reset.
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				// Pushes the error handler. errFunc is its stack slot, passed to lua_pcall as the
				// message handler and used as the anchor for every later slot: errFunc - 1 is the
				// height before this call and errFunc + 1 is the first result.
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				// The function must be pushed before its arguments, because lua_pcall looks for it
				// just below the number of arguments it is given.
				LuaDLL.Lua.lua_getref(L, luaReference);
                // Arguments go on in parameter order, so p0 becomes the Lua function's first
                // parameter.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // lua_pcall pops the function and both arguments and leaves exactly one result in
                // their place; Lua pads with nil if the function returned nothing and drops any
                // extras.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                // A nonzero status reports a failed Lua call; the environment is given the stack
                // height from before this call.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read before lua_settop, which would discard it, and the cast turns
                // GetObject's object back into the declared return type.
                UnityEngine.Texture2D __gen_ret = (UnityEngine.Texture2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture2D));
                // Restores the stack to its height on entry, removing both the handler and the
                // result, so repeated calls do not grow the stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes five arguments and keeps no results, so nothing is read back after the call and
        /// the stack is simply reset.
        /// </summary>
        public void __Gen_Delegate_Imp454(object p0, object p1, object p2, int p3, object p4)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // The int goes on as a Lua integer through LuaDLL, while the boxed object
                // parameters go through the translator's PushAny.
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                translator.PushAny(L, p4);
                
                
                // The count 5 must match the number of values pushed after the function, or
                // lua_pcall would treat the wrong stack slot as the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same five-argument push as the method above, but lua_pcall keeps one result, which is
        /// converted to IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp455(object p0, object p1, object p2, int p3, object p4)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                translator.PushAny(L, p4);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read at errFunc + 1 no matter how many arguments were pushed, because results
                // always start in the slot where the function was pushed.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments and no results. p4 uses the 64-bit push, separate from the integer push
        /// used for p3.
        /// </summary>
        public void __Gen_Delegate_Imp456(object p0, object p1, object p2, int p3, long p4, object p5)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                LuaDLL.Lua.lua_pushint64(L, p4);
                
                translator.PushAny(L, p5);
                
                
                // 6 counts p0 through p5, the values pushed after the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same six-argument push as the method above, with one result kept and converted to
        /// IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp457(object p0, object p1, object p2, int p3, long p4, object p5)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                LuaDLL.Lua.lua_pushint64(L, p4);
                
                translator.PushAny(L, p5);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast is applied to GetObject's return value while the result is still on the
                // stack.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One argument and one result, converted to ConnectorParam by GetObject and then cast.
        /// </summary>
        public Assets.Plugins.PlatformService.ConnectorSubService.ConnectorParam __Gen_Delegate_Imp458(object p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Plugins.PlatformService.ConnectorSubService.ConnectorParam __gen_ret = (Assets.Plugins.PlatformService.ConnectorSubService.ConnectorParam)translator.GetObject(L, errFunc + 1, typeof(Assets.Plugins.PlatformService.ConnectorSubService.ConnectorParam));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the single Lua result as a 64-bit integer, read with lua_toint64 rather than
        /// through the translator.
        /// </summary>
        public long __Gen_Delegate_Imp459(object p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // Read directly from errFunc + 1 while the result is still on the stack.
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an object and a long and discards anything the function returns, since nresults
        /// is 0.
        /// </summary>
        public void __Gen_Delegate_Imp460(object p0, long p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushint64(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Fills the one result into a DateTime through translator.Get with an out variable, rather
        /// than through GetObject and a cast.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp461(object p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The declaration and the Get call share one line; __gen_ret is definitely
                // assigned through the out parameter before it is returned.
                System.DateTime __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the method above with an extra int argument, which is pushed as a Lua integer.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp462(object p0, int p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.DateTime __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes a uint with xlua_pushuint and an int with xlua_pushinteger, each through the push
        /// that matches its C# type, and reads the result as DateTime.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp463(object p0, uint p1, int p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // Three arguments: p0, p1 and p2 in that order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.DateTime __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No translator is fetched because every value is a primitive handled through LuaDLL
        /// directly. The four ref ints go in as arguments and come back as four results, written
        /// back in the same order, with the first result going to p1 and the fourth to p4.
        /// </summary>
        public void __Gen_Delegate_Imp464(ulong p0, ref int p1, ref int p2, ref int p3, ref int p4)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
                
                // The ulong uses the unsigned 64-bit push.
                LuaDLL.Lua.lua_pushuint64(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                // Five arguments go in and four results come out; Lua pads missing results with
                // nil, so a function that returns fewer still leaves four slots to read.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 4, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Each ref parameter is overwritten with the value Lua returned, replacing what
                // the caller passed in.
                p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                
                p3 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                p4 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 4);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The out ints are not pushed, since out parameters carry no input value; only p0 is an
        /// argument, and the four results fill p1 through p4 in order.
        /// </summary>
        public void __Gen_Delegate_Imp465(long p0, out int p1, out int p2, out int p3, out int p4)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
                
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                // One argument and four results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 4, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                
                p3 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 3);
                p4 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 4);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes the DateTime with the translator's typed Push and returns the single result as a
        /// 64-bit integer.
        /// </summary>
        public long __Gen_Delegate_Imp466(System.DateTime p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The reverse of the method above: a long goes in through the 64-bit push and the result
        /// comes back as DateTime through translator.Get.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp467(long p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				// The translator fetched above is used only to read the result.
				LuaDLL.Lua.lua_getref(L, luaReference);
                
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.DateTime __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts the one result into MGROUP_CS_MSGID through translator.Get with an out
        /// variable, in the same way as the DateTime methods.
        /// </summary>
        public CSProtocol.MGROUP_CS_MSGID __Gen_Delegate_Imp468(object p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CSProtocol.MGROUP_CS_MSGID __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes the byte array as a Lua string; the single result is read back with lua_tobytes
        /// and assigned to the caller's ref variable.
        /// </summary>
        public void __Gen_Delegate_Imp469(object p0, ref byte[] p1, ushort p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // Lua strings hold arbitrary bytes, so the array travels as a string value.
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                // p2 is a ushort passed to the integer push through C#'s implicit widening.
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // One result is kept even though the method is void, because that result is the
                // new value for the ref array.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // p1 is reassigned, so the caller's variable takes whatever lua_tobytes returns.
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes an object, a uint and a PlatformResult, the last through the typed Push, and
        /// returns the single result read as uint.
        /// </summary>
        public uint __Gen_Delegate_Imp470(object p0, uint p1, Assets.Plugins.PlatformService.PlatformResult p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                uint __gen_ret= LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Lua function returns two values: the first becomes the bool return value and the
        /// second becomes the out CSSvrPkg.
        /// </summary>
        public bool __Gen_Delegate_Imp471(object p0, out CSProtocol.CSSvrPkg p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // Two results are kept even though only one argument is sent.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Both results are read before lua_settop clears them, and each read names its own
                // slot, so the order of the two reads does not matter.
                p1 = (CSProtocol.CSSvrPkg)translator.GetObject(L, errFunc + 2, typeof(CSProtocol.CSSvrPkg));
                // Lua treats only nil and false as false, so a missing first result gives false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the void byte-array method earlier, with an extra bool argument; the one result
        /// replaces p1.
        /// </summary>
        public void __Gen_Delegate_Imp472(object p0, ref byte[] p1, ushort p2, bool p3)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // Four arguments: the object, the bytes, the ushort and the bool.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes an object, a uint and another object, and returns the truth value of the Lua
        /// result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp473(object p0, uint p1, object p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts the single result into ListView&lt;uint&gt; with GetObject and a cast.
        /// </summary>
        public ListView<uint> __Gen_Delegate_Imp474(object p0)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ListView<uint> __gen_ret = (ListView<uint>)translator.GetObject(L, errFunc + 1, typeof(ListView<uint>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The enum argument p1 goes through the typed Push between two PushAny calls, and no
        /// result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp475(object p0, CSProtocol.MGROUP_CS_MSGID p1, object p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                translator.PushAny(L, p2);
                
                // An nresults of 0 means every value the function returns is dropped.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The two-argument form of the method above, without the trailing object.
        /// </summary>
        public void __Gen_Delegate_Imp476(object p0, CSProtocol.MGROUP_CS_MSGID p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes an object and a ushort and returns the truth value of the result.
        /// </summary>
        public bool __Gen_Delegate_Imp477(object p0, ushort p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Lua function returns the bool first and the new byte array second, so the array is
        /// read from errFunc + 2 and the return value from errFunc + 1.
        /// </summary>
        public bool __Gen_Delegate_Imp478(object p0, ref byte[] p1, ushort p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // Three arguments and two results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void with two out uints: only p0 is pushed, and the two results are read as uint into p1
        /// and then p2.
        /// </summary>
        public void __Gen_Delegate_Imp479(object p0, out uint p1, out uint p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p1 = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                p2 = LuaDLL.Lua.xlua_touint(L, errFunc + 2);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments, with p3 as a uint and p4 as a bool. Two results come back: the bool
        /// first, then the replacement for p1.
        /// </summary>
        public bool __Gen_Delegate_Imp480(object p0, ref byte[] p1, ushort p2, uint p3, bool p4)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                LuaDLL.Lua.xlua_pushuint(L, p3);
                
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the method above without the uint argument, so four arguments and two results.
        /// </summary>
        public bool __Gen_Delegate_Imp481(object p0, ref byte[] p1, ushort p2, bool p3)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 2);
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and a ushort, with no results kept.
        /// </summary>
        public void __Gen_Delegate_Imp482(object p0, object p1, ushort p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.PushAny(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The StatelessConnType argument goes through the typed Push, and the result is read as
        /// its Lua truth value.
        /// </summary>
        public bool __Gen_Delegate_Imp483(object p0, Assets.Scripts.Framework.StatelessConnType p1, object p2)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The two-argument void form, with the StatelessConnType pushed second.
        /// </summary>
        public void __Gen_Delegate_Imp484(object p0, Assets.Scripts.Framework.StatelessConnType p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a BaseConnector.State converted from the single result with translator.Get, the
        /// out-variable path also used here for DateTime and MGROUP_CS_MSGID.
        /// </summary>
        public Assets.Scripts.Framework.BaseConnector.State __Gen_Delegate_Imp485(object p0, Assets.Scripts.Framework.StatelessConnType p1)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.BaseConnector.State __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes five values in parameter order, with the StatelessConnType second through Push
        /// and the rest through PushAny, and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp486(object p0, Assets.Scripts.Framework.StatelessConnType p1, object p2, object p3, object p4)
        {
		    lock (this.luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				int errFunc = LuaDLL.Lua.load_error_func(L, this.errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                translator.PushAny(L, p2);
                
                translator.PushAny(L, p3);
                
                translator.PushAny(L, p4);
                
                
                // 5 matches the five values pushed after the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Pops the handler, restoring the height from before the call; with no results
                // kept, the handler is the only value left above that height.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        
    }
}
