/*
 * Lets C# code call a Lua function through typed methods, one per delegate signature. Each method
 * takes the environment's lock, pushes the stored error handler and the referenced Lua function,
 * and converts its C# arguments onto the Lua stack. It then runs a protected call and turns the
 * results into a return value or out/ref parameters. Every method shares the instance's Lua
 * environment (its lock, raw state and translator) and the two registry references errorFuncRef
 * and luaReference. The steps must run in a fixed order, because Lua finds the function just below
 * its arguments and the results just above the handler: handler, function, arguments in parameter
 * order, pcall, status check, result reads, stack restore.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Calls the referenced Lua function with one argument and converts its single result to
		/// IPAddressIntResult through the translator's generic object conversion.
		/// </summary>
		public IPAddressIntResult __Gen_Delegate_Imp383(object _p0)
		{
			// Access to the shared raw Lua state is serialized on the environment's lock, since
			// one stack serves every bridge method and interleaved pushes from two threads would
			// break the slot arithmetic below.
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				// oldTop is later passed to lua_pcall as the message-handler index, so it is the
				// slot of the error handler pushed here and everything pushed afterwards sits at
				// oldTop + 1 and up; with 3 values already on the stack, the handler lands at 4
				// and the function at 5.
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				// The function has to be pushed before its arguments, because lua_pcall expects
				// the callee directly below the nargs values it consumes.
				LuaAPI.lua_getref(L, luaReference);
				// PushAny chooses the Lua representation from the runtime type of the value, which
				// is why the parameter can be typed as object.
				translator.PushAny(L, _p0);
                
                
				// One argument, one result: lua_pcall pops the function and its argument and
				// leaves exactly one result in the function's former slot, padded with nil if the
				// Lua function returned nothing, so the result is at oldTop + 1.
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				// A non-zero status is handed to ThrowExceptionFromError before any result is
				// read, with oldTop - 1, the stack level below the handler and the same level the
				// success path restores at the end.
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                // The result is converted while it is still on the stack; reading it after the
                // settop below would read a popped slot.
                IPAddressIntResult __gen_ret = (IPAddressIntResult)translator.GetObject(L, oldTop + 1, typeof(IPAddressIntResult));
				
				
				// Drops both the result and the error handler, returning the stack to its size
				// before this call so that repeated calls do not grow it.
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same call sequence with two arguments, pushed left to right so _p0 becomes the first Lua
		/// parameter; the one result is converted to StringSplitResult.
		/// </summary>
		public StringSplitResult __Gen_Delegate_Imp384(object _p0, object _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
                
                
				// nargs is 2 to match the two pushes above; a mismatch would make Lua treat an
				// argument as the function or leave a value behind.
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                StringSplitResult __gen_ret = (StringSplitResult)translator.GetObject(L, oldTop + 1, typeof(StringSplitResult));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Calls the Lua function with five mixed-type arguments and discards its results, since
		/// nresults is 0.
		/// </summary>
		public void __Gen_Delegate_Imp385(object _p0, ushort _p1, int _p2, uint _p3, bool _p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				// The ushort widens to int for xlua_pushinteger, so every value from 0 to 65535
				// reaches Lua unchanged.
				LuaAPI.xlua_pushinteger(L, _p1);
				LuaAPI.xlua_pushinteger(L, _p2);
				// The uint has its own push call, because a value above int.MaxValue such as
				// 3000000000 would not fit the signed integer push.
				LuaAPI.xlua_pushuint(L, _p3);
				LuaAPI.lua_pushboolean(L, _p4);
                
                
				// With nresults 0 Lua drops whatever the function returns, so after success only
				// the handler remains above the original top.
				int __gen_error = LuaAPI.lua_pcall(L, 5, 0, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Passes the current value of the ref parameter to Lua and overwrites it with the
		/// function's single result, so the Lua side expresses the by-reference update by returning
		/// the new value.
		/// </summary>
		public void __Gen_Delegate_Imp386(ref uint _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				// No translator is fetched here, because a uint needs no object conversion in
				// either direction.
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushuint(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                // Read only after the status check, from the single requested result slot; if the
                // Lua function returns nothing, the nil padding in that slot is what gets
                // converted.
                _p0 = LuaAPI.xlua_touint(L, oldTop + 1);
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Calls a Lua function with no arguments and fills two out parameters from its first and
		/// second results.
		/// </summary>
		public void __Gen_Delegate_Imp387(out uint _p0, out uint _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				LuaAPI.lua_getref(L, luaReference);
                
                
				// Requesting exactly 2 results makes Lua pad or cut the returns to two, so oldTop
				// + 1 and oldTop + 2 can always be read: returning (5, 7) sets _p0 to 5 and _p1 to
				// 7, while returning only 5 leaves the second slot nil.
				int __gen_error = LuaAPI.lua_pcall(L, 0, 2, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                _p0 = LuaAPI.xlua_touint(L, oldTop + 1);
				_p1 = LuaAPI.xlua_touint(L, oldTop + 2);
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Takes an object and two ints and converts the single result to plain object, so the
		/// translator's mapping of the Lua value decides the C# type.
		/// </summary>
		public object __Gen_Delegate_Imp388(object _p0, int _p1, int _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				LuaAPI.xlua_pushinteger(L, _p1);
				LuaAPI.xlua_pushinteger(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                object __gen_ret = (object)translator.GetObject(L, oldTop + 1, typeof(object));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Maps a Lua function with multiple returns onto a bool return plus an out Vector3: Lua's
		/// first result becomes the return value and its second fills _p3.
		/// </summary>
		public bool __Gen_Delegate_Imp389(object _p0, UnityEngine.Vector3 _p1, object _p2, out UnityEngine.Vector3 _p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				// Vector3 uses a dedicated push on the translator instead of the generic PushAny
				// path used for the object arguments.
				translator.PushUnityEngineVector3(L, _p1);
				translator.PushAny(L, _p2);
                
                
				// Two results are requested, one for the return value and one for the out
				// parameter.
				int __gen_error = LuaAPI.lua_pcall(L, 3, 2, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The out value is taken from the second slot, oldTop + 2, and the return value
                // from the first; both slots stay on the stack until the settop below.
                translator.Get(L, oldTop + 2, out _p3);
				// lua_toboolean yields false only for nil and false, so a function that returns
				// nothing gives false, while returning 0 gives true because 0 is truthy in Lua.
				bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same shape as the previous method, but all three inputs go through PushAny, so the
		/// second argument is pushed by its runtime type rather than as a Vector3.
		/// </summary>
		public bool __Gen_Delegate_Imp390(object _p0, object _p1, object _p2, out UnityEngine.Vector3 _p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				translator.PushAny(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 2, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                translator.Get(L, oldTop + 2, out _p3);
				bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes an object and a Vector3 and uses the same bool-plus-out mapping: the first result
		/// goes to the return value and the second to _p2.
		/// </summary>
		public bool __Gen_Delegate_Imp391(object _p0, UnityEngine.Vector3 _p1, out UnityEngine.Vector3 _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushUnityEngineVector3(L, _p1);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 2, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                translator.Get(L, oldTop + 2, out _p2);
				bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes two objects and a Vector2 and returns Lua's single result as an int.
		/// </summary>
		public int __Gen_Delegate_Imp392(object _p0, object _p1, UnityEngine.Vector2 _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				// Vector2 has its own push on the translator, like Vector3 elsewhere in this
				// class.
				translator.PushUnityEngineVector2(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                // xlua_tointeger reads the first result directly as int, with no translator
                // involved.
                int __gen_ret = LuaAPI.xlua_tointeger(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four arguments and no results; the bool is pushed as a Lua boolean, so Lua sees true or
		/// false rather than 1 or 0.
		/// </summary>
		public void __Gen_Delegate_Imp393(object _p0, int _p1, int _p2, bool _p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				LuaAPI.xlua_pushinteger(L, _p1);
				LuaAPI.xlua_pushinteger(L, _p2);
				LuaAPI.lua_pushboolean(L, _p3);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Eight arguments with no results; the pushes below must stay in parameter order because
		/// Lua binds them by position.
		/// </summary>
		public void __Gen_Delegate_Imp394(object _p0, UnityEngine.Vector3 _p1, UnityEngine.Vector3 _p2, UnityEngine.Vector3 _p3, int _p4, object _p5, int _p6, bool _p7)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushUnityEngineVector3(L, _p1);
				translator.PushUnityEngineVector3(L, _p2);
				translator.PushUnityEngineVector3(L, _p3);
				LuaAPI.xlua_pushinteger(L, _p4);
				translator.PushAny(L, _p5);
				LuaAPI.xlua_pushinteger(L, _p6);
				LuaAPI.lua_pushboolean(L, _p7);
                
                
				// nargs 8 equals the number of values pushed after the function.
				int __gen_error = LuaAPI.lua_pcall(L, 8, 0, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Returns the first result as a double via lua_tonumber, which gives 0 for a value that is
		/// neither a number nor a numeric string, including the nil slot left when the function
		/// returns nothing.
		/// </summary>
		public double __Gen_Delegate_Imp395(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                double __gen_ret = LuaAPI.lua_tonumber(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Follows the other bool-plus-out methods, except that the out parameter is a Bounds
		/// filled from the second result.
		/// </summary>
		public bool __Gen_Delegate_Imp396(object _p0, object _p1, object _p2, out UnityEngine.Bounds _p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				translator.PushAny(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 2, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                translator.Get(L, oldTop + 2, out _p3);
				bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Reads the single result as a 64-bit unsigned value with lua_touint64, keeping values
		/// that the int reads used elsewhere in this class could not hold.
		/// </summary>
		public ulong __Gen_Delegate_Imp397(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                ulong __gen_ret = LuaAPI.lua_touint64(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One argument, with the result converted to ParseInt32Result through the generic
		/// GetObject path.
		/// </summary>
		public ParseInt32Result __Gen_Delegate_Imp398(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                ParseInt32Result __gen_ret = (ParseInt32Result)translator.GetObject(L, oldTop + 1, typeof(ParseInt32Result));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One argument, with the single result narrowed to ushort.
		/// </summary>
		public ushort __Gen_Delegate_Imp399(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The result is read as int and cast; in the default unchecked context the high
                // bits are dropped, so 70000 becomes 4464 and -1 becomes 65535.
                ushort __gen_ret = (ushort)LuaAPI.xlua_tointeger(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One argument, with the result converted to AnimationStateResult via GetObject.
		/// </summary>
		public AnimationStateResult __Gen_Delegate_Imp400(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                AnimationStateResult __gen_ret = (AnimationStateResult)translator.GetObject(L, oldTop + 1, typeof(AnimationStateResult));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects and three floats with no results; lua_pushnumber widens each float to
		/// double, which is exact, so Lua receives the same value.
		/// </summary>
		public void __Gen_Delegate_Imp401(object _p0, object _p1, float _p2, float _p3, float _p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				LuaAPI.lua_pushnumber(L, _p2);
				LuaAPI.lua_pushnumber(L, _p3);
				LuaAPI.lua_pushnumber(L, _p4);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 5, 0, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// One argument, with the single result converted to GyroCameraLookAt through GetObject.
		/// </summary>
		public GyroCameraLookAt __Gen_Delegate_Imp402(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                GyroCameraLookAt __gen_ret = (GyroCameraLookAt)translator.GetObject(L, oldTop + 1, typeof(GyroCameraLookAt));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two floats in and a Vector3 out; the translator is still fetched because the result
		/// needs its Vector3 reader, even though the inputs do not.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp403(float _p0, float _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushnumber(L, _p0);
				LuaAPI.lua_pushnumber(L, _p1);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                // Uses the translator's Vector3 overload of Get for the struct result instead of
                // GetObject.
                UnityEngine.Vector3 __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes a Ray, a float and an int and reads one result as LuaInteraction.RayCastResult.
		/// </summary>
		public LuaInteraction.RayCastResult __Gen_Delegate_Imp404(UnityEngine.Ray _p0, float _p1, int _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushUnityEngineRay(L, _p0);
				LuaAPI.lua_pushnumber(L, _p1);
				LuaAPI.xlua_pushinteger(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The generic Get is given the result type explicitly, unlike the Vector3 and
                // Quaternion reads, which rely on overloads.
                LuaInteraction.RayCastResult __gen_ret;translator.Get<LuaInteraction.RayCastResult>(L, oldTop + 1, out __gen_ret);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same as the previous method with a second int argument, so Lua receives four parameters
		/// and nargs is 4.
		/// </summary>
		public LuaInteraction.RayCastResult __Gen_Delegate_Imp405(UnityEngine.Ray _p0, float _p1, int _p2, int _p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushUnityEngineRay(L, _p0);
				LuaAPI.lua_pushnumber(L, _p1);
				LuaAPI.xlua_pushinteger(L, _p2);
				LuaAPI.xlua_pushinteger(L, _p3);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaInteraction.RayCastResult __gen_ret;translator.Get<LuaInteraction.RayCastResult>(L, oldTop + 1, out __gen_ret);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects and a Vector3 with no results; only the handler is left to pop after
		/// success.
		/// </summary>
		public void __Gen_Delegate_Imp406(object _p0, object _p1, UnityEngine.Vector3 _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				translator.PushUnityEngineVector3(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Takes a Vector3 and an int and reads the first result with lua_toboolean, so a nil or
		/// missing result gives false.
		/// </summary>
		public bool __Gen_Delegate_Imp407(UnityEngine.Vector3 _p0, int _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushUnityEngineVector3(L, _p0);
				LuaAPI.xlua_pushinteger(L, _p1);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects in, with the result read as LuaInteraction.DataResult through the generic
		/// Get.
		/// </summary>
		public LuaInteraction.DataResult __Gen_Delegate_Imp408(object _p0, object _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaInteraction.DataResult __gen_ret;translator.Get<LuaInteraction.DataResult>(L, oldTop + 1, out __gen_ret);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Quaternion and Vector3 in, Vector3 out; Quaternion has its own push on the translator.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp409(UnityEngine.Quaternion _p0, UnityEngine.Vector3 _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushUnityEngineQuaternion(L, _p0);
				translator.PushUnityEngineVector3(L, _p1);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                UnityEngine.Vector3 __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two Quaternions in and one Quaternion out, read with the Quaternion overload of Get.
		/// </summary>
		public UnityEngine.Quaternion __Gen_Delegate_Imp410(UnityEngine.Quaternion _p0, UnityEngine.Quaternion _p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushUnityEngineQuaternion(L, _p0);
				translator.PushUnityEngineQuaternion(L, _p1);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                UnityEngine.Quaternion __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects and a bool in, with the result returned as plain object.
		/// </summary>
		public object __Gen_Delegate_Imp411(object _p0, object _p1, bool _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				LuaAPI.lua_pushboolean(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                object __gen_ret = (object)translator.GetObject(L, oldTop + 1, typeof(object));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// No arguments and no translator; the result is read as int and cast to byte, so in an
		/// unchecked context 300 becomes 44 and -1 becomes 255.
		/// </summary>
		public byte __Gen_Delegate_Imp412()
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				LuaAPI.lua_getref(L, luaReference);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                byte __gen_ret = (byte)LuaAPI.xlua_tointeger(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same as the byte version but narrowing to short, so 40000 becomes -25536.
		/// </summary>
		public short __Gen_Delegate_Imp413()
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				LuaAPI.lua_getref(L, luaReference);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                short __gen_ret = (short)LuaAPI.xlua_tointeger(L, oldTop + 1);
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The result is converted to string[] by GetObject; how a Lua value becomes an array is
		/// decided by the translator.
		/// </summary>
		public string[] __Gen_Delegate_Imp414(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                string[] __gen_ret = (string[])translator.GetObject(L, oldTop + 1, typeof(string[]));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One argument, with the result converted to Dictionary&lt;string, object&gt; through
		/// GetObject.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, object> __Gen_Delegate_Imp415(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.Generic.Dictionary<string, object> __gen_ret = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.Dictionary<string, object>));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One argument, with the result converted to Dictionary&lt;string, string&gt; through
		/// GetObject.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> __Gen_Delegate_Imp416(object _p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                System.Collections.Generic.Dictionary<string, string> __gen_ret = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.Dictionary<string, string>));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects and a bool in, with no results requested.
		/// </summary>
		public void __Gen_Delegate_Imp417(object _p0, object _p1, bool _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				LuaAPI.lua_pushboolean(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
				
				LuaAPI.lua_settop(L, oldTop - 1);
			}
		}
		
		/// <summary>
		/// Two objects and an int in, with the single result returned as plain object.
		/// </summary>
		public object __Gen_Delegate_Imp418(object _p0, object _p1, int _p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, _p0);
				translator.PushAny(L, _p1);
				LuaAPI.xlua_pushinteger(L, _p2);
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
				if (__gen_error != 0) luaEnv.ThrowExceptionFromError(oldTop - 1);
                
                object __gen_ret = (object)translator.GetObject(L, oldTop + 1, typeof(object));
				
				
				LuaAPI.lua_settop(L, oldTop - 1);
				return __gen_ret;
			}
		}
    }
}
