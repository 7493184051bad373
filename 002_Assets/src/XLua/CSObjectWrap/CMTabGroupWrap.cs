/*
 * Exposes CMTabGroup to Lua through xLua. __Register fills the instance metatable with five
 * methods and four fields that can each be read and written, then sets up the class table with
 * __CreateInstance as its constructor. Every callback follows the same path: it finds the
 * ObjectTranslator for the Lua state, casts stack slot 1 to CMTabGroup, reads any further
 * arguments from slot 2 onward, calls into the object, and returns how many values it pushed. Any
 * C# exception inside a callback is caught and raised in Lua as an error whose message starts with
 * "c# exception:".
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state between calls; each callback looks up the
    /// translator again from the state pointer it receives.
    /// </summary>
    public class CMTabGroupWrap 	
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CMTabGroup);
			// The trailing counts 0, 5, 4, 4 are the metamethod, method, getter and setter totals,
			// and they match the RegisterFunc calls below; keep them in step when registrations
			// are added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 4, 4);
			
			// Lua calls these with colon syntax, so the CMTabGroup instance arrives at stack slot
			// 1 and the real arguments start at slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTabByIndex", _m_GetTabByIndex);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTabData", _m_SetTabData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitTabGroup", _m_InitTabGroup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelected", _m_SetSelected);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSelected", _m_GetSelected);
			
			// Each field name is registered in both the getter and the setter table, so all four
			// fields can be read and assigned from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnTabClickEvent", _g_get_OnTabClickEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Tabs", _g_get_Tabs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectBg", _g_get_SelectBg);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectBgOffset", _g_get_SelectBgOffset);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnTabClickEvent", _s_set_OnTabClickEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Tabs", _s_set_Tabs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SelectBg", _s_set_SelectBg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SelectBgOffset", _s_set_SelectBgOffset);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class side gets __CreateInstance as its constructor and no static getters or
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
			    // Exactly one stack value means Lua passed no constructor arguments beyond the
			    // callee itself; for example CS.CMTabGroup() takes this branch, while
			    // CS.CMTabGroup(1) leaves two values and falls through to the invalid-arguments
			    // error.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CMTabGroup gen_ret = new CMTabGroup();
					translator.Push(L, gen_ret);
                    
					// Returns 1 because exactly one value, the wrapped new object, was pushed.
					return 1;
				}
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check fails; luaL_error raises the Lua error
            // and does not return normally, so the return is the usual idiom.
            return LuaAPI.luaL_error(L, "invalid arguments to CMTabGroup constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTabByIndex(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// If slot 1 is not a CMTabGroup the cast throws, and the catch below turns that
				// into a Lua error instead of letting the exception cross into native code.
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					// The index is read without any type or range check here, so whatever bounds
					// GetTabByIndex enforces apply unchanged.
					int _index = LuaAPI.xlua_tointeger(L, 2);
                    
					CMTab gen_ret = gen_to_be_invoked.GetTabByIndex( _index );
                    // The found CMTab is handed to the translator to become a Lua value, and the
                    // single pushed result is reported by returning 1.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTabData(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					// Arguments are positional: slot 2 is the index, slot 3 the anchor string,
					// slot 4 the label id, in the order SetTabData takes them.
					int _index = LuaAPI.xlua_tointeger(L, 2);
					string _anchor = LuaAPI.lua_tostring(L, 3);
					int _labelID = LuaAPI.xlua_tointeger(L, 4);
                    
					gen_to_be_invoked.SetTabData( _index, _anchor, _labelID );
                    
                    
                    
                    // Returns 0 because SetTabData produces no value and nothing was pushed.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitTabGroup(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					// The translator converts slot 2 to CMTab.Data[]; if it yields some other type
					// the explicit cast throws and the catch reports it to Lua.
					CMTab.Data[] _datas = (CMTab.Data[])translator.GetObject(L, 2, typeof(CMTab.Data[]));
					
					gen_to_be_invoked.InitTabGroup( _datas );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSelected(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					int _index = LuaAPI.xlua_tointeger(L, 2);
                    
					// The selection change happens entirely inside CMTabGroup; this wrapper only
					// forwards the integer from slot 2.
					gen_to_be_invoked.SetSelected( _index );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSelected(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
            
			
                {
                    
					int gen_ret = gen_to_be_invoked.GetSelected(  );
                    // The selected index comes back to Lua as an integer, one result.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnTabClickEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
                // Getters take only the instance at slot 1 and push one value, which is why the
                // shared return after the try block is 1.
                translator.Push(L, gen_to_be_invoked.OnTabClickEvent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Tabs(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Tabs);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SelectBg(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SelectBg);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SelectBgOffset(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
                // The Vector3 field uses the translator's dedicated Vector3 push rather than the
                // generic Push used for the reference-type fields above.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.SelectBgOffset);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnTabClickEvent(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
				
				                    // The value at slot 2 is converted to a List of EventDelegate
				                    // and assigned whole, replacing the list the field held before
				                    // rather than adding to it.
				                    var gen_value = (System.Collections.Generic.List<EventDelegate>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
                                    gen_to_be_invoked.OnTabClickEvent = (System.Collections.Generic.List<EventDelegate>)gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Tabs(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
				
				                    // Assigning replaces the entire Tabs array reference; existing
				                    // CMTab objects are not touched by this wrapper.
				                    var gen_value = (CMTab[])translator.GetObject(L, 2, typeof(CMTab[]));
                                    gen_to_be_invoked.Tabs = (CMTab[])gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SelectBg(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
				
				                    var gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                                    gen_to_be_invoked.SelectBg = (UnityEngine.GameObject)gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SelectBgOffset(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTabGroup gen_to_be_invoked = (CMTabGroup)translator.FastGetCSObj(L, 1);
				
				                    // Reads the Vector3 through translator.Get into an out
				                    // variable, the counterpart of the dedicated push in the
				                    // matching getter.
				                    UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				                    gen_to_be_invoked.SelectBgOffset = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
		
		
		
		
    }
}
