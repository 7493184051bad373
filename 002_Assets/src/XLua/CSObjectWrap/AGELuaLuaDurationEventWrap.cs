/*
 * Exposes AGE.Lua.LuaDurationEvent to Lua through xLua. __Register installs seven instance methods
 * and a constructor on the type's Lua tables. Each static callback reads its arguments off the Lua
 * stack, calls the matching C# member and pushes any result back. In every instance callback, slot
 * 1 holds the target object and later slots hold the arguments in call order. Any thrown C#
 * exception is turned into a Lua error, so the failure surfaces in the calling script.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using AGE.Lua;
    using System.Collections.Generic;
    public class AGELuaLuaDurationEventWrap 
    {
        /// <summary>
        /// Looks up the translator tied to this Lua state. It fills the instance method table
        /// between BeginObjectRegister and EndObjectRegister, then sets up the class table with its
        /// constructor between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AGE.Lua.LuaDurationEvent);
			// The 7 is the number of RegisterFunc calls that follow, so adding or removing a
			// wrapped method means changing it as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0);
			
			// Each string is the Lua-side name, so obj:Enter(action, track) in a script reaches
			// _m_Enter with obj in slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Enter", _m_Enter);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Process", _m_Process);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Leave", _m_Leave);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedAction", _m_GetAssociatedAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedResources", _m_GetAssociatedResources);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionStart", _m_OnActionStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionStop", _m_OnActionStop);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Hooks __CreateInstance as the constructor, so Lua code builds instances by calling
			// the class.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
        

		
		/// <summary>
		/// The attribute marks the method as a native callback, so it stays callable from the Lua
		/// runtime in ahead-of-time builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                {
                    // Slot 1 is never handed to the constructor, so a stack of exactly one value
                    // means no arguments were given and the parameterless constructor runs.
                    if(LuaAPI.lua_gettop(L) == 1)
                    {
					    AGE.Lua.LuaDurationEvent gen_ret = new AGE.Lua.LuaDurationEvent();
					    translator.Push(L, gen_ret);
                        return 1;
                    }
                    // With one argument, only nil or a string selects the module-name constructor;
                    // a number or table fails this test and falls through to the error below. For
                    // example, LuaDurationEvent('m') gives a top of 2 with a string in slot 2.
                    if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                    {
                        // A nil in slot 2 yields a null string here, so the constructor receives
                        // null rather than an empty name.
                        string inModuleName = LuaAPI.lua_tostring(L, 2);
					    AGE.Lua.LuaDurationEvent gen_ret = new AGE.Lua.LuaDurationEvent(inModuleName);
					    translator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch(Exception gen_e) {
                // An exception from the constructor or from Push is reported to Lua with its full
                // text after the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            //必须有对应参数个数的重载函数
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.Lua.LuaDurationEvent constructor!");
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Slot 1 is cast straight to LuaDurationEvent, so calling this on an object of another
        /// type throws InvalidCastException, which the catch turns into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Enter(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
			    // Slots 2 and 3 are converted to the requested types, and Enter runs only after
			    // both conversions have returned.
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
			    AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
            	
			    gen_to_be_invoked.Enter( action, track );
            
                // Zero tells Lua the method left no return values on the stack.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Same shape as Enter, plus a time value read from slot 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Process(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
			    AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
			    // lua_tonumber yields a double that is narrowed to float, so precision beyond
			    // about seven digits is lost; a slot 4 that is not a number reads as 0.
			    float fTime = (float)LuaAPI.lua_tonumber(L, 4);
            	
			    gen_to_be_invoked.Process( action, track, fTime );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Reached as obj:Leave(action, track); the arguments are read exactly as in Enter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Leave(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
			    AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
            	
			    gen_to_be_invoked.Leave( action, track );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Reads nothing past the target and returns the List&lt;string&gt; as the single Lua
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAssociatedAction(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    System.Collections.Generic.List<string> gen_ret = gen_to_be_invoked.GetAssociatedAction(  );
                    // The translator decides the Lua form of the list, and the 1 returned counts
                    // that one value.
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Works like GetAssociatedAction but hands back a Dictionary&lt;string, bool&gt; as the
        /// one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAssociatedResources(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    System.Collections.Generic.Dictionary<string, bool> gen_ret = gen_to_be_invoked.GetAssociatedResources(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Reads only the target and an Action from slot 2; any further Lua arguments are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnActionStart(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            	
			    gen_to_be_invoked.OnActionStart( action );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Mirrors OnActionStart, forwarding the same single Action argument to OnActionStop.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnActionStop(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaDurationEvent gen_to_be_invoked = (AGE.Lua.LuaDurationEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            	
			    gen_to_be_invoked.OnActionStop( action );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
