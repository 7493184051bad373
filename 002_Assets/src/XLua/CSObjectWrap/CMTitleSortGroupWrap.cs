/*
 * Exposes CMTitleSortGroup to Lua through xLua. __Register adds four methods and two fields (a
 * click callback and the Titles array) to the instance metatable, and a no-argument constructor to
 * the class table. Each callback looks up the ObjectTranslator, casts slot 1 to CMTitleSortGroup,
 * reads arguments from slot 2 onward, forwards the call, and returns the number of pushed results.
 * Exceptions are caught and raised as Lua errors prefixed "c# exception:".
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CMTitleSortGroupWrap 	
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CMTitleSortGroup);
			// The counts 0, 4, 2, 2 are the metamethod, method, getter and setter totals and match
			// the registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 2);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitTitleGroup", _m_InitTitleGroup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelected", _m_SetSelected);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsAscOrder", _m_IsAscOrder);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAscOrder", _m_SetAscOrder);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnTitleClickEvent", _g_get_OnTitleClickEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Titles", _g_get_Titles);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnTitleClickEvent", _s_set_OnTitleClickEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Titles", _s_set_Titles);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
			    // Only the callee is on the stack when no arguments are given;
			    // CS.CMTitleSortGroup() succeeds, while any extra argument falls through to the
			    // invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CMTitleSortGroup gen_ret = new CMTitleSortGroup();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CMTitleSortGroup constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitTitleGroup(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					// Slot 2 is converted to an int array by the translator; a result of another
					// type makes the cast throw, which the catch reports to Lua.
					int[] _titleIDs = (int[])translator.GetObject(L, 2, typeof(int[]));
					
					gen_to_be_invoked.InitTitleGroup( _titleIDs );
                    
                    
                    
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
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					// SetSelected takes a position in the group from slot 2, while IsAscOrder and
					// SetAscOrder below take a title id instead.
					int _index = LuaAPI.xlua_tointeger(L, 2);
                    
					gen_to_be_invoked.SetSelected( _index );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsAscOrder(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					int _titleId = LuaAPI.xlua_tointeger(L, 2);
                    
					bool gen_ret = gen_to_be_invoked.IsAscOrder( _titleId );
                    // The sort direction for the given title id is returned to Lua as a boolean,
                    // one result.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAscOrder(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
            
			
                {
					int _titleId = LuaAPI.xlua_tointeger(L, 2);
					// lua_toboolean follows Lua truthiness: nil and false give false, and anything
					// else, including 0, gives true, so passing 0 from Lua sets ascending order.
					bool _IsAsc = LuaAPI.lua_toboolean(L, 3);
					
					gen_to_be_invoked.SetAscOrder( _titleId, _IsAsc );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnTitleClickEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnTitleClickEvent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Titles(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Titles);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnTitleClickEvent(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
				
				                    // GetDelegate turns the Lua function at slot 2 into an Action
				                    // of int; plain assignment replaces any handler set earlier
				                    // rather than adding another.
				                    gen_to_be_invoked.OnTitleClickEvent = translator.GetDelegate<System.Action<int>>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Titles(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMTitleSortGroup gen_to_be_invoked = (CMTitleSortGroup)translator.FastGetCSObj(L, 1);
				
				                    var gen_value = (CMTitleSort[])translator.GetObject(L, 2, typeof(CMTitleSort[]));
                                    // Assigns the whole CMTitleSort array, replacing the previous
                                    // reference.
                                    gen_to_be_invoked.Titles = (CMTitleSort[])gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
