/*
 * Exposes CMTitleSort to Lua through xLua as a plain data object: no methods are registered, only
 * seven fields that each have a getter and a setter, plus a no-argument constructor. Every
 * callback finds the ObjectTranslator for the Lua state, casts slot 1 to CMTitleSort, and then
 * either pushes one field value (returning 1) or writes slot 2 into the field (returning 0).
 * Integers and booleans use the direct Lua push and read calls, while GameObject fields and the
 * click delegate go through the translator. Any C# exception is caught and raised in Lua as an
 * error prefixed "c# exception:".
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CMTitleSortWrap 	
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CMTitleSort);
			// The counts 0, 0, 7, 7 mean no metamethods and no methods, only seven getters and
			// seven setters, matching the registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 7, 7);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ID", _g_get_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsSelected", _g_get_IsSelected);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AscOrder", _g_get_AscOrder);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AscSpriteGO", _g_get_AscSpriteGO);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DescSpriteGO", _g_get_DescSpriteGO);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "defaultSpriteGO", _g_get_defaultSpriteGO);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnTitleClick", _g_get_OnTitleClick);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ID", _s_set_ID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsSelected", _s_set_IsSelected);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AscOrder", _s_set_AscOrder);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AscSpriteGO", _s_set_AscSpriteGO);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DescSpriteGO", _s_set_DescSpriteGO);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "defaultSpriteGO", _s_set_defaultSpriteGO);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnTitleClick", _s_set_OnTitleClick);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table registers only the constructor, with no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
			    // One stack value means Lua passed no arguments besides the callee;
			    // CS.CMTitleSort() takes this branch and any extra argument ends in the
			    // invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CMTitleSort gen_ret = new CMTitleSort();
					translator.Push(L, gen_ret);
                    
					// One value, the wrapped new CMTitleSort, was pushed.
					return 1;
				}
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CMTitleSort constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ID(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A non-CMTitleSort at slot 1 makes the cast throw, which the catch turns into a
				// Lua error.
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                // ID goes to Lua as an integer through the direct push, without the translator.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsSelected(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                // Boolean fields are pushed straight as Lua booleans; AscOrder below uses the same
                // path.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsSelected);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AscOrder(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.AscOrder);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AscSpriteGO(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                // GameObject fields go through the translator's generic Push; the two sprite
                // fields below use the same path.
                translator.Push(L, gen_to_be_invoked.AscSpriteGO);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DescSpriteGO(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DescSpriteGO);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_defaultSpriteGO(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.defaultSpriteGO);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnTitleClick(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
                // Pushes the current OnTitleClick delegate through the translator so Lua receives
                // whatever handler is set.
                translator.Push(L, gen_to_be_invoked.OnTitleClick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ID(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				// The new ID is read from slot 2 with no type check and written straight into the
				// field.
				gen_to_be_invoked.ID = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsSelected(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				// Uses Lua truthiness: only nil and false store false, so a Lua 0 or empty string
				// stores true.
				gen_to_be_invoked.IsSelected = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AscOrder(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.AscOrder = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AscSpriteGO(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				
				                    // Slot 2 is converted to a GameObject; if the translator
				                    // yields another type the cast throws and the catch reports it
				                    // as a Lua error.
				                    var gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                                    gen_to_be_invoked.AscSpriteGO = (UnityEngine.GameObject)gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DescSpriteGO(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				
				                    var gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                                    gen_to_be_invoked.DescSpriteGO = (UnityEngine.GameObject)gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_defaultSpriteGO(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				
				                    var gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                                    // Same conversion as the two sprite setters above, storing
                                    // into defaultSpriteGO.
                                    gen_to_be_invoked.defaultSpriteGO = (UnityEngine.GameObject)gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnTitleClick(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSort gen_to_be_invoked = (CMTitleSort)translator.FastGetCSObj(L, 1);
				
				                    // GetDelegate wraps the Lua function at slot 2 as an Action
				                    // taking a CMTitleSort; assignment replaces any earlier
				                    // handler instead of combining with it.
				                    gen_to_be_invoked.OnTitleClick = translator.GetDelegate<System.Action<CMTitleSort>>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Nothing is pushed by a setter, so the result count is 0.
            return 0;
        }
    }
}
