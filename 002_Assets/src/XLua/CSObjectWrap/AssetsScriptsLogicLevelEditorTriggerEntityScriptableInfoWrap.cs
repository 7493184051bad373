#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class AssetsScriptsLogicLevelEditorTriggerEntityScriptableInfoWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo);
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingleInfos", _m_GetSingleInfos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingleInfo", _m_GetSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingleInfoByActionGroupID", _m_GetSingleInfoByActionGroupID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSingleInfo", _m_AddSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortSingleInfo", _m_SortSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DeleteSingleInfo", _m_DeleteSingleInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InsertSingleInfo", _m_InsertSingleInfo);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "infos", _g_get_infos);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "infos", _s_set_infos);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		        Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_ret = new Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo();
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo constructor!");
            
        }
        
		
        
		
        
        
        
        
        
		
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSingleInfos(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
                Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo[] gen_ret = gen_to_be_invoked.GetSingleInfos(  );
                translator.Push(L, gen_ret);
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSingleInfo(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
            
                int _type = LuaAPI.xlua_tointeger(L, 2);
                int _actionGroupID = LuaAPI.xlua_tointeger(L, 3);
                
                    Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo gen_ret = gen_to_be_invoked.GetSingleInfo( _type, _actionGroupID );
                    translator.Push(L, gen_ret);
                
                
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSingleInfoByActionGroupID(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
            
                int _actionGroupID = LuaAPI.xlua_tointeger(L, 2);
                
                    Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo gen_ret = gen_to_be_invoked.GetSingleInfoByActionGroupID( _actionGroupID );
                    translator.Push(L, gen_ret);
                
                
            
            
            
            return 1;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddSingleInfo(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
            
                Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo _targetInfo = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo));
                
                gen_to_be_invoked.AddSingleInfo( _targetInfo );
                
                
                
            
            
            
            return 0;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SortSingleInfo(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
            
                gen_to_be_invoked.SortSingleInfo(  );
                
                
            
            
            
            return 0;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DeleteSingleInfo(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
            
                Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo _targetInfo = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo));
                
                gen_to_be_invoked.DeleteSingleInfo( _targetInfo );
                
                
                
            
            
            
            return 0;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InsertSingleInfo(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
            
            
            
                Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo _targetInfo = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo));
                Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo _insertInfo = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo));
                
                gen_to_be_invoked.InsertSingleInfo( _targetInfo, _insertInfo );
                
                
                
            
            
            
            return 0;
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_infos(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.infos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_infos(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo gen_to_be_invoked = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.infos = (Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo[])translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableSingleInfo[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
