/*
 * Exposes UIFollowTarget to Lua through xLua. __Register builds the metatables that route Lua
 * reads and writes of target and hideByTarget to the static getter and setter callbacks, and it
 * installs __CreateInstance as the constructor. Each callback finds the ObjectTranslator for the
 * Lua state and takes the instance from stack slot 1. Each one also catches any C# exception and
 * raises it as a Lua error, so the exception does not cross the native call boundary.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UIFollowTargetWrap
    {
        public UIFollowTargetWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIFollowTarget);
            // The counts passed here are zero metamethods, zero methods, two getters and two
            // setters, which match the RegisterFunc calls below. Keep them in step if more members
            // are registered.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "target", _g_get_target);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hideByTarget", _g_get_hideByTarget);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "target", _s_set_target);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hideByTarget", _s_set_hideByTarget);

            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Only the creator is registered on the class side, and the zero counts mean no static
            // getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Lua invokes this with the class table as its only stack value. A stack of exactly one
        /// value therefore means a call with no arguments. Any extra argument skips the branch and
        /// ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UIFollowTarget gen_ret = new UIFollowTarget();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the exception text, so the return is only
                // there to satisfy the int signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIFollowTarget constructor!");
            
        }
        
        /// <summary>
        /// Slot 1 holds the instance, and the current target is pushed. Returning 1 tells Lua that
        /// one value was left as the result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_target(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIFollowTarget gen_to_be_invoked = (UIFollowTarget)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.target);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hideByTarget(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIFollowTarget gen_to_be_invoked = (UIFollowTarget)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.hideByTarget);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Slot 1 is the instance and slot 2 the assigned value, which the translator converts to a
        /// Transform. Returning 0 leaves no results for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_target(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIFollowTarget gen_to_be_invoked = (UIFollowTarget)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.target = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hideByTarget(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIFollowTarget gen_to_be_invoked = (UIFollowTarget)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, so only nil and false give false.
                // Assigning the number 0 from Lua sets hideByTarget to true.
                gen_to_be_invoked.hideByTarget = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
