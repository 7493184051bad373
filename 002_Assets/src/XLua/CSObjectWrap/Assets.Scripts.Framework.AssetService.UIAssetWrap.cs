/*
 * Lets Lua code create UIAsset objects and read or write its single UIPrefab field. __Register
 * must run for a Lua state before scripts use the type. It registers a getter and a setter named
 * UIPrefabCpt, then a class table whose call creates an empty UIAsset. Exceptions raised in any
 * callback come back to Lua as errors carrying their text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Assets.Scripts.Framework.AssetService;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class AssetsScriptsFrameworkAssetServiceUIAssetWrap
    {
		public AssetsScriptsFrameworkAssetServiceUIAssetWrap()
		{
		}
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Framework.AssetService.UIAsset);
			// The trailing 1 and 1 are the getter and setter counts for the single UIPrefabCpt
			// field.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UIPrefabCpt", _g_get_UIPrefabCpt);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UIPrefabCpt", _s_set_UIPrefabCpt);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // One stack value, the class table, means UIAsset() was called with no arguments;
                // other counts produce the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Framework.AssetService.UIAsset gen_ret = new Assets.Scripts.Framework.AssetService.UIAsset();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.UIAsset constructor!");
        }
		
		
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UIPrefabCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.UIAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.UIAsset)translator.FastGetCSObj(L, 1);
                // The field of the object in slot 1 is pushed and returned as the single result.
                translator.Push(L, gen_to_be_invoked.UIPrefabCpt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UIPrefabCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.UIAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.UIAsset)translator.FastGetCSObj(L, 1);
                
			    
				// Slot 2 is converted to UIPrefab; a value of another type fails the cast, while
				// nil assigns null.
				gen_to_be_invoked.UIPrefabCpt = (UIPrefab)translator.GetObject(L, 2, typeof(UIPrefab));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
