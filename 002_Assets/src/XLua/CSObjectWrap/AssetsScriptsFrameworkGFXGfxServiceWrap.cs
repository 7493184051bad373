/*
 * Exposes GfxService objects to Lua through xLua. __Register fills an object table with twelve
 * methods and three read-only properties, and a class table whose constructor callback creates a
 * new service. Each callback finds the ObjectTranslator for the calling Lua state, reads the
 * receiver from stack slot 1 and the arguments from later slots, then calls the matching C#
 * member. It pushes any result and returns how many values it pushed. Overloaded methods choose a
 * C# overload by argument count and Lua types, tested in a fixed order, and fill omitted trailing
 * arguments with literal defaults. A C# exception is turned into a Lua error that carries the
 * exception text.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks. The empty instance constructor sets nothing, and no field keeps
    /// state between calls.
    /// </summary>
    public class AssetsScriptsFrameworkGFXGfxServiceWrap 
    {
        public AssetsScriptsFrameworkGFXGfxServiceWrap() 
        {
		}
		
		/// <summary>
		/// Registers GfxService on the given Lua state. Object members must be added between
		/// BeginObjectRegister and EndObjectRegister, and class members between BeginClassRegister
		/// and EndClassRegister, so new registrations belong inside the matching pair.
		/// </summary>
		public static void __Register(IntPtr L)
        {
			// The translator belongs to this Lua state and is what moves C# objects onto and off
			// its stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Framework.GFX.GfxService);
            // The counts 12 and 3 line up with the twelve method registrations and the three
            // getter registrations that follow. Change them together when members are added or
            // removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 12, 3, 0, -1);
			
			// Each name is the key Lua code uses after the colon, e.g.
			// service:GetRuntimeTexBatcher(), and it maps to one static callback below.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRuntimeTexBatcher", _m_GetRuntimeTexBatcher);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Uninitialize", _m_Uninitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CaptureSynchronous", _m_CaptureSynchronous);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReleaseRenderTexture", _m_ReleaseRenderTexture);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayCommon", _m_PlayCommon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayCommonWithCamera", _m_PlayCommonWithCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayCustom", _m_PlayCustom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Stop", _m_Stop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BlurBox", _m_BlurBox);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMaterial", _m_GetMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RenderIterate", _m_RenderIterate);
			
			
			// No setters are registered, so these three properties can be read from Lua but are
			// not assignable through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CommonAsset", _g_get_CommonAsset);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CommonWithCameraAdapter", _g_get_CommonWithCameraAdapter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Adapter", _g_get_Adapter);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table takes __CreateInstance as its constructor, and no static members are
		    // added before EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute marks the static method as a native callback, so Unity's ahead-of-time
		/// builds can hand it to the Lua library. Every callback in this class carries it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            // The try covers both the translator lookup and the constructor, so any exception is
            // reported to Lua as an error instead of escaping from the callback.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
				// GfxService is built with no arguments, so only a stack holding the single value
				// of a plain call is accepted. Any extra argument skips this block and ends in the
				// invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					Assets.Scripts.Framework.GFX.GfxService gen_ret = new Assets.Scripts.Framework.GFX.GfxService();
					// The new service goes back to Lua as an object that the instance methods
					// registered above can be called on. Returning 1 reports one result on the
					// stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// The message joins the prefix with the exception's ToString text, so the Lua
				// error shows the exception type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check failed. No exception was involved.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.GFX.GfxService constructor!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRuntimeTexBatcher(RealStatePtr L)
        {
		    // Single-overload method: the argument count is never read, so any extra Lua arguments
		    // are ignored.
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				// Slot 1 holds the receiver of a colon call. If the cast fails or yields null, the
				// exception from the cast or the call is caught below and raised as a Lua error.
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                
			    
			    {
				    
					// Whatever GetRuntimeTexBatcher returns is pushed through the translator
					// unchanged.
					Assets.Scripts.Framework.GFX.RuntimeTextureBatcher gen_ret = gen_to_be_invoked.GetRuntimeTexBatcher(  );
					translator.Push(L, gen_ret);
				    
				    
                
			    }
				
            
            
            
			// One return value, matching the single push above.
			return 1;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                
			    
			    {
				    
					// The result goes to Lua as a real boolean, so Lua code can test
					// service:Initialize() directly.
					bool gen_ret = gen_to_be_invoked.Initialize(  );
					LuaAPI.lua_pushboolean(L, gen_ret);
				    
				    
                
			    }
				
            
            
            
			return 1;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Uninitialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                
			    
			    {
				    // Uninitialize returns nothing, so nothing is pushed and the callback reports
				    // 0 results.
				    gen_to_be_invoked.Uninitialize(  );
				    
                
			    }
				
            
            
            
			return 0;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CaptureSynchronous(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
            
            
			    // The count includes the receiver in slot 1. A Lua call with three arguments gives
			    // 4 here.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Duration-first forms: every branch below is tried in order, and the first whose
                // count and slot types fit wins. For example, service:CaptureSynchronous(0.5, cam,
                // 256, 128) gives a count of 5, a number in slot 2 and a camera in slot 3, so it
                // takes this branch.
                if(gen_param_count == 5&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    float _duration = (float)LuaAPI.lua_tonumber(L, 2);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 3, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 4);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 5);
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _duration, _renderCamera, _targetWidth, _targetHeight );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Height omitted: the literal 7 takes its place, so (0.5, cam, 256) calls
                // CaptureSynchronous(0.5f, cam, 256, 7).
                if(gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    float _duration = (float)LuaAPI.lua_tonumber(L, 2);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 3, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 4);
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _duration, _renderCamera, _targetWidth, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Width and height both omitted: 0 and 7 are passed for them.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 3)) 
                {
                    float _duration = (float)LuaAPI.lua_tonumber(L, 2);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 3, typeof(UnityEngine.Camera));
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _duration, _renderCamera, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Only a duration: the camera goes in as null, along with 0 and 7.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    float _duration = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _duration, (UnityEngine.Camera)null, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Camera-first forms. They are tried only after the duration-first branches with
                // the same count have failed. For example, (cam, 512, 256) gives a count of 4,
                // fails the count-4 duration check because slot 2 is not a number, and lands in
                // the count-4 camera branch below.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.Camera>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.RenderTextureFormat>(L, 6)) 
                {
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 3);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 4);
                    int _depth = LuaAPI.xlua_tointeger(L, 5);
                    // The format is read through the translator's typed Get, not as a plain
                    // number, because the parameter is the RenderTextureFormat enum.
                    UnityEngine.RenderTextureFormat _readWrite;translator.Get(L, 6, out _readWrite);
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _renderCamera, _targetWidth, _targetHeight, _depth, _readWrite );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.Camera>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 3);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 4);
                    int _depth = LuaAPI.xlua_tointeger(L, 5);
                    
                        // Format omitted: RenderTextureFormat.Default is used.
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _renderCamera, _targetWidth, _targetHeight, _depth, UnityEngine.RenderTextureFormat.Default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.Camera>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 3);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 4);
                    
                        // Depth and format omitted: depth 0 and the default format.
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _renderCamera, _targetWidth, _targetHeight, 0, UnityEngine.RenderTextureFormat.Default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.Camera>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 3);
                    
                        // Only a width: height and depth both become 0.
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _renderCamera, _targetWidth, 0, 0, UnityEngine.RenderTextureFormat.Default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Camera>(L, 2)) 
                {
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                    
                        // Camera alone: width, height and depth are all 0, with the default
                        // format.
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( _renderCamera, 0, 0, 0, UnityEngine.RenderTextureFormat.Default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // No arguments at all: the camera-first overload is called with a null camera,
                // zeros and the default format.
                if(gen_param_count == 1) 
                {
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.CaptureSynchronous( (UnityEngine.Camera)null, 0, 0, 0, UnityEngine.RenderTextureFormat.Default );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, for example a string in slot 2, more than five
            // arguments, or five arguments whose last is not a RenderTextureFormat.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.GFX.GfxService.CaptureSynchronous!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReleaseRenderTexture(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with no count or type check. Whatever the translator yields for
                // it, including for a missing argument, is passed to ReleaseRenderTexture.
                UnityEngine.RenderTexture _rt = (UnityEngine.RenderTexture)translator.GetObject(L, 2, typeof(UnityEngine.RenderTexture));
                
			    
			    {
				    gen_to_be_invoked.ReleaseRenderTexture( _rt );
				    
                
			    }
				
            
            
            
			return 0;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayCommon(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
            
            
			    // Includes the receiver, so service:PlayCommon(path, 1.5) gives 3.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Path-first forms: slot 2 must be a string or nil, and a nil path reaches
                // PlayCommon as null. For example, service:PlayCommon(path, 1.5) matches only the
                // count-3 branch and calls PlayCommon(path, 1.5f, null, 0, 7).
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 5);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 6);
                    
                        UnityEngine.Material gen_ret = gen_to_be_invoked.PlayCommon( _path, _duration, _renderCamera, _targetWidth, _targetHeight );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Height omitted: 7 is passed in its place.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 5);
                    
                        UnityEngine.Material gen_ret = gen_to_be_invoked.PlayCommon( _path, _duration, _renderCamera, _targetWidth, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Width and height omitted: 0 and 7.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    
                        UnityEngine.Material gen_ret = gen_to_be_invoked.PlayCommon( _path, _duration, _renderCamera, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // A number in slot 2 matches none of these branches, even though lua_tostring
                // could convert it, because every check asks for a string or nil.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        UnityEngine.Material gen_ret = gen_to_be_invoked.PlayCommon( _path, _duration, null, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is below 3 or above 6, or when a slot has the wrong type.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.GFX.GfxService.PlayCommon!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayCommonWithCamera(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
            
            
			    // Includes the receiver in slot 1.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Both leading values must be numbers. They are read as doubles and narrowed to
                // float before the call, so a value such as 0.1 becomes the nearest float.
                if(gen_param_count == 6&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    float gen_0 = (float)LuaAPI.lua_tonumber(L, 2);
                    float gen_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 5);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 6);
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.PlayCommonWithCamera( gen_0, gen_1, _renderCamera, _targetWidth, _targetHeight );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 5&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    float gen_0 = (float)LuaAPI.lua_tonumber(L, 2);
                    float gen_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 5);
                    
                        // Height omitted: 7 fills it, as in the other overloaded methods.
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.PlayCommonWithCamera( gen_0, gen_1, _renderCamera, _targetWidth, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)) 
                {
                    float gen_0 = (float)LuaAPI.lua_tonumber(L, 2);
                    float gen_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    
                        // Width and height omitted: 0 and 7.
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.PlayCommonWithCamera( gen_0, gen_1, _renderCamera, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Just the two numbers: service:PlayCommonWithCamera(1, 2) calls
                // PlayCommonWithCamera(1f, 2f, null, 0, 7).
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    float gen_0 = (float)LuaAPI.lua_tonumber(L, 2);
                    float gen_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        UnityEngine.RenderTexture gen_ret = gen_to_be_invoked.PlayCommonWithCamera( gen_0, gen_1, null, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when fewer than two numbers lead the call, or when a later slot has the
            // wrong type.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.GFX.GfxService.PlayCommonWithCamera!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayCustom(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
            
            
			    // Includes the receiver, as in the other dispatchers.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Same argument pattern, order and defaults as PlayCommon, but the result is a
                // BaseAsset pushed as an object rather than a Material.
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 5);
                    int _targetHeight = LuaAPI.xlua_tointeger(L, 6);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.PlayCustom( _path, _duration, _renderCamera, _targetWidth, _targetHeight );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    int _targetWidth = LuaAPI.xlua_tointeger(L, 5);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.PlayCustom( _path, _duration, _renderCamera, _targetWidth, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<UnityEngine.Camera>(L, 4)) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    UnityEngine.Camera _renderCamera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.PlayCustom( _path, _duration, _renderCamera, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    float _duration = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        // Path and duration only: null camera, 0 and 7.
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.PlayCustom( _path, _duration, null, 0, 7 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no path-first branch fit.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.GFX.GfxService.PlayCustom!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Stop(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                
			    
			    {
				    // Stop returns nothing, so no values are pushed.
				    gen_to_be_invoked.Stop(  );
				    
                
			    }
				
            
            
            
			return 0;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_BlurBox(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                // BlurBox reads its arguments without count or type checks. A missing or
                // non-numeric speed becomes 0 under lua_tonumber instead of raising an error.
                UnityEngine.RenderTexture _rt = (UnityEngine.RenderTexture)translator.GetObject(L, 2, typeof(UnityEngine.RenderTexture));
                float _speed = (float)LuaAPI.lua_tonumber(L, 3);
                int _iter = LuaAPI.xlua_tointeger(L, 4);
                
			    
			    {
				    // Three arguments in the order texture, speed, iterations.
				    gen_to_be_invoked.BlurBox( _rt, _speed, _iter );
				    
                
			    }
				
            
            
            
			return 0;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMaterial(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                // lua_tostring turns a number in slot 2 into its string form, so GetMaterial(3)
                // looks up the name "3". A nil gives a null name.
                string _name = LuaAPI.lua_tostring(L, 2);
                
			    
			    {
				    
					UnityEngine.Material gen_ret = gen_to_be_invoked.GetMaterial( _name );
					// The material, or whatever GetMaterial returns, is pushed through the
					// translator unchanged.
					translator.Push(L, gen_ret);
				    
				    
                
			    }
				
            
            
            
			return 1;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RenderIterate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			    
				Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                // RenderIterate reads slots 2 to 5 as texture, material, iteration count and
                // speed. This puts iterations before speed, the reverse of BlurBox, so keep slot
                // numbers matched to each C# parameter list.
                UnityEngine.RenderTexture _rt = (UnityEngine.RenderTexture)translator.GetObject(L, 2, typeof(UnityEngine.RenderTexture));
                UnityEngine.Material _material = (UnityEngine.Material)translator.GetObject(L, 3, typeof(UnityEngine.Material));
                int _iterCount = LuaAPI.xlua_tointeger(L, 4);
                float _speed = (float)LuaAPI.lua_tonumber(L, 5);
                
			    
			    {
				    // No result is pushed, so the callback reports 0.
				    gen_to_be_invoked.RenderIterate( _rt, _material, _iterCount, _speed );
				    
                
			    }
				
            
            
            
			return 0;
		    } catch (System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        
        /// <summary>
        /// Property getter: it reads CommonAsset from the receiver in slot 1 and pushes it. The
        /// return of 1 comes after the try, so it runs only when no exception was raised.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CommonAsset(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CommonAsset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CommonWithCameraAdapter(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                // Same getter pattern for CommonWithCameraAdapter.
                translator.Push(L, gen_to_be_invoked.CommonWithCameraAdapter);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Adapter(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.GFX.GfxService gen_to_be_invoked = (Assets.Scripts.Framework.GFX.GfxService)translator.FastGetCSObj(L, 1);
                // Same getter pattern for Adapter.
                translator.Push(L, gen_to_be_invoked.Adapter);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
	}
}
