/*
 * Lets C# code call a Lua function as if it were a method with a fixed C# signature: each method
 * calls the function held by luaReference with its arguments and turns the Lua results into return
 * values, out parameters or ref parameters. Every method follows one sequence under
 * luaEnv.luaEnvLock: push the error handler, push the function and its arguments, call lua_pcall,
 * rethrow a failure through luaEnv.ThrowExceptionFromError, read results at slots counted from the
 * handler's index, then set the stack back below the handler. The methods differ only in how many
 * values they push, how they push them (integer, light userdata, Push or PushAny) and how many
 * results they read back and into what. Every step works on the one Lua stack of luaEnv.rawL, so
 * the lock and the final lua_settop both matter: without them, concurrent calls or leftover values
 * would shift the indexes other calls rely on.
 */
using System;
using System.Collections.Generic;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua{
    public partial class DelegateBridge : DelegateBridgeBase
    {
         /// <summary>
         /// Passes the pointer L to Lua as a light userdata and p1 as an integer, and expects two
         /// results. The first becomes the int return value. The second is converted into a
         /// UIEventListener.VectorDelegate and handed back through p2. Imp150 to Imp170 repeat this
         /// body line for line and differ only in the delegate type of p2. If the Lua function
         /// returns fewer than two values, lua_pcall pads the missing ones with nil, so the
         /// conversions then read nil.
         /// </summary>
         public int __Gen_Delegate_Imp149(System.IntPtr L, int p1, out UIEventListener.VectorDelegate p2)
         {
         // All pushes, the call and the reads use fixed stack indexes on the shared state, so a
         // second thread touching the same state in between would break them. The lock statement
         // also releases the lock when ThrowExceptionFromError throws.
         lock (luaEnv.luaEnvLock)
         {
            // L_ is the state the call actually runs on. The parameter L is a separate pointer
            // that this method never uses as a Lua state; it only travels to Lua as data.
            RealStatePtr L_ = luaEnv.rawL;
            // errFunc serves as the handler's slot, and every later index is counted from it. For
            // example, if the stack held 5 values, the handler sits at 6, the function at 7 and
            // the arguments at 8 and 9.
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            // The translator is needed here only to turn the second Lua result into a C# delegate.
            ObjectTranslator translator_ = luaEnv.translator;
            // The function has to be pushed before its arguments, because lua_pcall expects the
            // callee directly below the argument values.
            LuaAPI.lua_getref(L_, luaReference);
            // Lua receives only the address as a light userdata. Nothing here reads through it or
            // takes charge of what it points to.
            LuaAPI.lua_pushlightuserdata(L_, L); 
            // p1 is the second argument. Together with the light userdata, this gives the 2
            // arguments declared to lua_pcall.
            LuaAPI.xlua_pushinteger(L_, p1);
            
            // The call takes 2 arguments and asks for exactly 2 results, which replace the
            // function and its arguments. With errFunc at 6, the first result lands at 7 (errFunc
            // + 1) and the second at 8 (errFunc + 2). A Lua error is passed to the handler at
            // errFunc, and the call returns a nonzero status.
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            // On failure this throws, so p2 is never assigned and the int return is never read.
            // The value errFunc - 1 is the same stack height that the success path restores.
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                // The second result sits at errFunc + 2. It must be read before lua_settop below
                // removes it.
                p2 = translator_.GetDelegate<UIEventListener.VectorDelegate>(L_, errFunc + 2);
                    // The first Lua result becomes the C# return value, read with Lua integer
                    // conversion.
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    // Setting the top to errFunc - 1 drops both results and the handler, leaving
                    // the stack as tall as it was before load_error_func. Leaving them in place
                    // would make every later call on this state start higher up the stack.
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same call shape as Imp149: light userdata plus integer in, int plus delegate out. Here
         /// the second result is converted into a UIEventListener.VoidDelegate.
         /// </summary>
         public int __Gen_Delegate_Imp150(System.IntPtr L, int p1, out UIEventListener.VoidDelegate p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                // The delegate is built from whatever Lua returned second. When the Lua function
                // returns only one value, this slot holds nil.
                p2 = translator_.GetDelegate<UIEventListener.VoidDelegate>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIGrid.OnReposition.
         /// </summary>
         public int __Gen_Delegate_Imp151(System.IntPtr L, int p1, out UIGrid.OnReposition p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIGrid.OnReposition>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIInput.OnCharacterLimit.
         /// </summary>
         public int __Gen_Delegate_Imp152(System.IntPtr L, int p1, out UIInput.OnCharacterLimit p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIInput.OnCharacterLimit>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIInput.OnValidate.
         /// </summary>
         public int __Gen_Delegate_Imp153(System.IntPtr L, int p1, out UIInput.OnValidate p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIInput.OnValidate>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UILabel.ModifierFunc.
         /// </summary>
         public int __Gen_Delegate_Imp154(System.IntPtr L, int p1, out UILabel.ModifierFunc p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UILabel.ModifierFunc>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIPopupList.LegacyEvent.
         /// </summary>
         public int __Gen_Delegate_Imp155(System.IntPtr L, int p1, out UIPopupList.LegacyEvent p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIPopupList.LegacyEvent>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIProgressBar.OnDragFinished.
         /// </summary>
         public int __Gen_Delegate_Imp156(System.IntPtr L, int p1, out UIProgressBar.OnDragFinished p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIProgressBar.OnDragFinished>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIScrollView.OnDragNotification.
         /// </summary>
         public int __Gen_Delegate_Imp157(System.IntPtr L, int p1, out UIScrollView.OnDragNotification p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIScrollView.OnDragNotification>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIScrollView.OnDragToBound.
         /// </summary>
         public int __Gen_Delegate_Imp158(System.IntPtr L, int p1, out UIScrollView.OnDragToBound p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIScrollView.OnDragToBound>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UITable.OnReposition.
         /// </summary>
         public int __Gen_Delegate_Imp159(System.IntPtr L, int p1, out UITable.OnReposition p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UITable.OnReposition>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIToggle.Validate.
         /// </summary>
         public int __Gen_Delegate_Imp160(System.IntPtr L, int p1, out UIToggle.Validate p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIToggle.Validate>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIWidget.HitCheck.
         /// </summary>
         public int __Gen_Delegate_Imp161(System.IntPtr L, int p1, out UIWidget.HitCheck p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIWidget.HitCheck>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIWidget.OnDimensionsChanged.
         /// </summary>
         public int __Gen_Delegate_Imp162(System.IntPtr L, int p1, out UIWidget.OnDimensionsChanged p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIWidget.OnDimensionsChanged>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a UIWidget.OnPostFillCallback.
         /// </summary>
         public int __Gen_Delegate_Imp163(System.IntPtr L, int p1, out UIWidget.OnPostFillCallback p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UIWidget.OnPostFillCallback>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes an Action taking a Dictionary of
         /// string to string.
         /// </summary>
         public int __Gen_Delegate_Imp164(System.IntPtr L, int p1, out System.Action<System.Collections.Generic.Dictionary<string, string>> p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<System.Action<System.Collections.Generic.Dictionary<string, string>>>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes an Action&lt;int&gt;.
         /// </summary>
         public int __Gen_Delegate_Imp165(System.IntPtr L, int p1, out System.Action<int> p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<System.Action<int>>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes an Action taking two strings and an
         /// int.
         /// </summary>
         public int __Gen_Delegate_Imp166(System.IntPtr L, int p1, out System.Action<string, string, int> p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<System.Action<string, string, int>>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a Comparison over string-to-string
         /// dictionaries. Whatever sorting uses it will call back into Lua through the delegate the
         /// translator builds.
         /// </summary>
         public int __Gen_Delegate_Imp167(System.IntPtr L, int p1, out System.Comparison<System.Collections.Generic.Dictionary<string, string>> p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<System.Comparison<System.Collections.Generic.Dictionary<string, string>>>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a Comparison&lt;Transform&gt;.
         /// </summary>
         public int __Gen_Delegate_Imp168(System.IntPtr L, int p1, out System.Comparison<UnityEngine.Transform> p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<System.Comparison<UnityEngine.Transform>>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149; the second Lua result becomes a Predicate over string-to-string
         /// dictionaries.
         /// </summary>
         public int __Gen_Delegate_Imp169(System.IntPtr L, int p1, out System.Predicate<System.Collections.Generic.Dictionary<string, string>> p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<System.Predicate<System.Collections.Generic.Dictionary<string, string>>>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Same shape as Imp149, and the last method of that shape; the second Lua result becomes
         /// an Application.LogCallback.
         /// </summary>
         public int __Gen_Delegate_Imp170(System.IntPtr L, int p1, out UnityEngine.Application.LogCallback p2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            LuaAPI.xlua_pushinteger(L_, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        
                p2 = translator_.GetDelegate<UnityEngine.Application.LogCallback>(L_, errFunc + 2);
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Passes only the pointer L, as a light userdata, and reads a single int result. No
         /// translator is fetched, because nothing needs object conversion.
         /// </summary>
         public int __Gen_Delegate_Imp171(System.IntPtr L)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            
            // One argument and one result. With errFunc at 6, the function sits at 7 and its
            // argument at 8 before the call, and the single result lands at 7 afterwards.
            int __gen_error = LuaAPI.lua_pcall(L_, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    // A Lua function that returns nothing still leaves a nil here, because
                    // lua_pcall pads the result count to 1.
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Calls the Lua function with the pointer L and expects nothing back. The void return
         /// means only an error can reach the caller, and it arrives as an exception.
         /// </summary>
         public void __Gen_Delegate_Imp172(System.IntPtr L)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            LuaAPI.lua_getref(L_, luaReference);
            LuaAPI.lua_pushlightuserdata(L_, L); 
            
            
            
            
            // With 0 results requested, the stack after a successful call holds just the handler
            // at errFunc. Any values the Lua function returns are discarded by lua_pcall.
            int __gen_error = LuaAPI.lua_pcall(L_, 1, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        // This removes only the handler, because no results were kept.
                        LuaAPI.lua_settop(L_, errFunc -1);
                }
        
        }
                
         /// <summary>
         /// Calls Lua with an AssetData and two arbitrary objects. It expects two results: the
         /// first becomes the bool return, and the second replaces the caller's AssetData through
         /// the ref parameter.
         /// </summary>
         public bool __Gen_Delegate_Imp173(ref Assets.Scripts.Framework.AssetService.AssetData __gen_param_1, object __gen_param_2, object __gen_param_3)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            // The AssetData goes through the typed Push overload, taking the value the caller's
            // variable holds at call time. The two object parameters go through PushAny.
            translator_.Push(L_, __gen_param_1);
                translator_.PushAny(L_, __gen_param_2);
                
            translator_.PushAny(L_, __gen_param_3);
                
            
            // 3 arguments, 2 results: the bool sits at errFunc + 1 and the updated AssetData at
            // errFunc + 2.
            int __gen_error = LuaAPI.lua_pcall(L_, 3, 2, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    
                    // The caller's variable is overwritten with the second result. This happens
                    // only on success, because a failed call throws before reaching this line.
                    translator_.Get(L_, errFunc + 2, out __gen_param_1);
                // lua_toboolean follows Lua truth: only nil and false give false. Any other value,
                // including the number 0, gives true. If Lua returns nothing, the padded nil makes
                // this false.
                bool __gen_ret = LuaAPI.lua_toboolean(L_, errFunc + 1);
                LuaAPI.lua_settop(L_, errFunc -1);
                return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Passes two objects through PushAny and reads one result back as a BaseAsset.
         /// </summary>
         public Assets.Scripts.Framework.AssetService.BaseAsset __Gen_Delegate_Imp174(object __gen_param_1, object __gen_param_2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            translator_.PushAny(L_, __gen_param_1);
                
            translator_.PushAny(L_, __gen_param_2);
                
            
            // 2 arguments, 1 result at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    // GetObject is asked for a BaseAsset from the result slot, and the result is
                    // cast to that type before the stack is reset.
                    Assets.Scripts.Framework.AssetService.BaseAsset __gen_ret = (Assets.Scripts.Framework.AssetService.BaseAsset)translator_.GetObject(L_, errFunc + 1, typeof(Assets.Scripts.Framework.AssetService.BaseAsset));
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Passes two objects through PushAny and returns the single Lua result as an int.
         /// </summary>
         public int __Gen_Delegate_Imp175(object __gen_param_1, object __gen_param_2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            translator_.PushAny(L_, __gen_param_1);
                
            translator_.PushAny(L_, __gen_param_2);
                
            
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    // The only result sits at errFunc + 1. If Lua returns nothing, it holds the
                    // padded nil.
                    int __gen_ret = LuaAPI.xlua_tointeger(L_, errFunc + 1);
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Passes an object and the caller's CMList, then replaces the caller's CMList reference
         /// with the Lua function's single result. The Lua side therefore has to return a list, not
         /// only change the one it received, for the caller to keep a value of its choosing.
         /// </summary>
         public void __Gen_Delegate_Imp176(object __gen_param_1, ref Assets.Plugins.Common.CMList<string> __gen_param_2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            translator_.PushAny(L_, __gen_param_1);
                
            // The current list reference is pushed with the typed Push overload, the same way
            // Imp173 pushes its ref argument.
            translator_.Push(L_, __gen_param_2);
                
            
            // Exactly 1 result is requested even though the method returns void, because that
            // result feeds the ref parameter.
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    // The result is converted with GetObject and cast to CMList<string>, then
                    // assigned straight to the caller's variable. A Lua function that returns
                    // nothing leaves nil in this slot, and that nil is what gets converted.
                    __gen_param_2 = (Assets.Plugins.Common.CMList<string>)translator_.GetObject(L_, errFunc + 1, typeof(Assets.Plugins.Common.CMList<string>));
                    LuaAPI.lua_settop(L_, errFunc -1);
                }
        
        }
                
         /// <summary>
         /// Passes four objects through PushAny and expects no results, so the only outcome visible
         /// to the caller is an exception on error.
         /// </summary>
         public void __Gen_Delegate_Imp177(object __gen_param_1, object __gen_param_2, object __gen_param_3, object __gen_param_4)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            translator_.PushAny(L_, __gen_param_1);
                
            translator_.PushAny(L_, __gen_param_2);
                
            translator_.PushAny(L_, __gen_param_3);
                
            translator_.PushAny(L_, __gen_param_4);
                
            
            // 4 arguments and 0 results. After success only the handler remains above the old top,
            // and the lua_settop below removes it.
            int __gen_error = LuaAPI.lua_pcall(L_, 4, 0, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                        LuaAPI.lua_settop(L_, errFunc -1);
                }
        
        }
                
         /// <summary>
         /// Passes an object and an int and reads one result back as a BaseAsset, like Imp174 but
         /// with an integer as the second argument.
         /// </summary>
         public Assets.Scripts.Framework.AssetService.BaseAsset __Gen_Delegate_Imp178(object __gen_param_1, int __gen_param_2)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            translator_.PushAny(L_, __gen_param_1);
                
            // The int goes onto the stack as a Lua integer directly, not through the translator.
            LuaAPI.xlua_pushinteger(L_, __gen_param_2);
            
            
            // 2 arguments, 1 result at errFunc + 1.
            int __gen_error = LuaAPI.lua_pcall(L_, 2, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    // The result is converted to BaseAsset the same way as in Imp174.
                    Assets.Scripts.Framework.AssetService.BaseAsset __gen_ret = (Assets.Scripts.Framework.AssetService.BaseAsset)translator_.GetObject(L_, errFunc + 1, typeof(Assets.Scripts.Framework.AssetService.BaseAsset));
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
                
         /// <summary>
         /// Passes a single object and reads one result back as a BaseAsset.
         /// </summary>
         public Assets.Scripts.Framework.AssetService.BaseAsset __Gen_Delegate_Imp179(object __gen_param_1)
         {
         lock (luaEnv.luaEnvLock)
         {
            RealStatePtr L_ = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L_, errorFuncRef);
            ObjectTranslator translator_ = luaEnv.translator;
            LuaAPI.lua_getref(L_, luaReference);
            translator_.PushAny(L_, __gen_param_1);
                
            
            // 1 argument and 1 result. With errFunc at 6, the function at 7 and the argument at 8
            // are replaced by the result at 7.
            int __gen_error = LuaAPI.lua_pcall(L_, 1, 1, errFunc);
            if (__gen_error != 0) 
                luaEnv.ThrowExceptionFromError(errFunc - 1);

                    // The result at errFunc + 1 is converted and cast before lua_settop removes it
                    // with the handler.
                    Assets.Scripts.Framework.AssetService.BaseAsset __gen_ret = (Assets.Scripts.Framework.AssetService.BaseAsset)translator_.GetObject(L_, errFunc + 1, typeof(Assets.Scripts.Framework.AssetService.BaseAsset));
                    LuaAPI.lua_settop(L_, errFunc -1);
                    return __gen_ret;
        }
        
        }
            }
}
