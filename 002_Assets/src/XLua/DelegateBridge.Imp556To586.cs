/*
 * Each method here lets a C# delegate call a Lua function held by this bridge, under the Lua
 * environment's lock. The flow is the same in all of them: push the error handler, push the
 * referenced function, push the arguments in declaration order with a pusher matched to each C#
 * type, then run lua_pcall with the argument count and the number of results the signature needs.
 * A Lua error becomes a C# exception through the environment. Otherwise any results are read from
 * just above the handler slot and converted to the return or out types. The stack is then cut back
 * to its height before the call. They share luaEnv, its translator, errorFuncRef and luaReference
 * from the partial class.
 */
using XLua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Nine-argument call with no result. The UIMsgBoxStyle value goes through translator.Push
        /// and the uint through the unsigned pusher, while every object parameter goes through
        /// PushAny, so Lua sees p0 to p8 as its first to ninth parameters.
        /// </summary>
        public void __Gen_Delegate_Imp556(object p0, object p1, object p2, Assets.Scripts.Framework.UI.MsgBox.UIMsgBoxStyle p3, uint p4, object p5, object p6, object p7, object p8)
        {
            // One Lua state is shared by every bridge of this environment, so the whole push, call
            // and pop sequence runs under its lock; the lock is released on the exception path
            // too, since lock exits in a finally.
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            // load_error_func pushes the error handler and returns its stack index. Worked
            // example: with an empty stack the handler lands at 1, so errFunc is 1, the function
            // goes to 2 and the nine arguments to 3 through 11.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The Lua function must sit directly below its arguments; pushing it after any
            // argument would make lua_pcall call the wrong slot.
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.Push(L, p3);
			// The uint uses the unsigned pusher rather than the int one, so a value such as
			// 4000000000, above int.MaxValue, never passes through an int.
			LuaDLL.Lua.xlua_pushuint(L, p4);
			translator.PushAny(L, p5);
			translator.PushAny(L, p6);
			translator.PushAny(L, p7);
			translator.PushAny(L, p8);
			
            // The count 9 must equal the number of pushes above. lua_pcall pops the function and
            // its arguments whether it succeeds or fails, and with zero results requested a
            // successful call leaves the stack top at errFunc.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Removes the error handler and anything left above it so the caller's stack is
            // unchanged; skipping it would leave one slot behind on every call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the nine-argument form minus the last object, so the count passed to lua_pcall
        /// drops to 8; the UIMsgBoxStyle value and the uint keep positions 4 and 5.
        /// </summary>
        public void __Gen_Delegate_Imp557(object p0, object p1, object p2, Assets.Scripts.Framework.UI.MsgBox.UIMsgBoxStyle p3, uint p4, object p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.Push(L, p3);
			LuaDLL.Lua.xlua_pushuint(L, p4);
			translator.PushAny(L, p5);
			translator.PushAny(L, p6);
			translator.PushAny(L, p7);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call that expects one result and reads it back as a Vector3 struct.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp558(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            // With one result requested, Lua pads with nil if the function returns nothing and
            // drops extras if it returns more, so exactly one value sits at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before lua_settop below, because settop removes it.
                // Example: handler at 1, function at 2, argument at 3; after the call the single
                // result takes slot 2, which is errFunc + 1.
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two arguments, no result; the TabGroupTabData goes through translator.Push instead of
        /// PushAny, which picks a pusher for its declared type.
        /// </summary>
        public void __Gen_Delegate_Imp559(object p0, Assets.Scripts.Framework.UI.NGUIExtend.TabGroupTabData p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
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
        /// Object, uint and bool become three Lua values; the bool is pushed as a Lua boolean, not
        /// a number.
        /// </summary>
        public void __Gen_Delegate_Imp560(object p0, uint p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushuint(L, p1);
			LuaDLL.Lua.lua_pushboolean(L, p2);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the single Lua result as a C# bool.
        /// </summary>
        public bool __Gen_Delegate_Imp561(object p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushuint(L, p1);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false, so a Lua 0
                // or empty string returns true, and a function that returns nothing yields false
                // through the nil padding.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments, no result; the two ints go through xlua_pushinteger and keep positions 2
        /// and 5 between the object parameters.
        /// </summary>
        public void __Gen_Delegate_Imp562(object p0, int p1, object p2, object p3, int p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			LuaDLL.Lua.xlua_pushinteger(L, p4);
			LuaDLL.Lua.lua_pushboolean(L, p5);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Signed and unsigned integers use separate pushers, so p1 may be negative while p2 covers
        /// the full uint range.
        /// </summary>
        public void __Gen_Delegate_Imp563(object p0, int p1, uint p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.xlua_pushuint(L, p2);
			LuaDLL.Lua.lua_pushboolean(L, p3);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The float is widened to a Lua number by lua_pushnumber; the bool follows as the third
        /// Lua parameter.
        /// </summary>
        public void __Gen_Delegate_Imp564(object p0, float p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p1);
			LuaDLL.Lua.lua_pushboolean(L, p2);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls Lua with an object and two floats and returns the single result as a
        /// TweenProgress.
        /// </summary>
        public Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress __Gen_Delegate_Imp565(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.lua_pushnumber(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The object is taken from slot errFunc + 1 while it still exists; the cast gives
                // it the declared return type before settop pops the slot.
                Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress __gen_ret = (Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four object arguments and one TweenProgress result, read the same way as in the
        /// two-float variant.
        /// </summary>
        public Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress __Gen_Delegate_Imp566(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress __gen_ret = (Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.UI.NGUIExtend.TweenProgress));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a float computed by Lua from an object and an int.
        /// </summary>
        public float __Gen_Delegate_Imp567(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields a double that is narrowed to float; a numeric string such as
                // "2.5" converts to 2.5, and a value Lua cannot convert gives 0. Narrowing rounds,
                // so 0.1 comes back as the nearest float, about 0.100000001.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments with ints in positions 3 and 4 and no result; the count 6 given to
        /// lua_pcall matches the six pushes.
        /// </summary>
        public void __Gen_Delegate_Imp568(object p0, object p1, int p2, int p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
			LuaDLL.Lua.xlua_pushinteger(L, p3);
			translator.PushAny(L, p4);
			translator.PushAny(L, p5);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes and returns a char as a Lua integer.
        /// </summary>
        public char __Gen_Delegate_Imp569(object p0, object p1, int p2, char p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
			// The char widens to its UTF-16 code, so 'A' reaches Lua as 65.
			LuaDLL.Lua.xlua_pushinteger(L, p3);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The integer is cast back to char, which in the default unchecked context keeps
                // the low 16 bits: 65 returns 'A', and 65601 also returns 'A' because 65601 -
                // 65536 is 65.
                char __gen_ret = (char)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UISprite from Lua given an object, an int and two more objects.
        /// </summary>
        public UISprite __Gen_Delegate_Imp570(object p0, int p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			translator.PushAny(L, p2);
			translator.PushAny(L, p3);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The sprite is taken from errFunc + 1, the slot the function occupied before the
                // call, since lua_pcall replaced the function and its four arguments with one
                // result.
                UISprite __gen_ret = (UISprite)translator.GetObject(L, errFunc + 1, typeof(UISprite));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both the int and the float arguments become Lua numbers; the float result is read and
        /// narrowed as in the int-only variant above.
        /// </summary>
        public float __Gen_Delegate_Imp571(object p0, int p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form of the UISprite call; lua_pcall gets 2 arguments and 1 result.
        /// </summary>
        public UISprite __Gen_Delegate_Imp572(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushinteger(L, p1);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                UISprite __gen_ret = (UISprite)translator.GetObject(L, errFunc + 1, typeof(UISprite));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two uints and a bool follow the object; each uint uses the unsigned pusher, so neither
        /// is reinterpreted as a negative int.
        /// </summary>
        public void __Gen_Delegate_Imp573(object p0, uint p1, uint p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			LuaDLL.Lua.xlua_pushuint(L, p1);
			LuaDLL.Lua.xlua_pushuint(L, p2);
			LuaDLL.Lua.lua_pushboolean(L, p3);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UISymmetricSprite.Direction read from the single Lua result.
        /// </summary>
        public Assets.Scripts.Framework.UI.NGUIExtend.UISymmetricSprite.Direction __Gen_Delegate_Imp574(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // translator.Get fills the enum through its out parameter from slot errFunc + 1;
                // it must run before settop pops that slot.
                Assets.Scripts.Framework.UI.NGUIExtend.UISymmetricSprite.Direction __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a UISymmetricSprite.Direction to Lua through translator.Push, the counterpart of
        /// the getter above, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp575(object p0, Assets.Scripts.Framework.UI.NGUIExtend.UISymmetricSprite.Direction p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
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
        /// Takes a matrix and a point and receives two Vector3 results through out parameters
        /// rather than a return value.
        /// </summary>
        public void __Gen_Delegate_Imp576(object p0, UnityEngine.Matrix4x4 p1, UnityEngine.Vector3 p2, out UnityEngine.Vector3 p3, out UnityEngine.Vector3 p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.Push(L, p1);
			// Vector3 has its own push method, while Matrix4x4 goes through the general Push.
			translator.PushUnityEngineVector3(L, p2);
			
            // Two results are requested, so they land at errFunc + 1 and errFunc + 2 in the order
            // Lua returned them; if the Lua function returns only one value, p4 is read from a nil
            // pad.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The out parameters are assigned only on the success path; when the call fails, the
            // exception leaves before either is set, which C# allows.
            translator.Get(L, errFunc + 1, out p3);
            translator.Get(L, errFunc + 2, out p4);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UISymmetricTexture.Direction, a separate enum type from the sprite one, so it
        /// has its own method.
        /// </summary>
        public Assets.Scripts.Framework.UI.NGUIExtend.UISymmetricTexture.Direction __Gen_Delegate_Imp577(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.UI.NGUIExtend.UISymmetricTexture.Direction __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a UISymmetricTexture.Direction to Lua with no result.
        /// </summary>
        public void __Gen_Delegate_Imp578(object p0, Assets.Scripts.Framework.UI.NGUIExtend.UISymmetricTexture.Direction p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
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
        /// Three objects, then three floats each pushed as a Lua number, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp579(object p0, object p1, object p2, float p3, float p4, float p5)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			LuaDLL.Lua.lua_pushnumber(L, p4);
			LuaDLL.Lua.lua_pushnumber(L, p5);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a NetTextureRes from two objects, an int and two bools.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __Gen_Delegate_Imp580(object p0, object p1, int p2, bool p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
			LuaDLL.Lua.lua_pushboolean(L, p3);
			LuaDLL.Lua.lua_pushboolean(L, p4);
			
            // Five pushes match the count 5; one result is requested and read from errFunc + 1
            // below.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __gen_ret = (Assets.Scripts.Framework.UI.NetTexture.NetTextureRes)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.UI.NetTexture.NetTextureRes));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-object form returning a NetTextureRes, read the same way.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __Gen_Delegate_Imp581(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __gen_ret = (Assets.Scripts.Framework.UI.NetTexture.NetTextureRes)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.UI.NetTexture.NetTextureRes));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a DownloadReq; the float goes in position 3 and the two bools in positions 4 and
        /// 5.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.DownloadReq __Gen_Delegate_Imp582(object p0, object p1, float p2, bool p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.lua_pushnumber(L, p2);
			LuaDLL.Lua.lua_pushboolean(L, p3);
			LuaDLL.Lua.lua_pushboolean(L, p4);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                Assets.Scripts.Framework.UI.NetTexture.DownloadReq __gen_ret = (Assets.Scripts.Framework.UI.NetTexture.DownloadReq)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.UI.NetTexture.DownloadReq));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects, a float and two bools, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp583(object p0, object p1, object p2, float p3, bool p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			translator.PushAny(L, p2);
			LuaDLL.Lua.lua_pushnumber(L, p3);
			LuaDLL.Lua.lua_pushboolean(L, p4);
			LuaDLL.Lua.lua_pushboolean(L, p5);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The PictureType enum goes through translator.Push in position 4, between the bool and
        /// the last two objects.
        /// </summary>
        public void __Gen_Delegate_Imp584(object p0, object p1, bool p2, Assets.Scripts.Framework.UI.NetTexture.PictureType p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.lua_pushboolean(L, p2);
			translator.Push(L, p3);
			translator.PushAny(L, p4);
			translator.PushAny(L, p5);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven arguments, no result; the three ints and the PictureType keep their declared
        /// positions, and the count passed to lua_pcall is 7.
        /// </summary>
        public void __Gen_Delegate_Imp585(object p0, object p1, int p2, int p3, Assets.Scripts.Framework.UI.NetTexture.PictureType p4, object p5, int p6)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.xlua_pushinteger(L, p2);
			LuaDLL.Lua.xlua_pushinteger(L, p3);
			translator.Push(L, p4);
			translator.PushAny(L, p5);
			LuaDLL.Lua.xlua_pushinteger(L, p6);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a CacheFileInfo from two objects and a bool.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.NetTextureFileCache.CacheFileInfo __Gen_Delegate_Imp586(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			translator.PushAny(L, p1);
			LuaDLL.Lua.lua_pushboolean(L, p2);
			
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                // CacheFileInfo is read and cast like the other object results, before the stack
                // is cut back.
                Assets.Scripts.Framework.UI.NetTexture.NetTextureFileCache.CacheFileInfo __gen_ret = (Assets.Scripts.Framework.UI.NetTexture.NetTextureFileCache.CacheFileInfo)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.UI.NetTexture.NetTextureFileCache.CacheFileInfo));
                // Cutting back to errFunc - 1 removes both the result and the handler; in the
                // example it empties the stack again.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
