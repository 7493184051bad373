/*
 * Lets C# code call a referenced Lua function through strongly typed methods, one per combination
 * of parameters and return type. Each method takes the environment lock and pushes the error
 * handler from errorFuncRef. It then pushes the function held by luaReference and the arguments,
 * each converted according to its C# type, and runs lua_pcall with that handler. A nonzero status
 * is passed to ThrowExceptionFromError. Otherwise the results are read from the slots just above
 * the handler and converted back to C# types. Each normal return truncates the stack to its height
 * on entry, so the Lua stack ends as it started.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
	{
        
        
        /// <summary>
        /// Calls the Lua function with five arguments in order and discards any results. The two
        /// bool parameters go in as Lua booleans, and the rest go through the translator's general
        /// conversion.
        /// </summary>
        public void __Gen_Delegate_Imp116(object p0, object p1, bool p2, object p3, bool p4)
        {
			// Every method here holds luaEnvLock for the whole call because they all share one raw
			// Lua state. Two threads pushing onto the same stack at once would interleave their
			// arguments and results. The lock is released even if an exception leaves the block.
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				// Pushes the error handler and returns its stack index. Example: if the stack top
				// is 3 on entry, errFunc is 4, the function goes to 5 and the arguments go to 6
				// onward.
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				// The function must be pushed before its arguments, because lua_pcall expects the
				// callee directly below the nargs values it is told to take.
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // Booleans are pushed with lua_pushboolean rather than PushAny, so Lua receives a
                // plain true or false.
                LuaAPI.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
				
				// nargs is 5 to match the five pushes above, and nresults 0 has Lua drop anything
				// the function returns. Passing errFunc as the handler index lets the handler see
				// the error before the stack unwinds.
				var err = LuaAPI.lua_pcall(L, 5, 0, errFunc);
				// A nonzero status means the Lua call raised an error. errFunc - 1 is the stack
				// top from before this method pushed anything.
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// Restores the stack to its height on entry by removing the handler. With zero
				// results, nothing else is left above it.
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
        
        
        /// <summary>
        /// Takes two arguments and returns the function's single result, read as a string.
        /// </summary>
        public string __Gen_Delegate_Imp117(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
				
				// With nresults 1, Lua pads with nil if the function returns nothing and drops any
				// extra values. Exactly one value therefore sits at errFunc + 1 afterwards.
				var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// pcall replaces the function slot with its results, so the first result lives at
				// errFunc + 1, one above the handler. It must be read before lua_settop below
				// discards it.
				string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Follows the same pattern with four arguments and an int result read through
        /// xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp118(object p0, object p1, object p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
				
				var err = LuaAPI.lua_pcall(L, 4, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// Example: entering with a stack top of 3 makes errFunc 4, and after the call the
				// returned number is at 5.
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes no arguments and converts the single result to the declared reference type through
        /// translator.GetObject.
        /// </summary>
        public com.tencent.pandora.Pandora __Gen_Delegate_Imp119()
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				
				// nargs is 0, so only the function itself sits above the handler.
				var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// GetObject is given the target type so the translator can choose the conversion,
				// and the cast then fixes the static type for the caller.
				com.tencent.pandora.Pandora __gen_ret = (com.tencent.pandora.Pandora)translator.GetObject(L, errFunc + 1, typeof(com.tencent.pandora.Pandora));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Passes a Vector2 among four arguments and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp120(object p0, UnityEngine.Vector2 p1, bool p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Vector2 goes through the translator's dedicated push for that struct instead
                // of PushAny.
                translator.PushUnityEngineVector2(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
				
				// Four values were pushed after the function, so nargs is 4, and nothing is
				// returned.
				var err = LuaAPI.lua_pcall(L, 4, 0, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
        
        
        /// <summary>
        /// Takes three general arguments and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp121(object p0, object p1, object p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
				
				// The count 3 must track the pushes above. Adding or removing a push without
				// changing it would shift which stack values Lua treats as arguments.
				var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
        
        
        /// <summary>
        /// Takes two arguments and converts the result to a Dictionary of string to string.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,string> __Gen_Delegate_Imp122(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// The conversion target is the concrete dictionary type, and GetObject decides how
				// the Lua value becomes that dictionary.
				System.Collections.Generic.Dictionary<string,string> __gen_ret = (System.Collections.Generic.Dictionary<string,string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string,string>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes one argument and returns one value, converted by GetObject to the declared return
        /// type.
        /// </summary>
        public com.tencent.pandora.UserData __Gen_Delegate_Imp123(object p0)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				// On success, the stack above the entry height holds just the handler and the one
				// result.
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				com.tencent.pandora.UserData __gen_ret = (com.tencent.pandora.UserData)translator.GetObject(L, errFunc + 1, typeof(com.tencent.pandora.UserData));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Uses the same single-argument, single-result pattern as the method above and differs
        /// only in the requested return type.
        /// </summary>
        public com.tencent.pandora.RemoteConfig __Gen_Delegate_Imp124(object p0)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// The result is read before the stack is truncated, since truncation removes the
				// slot it lives in.
				com.tencent.pandora.RemoteConfig __gen_ret = (com.tencent.pandora.RemoteConfig)translator.GetObject(L, errFunc + 1, typeof(com.tencent.pandora.RemoteConfig));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Again takes one argument and returns one converted result.
        /// </summary>
        public com.tencent.pandora.BrokerSocket __Gen_Delegate_Imp125(object p0)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				com.tencent.pandora.BrokerSocket __gen_ret = (com.tencent.pandora.BrokerSocket)translator.GetObject(L, errFunc + 1, typeof(com.tencent.pandora.BrokerSocket));
				// Setting the top to errFunc - 1 removes both the handler and the result, which is
				// why the result is copied into a local first.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes one argument and converts the single result to the declared socket type.
        /// </summary>
        public com.tencent.pandora.AtmSocket __Gen_Delegate_Imp126(object p0)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				com.tencent.pandora.AtmSocket __gen_ret = (com.tencent.pandora.AtmSocket)translator.GetObject(L, errFunc + 1, typeof(com.tencent.pandora.AtmSocket));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes two arguments and requests the result as a Unity Font.
        /// </summary>
        public UnityEngine.Font __Gen_Delegate_Imp127(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				UnityEngine.Font __gen_ret = (UnityEngine.Font)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Font));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes two general arguments and an int. The int is pushed with xlua_pushinteger, so Lua
        /// receives a number rather than a translated object.
        /// </summary>
        public void __Gen_Delegate_Imp128(object p0, object p1, int p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
				
				// Three arguments and no results.
				var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
        
        
        /// <summary>
        /// Two ints follow the two general arguments, in parameter order, and no value is returned.
        /// </summary>
        public void __Gen_Delegate_Imp129(object p0, object p1, int p2, int p3)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
				
				// nargs is 4: two values from PushAny and two integers.
				var err = LuaAPI.lua_pcall(L, 4, 0, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
        
        
        /// <summary>
        /// Takes two arguments and converts the result to a HashSet of strings.
        /// </summary>
        public System.Collections.Generic.HashSet<string> __Gen_Delegate_Imp130(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.HashSet<string> __gen_ret = (System.Collections.Generic.HashSet<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.HashSet<string>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes one argument and returns an int read from the single result.
        /// </summary>
        public int __Gen_Delegate_Imp131(object p0)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// The integer is read from errFunc + 1 before the stack is restored.
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes no arguments and converts the result to a Dictionary of string to int.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,int> __Gen_Delegate_Imp132()
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				
				var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.Dictionary<string,int> __gen_ret = (System.Collections.Generic.Dictionary<string,int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string,int>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes two fixed arguments followed by any number of extra ones from p2, and returns one
        /// result typed as object.
        /// </summary>
        public object __Gen_Delegate_Imp133(object p0, object p1, object[] p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // A null p2 adds no extra arguments instead of failing. Each element is pushed
                // separately, so Lua sees the elements as individual trailing parameters, not as
                // one table.
                if (p2 != null)
                {
                    for (int i = 0; i < p2.Length; i++)
                    {
                        translator.PushAny(L, p2[i]);
                    }
                }
				
				// The argument count is computed the same way as the pushes. Example: a p2 holding
				// 3 items gives 2 + 3 = 5 arguments, and a null p2 gives 2.
				var err = LuaAPI.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// Requesting typeof(object) leaves the choice of C# representation to the
				// translator.
				object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes two arguments and converts the result to a List of Unity Materials.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Material> __Gen_Delegate_Imp134(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<UnityEngine.Material> __gen_ret = (System.Collections.Generic.List<UnityEngine.Material>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Material>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes three arguments and reads the result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp135(object p0, object p1, object p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
				
				var err = LuaAPI.lua_pcall(L, 3, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// lua_toboolean follows Lua truth rules: only nil and false give false, so a Lua 0
				// or empty string returns true here.
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes five general arguments and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp136(object p0, object p1, object p2, object p3, object p4)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
				
				// nargs 5 matches the five PushAny calls, and one result is kept for the integer
				// read.
				var err = LuaAPI.lua_pcall(L, 5, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Takes nine arguments mixing general objects, ints and bools, each pushed with the call
        /// that matches its C# type, and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp137(object p0, object p1, int p2, int p3, bool p4, int p5, int p6, object p7, bool p8)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);
                translator.PushAny(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
				
				// nargs is 9 to match the nine pushes, and no value is returned.
				var err = LuaAPI.lua_pcall(L, 9, 0, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
        
        
        /// <summary>
        /// Takes no arguments and converts the result to an array of Action&lt;IntPtr&gt;.
        /// </summary>
        public System.Action<System.IntPtr>[] __Gen_Delegate_Imp138()
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				
				var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Action<System.IntPtr>[] __gen_ret = (System.Action<System.IntPtr>[])translator.GetObject(L, errFunc + 1, typeof(System.Action<System.IntPtr>[]));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Pushes p0 as light userdata and p1 as an integer, then takes two results. The first
        /// result becomes the int return value, and the second fills the out parameter as a
        /// delegate.
        /// </summary>
        public int __Gen_Delegate_Imp139(System.IntPtr p0, int p1, out CMButton.PlayAudioDelegate p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				// lua_pushlightuserdata passes the raw pointer value itself, without any Lua
				// object behind it.
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				// With nresults 2, the results sit at errFunc + 1 and errFunc + 2 in the order Lua
				// returned them. Example: a Lua return of 7, f puts 7 at errFunc + 1 and f at
				// errFunc + 2.
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// The out parameter must be assigned before returning. It comes from the second
				// result, converted by GetDelegate to the delegate type.
				p2 = translator.GetDelegate<CMButton.PlayAudioDelegate>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				// Drops the handler and both results in one step.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-in, two-out pattern as the method above, with an out parameter of a different
        /// delegate type.
        /// </summary>
        public int __Gen_Delegate_Imp140(System.IntPtr p0, int p1, out CMCycleScrollView.OnDepthWeightChange p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				// If the Lua function returns only one value, the second slot is nil, because
				// nresults is fixed at 2.
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<CMCycleScrollView.OnDepthWeightChange>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same pointer-and-integer call with two results, filling an out delegate of another type.
        /// </summary>
        public int __Gen_Delegate_Imp141(System.IntPtr p0, int p1, out CMCycleScrollView.OnInitializeItem p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// The second result is converted to the out delegate before the first is read as
				// the return value; both are read before the stack is truncated.
				p2 = translator.GetDelegate<CMCycleScrollView.OnInitializeItem>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with the out parameter typed as a callback delegate.
        /// </summary>
        public int __Gen_Delegate_Imp142(System.IntPtr p0, int p1, out EventDelegate.Callback p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<EventDelegate.Callback>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with the out parameter typed as an exception-report delegate.
        /// </summary>
        public int __Gen_Delegate_Imp143(System.IntPtr p0, int p1, out EventDelegate.ExceptionReport p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<EventDelegate.ExceptionReport>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with the out parameter typed as a render callback delegate.
        /// </summary>
        public int __Gen_Delegate_Imp144(System.IntPtr p0, int p1, out UIDrawCall.OnRenderCallback p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<UIDrawCall.OnRenderCallback>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with an out delegate that carries a bool.
        /// </summary>
        public int __Gen_Delegate_Imp145(System.IntPtr p0, int p1, out UIEventListener.BoolDelegate p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<UIEventListener.BoolDelegate>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with an out delegate that carries a float.
        /// </summary>
        public int __Gen_Delegate_Imp146(System.IntPtr p0, int p1, out UIEventListener.FloatDelegate p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<UIEventListener.FloatDelegate>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with an out delegate that carries a key code.
        /// </summary>
        public int __Gen_Delegate_Imp147(System.IntPtr p0, int p1, out UIEventListener.KeyCodeDelegate p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<UIEventListener.KeyCodeDelegate>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
        
        /// <summary>
        /// Same two-result pattern, with an out delegate that carries an object.
        /// </summary>
        public int __Gen_Delegate_Imp148(System.IntPtr p0, int p1, out UIEventListener.ObjectDelegate p2)
        {
			lock(luaEnv.luaEnvLock)
            {
			    var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
                
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushlightuserdata(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
				
				var err = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (err != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				p2 = translator.GetDelegate<UIEventListener.ObjectDelegate>(L, errFunc + 2);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				// Restores the entry stack height after both results have been copied out.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
        
	}
}
