/*
 * Lets C# code call one referenced Lua function through fixed-signature methods, each with its own
 * argument and return types. Every method follows the same sequence under luaEnv.luaEnvLock. It
 * pushes an error handler, then the function, then the arguments converted to Lua values in
 * parameter order. It then runs a protected call and, for non-void methods, converts the single
 * result back to C#. Finally it cuts the stack back to its height before the call. The shared
 * state is the Lua stack of luaEnv.rawL, and every index used depends on the push, call, read and
 * reset steps running in this order without interleaving.
 */
using XLua;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes an object and a Vector2 to the referenced Lua function and ignores whatever it
        /// returns. The Lua side receives them as its first and second arguments.
        /// </summary>
        public void __Gen_Delegate_Imp280(object p0, UnityEngine.Vector2 p1)
        {
            // Lua states are not thread safe. Holding the lock also keeps another caller from
            // pushing onto this stack between steps, which would shift every index computed from
            // errFunc.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    // load_error_func leaves the error handler on the stack and returns its index, so
			    // everything pushed afterwards sits above it. Example: with 3 values already on
			    // the stack, errFunc is 4, the function lands at 5, and the two arguments land at
			    // 6 and 7.
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The callee must sit directly below its arguments, because lua_pcall takes the
                // function first and then the given number of values above it as arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
			    // PushAny picks the Lua representation from the runtime type of p0, since the
			    // parameter is typed only as object.
			    translator.PushAny(L, p0);
                // Vector2 goes through its own push method instead of PushAny, so the struct is
                // passed without going through the object path.
                translator.PushUnityEngineVector2(L, p1);
                
                
                // Requests 2 arguments and 0 results. On success the function and both arguments
                // are popped and the handler at errFunc is left on top. A non-zero status means
                // the Lua code raised an error, and the handler at errFunc ran first.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                {
                    // Turns the Lua error into a C# exception. It is given errFunc - 1, the stack
                    // height from before this call.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Setting the top to errFunc - 1 also removes the handler, so the stack is exactly
                // as the caller left it. In the example above, that is height 3.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes two objects and reads back one GestureState. Because exactly one result is
        /// requested, Lua pads with nil if the function returns nothing and drops any values after
        /// the first.
        /// </summary>
        public GestureRecognizer.GestureState __Gen_Delegate_Imp281(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                
                // Two arguments in, one result out. After the call, that result replaces the
                // function in its former slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The single result now sits at errFunc + 1, which is index 5 when errFunc is 4.
                // Get converts it into the enum. This read must come before the settop below,
                // which discards the value.
                GestureRecognizer.GestureState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                // Pops the result and the handler together, restoring the pre-call height.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Single-argument form that returns a MotionState. The function sits at errFunc + 1 and
        /// its argument at errFunc + 2. After lua_pcall the result takes the function's slot.
        /// </summary>
        public FingerMotionDetector.MotionState __Gen_Delegate_Imp282(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                
                
                // One argument and one result: Lua leaves exactly one value above the handler
                // whether the function returned none, one or several.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Converts the value at errFunc + 1 into the MotionState enum before the stack is
                // cut back.
                FingerMotionDetector.MotionState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and a MotionState and discards the results. The enum goes through
        /// translator.Push, the typed overload for this enum, rather than through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp283(object p0, FingerMotionDetector.MotionState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                
                // Zero results requested, so nothing above the handler needs reading. The stack
                // can be reset straight after the status check.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single Lua result into a GestureState.
        /// </summary>
        public GestureRecognizer.GestureState __Gen_Delegate_Imp284(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The result must be read at errFunc + 1 while it is still on the stack. Once
                // settop runs, that slot is gone.
                GestureRecognizer.GestureState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and a GestureState and returns nothing. The enum is pushed with the
        /// typed Push overload, and no result slot is read.
        /// </summary>
        public void __Gen_Delegate_Imp285(object p0, GestureRecognizer.GestureState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                
                // Two arguments, zero results: success leaves only the handler above the caller's
                // values.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes one object and expects the Lua function to return something convertible to
        /// CanBeginDelegate.
        /// </summary>
        public GestureRecognizer.CanBeginDelegate __Gen_Delegate_Imp286(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // GetDelegate converts the value at errFunc + 1 into the delegate type. The
                // conversion happens before settop, because the Lua value is dropped from the
                // stack after that.
                GestureRecognizer.CanBeginDelegate __gen_ret = translator.GetDelegate<GestureRecognizer.CanBeginDelegate>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes one object and returns the Lua result as an ITouchFilter.
        /// </summary>
        public ITouchFilter __Gen_Delegate_Imp287(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // GetObject is asked for an ITouchFilter, and its object result is cast to it. A
                // non-null value of an unrelated type would make the cast throw
                // InvalidCastException, while null passes through as null.
                ITouchFilter __gen_ret = (ITouchFilter)translator.GetObject(L, errFunc + 1, typeof(ITouchFilter));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes one object and returns the Lua result as a Vector2 array.
        /// </summary>
        public UnityEngine.Vector2[] __Gen_Delegate_Imp288(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Goes through GetObject plus a cast because an array is a reference type, unlike
                // the Vector2 values read with Get elsewhere in this class.
                UnityEngine.Vector2[] __gen_ret = (UnityEngine.Vector2[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector2[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and an int and returns a Vector2.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp289(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                // The int is pushed with xlua_pushinteger, so it reaches Lua as an integer value
                // and not through the object path.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Vector2 is a struct, so it is read with the out-parameter Get rather than
                // GetObject and a cast.
                UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes three objects and two Vector2 values and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp290(object p0, object p1, object p2, UnityEngine.Vector2 p3, UnityEngine.Vector2 p4)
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
                translator.PushUnityEngineVector2(L, p3);
                translator.PushUnityEngineVector2(L, p4);
                
                
                // Five arguments occupy errFunc + 2 through errFunc + 6 above the function at
                // errFunc + 1. Example: with errFunc 4, the arguments fill 6 to 10. After the
                // call, the single result sits at 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // lua_tonumber yields a double, which is narrowed to float here. Under the Lua C
                // API, a result that is neither a number nor a numeric string reads as 0.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects and two Vector2 values in that order and returns a float. This is the
        /// same shape as the method above without its third object.
        /// </summary>
        public float __Gen_Delegate_Imp291(object p0, object p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineVector2(L, p2);
                translator.PushUnityEngineVector2(L, p3);
                
                
                // Four arguments: the function is at errFunc + 1 and the arguments at errFunc + 2
                // to errFunc + 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The double from Lua is narrowed to float, and a non-numeric result comes back as
                // 0.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes one object and converts the result into a SwipeDirection enum.
        /// </summary>
        public FingerGesture.SwipeDirection __Gen_Delegate_Imp292(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Reads the enum with Get at errFunc + 1 before the stack is reset.
                FingerGesture.SwipeDirection __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and a SwipeDirection and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp293(object p0, FingerGesture.SwipeDirection p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // lua_toboolean follows Lua truth rules: nil and false give false, and every other
                // value, including the number 0 and an empty string, gives true. A function that
                // returns nothing is padded with nil, so this method returns false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and a Vector2 and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp294(object p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Follows the same Lua truth rules: only nil or false yields false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects and returns a UnityEngine.Touch.
        /// </summary>
        public UnityEngine.Touch __Gen_Delegate_Imp295(object p0, object p1)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Touch is a struct, so it is filled through the out-parameter Get from the value
                // at errFunc + 1.
                UnityEngine.Touch __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and two Vector3 values and returns a Matrix4x4.
        /// </summary>
        public UnityEngine.Matrix4x4 __Gen_Delegate_Imp296(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                // Each Vector3 uses its own push method, keeping p1 and p2 as the second and third
                // Lua arguments.
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The matrix is a struct and is read with Get before settop discards it.
                UnityEngine.Matrix4x4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes six values: object, float, two Vector3, then two floats. It returns a Matrix4x4.
        /// </summary>
        public UnityEngine.Matrix4x4 __Gen_Delegate_Imp297(object p0, float p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, float p4, float p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                // lua_pushnumber takes the float widened to a Lua number, so Lua sees the same
                // value in double precision.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                LuaDLL.Lua.lua_pushnumber(L, p4);
                LuaDLL.Lua.lua_pushnumber(L, p5);
                
                
                // Six arguments fill errFunc + 2 through errFunc + 7. Example: with errFunc 4,
                // that is 6 to 11, and after the call the result sits at 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.Matrix4x4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and an int and returns the Lua result as an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp298(object p0, int p1)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // IEnumerator is an interface, so the value is fetched with GetObject for that
                // type and then cast.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object, a float and an int and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp299(object p0, float p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                // The float becomes a Lua number, and the int is pushed right after it as an
                // integer.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                
                // Three arguments, zero results: the stack returns to handler-on-top, then settop
                // removes the handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes one object and returns the Lua result as a Material.
        /// </summary>
        public UnityEngine.Material __Gen_Delegate_Imp300(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The cast needs the value from GetObject to be a Material or null.
                UnityEngine.Material __gen_ret = (UnityEngine.Material)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Material));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects and returns the Lua result as a Mesh.
        /// </summary>
        public UnityEngine.Mesh __Gen_Delegate_Imp301(object p0, object p1)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Read at errFunc + 1 with GetObject for Mesh before the stack is cut back.
                UnityEngine.Mesh __gen_ret = (UnityEngine.Mesh)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Mesh));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects and returns a Material. The signature differs from the one-argument
        /// Material method only in arity.
        /// </summary>
        public UnityEngine.Material __Gen_Delegate_Imp302(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                
                // Two arguments, one result: the Material candidate lands at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.Material __gen_ret = (UnityEngine.Material)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Material));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects and returns the Lua result as a Texture.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp303(object p0, object p1)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // A non-null result of another type makes this cast throw.
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object and a Vector3 and ignores the results.
        /// </summary>
        public void __Gen_Delegate_Imp304(object p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                
                // Zero results requested: only the handler remains above the caller's values after
                // success.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an object, three ints and a RenderTextureFormat, and returns a RenderTexture.
        /// </summary>
        public UnityEngine.RenderTexture __Gen_Delegate_Imp305(object p0, int p1, int p2, int p3, UnityEngine.RenderTextureFormat p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                // The three ints are pushed as Lua integers in parameter order, so p1, p2 and p3
                // become arguments two to four.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                // The enum uses the typed Push overload and becomes the fifth argument.
                translator.Push(L, p4);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The RenderTexture comes back through GetObject for that type and a cast.
                UnityEngine.RenderTexture __gen_ret = (UnityEngine.RenderTexture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RenderTexture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// The only method here with no leading object argument: three ints and a
        /// RenderTextureFormat produce a RenderTexture.
        /// </summary>
        public UnityEngine.RenderTexture __Gen_Delegate_Imp306(int p0, int p1, int p2, UnityEngine.RenderTextureFormat p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    // The first value above the function is an int, so the Lua side receives p0 as an
			    // integer.
			    LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
                
                
                // Four arguments, one result at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.RenderTexture __gen_ret = (UnityEngine.RenderTexture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RenderTexture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes one object and returns the result as a RuntimeTextureBatcher.
        /// </summary>
        public Assets.Scripts.Framework.GFX.RuntimeTextureBatcher __Gen_Delegate_Imp307(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Uses GetObject for the batcher type, then a cast.
                Assets.Scripts.Framework.GFX.RuntimeTextureBatcher __gen_ret = (Assets.Scripts.Framework.GFX.RuntimeTextureBatcher)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.GFX.RuntimeTextureBatcher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes one object and returns the result as a GfxAdapter.
        /// </summary>
        public Assets.Scripts.Framework.GFX.GfxAdapter __Gen_Delegate_Imp308(object p0)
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
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Reads the adapter from errFunc + 1 before settop drops it.
                Assets.Scripts.Framework.GFX.GfxAdapter __gen_ret = (Assets.Scripts.Framework.GFX.GfxAdapter)translator.GetObject(L, errFunc + 1, typeof(Assets.Scripts.Framework.GFX.GfxAdapter));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object, a float, an object and two ints, and returns a RenderTexture. Each
        /// value is pushed with the method matching its static type, keeping the Lua argument order
        /// the same as the parameter order.
        /// </summary>
        public UnityEngine.RenderTexture __Gen_Delegate_Imp309(object p0, float p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                
                // Five arguments: errFunc + 2 to errFunc + 6, with one result back at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.RenderTexture __gen_ret = (UnityEngine.RenderTexture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RenderTexture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects, three ints and a RenderTextureFormat, and returns a RenderTexture.
        /// </summary>
        public UnityEngine.RenderTexture __Gen_Delegate_Imp310(object p0, object p1, int p2, int p3, int p4, UnityEngine.RenderTextureFormat p5)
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
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                // The enum goes last as the sixth Lua argument.
                translator.Push(L, p5);
                
                
                // Six arguments: with errFunc 4, they sit at 6 to 11, and the result replaces the
                // function at 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.RenderTexture __gen_ret = (UnityEngine.RenderTexture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RenderTexture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes two objects, a float, another object and two ints, and returns a Material.
        /// </summary>
        public UnityEngine.Material __Gen_Delegate_Imp311(object p0, object p1, float p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The float becomes a Lua number between the second and third object arguments.
                LuaDLL.Lua.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Cast from GetObject's result to Material after reading errFunc + 1.
                UnityEngine.Material __gen_ret = (UnityEngine.Material)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Material));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes an object, two floats, an object and two ints, and returns a RenderTexture.
        /// </summary>
        public UnityEngine.RenderTexture __Gen_Delegate_Imp312(object p0, float p1, float p2, object p3, int p4, int p5)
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
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                
                // Six arguments and one result. A failure throws before the result read.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The result is read before the final settop restores the caller's stack height.
                UnityEngine.RenderTexture __gen_ret = (UnityEngine.RenderTexture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RenderTexture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }

    }
    
    
}
