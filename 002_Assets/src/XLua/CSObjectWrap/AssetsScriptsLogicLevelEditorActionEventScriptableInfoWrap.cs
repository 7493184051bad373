/*
 * Exposes the level-editor class ActionEventScriptableInfo to Lua scripts by binding its
 * constructor, its eight instance methods and its infos field to callbacks that the Lua runtime
 * invokes. __Register runs once per Lua state and builds the object and class tables that point at
 * the static callbacks below. Each callback follows the same path: find the ObjectTranslator for
 * the state, take the C# instance from stack slot 1, read and convert any further arguments, call
 * the real member, then push the result. Any C# exception is turned into a Lua error, so it never
 * crosses back into native code.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using Assets.Plugins.Common;
using XLua;

namespace XLua.CSObjectWrap
{
    public class AssetsScriptsLogicLevelEditorActionEventScriptableInfoWrap 
    {
        /// <summary>
        /// Must run before Lua code touches the type; object registration has to finish before
        /// class registration begins, because the two Begin/End pairs each build their own table on
        /// the Lua stack.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator is looked up per Lua state, so each state keeps its own mapping
            // between Lua userdata and C# objects.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo);
			// The counts 0, 8, 1 and 1 presize the metamethod, method, getter and setter tables;
			// they match the eight method, one getter and one setter registrations that follow, so
			// adding a member means updating these numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 1, 1, -1);
			
			
			
			
			// The string is the name Lua uses after a colon, so obj:GetSingleInfo(g, o) lands in
			// _m_GetSingleInfo with obj in stack slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingleInfo", _m_GetSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingleInfos", _m_GetSingleInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSingleInfo", _m_AddSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortSingleInfo", _m_SortSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeleteSingleInfo", _m_DeleteSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InsertBehindSingleInfo", _m_InsertBehindSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InsertBeforeSingleInfo", _m_InsertBeforeSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PasteSingleInfo", _m_PasteSingleInfo);
			
			// The getter and setter share the name infos: reading obj.infos reaches _g_get_infos
			// and assigning obj.infos = x reaches _s_set_infos.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "infos", _g_get_infos);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "infos", _s_set_infos);
            
			
			// The nulls mean no extra metamethod, index or newindex handlers are added beyond the
			// tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor that runs when Lua calls the class table;
		    // the later counts size the static field, getter and setter tables.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		
		/// <summary>
		/// Runs when Lua calls the type like a function, and pushes one new instance as the single
		/// return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The class table itself occupies slot 1, so a top of exactly 1 means no
                // constructor arguments: ActionEventScriptableInfo() gives top 1 and builds an
                // object, while ActionEventScriptableInfo(5) gives top 2 and falls through to the
                // argument error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_ret = new Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // The exception text, stack trace included, becomes the Lua error message, so a
                // failing constructor surfaces in Lua instead of unwinding through native frames.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count did not match the parameterless constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Returns one value to Lua: the ActionEventScriptableSingleInfo that the instance method
        /// picks for the given group and order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    // group and order are read by position from slots 2 and 3, after self in slot
                    // 1, so the Lua call must pass them in that order.
                    int group = LuaAPI.xlua_tointeger(L, 2);
                    int order = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo gen_ret = gen_to_be_invoked.GetSingleInfo( group, order );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the ListView the instance returns for one group as a single result; Lua works on
        /// it through its C# members.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSingleInfos(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    int group = LuaAPI.xlua_tointeger(L, 2);
                    
                        ListView<Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo> gen_ret = gen_to_be_invoked.GetSingleInfos( group );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns 0 because AddSingleInfo has no result, so the Lua call gives back nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The translator converts the Lua value in slot 2 into an
                    // ActionEventScriptableSingleInfo before the cast.
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo info = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    
                    gen_to_be_invoked.AddSingleInfo( info );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only self and passes no arguments, so any extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SortSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    gen_to_be_invoked.SortSingleInfo(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The entry to remove comes from slot 2, converted to ActionEventScriptableSingleInfo the
        /// same way as in AddSingleInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeleteSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo info = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    
                    gen_to_be_invoked.DeleteSingleInfo( info );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Argument order matters: slot 2 is the existing target and slot 3 is the new info, so
        /// obj:InsertBehindSingleInfo(target, info) maps directly onto the C# call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InsertBehindSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo target = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo info = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    
                    gen_to_be_invoked.InsertBehindSingleInfo( target, info );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same slot layout as InsertBehindSingleInfo, target in slot 2 and info in slot 3; only
        /// the instance method called differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InsertBeforeSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo target = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo info = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    
                    gen_to_be_invoked.InsertBeforeSingleInfo( target, info );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Also reads target from slot 2 and info from slot 3 and passes them on unchanged; nothing
        /// is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PasteSingleInfo(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo target = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo info = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo));
                    
                    gen_to_be_invoked.PasteSingleInfo( target, info );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Pushes the current infos array as the value of obj.infos.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_infos(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.infos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Sits after the try so it only runs when the push succeeded; on an exception the
            // luaL_error result is returned instead.
            return 1;
        }
        
        /// <summary>
        /// Assigning obj.infos = x puts x in slot 2; the value is converted to an
        /// ActionEventScriptableSingleInfo array and stored in place of the old array.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_infos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo)translator.FastGetCSObj(L, 1);
                // Replaces the whole field rather than editing elements, so any array handed out
                // earlier by the getter is no longer what infos refers to.
                gen_to_be_invoked.infos = (Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo[])translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableSingleInfo[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
