/*
 * Exposes UIWidgetVisibleListener to Lua through xLua bindings. __Register builds the per-instance
 * table, holding the SetVisibleChangeCallback method, getters for IsVisible and OnVisibleChg, and
 * a setter for OnVisibleChg. It also builds a class table whose constructor is __CreateInstance.
 * Each callback looks up the ObjectTranslator for the Lua state and takes the target object from
 * stack slot 1. It turns any C# exception into a Lua error instead of letting it cross into native
 * code.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class UIWidgetVisibleListenerWrap 
    {
        public static void __Register(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIWidgetVisibleListener);
            // The numbers 0, 1, 2, 1 line up with the registrations that follow: no metamethods,
            // one method, two getters and one setter.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 1, -1);
			
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetVisibleChangeCallback", _m_SetVisibleChangeCallback);
            
			
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsVisible", _g_get_IsVisible);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnVisibleChg", _g_get_OnVisibleChg);
			
            // OnVisibleChg has both a getter and a setter, so Lua can read the current delegate as
            // well as replace it.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnVisibleChg", _s_set_OnVisibleChg);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table routes calls on the type itself to __CreateInstance.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, the table itself arrives as the first argument,
                // so a call with no arguments gives a stack top of exactly 1.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UIWidgetVisibleListener gen_ret = new UIWidgetVisibleListener();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other argument count, such as UIWidgetVisibleListener(x) with a top of 2, skips
            // the branch and ends here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIWidgetVisibleListener constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetVisibleChangeCallback(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 holds the listener from a colon call, and slot 2 holds the Lua function,
                // converted to the VisibleChgEvent delegate type.
                UIWidgetVisibleListener gen_to_be_invoked = (UIWidgetVisibleListener)translator.FastGetCSObj(L, 1);
                UIWidgetVisibleListener.VisibleChgEvent _event = translator.GetDelegate<UIWidgetVisibleListener.VisibleChgEvent>(L, 2);
                
                gen_to_be_invoked.SetVisibleChangeCallback( _event );
                
                
                
                
                // Zero results are returned because nothing is pushed back to Lua.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsVisible(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UIWidgetVisibleListener gen_to_be_invoked = (UIWidgetVisibleListener)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsVisible);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that the boolean pushed above is the single result.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnVisibleChg(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UIWidgetVisibleListener gen_to_be_invoked = (UIWidgetVisibleListener)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnVisibleChg);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnVisibleChg(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UIWidgetVisibleListener gen_to_be_invoked = (UIWidgetVisibleListener)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to VisibleChgEvent just as in SetVisibleChangeCallback, then
                // assigned directly to the field.
                gen_to_be_invoked.OnVisibleChg = translator.GetDelegate<UIWidgetVisibleListener.VisibleChgEvent>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
			return 0;
        }
        
		
		
		
		
    }
}
