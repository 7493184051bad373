/*
 * Lets Lua code create SpineAsset objects and read or write its two fields, a MeshRenderer and a
 * Spine SkeletonAnimation. __Register must run for a Lua state before scripts use the type. It
 * adds one getter and one setter per field to the instance metatable, then makes the class table
 * callable through __CreateInstance. Getters push a field for the object in stack slot 1, and
 * setters convert slot 2 to the field type and assign it. Exceptions are reported to Lua as errors
 * carrying their text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Assets.Scripts.Framework.AssetService;
using UnityEngine;
using Spine.Unity;
using Spine;


namespace XLua.CSObjectWrap
{
    public class AssetsScriptsFrameworkAssetServiceSpineAssetWrap
    {
		public AssetsScriptsFrameworkAssetServiceSpineAssetWrap()
		{
		}
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Framework.AssetService.SpineAsset);
			// The trailing 2 and 2 size the getter and setter tables for the two fields registered
			// below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RendererCpt", _g_get_RendererCpt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnimationCpt", _g_get_AnimationCpt);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RendererCpt", _s_set_RendererCpt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AnimationCpt", _s_set_AnimationCpt);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // SpineAsset() in Lua reaches __CreateInstance through this class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call with no arguments still leaves the class table on the stack, which is why
                // the check is for one value, not zero.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Framework.AssetService.SpineAsset gen_ret = new Assets.Scripts.Framework.AssetService.SpineAsset();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.SpineAsset constructor!");
        }
		
		
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RendererCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 must hold a SpineAsset; otherwise the cast or the field access throws and
			    // the catch raises a Lua error.
			    Assets.Scripts.Framework.AssetService.SpineAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.SpineAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RendererCpt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value, the pushed field, is returned.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AnimationCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.SpineAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.SpineAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AnimationCpt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RendererCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.SpineAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.SpineAsset)translator.FastGetCSObj(L, 1);
                
			    
				// A nil at slot 2 assigns null, and a value of another type fails the MeshRenderer
				// cast.
				gen_to_be_invoked.RendererCpt = (UnityEngine.MeshRenderer)translator.GetObject(L, 2, typeof(UnityEngine.MeshRenderer));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return zero results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AnimationCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.SpineAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.SpineAsset)translator.FastGetCSObj(L, 1);
                
			    
				// The value must be a SkeletonAnimation or nil, or the failed cast
				// becomes a Lua error.
				gen_to_be_invoked.AnimationCpt = (SkeletonAnimation)translator.GetObject(L, 2, typeof(SkeletonAnimation));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
