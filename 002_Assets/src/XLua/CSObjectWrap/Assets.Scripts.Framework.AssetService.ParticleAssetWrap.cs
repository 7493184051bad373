/*
 * Lets Lua code create ParticleAsset objects and read or write its two array fields, a
 * ParticleSystem array and a Renderer array. __Register must run for a Lua state first. It
 * registers one getter and one setter for each field, then a class table whose call creates an
 * empty ParticleAsset. Each callback takes the target object from stack slot 1, and setters also
 * read the new value from slot 2. Any C# exception is sent back to Lua as an error rather than
 * thrown across the native boundary.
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
    public class AssetsScriptsFrameworkAssetServiceParticleAssetWrap
    {
		public AssetsScriptsFrameworkAssetServiceParticleAssetWrap()
		{
		}
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Framework.AssetService.ParticleAsset);
			// The final 2 and 2 are the getter and setter counts and must stay in step with the
			// four RegisterFunc calls that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ParticleCpt", _g_get_ParticleCpt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RenderCpt", _g_get_RenderCpt);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ParticleCpt", _s_set_ParticleCpt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RenderCpt", _s_set_RenderCpt);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // ParticleAsset() in Lua is routed to __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table arrives as the sole argument, so a count of one means a call
                // with no arguments; any extra argument leads to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Framework.AssetService.ParticleAsset gen_ret = new Assets.Scripts.Framework.AssetService.ParticleAsset();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.ParticleAsset constructor!");
        }
		
		
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ParticleCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A nil or wrong object in slot 1 makes the cast or field access throw, and the
			    // catch turns that into a Lua error.
			    Assets.Scripts.Framework.AssetService.ParticleAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ParticleAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ParticleCpt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RenderCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ParticleAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ParticleAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RenderCpt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result is returned: the field value pushed above.
            return 1;
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ParticleCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ParticleAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ParticleAsset)translator.FastGetCSObj(L, 1);
                
			    
				// Slot 2 is converted to a ParticleSystem array, and a value of another type fails
				// the cast inside the try.
				gen_to_be_invoked.ParticleCpt = (UnityEngine.ParticleSystem[])translator.GetObject(L, 2, typeof(UnityEngine.ParticleSystem[]));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RenderCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ParticleAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ParticleAsset)translator.FastGetCSObj(L, 1);
                
			    
				gen_to_be_invoked.RenderCpt = (UnityEngine.Renderer[])translator.GetObject(L, 2, typeof(UnityEngine.Renderer[]));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No values are returned to Lua after an assignment.
            return 0;
        }
        
		
		
		
		
    }
}
