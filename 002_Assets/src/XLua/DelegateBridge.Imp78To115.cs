/*
 * Calls a Lua function held by reference through C# delegate signatures of many fixed shapes,
 * converting the C# arguments onto the Lua stack and converting one result back when the signature
 * returns a value. Every method runs the same sequence while holding luaEnv.luaEnvLock. It pushes
 * the error handler from errorFuncRef, pushes the function from luaReference, and pushes the
 * arguments in parameter order. It then runs lua_pcall and trims the stack back to its starting
 * height. All methods share the one stack behind luaEnv.rawL, so the steps inside each lock must
 * stay in this order. Results are always read at errIdx + 1, the slot the called function
 * occupied, and before the final lua_settop discards them.
 */
namespace XLua
{
	using System;
	using System.Collections.Generic;

	public partial class DelegateBridge : DelegateBridgeBase
	{
	
		/// <summary>
		/// Calls the referenced Lua function with a table and two AGE values and returns nothing.
		/// Any values the Lua function returns are dropped because lua_pcall is asked for zero
		/// results.
		/// </summary>
		public void __Gen_Delegate_Imp78(LuaTable p0, AGE.Action p1, AGE.Track p2)
		{
	        // The lock serializes every use of the single Lua state across threads. C# releases
	        // the lock even when an exception leaves the block, so a failing Lua call does not
	        // block later callers.
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            // load_error_func pushes the error handler and returns its stack index, which
            // lua_pcall below uses as its message handler. Example: with 2 values already on the
            // stack, the handler lands at 3, the function at 4 and the arguments at 5, 6 and 7.
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        // The function has to sit directly below its arguments, so it is pushed before any of
        // them. lua_pcall locates the function by counting down nargs slots from the top.
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	  translator.Push(L, p1);
        	  translator.Push(L, p2);
        		
            // The 3 must equal the number of pushes above. A smaller count would make Lua treat
            // one of the arguments as the function to call, and a larger one would reach down to
            // the error handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            // A nonzero status means the Lua function raised an error. errIdx - 1 is the stack
            // height before the handler was pushed, and it is what ThrowExceptionFromError
            // receives.
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            // Resetting the top to errIdx - 1 pops the handler and anything the call left behind,
            // so repeated invocations do not grow the stack. Example: with the handler at 3, the
            // top goes back to 2, the height before this call.
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Same shape as the three-argument variant, extended with an AGE.TickEvent and a float,
		/// for five arguments in total.
		/// </summary>
		public void __Gen_Delegate_Imp79(LuaTable p0, AGE.Action p1, AGE.Track p2, AGE.TickEvent p3, float p4)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	  translator.Push(L, p1);
        	  translator.Push(L, p2);
        	  translator.Push(L, p3);
        	    // The float has a direct Lua counterpart, so it is pushed as a Lua number rather
        	    // than through the translator.
        	    LuaDLL.Lua.lua_pushnumber(L, p4);
        		
            // Five matches p0 through p4. Adding or removing a push without changing this count
            // shifts which stack slot Lua calls.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Calls the Lua function with a table, two AGE values and a float, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp80(LuaTable p0, AGE.Action p1, AGE.Track p2, float p3)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	  translator.Push(L, p1);
        	  translator.Push(L, p2);
        	    LuaDLL.Lua.lua_pushnumber(L, p3);
        		
            // The count of 4 covers the three translator pushes plus the float.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes one Transform and turns the Lua function's single result into a bool.
		/// </summary>
		public bool __Gen_Delegate_Imp81(UnityEngine.Transform p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        		
            // Asking for one result makes Lua adjust the return values to exactly one. It pads
            // with nil when the function returns nothing and drops extras when it returns several,
            // so errIdx + 1 always holds a value afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // lua_toboolean is false only for nil and false. A Lua function returning 0 or an
                // empty string therefore yields true here, and one that returns nothing yields
                // false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errIdx+1);
            // __gen_ret was read first because this lua_settop also removes the result slot at
            // errIdx + 1.
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes two tables and reads the single result back as a string.
		/// </summary>
		public string __Gen_Delegate_Imp82(LuaTable p0, LuaTable p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	  translator.Push(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // Example: with the handler at errIdx 3, the function sat at 4 and its arguments
                // at 5 and 6. After the call the one result replaces the function at 4, which is
                // errIdx + 1.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes one table and converts the result to an array of LuaTable.
		/// </summary>
		public LuaTable[] __Gen_Delegate_Imp83(LuaTable p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // GetObject converts the result using the requested type LuaTable[], and the cast
                // then fixes the static type. What a non-array Lua value becomes is decided inside
                // the translator.
                LuaTable[] __gen_ret = (LuaTable[])translator.GetObject(L, errIdx+1, typeof(LuaTable[]));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes a table and six ints and returns a string. The ints are pushed in parameter
		/// order, so p1 arrives as the Lua function's second parameter and p6 as its seventh.
		/// </summary>
		public string __Gen_Delegate_Imp84(LuaTable p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	    LuaDLL.Lua.xlua_pushinteger(L, p1);
        	    LuaDLL.Lua.xlua_pushinteger(L, p2);
        	    LuaDLL.Lua.xlua_pushinteger(L, p3);
        	    LuaDLL.Lua.xlua_pushinteger(L, p4);
        	    LuaDLL.Lua.xlua_pushinteger(L, p5);
        	    LuaDLL.Lua.xlua_pushinteger(L, p6);
        		
            // Seven arguments: the table plus the six integers.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes a table and two strings. The strings go straight onto the stack with
		/// lua_pushstring instead of through the translator.
		/// </summary>
		public void __Gen_Delegate_Imp85(LuaTable p0, string p1, string p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	    LuaDLL.Lua.lua_pushstring(L, p1);
        	    LuaDLL.Lua.lua_pushstring(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// The first parameter is typed object, so it goes through PushAny, while the bool and the
		/// Texture2D use their own push calls.
		/// </summary>
		public void __Gen_Delegate_Imp86(object p0, bool p1, UnityEngine.Texture2D p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.lua_pushboolean(L, p1);
        	  translator.Push(L, p2);
        		
            // The count of 3 covers the object, the boolean and the texture, in that order on the
            // Lua side.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Forwards a single translator-pushed value to the Lua function and ignores any result.
		/// </summary>
		public void __Gen_Delegate_Imp87(BrivaNix.GVoice.CompleteCode p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes the same kind of first value as the one-argument variant, followed by two
		/// strings.
		/// </summary>
		public void __Gen_Delegate_Imp88(BrivaNix.GVoice.CompleteCode p0, string p1, string p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	    LuaDLL.Lua.lua_pushstring(L, p1);
        	    LuaDLL.Lua.lua_pushstring(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes that same first value with one string, so the Lua function receives two
		/// arguments.
		/// </summary>
		public void __Gen_Delegate_Imp89(BrivaNix.GVoice.CompleteCode p0, string p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.Push(L, p0);
        	    LuaDLL.Lua.lua_pushstring(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes two objects and converts the result to a Transform array.
		/// </summary>
		public UnityEngine.Transform[] __Gen_Delegate_Imp90(object p0, object p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // The conversion asks the translator for Transform[] explicitly. The cast only
                // narrows the static type of the object GetObject returns.
                UnityEngine.Transform[] __gen_ret = (UnityEngine.Transform[])translator.GetObject(L, errIdx+1, typeof(UnityEngine.Transform[]));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes an object followed by two translator-pushed values of one type, and discards any
		/// result.
		/// </summary>
		public void __Gen_Delegate_Imp91(object p0, MediaPlayerCtrl.MEDIAPLAYER_ERROR p1, MediaPlayerCtrl.MEDIAPLAYER_ERROR p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.Push(L, p1);
        	  translator.Push(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes two objects of any runtime type through PushAny and discards any result.
		/// </summary>
		public void __Gen_Delegate_Imp92(object p0, object p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes three objects and a bool, and converts the result to an IEnumerator.
		/// </summary>
		public System.Collections.IEnumerator __Gen_Delegate_Imp93(object p0, object p1, object p2, bool p3)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        	  translator.PushAny(L, p2);
        	    LuaDLL.Lua.lua_pushboolean(L, p3);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // The Lua result is turned into an IEnumerator by the translator with that type
                // requested. How a given Lua value maps to it is the translator's decision.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errIdx+1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes an object and a bool, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp94(object p0, bool p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.lua_pushboolean(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Calls the Lua function with no arguments and reads back an unsigned 64-bit value. No
		/// translator is fetched because nothing needs object conversion.
		/// </summary>
		public ulong __Gen_Delegate_Imp95()
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        		
            // With zero arguments the function is the top value, directly above the handler at
            // errIdx + 1, and the result takes its place.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // The single result is read with lua_touint64 so that its full unsigned 64-bit
                // range is kept in the ulong.
                ulong __gen_ret = LuaDLL.Lua.lua_touint64(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes one object and converts the result to a GameObject through the translator.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp96(object p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errIdx+1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes an object and two ints, the ints pushed with xlua_pushinteger after the object.
		/// </summary>
		public void __Gen_Delegate_Imp97(object p0, int p1, int p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.xlua_pushinteger(L, p1);
        	    LuaDLL.Lua.xlua_pushinteger(L, p2);
        		
            // Three arguments reach Lua in the order object, p1, p2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes an object and one int, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp98(object p0, int p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.xlua_pushinteger(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes three objects and converts the result to a GameObject.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp99(object p0, object p1, object p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        	  translator.PushAny(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errIdx+1, typeof(UnityEngine.GameObject));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Calls the Lua function with no arguments and reads the result as a string. As with the
		/// other argument-free call, no translator is needed.
		/// </summary>
		public string __Gen_Delegate_Imp100()
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        		
            // Zero arguments and one result: after the call the stack holds the handler at errIdx
            // and the result at errIdx + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes two objects and returns the truth value of the Lua result.
		/// </summary>
		public bool __Gen_Delegate_Imp101(object p0, object p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                // A missing result was padded to nil by lua_pcall and reads as false here.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes one object and reads the result as a string.
		/// </summary>
		public string __Gen_Delegate_Imp102(object p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Takes no arguments but still fetches the translator, because GetObject is needed to
		/// convert the result to UserData.
		/// </summary>
		public com.tencent.pandora.UserData __Gen_Delegate_Imp103()
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                com.tencent.pandora.UserData __gen_ret = (com.tencent.pandora.UserData)translator.GetObject(L, errIdx+1, typeof(com.tencent.pandora.UserData));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Takes no arguments and converts the result to RemoteConfig through the translator.
		/// </summary>
		public com.tencent.pandora.RemoteConfig __Gen_Delegate_Imp104()
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                com.tencent.pandora.RemoteConfig __gen_ret = (com.tencent.pandora.RemoteConfig)translator.GetObject(L, errIdx+1, typeof(com.tencent.pandora.RemoteConfig));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes three objects, a bool and a uint, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp105(object p0, object p1, object p2, bool p3, uint p4)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        	  translator.PushAny(L, p2);
        	    LuaDLL.Lua.lua_pushboolean(L, p3);
        	    // The uint is pushed with xlua_pushuint instead of the int push used for int
        	    // parameters.
        	    LuaDLL.Lua.xlua_pushuint(L, p4);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes two objects, a uint and an int. Each numeric value uses the push call that
		/// matches its C# type.
		/// </summary>
		public void __Gen_Delegate_Imp106(object p0, object p1, uint p2, int p3)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        	    LuaDLL.Lua.xlua_pushuint(L, p2);
        	    LuaDLL.Lua.xlua_pushinteger(L, p3);
        		
            // Four arguments, ordered object, object, uint, int, exactly as the parameters are
            // declared.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes one object and returns the Lua result as a bool.
		/// </summary>
		public bool __Gen_Delegate_Imp107(object p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errIdx+1);
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes an object and a uint, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp108(object p0, uint p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.xlua_pushuint(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes an object, a bool and a uint, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp109(object p0, bool p1, uint p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.lua_pushboolean(L, p1);
        	    LuaDLL.Lua.xlua_pushuint(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes two objects and a uint, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp110(object p0, object p1, uint p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        	    LuaDLL.Lua.xlua_pushuint(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes one object and converts the result to UnityEngine.Object through the translator.
		/// </summary>
		public UnityEngine.Object __Gen_Delegate_Imp111(object p0)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
                UnityEngine.Object __gen_ret = (UnityEngine.Object)translator.GetObject(L, errIdx+1, typeof(UnityEngine.Object));
            LuaDLL.Lua.lua_settop(L, errIdx-1);
            return __gen_ret;
			    }
		}
		
		/// <summary>
		/// Passes two objects, a bool and a uint, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp112(object p0, object p1, bool p2, uint p3)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	  translator.PushAny(L, p1);
        	    LuaDLL.Lua.lua_pushboolean(L, p2);
        	    LuaDLL.Lua.xlua_pushuint(L, p3);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// The uint comes first here, so it is pushed before the object. Push order always follows
		/// parameter order regardless of type.
		/// </summary>
		public void __Gen_Delegate_Imp113(uint p0, object p1)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	    LuaDLL.Lua.xlua_pushuint(L, p0);
        	  translator.PushAny(L, p1);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes an object, a uint and an int, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp114(object p0, uint p1, int p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	  translator.PushAny(L, p0);
        	    LuaDLL.Lua.xlua_pushuint(L, p1);
        	    LuaDLL.Lua.xlua_pushinteger(L, p2);
        		
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		/// <summary>
		/// Passes a uint, an object and an int in that order, discarding any result.
		/// </summary>
		public void __Gen_Delegate_Imp115(uint p0, object p1, int p2)
		{
	        lock (luaEnv.luaEnvLock)
			{
            System.IntPtr L = luaEnv.rawL;
            int errIdx = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
        LuaDLL.Lua.lua_getref(L, luaReference);
        
        	    LuaDLL.Lua.xlua_pushuint(L, p0);
        	  translator.PushAny(L, p1);
        	    LuaDLL.Lua.xlua_pushinteger(L, p2);
        		
            // Three arguments: the uint becomes the Lua function's first parameter and the int its
            // third.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errIdx);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errIdx - 1);
            
            LuaDLL.Lua.lua_settop(L, errIdx-1);
			    }
		}
		
		
	}
}
