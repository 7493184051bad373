/*
 * Binds AGE.Lua.LuaTickEvent for Lua in the same way as the duration event wrapper. __Register
 * publishes seven methods and a constructor. Each callback unpacks the Lua stack into typed
 * arguments, invokes the C# method, and reports its result or failure back to the script. Process
 * takes only an action and a track, while PostProcess adds a time and ProcessBlend adds a second
 * TickEvent and a blend weight. Instance callbacks find their target in slot 1, and a thrown
 * exception becomes a Lua error carrying the exception text.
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
    public class AGELuaLuaTickEventWrap 
    {
        /// <summary>
        /// Finishes the object registration for the instance methods before starting the class
        /// registration for the constructor; both use the translator found for this state.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AGE.Lua.LuaTickEvent);
			// Seven equals the RegisterFunc calls below; keep the two in step when wrapping more
			// or fewer methods.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0);
			
			// Process here takes two arguments, whereas the duration event's Process takes three,
			// so the same Lua call shape does not fit both types.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Process", _m_Process);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PostProcess", _m_PostProcess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessBlend", _m_ProcessBlend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedAction", _m_GetAssociatedAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAssociatedResources", _m_GetAssociatedResources);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionStart", _m_OnActionStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionStop", _m_OnActionStop);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Registers __CreateInstance as the handler Lua reaches when it calls the LuaTickEvent
			// class.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
        

		
		/// <summary>
		/// The attribute keeps this static method callable from native Lua code under ahead-of-time
		/// compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                {
                    // A top of 1 means no constructor argument followed slot 1, as in
                    // LuaTickEvent() from Lua.
                    if(LuaAPI.lua_gettop(L) == 1)
                    {
					    AGE.Lua.LuaTickEvent gen_ret = new AGE.Lua.LuaTickEvent();
					    translator.Push(L, gen_ret);
                        return 1;
                    }
                    // Nil or a string in slot 2 picks the module-name overload; a top of 3, or a
                    // boolean as the only argument, reaches the error at the end.
                    if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                    {
                        // Nil converts to a null string, which is what the constructor then
                        // receives.
                        string inModuleName = LuaAPI.lua_tostring(L, 2);
					    AGE.Lua.LuaTickEvent gen_ret = new AGE.Lua.LuaTickEvent(inModuleName);
					    translator.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch(Exception gen_e) {
                // The exception's full text follows the prefix, so the script sees the C# message
                // and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            //必须有对应参数个数的重载函数
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.Lua.LuaTickEvent constructor!");
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Reached as obj:Process(action, track); unlike PostProcess, it reads no time value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Process(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The cast fails with InvalidCastException, caught below, if slot 1 holds a
			    // different C# type.
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
			    AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
            	
			    gen_to_be_invoked.Process( action, track );
            
                // Nothing is pushed, so the Lua call returns no values.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Reads a third argument, fTime, from slot 4 after the action and track.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PostProcess(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
			    AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
			    // The double from Lua is narrowed to float, and a non-numeric slot 4 becomes 0.
			    float fTime = (float)LuaAPI.lua_tonumber(L, 4);
            	
			    gen_to_be_invoked.PostProcess( action, track, fTime );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Reads four arguments after the target: an action, a track, another TickEvent to blend
        /// with, and a weight.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ProcessBlend(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
			    AGE.Track track = (AGE.Track)translator.GetObject(L, 3, typeof(AGE.Track));
			    // Slot 4 is requested as the general AGE.TickEvent type, not as LuaTickEvent.
			    AGE.TickEvent e = (AGE.TickEvent)translator.GetObject(L, 4, typeof(AGE.TickEvent));
			    // Narrowed from double, so obj:ProcessBlend(a, t, other, 0.5) passes 0.5f as the
			    // weight.
			    float fWeight = (float)LuaAPI.lua_tonumber(L, 5);
            	
			    gen_to_be_invoked.ProcessBlend( action, track, e, fWeight );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes no arguments past the target and returns the List&lt;string&gt; as one Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAssociatedAction(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    System.Collections.Generic.List<string> gen_ret = gen_to_be_invoked.GetAssociatedAction(  );
                    // Push chooses the Lua representation of the list; returning 1 tells Lua one
                    // value is on the stack.
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Same pattern as GetAssociatedAction, with a Dictionary&lt;string, bool&gt; as the single
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAssociatedResources(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
            
                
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
        /// Only the target and the Action in slot 2 are read; extra Lua arguments are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnActionStart(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            	
			    gen_to_be_invoked.OnActionStart( action );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Forwards the Action from slot 2 to OnActionStop, matching OnActionStart's argument
        /// layout.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnActionStop(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AGE.Lua.LuaTickEvent gen_to_be_invoked = (AGE.Lua.LuaTickEvent)translator.FastGetCSObj(L, 1);
            
			    AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            	
			    gen_to_be_invoked.OnActionStop( action );
            
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
