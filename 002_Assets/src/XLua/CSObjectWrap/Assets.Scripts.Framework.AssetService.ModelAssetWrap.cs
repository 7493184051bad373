/*
 * Lets Lua code create ModelAsset objects and read or write five of its fields: a List of
 * CResource, a Renderer array, a bool array, an Animation component and a UIMaterialAdapter.
 * __Register must run once for a Lua state before scripts use the type. It fills the instance
 * metatable with one getter and one setter per field, then builds the class table, whose call goes
 * to __CreateInstance. Every callback finds the ObjectTranslator for the state and moves values
 * between the Lua stack and C#. Any exception is turned into a Lua error that carries the
 * exception text, so it never escapes into native code.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using System.Collections.Generic;
using XLua;
using Assets.Scripts.Framework.AssetService;
using Assets.Plugins.Resource;
using UnityEngine;
using Assets.Scripts.Framework.UI.MaterialAdapter;


namespace XLua.CSObjectWrap
{
    public class AssetsScriptsFrameworkAssetServiceModelAssetWrap
    {
		public AssetsScriptsFrameworkAssetServiceModelAssetWrap()
		{
		}
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Framework.AssetService.ModelAsset);
			// The last two arguments are the getter and setter counts (5 and 5), and the two zeros
			// are the metamethod and method counts; they size the tables, so they should change
			// together with the RegisterFunc calls below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5);
			
			
			// The string is the name Lua code uses, so reading asset.Render calls _g_get_Render;
			// each field name is registered once as a getter and once as a setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnimationResources", _g_get_AnimationResources);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Render", _g_get_Render);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RenderEnable", _g_get_RenderEnable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnimationCpt", _g_get_AnimationCpt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Adapter", _g_get_Adapter);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AnimationResources", _s_set_AnimationResources);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Render", _s_set_Render);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RenderEnable", _s_set_RenderEnable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AnimationCpt", _s_set_AnimationCpt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Adapter", _s_set_Adapter);
            
			// Null is passed for the optional indexer, new-indexer and base-type arguments, which
			// closes the instance side of the registration.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Calling the class table from Lua, as ModelAsset(), is routed to __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// The attribute lets AOT builds such as IL2CPP hand this static method to the native Lua
		/// library as a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua passes the class table itself as the first argument of the call, so exactly
                // one stack value means no constructor arguments; ModelAsset(x) leaves two values
                // and falls through to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Framework.AssetService.ModelAsset gen_ret = new Assets.Scripts.Framework.AssetService.ModelAsset();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // The exception text, including its stack trace, is reported to Lua as an error
                // instead of crossing back into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was not one, because the successful branch
            // returns early.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.ModelAsset constructor!");
        }
		
		
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AnimationResources(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the object the field is read from; a nil there makes the field
			    // access throw, and a different userdata type fails the cast, and both end in the
			    // catch below.
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AnimationResources);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the field pushed above, is returned to Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Render(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Render);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RenderEnable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RenderEnable);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AnimationCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AnimationCpt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Adapter(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Adapter);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        /// <summary>
        /// For asset.AnimationResources = list, slot 1 is the asset and slot 2 the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AnimationResources(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                
			    
				// GetObject converts the Lua value at slot 2 to the list type; a value that does
				// not convert fails the cast and becomes a Lua error through the catch.
				gen_to_be_invoked.AnimationResources = (System.Collections.Generic.List<Assets.Plugins.Resource.CResource>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Assets.Plugins.Resource.CResource>));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the stack, hence zero.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Render(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                
			    
				// The whole array reference is replaced; nothing here checks its length against
				// the bool array set by _s_set_RenderEnable.
				gen_to_be_invoked.Render = (UnityEngine.Renderer[])translator.GetObject(L, 2, typeof(UnityEngine.Renderer[]));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RenderEnable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                
			    
				gen_to_be_invoked.RenderEnable = (bool[])translator.GetObject(L, 2, typeof(bool[]));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AnimationCpt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                
			    
				// A nil value clears the field, because the cast of null succeeds.
				gen_to_be_invoked.AnimationCpt = (UnityEngine.Animation)translator.GetObject(L, 2, typeof(UnityEngine.Animation));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Adapter(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Framework.AssetService.ModelAsset gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.ModelAsset)translator.FastGetCSObj(L, 1);
                
			    
				// The same slot 2 conversion applies here, with UIMaterialAdapter as the target
				// type.
				gen_to_be_invoked.Adapter = (Assets.Scripts.Framework.UI.MaterialAdapter.UIMaterialAdapter)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.UI.MaterialAdapter.UIMaterialAdapter));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
