/*
 * Lets Lua code create TextureAsset objects and get or set its single Texture2D field. __Register
 * must run for a Lua state first. It registers one getter and one setter named Texture, then a
 * class table whose call builds an empty TextureAsset. Any exception inside a callback is returned
 * to Lua as an error.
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
    public class AssetsScriptsFrameworkAssetServiceTextureAssetWrap
    {
		public AssetsScriptsFrameworkAssetServiceTextureAssetWrap()
		{
		}
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Framework.AssetService.TextureAsset);
			// One getter and one setter are declared here, matching the two RegisterFunc calls
			// below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Texture", _g_get_Texture);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Texture", _s_set_Texture);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table counts as the single stack value, so only a call with no
                // arguments creates an instance.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Framework.AssetService.TextureAsset gen_ret = new Assets.Scripts.Framework.AssetService.TextureAsset();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.TextureAsset constructor!");
        }
		
		
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Texture(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // If slot 1 is not a TextureAsset, the cast or field access throws and the catch
			    // turns it into a Lua error.
			    Assets.Scripts.Framework.AssetService.TextureAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.TextureAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Texture);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Texture(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.TextureAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.TextureAsset)translator.FastGetCSObj(L, 1);
                
			    
				// Slot 2 must be a Texture2D or nil; any other value fails the cast, and nil
				// clears the field.
				gen_to_be_invoked.Texture = (UnityEngine.Texture2D)translator.GetObject(L, 2, typeof(UnityEngine.Texture2D));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
