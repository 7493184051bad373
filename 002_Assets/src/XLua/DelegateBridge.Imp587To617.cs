/*
 * Each method calls one Lua function, the one held in luaReference, with fixed C# argument types
 * and converts its results back to C# values. Every call takes the same path under
 * luaEnv.luaEnvLock. It pushes the error handler from errorFuncRef, then the function, then each
 * argument in parameter order using a push chosen by type. It then runs lua_pcall with fixed
 * argument and result counts, throws through the environment on a nonzero status, reads results
 * from errorFunc + 1 upward, and trims the stack back to its height before the handler. The
 * methods share the environment's raw Lua state, translator and lock, and each instance supplies
 * only luaReference and errorFuncRef.
 */
using Assets.Plugins.Common;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with eight arguments and returns its single result as
        /// a bool; the stack arithmetic described in this method holds for every other method in
        /// the class, which differ only in what they push and read.
        /// </summary>
        public bool __Gen_Delegate_Imp587(object p0, object p1, object p2, object p3, bool p4, float p5, int p6, bool p7)
        {
            // All methods lock the environment's shared lock object, so only one thread works on
            // the single Lua state at a time; without it two callers could interleave pushes on
            // the same stack and receive each other's arguments or results.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index, and every later index is
                // counted from it. Example: with 3 slots already in use, the handler lands at 4,
                // the function at 5 and the eight arguments at 6 through 13.
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function goes directly above the handler, which is why the first result
                // later sits at errorFunc + 1.
                LuaAPI.lua_getref(L, luaReference);
                // The four object parameters go through PushAny, which chooses a Lua
                // representation from the runtime value, while the bool, float and int parameters
                // below use direct primitive pushes.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                // The float is pushed as a Lua number, which can hold any float value, so nothing
                // is lost on the way in.
                LuaAPI.lua_pushnumber(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);
                LuaAPI.lua_pushboolean(L, p7);
                
                // The 8 must equal the number of values pushed after the function. Requesting
                // exactly one result makes Lua pad with nil or drop extra returns, so the read at
                // errorFunc + 1 always has a slot to read.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // lua_toboolean yields false only for nil and false, so any other Lua value,
                // including the number 0, comes back as true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errorFunc + 1);
                // Setting the top to errorFunc - 1 removes the result and the handler together,
                // leaving the stack as it was on entry; skipping this would leave two extra slots
                // behind after every call.
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments go out and one NetTextureRes comes back; the pushes mix two objects, a
        /// bool, a float, an int and two bools, and their order must match the Lua function's
        /// parameters position by position.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __Gen_Delegate_Imp588(object p0, object p1, bool p2, float p3, int p4, bool p5, bool p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                
                // The 7 counts the pushes above; changing a push without updating it would shift
                // which values the Lua side receives as arguments.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // GetObject converts the value in the first result slot toward the requested type,
                // and the cast gives it the declared return type.
                Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __gen_ret = (Assets.Scripts.Framework.UI.NetTexture.NetTextureRes)translator.GetObject(L, errorFunc + 1, typeof(Assets.Scripts.Framework.UI.NetTexture.NetTextureRes));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is the smallest form of the pattern: one object in and one Texture2D out.
        /// </summary>
        public UnityEngine.Texture2D __Gen_Delegate_Imp589(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // With one argument and one result, pcall consumes the function and argument and
                // leaves the result in the function's old slot at errorFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                UnityEngine.Texture2D __gen_ret = (UnityEngine.Texture2D)translator.GetObject(L, errorFunc + 1, typeof(UnityEngine.Texture2D));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes five values and reads nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp590(object p0, bool p1, object p2, object p3, Assets.Scripts.Framework.UI.NetTexture.PictureType p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // The PictureType enum goes through the translator's typed Push rather than
                // PushAny, so its Lua form comes from the enum-specific path instead of inspecting
                // the value at run time.
                translator.Push(L, p4);
                
                // Zero results are requested, so after a successful call nothing remains above the
                // handler and the settop below only removes the handler.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Six arguments and no result: two objects, two ints, a PictureType through typed Push,
        /// and a 64-bit unsigned value last.
        /// </summary>
        public void __Gen_Delegate_Imp591(object p0, object p1, int p2, int p3, Assets.Scripts.Framework.UI.NetTexture.PictureType p4, ulong p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.Push(L, p4);
                // lua_pushuint64 carries the full unsigned 64-bit range into Lua; a 32-bit integer
                // push could not hold a value such as 4294967296, which is one past uint's
                // maximum.
                LuaAPI.lua_pushuint64(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments and no result: an object followed by an unsigned 64-bit value on the
        /// dedicated uint64 path.
        /// </summary>
        public void __Gen_Delegate_Imp592(object p0, ulong p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushuint64(L, p1);
                
                // Two values follow the function here, the object and the ulong, which is what the
                // 2 counts.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a PictureType read back through the translator's out-parameter Get, the typed
        /// counterpart of the enum Push used by the neighbouring methods.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.PictureType __Gen_Delegate_Imp593(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result has to be read before the next line's settop, because trimming the
                // stack discards the result slot.
                Assets.Scripts.Framework.UI.NetTexture.PictureType __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object and a PictureType and expects no result; the enum again takes the typed
        /// Push path.
        /// </summary>
        public void __Gen_Delegate_Imp594(object p0, Assets.Scripts.Framework.UI.NetTexture.PictureType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Eight arguments and zero results. Nine values sit above the handler before the call, the
        /// function plus its arguments, and a successful call leaves none of them.
        /// </summary>
        public void __Gen_Delegate_Imp595(object p0, object p1, object p2, bool p3, float p4, int p5, bool p6, bool p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                LuaAPI.lua_pushboolean(L, p7);
                
                // A zero result count means any values the Lua function returns are discarded by
                // pcall.
                int __gen_error = LuaAPI.lua_pcall(L, 8, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes three objects, a bool, a float, an int and a bool, and reads one NetTextureRes
        /// back from the first result slot.
        /// </summary>
        public Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __Gen_Delegate_Imp596(object p0, object p1, object p2, bool p3, float p4, int p5, bool p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                
                // The 7 counts exactly these pushes; the 1 ensures a single result slot exists for
                // the GetObject below.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Assets.Scripts.Framework.UI.NetTexture.NetTextureRes __gen_ret = (Assets.Scripts.Framework.UI.NetTexture.NetTextureRes)translator.GetObject(L, errorFunc + 1, typeof(Assets.Scripts.Framework.UI.NetTexture.NetTextureRes));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments (two objects, a bool, an int and a bool) and no result.
        /// </summary>
        public void __Gen_Delegate_Imp597(object p0, object p1, bool p2, int p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// The object p4 is pushed between the int and the final bool, so position in the push
        /// sequence, not type, decides which Lua parameter receives each value.
        /// </summary>
        public void __Gen_Delegate_Imp598(object p0, object p1, bool p2, int p3, object p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UIWidget converted from the single Lua result through the translator.
        /// </summary>
        public UIWidget __Gen_Delegate_Imp599(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                UIWidget __gen_ret = (UIWidget)translator.GetObject(L, errorFunc + 1, typeof(UIWidget));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p2 and p3 are both floats pushed as Lua numbers in that order; swapping the two pushes
        /// would swap the values without any type mismatch to reveal it.
        /// </summary>
        public void __Gen_Delegate_Imp600(object p0, bool p1, float p2, float p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object, a byte and an unsigned 64-bit value, and converts the single result to
        /// HyperLinkData.
        /// </summary>
        public HyperLinkData __Gen_Delegate_Imp601(object p0, byte p1, ulong p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The byte is widened to int and pushed as an integer, so every value from 0 to
                // 255 arrives unchanged.
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushuint64(L, p2);
                
                // Three arguments follow the function and one result is kept for the GetObject
                // read below.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                HyperLinkData __gen_ret = (HyperLinkData)translator.GetObject(L, errorFunc + 1, typeof(HyperLinkData));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object, an int and a uint, and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp602(object p0, int p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // The uint has its own push, so values above int.MaxValue, such as 3000000000, are
                // not reinterpreted as negative on the way in.
                LuaAPI.xlua_pushuint(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // lua_tostring reads the result slot as text; a number returned from Lua is
                // converted to its string form by Lua's own rules.
                string __gen_ret = LuaAPI.lua_tostring(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object and an int, and converts the single result to HyperLinkTypeData.
        /// </summary>
        public HyperLinkTypeData __Gen_Delegate_Imp603(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                HyperLinkTypeData __gen_ret = (HyperLinkTypeData)translator.GetObject(L, errorFunc + 1, typeof(HyperLinkTypeData));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p3 and p4 are ref parameters. Their current values go to Lua as inputs, and the
        /// function's first and second return values overwrite them in that order.
        /// </summary>
        public void __Gen_Delegate_Imp604(object p0, byte p1, ulong p2, ref string p3, ref UnityEngine.Color p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushuint64(L, p2);
                LuaAPI.lua_pushstring(L, p3);
                // The Color struct is pushed through a method dedicated to that type rather than
                // the generic PushAny.
                translator.PushUnityEngineColor(L, p4);
                
                // Two results are requested, one for each ref parameter; Lua pads missing returns
                // with nil, so both slots exist for the reads below.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 2, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The first return becomes the new p3 and the second, at errorFunc + 2, becomes
                // the new p4; both reads must come before the settop that discards the result
                // slots.
                p3 = LuaAPI.lua_tostring(L, errorFunc + 1);
                translator.Get(L, errorFunc + 2, out p4);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments and no result: two objects, a byte pushed as an integer, and two unsigned
        /// 64-bit values in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp605(object p0, object p1, byte p2, ulong p3, ulong p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushuint64(L, p3);
                LuaAPI.lua_pushuint64(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes an object, a byte, two unsigned 64-bit values and a trailing object, and requests
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp606(object p0, byte p1, ulong p2, ulong p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushuint64(L, p2);
                LuaAPI.lua_pushuint64(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Six arguments and no result; the Color goes through its dedicated push between the bool
        /// and the int.
        /// </summary>
        public void __Gen_Delegate_Imp607(object p0, object p1, bool p2, UnityEngine.Color p3, int p4, ulong p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                translator.PushUnityEngineColor(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.lua_pushuint64(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven arguments and no result, mixing an int, a Color, a byte widened to an integer, an
        /// unsigned 64-bit value and a bool around two objects.
        /// </summary>
        public void __Gen_Delegate_Imp608(object p0, int p1, object p2, UnityEngine.Color p3, byte p4, ulong p5, bool p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushUnityEngineColor(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.lua_pushuint64(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// The two string ref parameters are sent as inputs and replaced by the Lua function's
        /// first and second return values; p3 and p4 are inputs only.
        /// </summary>
        public void __Gen_Delegate_Imp609(object p0, ref string p1, ref string p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                LuaAPI.lua_pushstring(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five arguments go in and two results are kept, one per ref string.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 2, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Results sit above the handler in return order: errorFunc + 1 holds the first
                // return for p1, and errorFunc + 2 the second for p2.
                p1 = LuaAPI.lua_tostring(L, errorFunc + 1);
                p2 = LuaAPI.lua_tostring(L, errorFunc + 2);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends two objects, a UIMixImageText.InfoType enum through typed Push and a Color through
        /// its dedicated push; nothing is read back.
        /// </summary>
        public void __Gen_Delegate_Imp610(object p0, object p1, UIMixImageText.InfoType p2, UnityEngine.Color p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// This is the only method here that never fetches the translator, because a uint push and
        /// a string read both go straight through the Lua API.
        /// </summary>
        public string __Gen_Delegate_Imp611(uint p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // The uint is pushed with the unsigned-specific call, so its full range reaches
                // Lua without sign change.
                LuaAPI.xlua_pushuint(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The RectBoundary goes first through typed Push, followed by four floats as Lua numbers
        /// in parameter order; no result is read.
        /// </summary>
        public void __Gen_Delegate_Imp612(Assets.Scripts.Framework.UI.RectBoundary p0, float p1, float p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a ListView of MixItemSVItem converted from the single result; the generic type
        /// is passed whole to GetObject and to the cast.
        /// </summary>
        public ListView<Assets.Scripts.Framework.UI.MixItemSVItem> __Gen_Delegate_Imp613(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                ListView<Assets.Scripts.Framework.UI.MixItemSVItem> __gen_ret = (ListView<Assets.Scripts.Framework.UI.MixItemSVItem>)translator.GetObject(L, errorFunc + 1, typeof(ListView<Assets.Scripts.Framework.UI.MixItemSVItem>));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments and no result: an object, an ArrangeDirection enum through typed Push,
        /// another object, and three floats.
        /// </summary>
        public void __Gen_Delegate_Imp614(object p0, Assets.Scripts.Framework.UI.MixItemSV.ArrangeDirection p1, object p2, float p3, float p4, float p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.lua_pushnumber(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object and an int, and converts the single result to a MixItemSVItem.
        /// </summary>
        public Assets.Scripts.Framework.UI.MixItemSVItem __Gen_Delegate_Imp615(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Assets.Scripts.Framework.UI.MixItemSVItem __gen_ret = (Assets.Scripts.Framework.UI.MixItemSVItem)translator.GetObject(L, errorFunc + 1, typeof(Assets.Scripts.Framework.UI.MixItemSVItem));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object and an ArrangeDirection enum and reads nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp616(object p0, Assets.Scripts.Framework.UI.MixItemSV.ArrangeDirection p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments, with the int second and three objects after it; no result is requested,
        /// so the settop returns the stack to its entry height once the handler is removed.
        /// </summary>
        public void __Gen_Delegate_Imp617(object p0, int p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
        }
    }
}
