/*
 * Exposes the C# action manager `AGE.ActionManager` to Lua through xLua. `__Register` fills the
 * per-object method, getter and setter tables and the class table with static functions. Each
 * static callback follows the same steps: find the translator for the Lua state, read `self` from
 * stack slot 1 (instance members only), convert the remaining stack slots to C# values, call the
 * real member, push any results and return how many it pushed. Where a C# member has overloads or
 * optional parameters, the callback counts the Lua arguments and checks their types to pick one
 * call. Any C# exception, and any argument list that matches no branch, is turned into a Lua error
 * carrying a message.
 */
using System;
using System.Collections.Generic;
using XLua;
using Assets.Plugins.Common;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Stateless bridge class: all its work is done by static callbacks that take only the Lua
    /// state pointer, so one registration serves every ActionManager instance Lua touches.
    /// </summary>
    public class AGEActionManagerWrap 
    {
		/// <summary>
		/// Empty instance constructor; nothing in this class reads instance state, so creating one
		/// has no effect on the binding.
		/// </summary>
		public AGEActionManagerWrap()
		{
		}
		
		/// <summary>
		/// Entry point that binds the ActionManager type into the Lua state `L`. It must run before
		/// Lua code indexes ActionManager objects or the class, because the tables it builds are
		/// what Lua method calls and field reads resolve against. Instance members are registered
		/// between BeginObjectRegister and EndObjectRegister, and static members between
		/// BeginClassRegister and EndClassRegister; each Begin must be matched by its End in that
		/// order.
		/// </summary>
		public static void __Register(IntPtr L)
        {
			// Each Lua state has its own translator, which holds the mapping between Lua userdata
			// and C# objects; every callback below looks it up again the same way instead of
			// caching it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AGE.ActionManager);
			// The three counts match the registrations that follow: 43 METHOD_IDX entries, 17
			// GETTER_IDX entries and 16 SETTER_IDX entries. Getters outnumber setters by one
			// because ResLoader is readable but has no setter. If you add or remove a member
			// below, keep these numbers in step with the list.
			Utils.BeginObjectRegister(type, L, translator, 0, 43, 17, 16, -1);
			
			// Method names are the Lua-visible keys; Lua calls them with colon syntax, e.g.
			// `mgr:GetLod()`, which places the manager in slot 1 where every `_m_` callback
			// expects it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLod", _m_GetLod);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLod", _m_SetLod);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyGameObject", _m_DestroyGameObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InstantiateObject", _m_InstantiateObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadTexture", _m_LoadTexture);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadMaterial", _m_LoadMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsynInstantiateParticleSystem", _m_AsynInstantiateParticleSystem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InstantiateParticleSystem", _m_InstantiateParticleSystem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceStart", _m_ForceStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceStop", _m_ForceStop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopAllActions", _m_StopAllActions);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseAllActions", _m_PauseAllActions);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAllActions", _m_PlayAllActions);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearAllActions", _m_ClearAllActions);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceReloadAction", _m_ForceReloadAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InstantiateAction", _m_InstantiateAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayLuaAction", _m_PlayLuaAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayActionArr", _m_PlayActionArr);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAction", _m_PlayAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySubAction", _m_PlaySubAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopAction", _m_StopAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyObject", _m_DestroyObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveActionAndResource", _m_RemoveActionAndResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyActionInst", _m_DestroyActionInst);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveAction", _m_RemoveAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsActionValid", _m_IsActionValid);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadActionResource", _m_LoadActionResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActionTemplateObjects", _m_GetActionTemplateObjects);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTemplateObjectsForLua", _m_GetTemplateObjectsForLua);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGameObject", _m_LoadGameObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTemplateObjects", _m_GetTemplateObjects);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActionCommonData", _m_GetActionCommonData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DealEffectLod", _m_DealEffectLod);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadAndCacheAssetAction", _m_LoadAndCacheAssetAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheLoadedAsset", _m_CacheLoadedAsset);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLoadResourceCompleted", _m_OnLoadResourceCompleted);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsActionResourceField", _m_IsActionResourceField);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPrefabResourceField", _m_IsPrefabResourceField);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNewGameObject", _m_GetNewGameObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActionAssetParent", _m_SetActionAssetParent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEnableLog", _m_GetEnableLog);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLiftType", _m_SetLiftType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetResLoader", _m_SetResLoader);
			// Getter entries make `mgr.Name` on the Lua side run the matching `_g_get_` callback,
			// so a read always fetches the current C# value rather than a copy taken at
			// registration time.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ResLoader", _g_get_ResLoader);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsUseScriptableAsset", _g_get_IsUseScriptableAsset);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "debugMode", _g_get_debugMode);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SoundEffect", _g_get_SoundEffect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isPrintLog", _g_get_isPrintLog);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "noEffect", _g_get_noEffect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableRecordInfo", _g_get_enableRecordInfo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PreInstantiateAction", _g_get_PreInstantiateAction);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_iActionManagerExpand", _g_get__iActionManagerExpand);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "actionSet", _g_get_actionSet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "actionResourceSet", _g_get_actionResourceSet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "objectReferenceSet", _g_get_objectReferenceSet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "actionCommonDataSet", _g_get_actionCommonDataSet);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "assetLoaderClass", _g_get_assetLoaderClass);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "actionInstPool", _g_get_actionInstPool);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "actionInstResoureMap", _g_get_actionInstResoureMap);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsDynamicInstActions", _g_get_IsDynamicInstActions);
			// Setter entries make `mgr.Name = v` run the matching `_s_set_` callback, which writes
			// straight into the C# object; any member without an entry here, such as ResLoader,
			// cannot be assigned from Lua through this binding.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsUseScriptableAsset", _s_set_IsUseScriptableAsset);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "debugMode", _s_set_debugMode);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SoundEffect", _s_set_SoundEffect);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isPrintLog", _s_set_isPrintLog);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "noEffect", _s_set_noEffect);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableRecordInfo", _s_set_enableRecordInfo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PreInstantiateAction", _s_set_PreInstantiateAction);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_iActionManagerExpand", _s_set__iActionManagerExpand);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "actionSet", _s_set_actionSet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "actionResourceSet", _s_set_actionResourceSet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "objectReferenceSet", _s_set_objectReferenceSet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "actionCommonDataSet", _s_set_actionCommonDataSet);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "assetLoaderClass", _s_set_assetLoaderClass);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "actionInstPool", _s_set_actionInstPool);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "actionInstResoureMap", _s_set_actionInstResoureMap);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsDynamicInstActions", _s_set_IsDynamicInstActions);
			// Closes the instance registration; the null arguments supply no extra handlers beyond
			// the method, getter and setter tables built above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Opens the class table and makes `__CreateInstance` the handler for calling the class
			// as a constructor; there is one static getter (Instance) and no static setter.
			Utils.BeginClassRegister(type, L, __CreateInstance, 4, 1, 0);
			// Registered in the class table, so Lua calls it with dot syntax and no receiver:
			// `ActionManager.GetActionNameFromResource(asset)`. Its callback therefore reads the
			// argument from slot 1, not slot 2.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetActionNameFromResource", _m_GetActionNameFromResource_xlua_st_);
			// These two suffix strings are stored in the class table as plain values at
			// registration, so Lua reads whatever text was passed here, not a live C# field.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActionSuffix", ".bytes");
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActionAssetSuffix", ".asset");
			
			// Instance is exposed as a static getter, so each Lua read of `ActionManager.Instance`
			// calls into C# and returns the current singleton object.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute marks the static method as a native callback target so it can be handed to
        /// the Lua runtime under ahead-of-time compilation; every callback in this class carries it
        /// for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // The whole body sits in a try block so that no C# exception crosses into native Lua
            // code; the catch turns it into a Lua error instead.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack top of exactly 1 means Lua passed only the class table, as in
                // `ActionManager()` with no arguments; any extra argument skips this branch and
                // falls through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // A fresh manager is built here, separate from the one returned by the static
                    // Instance getter; Lua code that wants the shared manager should read Instance
                    // instead.
                    AGE.ActionManager gen_ret = new AGE.ActionManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenation uses the exception's ToString, so the Lua error text holds the
                // exception type, message and stack trace after the "c# exception:" prefix.
                // luaL_error raises the error into Lua; the returned int only satisfies the
                // callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no argument-count branch matched, so the caller learns the
            // constructor was called with the wrong shape rather than getting a C# failure.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager constructor!");
            
        }
        
        
        /// <summary>
        /// Bridges GetLod: takes the manager from slot 1 and returns its current level-of-detail
        /// setting to Lua as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLod(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // FastGetCSObj resolves the userdata in slot 1 to its C# object; if that object is
                // not an ActionManager, the cast throws and the catch turns it into a Lua error,
                // which is what happens when Lua uses a dot instead of a colon.
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        // The enum result is pushed through the translator rather than as a raw
                        // integer, so Lua receives the same enum representation the translator
                        // uses everywhere else.
                        AGE.ELODTYPE gen_ret = gen_to_be_invoked.GetLod(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // Returning 1 tells Lua that exactly one result, the value pushed just above,
                    // is on the stack for the caller.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges SetLod: reads a level-of-detail enum from slot 2 and applies it to the manager;
        /// nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLod(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 into the enum; the conversion is not checked
                // before the call, so a value it cannot convert surfaces as an exception, and from
                // there as a Lua error.
                AGE.ELODTYPE gen_param0;translator.Get(L, 2, out gen_param0);
            
            
                
                {
                    gen_to_be_invoked.SetLod( gen_param0 );
                    
                    
                    
                    // Zero results: the Lua call expression evaluates to nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges DestroyGameObject with a single Unity object argument in slot 2, passed through
        /// without a type check beforehand.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DestroyGameObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a UnityEngine.Object; because this wrapper has no
                // overloads, it does not test the argument type first and relies on the conversion
                // and the cast.
                UnityEngine.Object gen_param0 = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
            
            
                
                {
                    gen_to_be_invoked.DestroyGameObject( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges the two InstantiateObject overloads: a one-argument copy, and a copy placed at a
        /// position and rotation. The argument count plus type checks decide which one runs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InstantiateObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // The count includes the manager in slot 1, so `mgr:InstantiateObject(prefab)`
                // gives 2 and `mgr:InstantiateObject(prefab, pos, rot)` gives 4.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // One-argument form; slot 2 must be assignable to UnityEngine.Object before
                // anything is read.
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Object>(L, 2)) 
                {
                    UnityEngine.Object gen_param0 = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
                    
                    
                    {
                        
                            UnityEngine.Object gen_ret = gen_to_be_invoked.InstantiateObject( gen_param0 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Position and rotation form; all three slots are type-checked, so passing a
                // position without a rotation (count 3) matches neither branch and ends in the
                // invalid-arguments error.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.Object>(L, 2)&& translator.Assignable<UnityEngine.Vector3>(L, 3)&& translator.Assignable<UnityEngine.Quaternion>(L, 4)) 
                {
                    UnityEngine.Object gen_param0 = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
                    UnityEngine.Vector3 gen_param1;translator.Get(L, 3, out gen_param1);
                    UnityEngine.Quaternion gen_param2;translator.Get(L, 4, out gen_param2);
                    
                    
                    {
                        
                            UnityEngine.Object gen_ret = gen_to_be_invoked.InstantiateObject( gen_param0, gen_param1, gen_param2 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Any other count, or a type mismatch in a matched count, lands here; no overload has
            // been invoked at that point.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.InstantiateObject!");
        }
        
        /// <summary>
        /// Bridges LoadTexture with one path-like string from slot 2 and returns the loaded texture
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadTexture(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // lua_tostring accepts a string or a number (numbers are converted to text); a nil
                // or missing argument arrives in C# as null, and what happens then is up to
                // LoadTexture.
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                        UnityEngine.Texture gen_ret = gen_to_be_invoked.LoadTexture( gen_param0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges LoadMaterial in the same way as LoadTexture: a string from slot 2 in, one
        /// material out; the string is not type-checked first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadMaterial(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                        UnityEngine.Material gen_ret = gen_to_be_invoked.LoadMaterial( gen_param0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges AsynInstantiateParticleSystem, whose trailing parameters are optional in C#. Lua
        /// may pass from 5 up to 11 arguments after the manager. Each branch below checks every
        /// slot it reads and then calls the method with exactly that many arguments, so the C#
        /// default values fill the rest.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsynInstantiateParticleSystem(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // The total includes the manager, so valid totals run from 6 to 12; a call with
                // fewer than 5 real arguments matches no branch.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Twelve values: every parameter is supplied. Slot 2 is a name that may be nil,
                // slot 3 the load callback, slot 4 the action, slot 5 a position, slot 6 an
                // optional rotation, slot 7 a parent transform, slots 8 and 9 flags, slot 10 a
                // number, slot 11 a nil-or-string, and slot 12 an optional Vector3.
                if(gen_param_count == 12&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 12)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    // The rotation is read as Nullable<Quaternion>, so the C# side can tell "no
                    // rotation given" apart from an identity rotation.
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    UnityEngine.Transform gen_param5 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Boolean gen_param7 = LuaAPI.lua_toboolean(L, 9);
                    // The Lua number is read as a 64-bit integer and cast to int with no overflow
                    // check, so values outside the int range wrap instead of failing.
                    System.Int32 gen_param8 = (int)LuaAPI.xlua_tointeger(L, 10);
                    System.String gen_param9 = LuaAPI.lua_tostring(L, 11);
                    System.Nullable<UnityEngine.Vector3> gen_param10;translator.Get(L, 12, out gen_param10);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7, gen_param8, gen_param9, gen_param10 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Eleven values: same as above but without the final optional Vector3, which then
                // takes its C# default.
                if(gen_param_count == 11&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    UnityEngine.Transform gen_param5 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Boolean gen_param7 = LuaAPI.lua_toboolean(L, 9);
                    System.Int32 gen_param8 = (int)LuaAPI.xlua_tointeger(L, 10);
                    System.String gen_param9 = LuaAPI.lua_tostring(L, 11);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7, gen_param8, gen_param9 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Ten values: the trailing nil-or-string is dropped as well. Branches are tried
                // from the longest list down, but the exact count test means only one of them can
                // ever match a given call.
                if(gen_param_count == 10&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TNUMBER) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    UnityEngine.Transform gen_param5 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Boolean gen_param7 = LuaAPI.lua_toboolean(L, 9);
                    System.Int32 gen_param8 = (int)LuaAPI.xlua_tointeger(L, 10);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7, gen_param8 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Nine values: both flags are present and the number is absent. A non-boolean in
                // slot 8 or 9 fails the type test even though the values would read as true, so
                // `0` is rejected here rather than treated as true.
                if(gen_param_count == 9&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    UnityEngine.Transform gen_param5 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Boolean gen_param7 = LuaAPI.lua_toboolean(L, 9);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Eight values: only the first flag is supplied. For example,
                // `mgr:AsynInstantiateParticleSystem(name, cb, act, pos, rot, parent, true)` gives
                // a top of 8 and reaches this branch.
                if(gen_param_count == 8&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    UnityEngine.Transform gen_param5 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Seven values: ends at the parent transform; all later parameters take their C#
                // defaults.
                if(gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    UnityEngine.Transform gen_param5 = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Six values, the shortest accepted form: name, callback, action, position and
                // optional rotation. The parent is left to the C# default.
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    IActionInstantiateLoadCallback gen_param1 = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                    AGE.Action gen_param2 = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param3;translator.Get(L, 5, out gen_param3);
                    System.Nullable<UnityEngine.Quaternion> gen_param4;translator.Get(L, 6, out gen_param4);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.AsynInstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is outside 6 to 12 or any checked slot has the wrong type,
            // for example a number passed where the callback belongs.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.AsynInstantiateParticleSystem!");
        }
        
        /// <summary>
        /// Bridges InstantiateParticleSystem, which has the same shape as the async version without
        /// the load callback, so each slot index here is one lower. Accepted totals run from 5 to
        /// 11 values including the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InstantiateParticleSystem(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Eleven values, all parameters: name (nil or string), action, position, optional
                // rotation, parent, two flags, a number, a nil-or-string and an optional Vector3.
                if(gen_param_count == 11&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    UnityEngine.Transform gen_param4 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Boolean gen_param5 = LuaAPI.lua_toboolean(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Int32 gen_param7 = (int)LuaAPI.xlua_tointeger(L, 9);
                    System.String gen_param8 = LuaAPI.lua_tostring(L, 10);
                    System.Nullable<UnityEngine.Vector3> gen_param9;translator.Get(L, 11, out gen_param9);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7, gen_param8, gen_param9 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Ten values: the final optional Vector3 is left to its C# default.
                if(gen_param_count == 10&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    UnityEngine.Transform gen_param4 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Boolean gen_param5 = LuaAPI.lua_toboolean(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Int32 gen_param7 = (int)LuaAPI.xlua_tointeger(L, 9);
                    System.String gen_param8 = LuaAPI.lua_tostring(L, 10);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7, gen_param8 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                if(gen_param_count == 9&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TNUMBER) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    UnityEngine.Transform gen_param4 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Boolean gen_param5 = LuaAPI.lua_toboolean(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Int32 gen_param7 = (int)LuaAPI.xlua_tointeger(L, 9);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                if(gen_param_count == 8&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    UnityEngine.Transform gen_param4 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Boolean gen_param5 = LuaAPI.lua_toboolean(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                if(gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    UnityEngine.Transform gen_param4 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Boolean gen_param5 = LuaAPI.lua_toboolean(L, 7);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    UnityEngine.Transform gen_param4 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                // Five values, the shortest accepted call: name, action, position and optional
                // rotation. Four or fewer falls through to the error below.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    AGE.Action gen_param1 = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                    UnityEngine.Vector3 gen_param2;translator.Get(L, 4, out gen_param2);
                    System.Nullable<UnityEngine.Quaternion> gen_param3;translator.Get(L, 5, out gen_param3);
                    
                    
                    {
                        
                            UnityEngine.GameObject gen_ret = gen_to_be_invoked.InstantiateParticleSystem( gen_param0, gen_param1, gen_param2, gen_param3 );
                            translator.Push(L, gen_ret);
                        
                        
                        
                    }
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Raised when no arity branch matched; the message names the method so the failing Lua
            // call can be found.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.InstantiateParticleSystem!");
        }
        
        /// <summary>
        /// Bridges ForceStart: no arguments beyond the manager and no results. Extra Lua arguments
        /// are not rejected; they are simply never read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ForceStart(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.ForceStart(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges ForceStop in the same no-argument, no-result form as ForceStart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ForceStop(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.ForceStop(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges StopAllActions with no arguments; like the other zero-argument wrappers, it
        /// ignores anything passed after the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopAllActions(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.StopAllActions(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges PauseAllActions, whose only parameter is an optional action. Lua can pass one
        /// action or none.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PauseAllActions(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Two values: slot 2 must be assignable to AGE.Action before it is read and passed
                // on.
                if(gen_param_count == 2&& translator.Assignable<AGE.Action>(L, 2)) 
                {
                    AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                    
                    gen_to_be_invoked.PauseAllActions( gen_param0 );
                    
                    
                    return 0;
                }
                // One value means Lua passed nothing after the manager; null is passed explicitly
                // to the C# parameter in that case.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.PauseAllActions( null );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Three or more values, or a non-action in slot 2, end here.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.PauseAllActions!");
        }
        
        /// <summary>
        /// Bridges PlayAllActions with the same optional-action handling as PauseAllActions: one
        /// action from slot 2, or null when only the manager is on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayAllActions(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                if(gen_param_count == 2&& translator.Assignable<AGE.Action>(L, 2)) 
                {
                    AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                    
                    gen_to_be_invoked.PlayAllActions( gen_param0 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.PlayAllActions( null );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.PlayAllActions!");
        }
        
        /// <summary>
        /// Bridges ClearAllActions, which takes an optional string list and up to three flags. A
        /// branch exists for each length from the manager alone (1) up to all four arguments (5);
        /// every flag slot must hold a real Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearAllActions(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Five values: a CMList<string> followed by three booleans. For example,
                // `mgr:ClearAllActions(list, true, false, true)` gives a top of 5 and reaches this
                // call.
                if(gen_param_count == 5&& translator.Assignable<Assets.Plugins.Common.CMList<string>>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN) 
                {
                    Assets.Plugins.Common.CMList<string> gen_param0 = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<string>));
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    
                    gen_to_be_invoked.ClearAllActions( gen_param0, gen_param1, gen_param2, gen_param3 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&& translator.Assignable<Assets.Plugins.Common.CMList<string>>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN) 
                {
                    Assets.Plugins.Common.CMList<string> gen_param0 = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<string>));
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.ClearAllActions( gen_param0, gen_param1, gen_param2 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<Assets.Plugins.Common.CMList<string>>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    Assets.Plugins.Common.CMList<string> gen_param0 = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<string>));
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.ClearAllActions( gen_param0, gen_param1 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Assets.Plugins.Common.CMList<string>>(L, 2)) 
                {
                    Assets.Plugins.Common.CMList<string> gen_param0 = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<string>));
                    
                    gen_to_be_invoked.ClearAllActions( gen_param0 );
                    
                    
                    return 0;
                }
                // Manager only: null is passed as the list argument and the C# defaults cover the
                // flags.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.ClearAllActions( null );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.ClearAllActions!");
        }
        
        /// <summary>
        /// Bridges ForceReloadAction, taking a name from slot 2 as a string without a prior type
        /// check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ForceReloadAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // A number in slot 2 is converted to its text form, and nil becomes null; either
                // way the call goes ahead.
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    gen_to_be_invoked.ForceReloadAction( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges InstantiateAction: takes an action from slot 2 and returns the action object
        /// produced by the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InstantiateAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            
            
                
                {
                    
                        // The returned action is pushed as a new Lua reference to a C# object, so
                        // Lua and C# share the same instance afterwards.
                        AGE.Action gen_ret = gen_to_be_invoked.InstantiateAction( gen_param0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges PlayLuaAction: a name, two flags and an optional GameObject array. No argument
        /// count or type is checked before the values are read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayLuaAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                // lua_toboolean follows Lua truth rules: only nil and false read as false. A
                // missing argument therefore counts as false, while `0` or an empty string count
                // as true.
                System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                // Slot 5 is read as one value converted to GameObject[], so Lua passes a single
                // array (or a value the translator can turn into one), not a list of separate
                // objects; compare PlayAction, which gathers separate values.
                UnityEngine.GameObject[] gen_param3 = (UnityEngine.GameObject[])translator.GetObject(L, 5, typeof(UnityEngine.GameObject[]));
            
            
                
                {
                    
                        AGE.Action gen_ret = gen_to_be_invoked.PlayLuaAction( gen_param0, gen_param1, gen_param2, gen_param3 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges PlayActionArr with the same argument layout as PlayLuaAction: name, two flags
        /// read by Lua truth rules, and one GameObject[] value in slot 5.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayActionArr(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                UnityEngine.GameObject[] gen_param3 = (UnityEngine.GameObject[])translator.GetObject(L, 5, typeof(UnityEngine.GameObject[]));
            
            
                
                {
                    
                        AGE.Action gen_ret = gen_to_be_invoked.PlayActionArr( gen_param0, gen_param1, gen_param2, gen_param3 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges PlayAction, whose last parameter is a params array, so Lua passes the objects as
        /// separate trailing arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                // GetParams gathers every value from slot 5 up to the stack top into one array.
                // For example, `mgr:PlayAction("a", true, false, go1, go2)` yields a two-element
                // array holding go1 and go2.
                UnityEngine.GameObject[] gen_param3 = translator.GetParams<UnityEngine.GameObject>(L, 5);
            
            
                
                {
                    
                        AGE.Action gen_ret = gen_to_be_invoked.PlayAction( gen_param0, gen_param1, gen_param2, gen_param3 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges PlaySubAction: a parent action, a name, a number and a params array of objects.
        /// It returns the action object from the C# call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlaySubAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                string gen_param1 = LuaAPI.lua_tostring(L, 3);
                // The Lua number is narrowed from double to float, so very precise values lose
                // digits.
                float gen_param2 = (float)LuaAPI.lua_tonumber(L, 4);
                // Trailing objects from slot 5 onward are gathered into the params array, as in
                // PlayAction.
                UnityEngine.GameObject[] gen_param3 = translator.GetParams<UnityEngine.GameObject>(L, 5);
            
            
                
                {
                    
                        AGE.Action gen_ret = gen_to_be_invoked.PlaySubAction( gen_param0, gen_param1, gen_param2, gen_param3 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges the StopAction overloads: one takes a name, another takes an action plus a flag,
        /// and a third takes only an action. The order of the checks matters because two overloads
        /// share an argument count of 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Checked before the action form, so a nil in slot 2 is taken as a null name and
                // calls the string overload. For example, `mgr:StopAction(nil)` runs
                // StopAction((string)null), not the action overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.StopAction( gen_param0 );
                    
                    
                    return 0;
                }
                // Three values: an action plus a real boolean.
                if(gen_param_count == 3&& translator.Assignable<AGE.Action>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.StopAction( gen_param0, gen_param1 );
                    
                    
                    return 0;
                }
                // Two values whose slot 2 is not a string or nil but is assignable to AGE.Action;
                // any other type falls through to the error.
                if(gen_param_count == 2&& translator.Assignable<AGE.Action>(L, 2)) 
                {
                    AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                    
                    gen_to_be_invoked.StopAction( gen_param0 );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for one value, four or more values, or types that fit none of the three
            // forms.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.StopAction!");
        }
        
        /// <summary>
        /// Bridges DestroyObject, taking a GameObject from slot 2; the value is converted without a
        /// prior type check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DestroyObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject gen_param0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            
            
                
                {
                    gen_to_be_invoked.DestroyObject( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges RemoveActionAndResource, keyed by a name string from slot 2 that becomes null
        /// when Lua passes nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveActionAndResource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    gen_to_be_invoked.RemoveActionAndResource( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges DestroyActionInst, passing one action from slot 2 with no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DestroyActionInst(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            
            
                
                {
                    gen_to_be_invoked.DestroyActionInst( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges RemoveAction, passing one action from slot 2 with no result; no overload
        /// selection is involved.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            
            
                
                {
                    gen_to_be_invoked.RemoveAction( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges IsActionValid: an action in, a Lua boolean out.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsActionValid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                AGE.Action gen_param0 = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
            
            
                
                {
                    
                        System.Boolean gen_ret = gen_to_be_invoked.IsActionValid( gen_param0 );
                        // The bool is pushed as a native Lua boolean, not a wrapped object, so Lua
                        // `if` tests work on it directly.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static callback: there is no receiver, so the TextAsset argument is read from slot 1 and
        /// the static C# method is called directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetActionNameFromResource_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    // Slot 1 here is the first real argument, because the function lives in the
                    // class table and is called with dot syntax.
                    UnityEngine.TextAsset gen_param0 = (UnityEngine.TextAsset)translator.GetObject(L, 1, typeof(UnityEngine.TextAsset));
                    
                    string gen_ret = AGE.ActionManager.GetActionNameFromResource( gen_param0 );
                    // The name comes back as a native Lua string.
                    LuaAPI.lua_pushstring(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges LoadActionResource: takes a name string and returns the action object the
        /// manager produces for it, pushed as a shared C# reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadActionResource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                        AGE.Action gen_ret = gen_to_be_invoked.LoadActionResource( gen_param0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges GetActionTemplateObjects: takes a name string and returns a TemplateObject
        /// array.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetActionTemplateObjects(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                        AGE.TemplateObject[] gen_ret = gen_to_be_invoked.GetActionTemplateObjects( gen_param0 );
                        // The array is pushed as a C# object reference, not copied into a Lua
                        // table, so Lua indexes the C# array itself.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges GetTemplateObjectsForLua: a name plus a ListView of template objects go in, and
        /// the list returned by the C# method comes back out.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTemplateObjectsForLua(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                // Slot 3 is converted to a ListView<TemplateObject>; Lua passes the list object it
                // wants used by the call.
                ListView<AGE.TemplateObject> gen_param1 = (ListView<AGE.TemplateObject>)translator.GetObject(L, 3, typeof(ListView<AGE.TemplateObject>));
            
            
                
                {
                    
                        ListView<AGE.TemplateObject> gen_ret = gen_to_be_invoked.GetTemplateObjectsForLua( gen_param0, gen_param1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges LoadGameObject: one name string in, one GameObject out.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadGameObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.LoadGameObject( gen_param0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges GetTemplateObjects, whose list parameter is passed by ref. The callback returns
        /// two Lua values: the bool result and the list as it stands after the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTemplateObjects(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                ListView<AGE.TemplateObject> gen_param1 = (ListView<AGE.TemplateObject>)translator.GetObject(L, 3, typeof(ListView<AGE.TemplateObject>));
            
            
                
                {
                    
                        // The list is passed by ref, so the C# method may replace it with another
                        // instance; the local is updated in place.
                        bool gen_ret = gen_to_be_invoked.GetTemplateObjects( gen_param0, ref gen_param1 );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    // The list is pushed again after the call because Lua cannot see a ref change
                    // otherwise. Use it as `ok, list = mgr:GetTemplateObjects(name, list)` and
                    // continue with the returned list.
                    translator.Push(L, gen_param1);
                        
                    
                    
                    
                    // Two results: the boolean first, then the list.
                    return 2;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges GetActionCommonData, looking up common data by the name string in slot 2 and
        /// returning it as a C# object reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetActionCommonData(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                        AGE.ActionCommonData gen_ret = gen_to_be_invoked.GetActionCommonData( gen_param0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges DealEffectLod, which takes its string by ref. The possibly rewritten string is
        /// returned to Lua as the result of the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DealEffectLod(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
            
            
                
                {
                    
                    // The string is passed by ref, so the method can replace the local with a
                    // different string.
                    gen_to_be_invoked.DealEffectLod( ref gen_param0 );
                    // Lua strings are immutable and the argument slot is not updated, so the
                    // caller must use the return value: `path = mgr:DealEffectLod(path)`.
                    LuaAPI.lua_pushstring(L, gen_param0);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges LoadAndCacheAssetAction, with a required name and up to three optional trailing
        /// arguments (a flag, a number, and another flag). The exact argument count selects how
        /// many are forwarded.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadAndCacheAssetAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Five values: name (nil or string), boolean, number, boolean. Each slot must hold
                // the exact Lua type.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    System.Int32 gen_param2 = (int)LuaAPI.xlua_tointeger(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    
                    gen_to_be_invoked.LoadAndCacheAssetAction( gen_param0, gen_param1, gen_param2, gen_param3 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    System.Int32 gen_param2 = (int)LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.LoadAndCacheAssetAction( gen_param0, gen_param1, gen_param2 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    System.Boolean gen_param1 = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.LoadAndCacheAssetAction( gen_param0, gen_param1 );
                    
                    
                    return 0;
                }
                // Two values: only the name, with the remaining parameters left to their C#
                // defaults.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.LoadAndCacheAssetAction( gen_param0 );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.LoadAndCacheAssetAction!");
        }
        
        /// <summary>
        /// Bridges CacheLoadedAsset, which needs at least a name, an asset, two flags and one
        /// number. Up to four more trailing values may follow. Accepted totals run from 6 to 10
        /// values including the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CacheLoadedAsset(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
            
                
                // Ten values: name, asset, two booleans, two numbers and three booleans, all
                // type-checked.
                if(gen_param_count == 10&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<UnityEngine.Object>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    UnityEngine.Object gen_param1 = (UnityEngine.Object)translator.GetObject(L, 3, typeof(UnityEngine.Object));
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    System.Int32 gen_param4 = (int)LuaAPI.xlua_tointeger(L, 6);
                    System.Int32 gen_param5 = (int)LuaAPI.xlua_tointeger(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Boolean gen_param7 = LuaAPI.lua_toboolean(L, 9);
                    System.Boolean gen_param8 = LuaAPI.lua_toboolean(L, 10);
                    
                    gen_to_be_invoked.CacheLoadedAsset( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7, gen_param8 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 9&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<UnityEngine.Object>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    UnityEngine.Object gen_param1 = (UnityEngine.Object)translator.GetObject(L, 3, typeof(UnityEngine.Object));
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    System.Int32 gen_param4 = (int)LuaAPI.xlua_tointeger(L, 6);
                    System.Int32 gen_param5 = (int)LuaAPI.xlua_tointeger(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    System.Boolean gen_param7 = LuaAPI.lua_toboolean(L, 9);
                    
                    gen_to_be_invoked.CacheLoadedAsset( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6, gen_param7 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 8&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<UnityEngine.Object>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    UnityEngine.Object gen_param1 = (UnityEngine.Object)translator.GetObject(L, 3, typeof(UnityEngine.Object));
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    System.Int32 gen_param4 = (int)LuaAPI.xlua_tointeger(L, 6);
                    System.Int32 gen_param5 = (int)LuaAPI.xlua_tointeger(L, 7);
                    System.Boolean gen_param6 = LuaAPI.lua_toboolean(L, 8);
                    
                    gen_to_be_invoked.CacheLoadedAsset( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5, gen_param6 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<UnityEngine.Object>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    UnityEngine.Object gen_param1 = (UnityEngine.Object)translator.GetObject(L, 3, typeof(UnityEngine.Object));
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    System.Int32 gen_param4 = (int)LuaAPI.xlua_tointeger(L, 6);
                    System.Int32 gen_param5 = (int)LuaAPI.xlua_tointeger(L, 7);
                    
                    gen_to_be_invoked.CacheLoadedAsset( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, gen_param5 );
                    
                    
                    return 0;
                }
                // Six values, the shortest accepted form. Unlike the other branches, it supplies
                // the sixth C# argument itself instead of leaving it to a default.
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<UnityEngine.Object>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    UnityEngine.Object gen_param1 = (UnityEngine.Object)translator.GetObject(L, 3, typeof(UnityEngine.Object));
                    System.Boolean gen_param2 = LuaAPI.lua_toboolean(L, 4);
                    System.Boolean gen_param3 = LuaAPI.lua_toboolean(L, 5);
                    System.Int32 gen_param4 = (int)LuaAPI.xlua_tointeger(L, 6);
                    
                    // The literal 1 fills the parameter Lua omitted. For example,
                    // `mgr:CacheLoadedAsset(name, asset, true, false, 3)` runs
                    // `CacheLoadedAsset(name, asset, true, false, 3, 1)`.
                    gen_to_be_invoked.CacheLoadedAsset( gen_param0, gen_param1, gen_param2, gen_param3, gen_param4, (int)1 );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionManager.CacheLoadedAsset!");
        }
        
        /// <summary>
        /// Bridges OnLoadResourceCompleted: a name, a Unity object and an integer are read without
        /// any count or type checks and forwarded in that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnLoadResourceCompleted(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                UnityEngine.Object gen_param1 = (UnityEngine.Object)translator.GetObject(L, 3, typeof(UnityEngine.Object));
                // The integer is read through xlua_tointeger and cast to int without an overflow
                // check.
                System.Int32 gen_param2 = (int)LuaAPI.xlua_tointeger(L, 4);
            
            
                
                {
                    gen_to_be_invoked.OnLoadResourceCompleted( gen_param0, gen_param1, gen_param2 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges IsActionResourceField: two strings in, one Lua boolean out. Either string
        /// arrives as null if Lua passes nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsActionResourceField(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                string gen_param1 = LuaAPI.lua_tostring(L, 3);
            
            
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.IsActionResourceField( gen_param0, gen_param1 );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges IsPrefabResourceField with the same two-string, one-boolean shape as
        /// IsActionResourceField.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsPrefabResourceField(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                string gen_param1 = LuaAPI.lua_tostring(L, 3);
            
            
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.IsPrefabResourceField( gen_param0, gen_param1 );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges GetNewGameObject: no arguments, and one GameObject pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetNewGameObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetNewGameObject(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges SetActionAssetParent, passing one GameObject from slot 2 with no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetActionAssetParent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject gen_param0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            
            
                
                {
                    gen_to_be_invoked.SetActionAssetParent( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges GetEnableLog, pushing its bool as a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetEnableLog(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.GetEnableLog(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges SetLiftType with one integer argument and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLiftType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // The integer is cast to int without a range check, so a value such as 2^32 + 5
                // wraps around to 5.
                System.Int32 gen_param0 = (int)LuaAPI.xlua_tointeger(L, 2);
            
            
                
                {
                    gen_to_be_invoked.SetLiftType( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bridges SetResLoader. Because ResLoader has a getter but no setter entry, this method is
        /// how Lua sets the manager's asset loader.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetResLoader(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                AssetLoader gen_param0 = (AssetLoader)translator.GetObject(L, 2, typeof(AssetLoader));
            
            
                
                {
                    gen_to_be_invoked.SetResLoader( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter for ResLoader. Unlike method callbacks, getters return their result count after
        /// the try block, and a failure inside it still becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ResLoader(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ResLoader);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the loader object, is left on the stack for the field read.
            return 1;
        }
        
        /// <summary>
        /// Static getter: no receiver is read, so `ActionManager.Instance` works without any object
        /// in slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Pushes whatever the static property holds at the time of the read, so repeated
                // reads in Lua can see a different object if the property changes.
                translator.Push(L, AGE.ActionManager.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Getter for IsUseScriptableAsset, pushed as a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsUseScriptableAsset(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsUseScriptableAsset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for debugMode, pushed as a native Lua boolean read from the manager in slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_debugMode(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.debugMode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SoundEffect; the bool is pushed directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SoundEffect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SoundEffect);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for isPrintLog; the bool is pushed directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isPrintLog(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isPrintLog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for noEffect; the bool is pushed directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_noEffect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.noEffect);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for enableRecordInfo; the bool is pushed directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_enableRecordInfo(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableRecordInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PreInstantiateAction; the bool is pushed directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PreInstantiateAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.PreInstantiateAction);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for the _iActionManagerExpand member, whose declared type is an interface.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__iActionManagerExpand(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // PushAny picks the conversion from the object's runtime type rather than the
                // declared interface type, so Lua sees the concrete object's members as far as
                // they are bound.
                translator.PushAny(L, gen_to_be_invoked._iActionManagerExpand);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for actionSet. It pushes a reference to the same ListView the manager holds, so
        /// changes Lua makes through it affect the manager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_actionSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.actionSet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for actionResourceSet, the name-to-action dictionary, pushed as a shared
        /// reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_actionResourceSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.actionResourceSet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for objectReferenceSet, mapping GameObjects to lists of actions, pushed as a
        /// shared reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_objectReferenceSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.objectReferenceSet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for actionCommonDataSet, the name-to-common-data dictionary, pushed as a shared
        /// reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_actionCommonDataSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.actionCommonDataSet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for assetLoaderClass, the only string-typed field here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_assetLoaderClass(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Pushed as a native Lua string copy, so editing it in Lua does not change the C#
                // field; Lua must assign to the field to change it.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.assetLoaderClass);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for actionInstPool, a Dictionary from action to a list of ActionInstInfo, pushed
        /// as a shared reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_actionInstPool(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.actionInstPool);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for actionInstResoureMap, a Dictionary from action to action, pushed as a shared
        /// reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_actionInstResoureMap(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.actionInstResoureMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for IsDynamicInstActions; the bool is pushed directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsDynamicInstActions(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsDynamicInstActions);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for IsUseScriptableAsset. Setters read the receiver from slot 1 and the new value
        /// from slot 2, and return 0 because assignment yields nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsUseScriptableAsset(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Converted by Lua truth rules without a type check, so assigning nil stores false
                // while assigning 0 or "" stores true.
                gen_to_be_invoked.IsUseScriptableAsset = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_debugMode(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Lua truth rules apply here too: `mgr.debugMode = nil` turns it off, and any
                // non-nil, non-false value turns it on.
                gen_to_be_invoked.debugMode = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SoundEffect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Same Lua-truth conversion for SoundEffect; no type check runs before the write.
                gen_to_be_invoked.SoundEffect = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isPrintLog(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Same Lua-truth conversion for isPrintLog.
                gen_to_be_invoked.isPrintLog = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_noEffect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Same Lua-truth conversion for noEffect.
                gen_to_be_invoked.noEffect = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_enableRecordInfo(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Same Lua-truth conversion for enableRecordInfo.
                gen_to_be_invoked.enableRecordInfo = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PreInstantiateAction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Same Lua-truth conversion for PreInstantiateAction.
                gen_to_be_invoked.PreInstantiateAction = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__iActionManagerExpand(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Replaces the interface reference with whatever slot 2 converts to; if the
                // converted object does not implement the interface, the cast throws and Lua
                // receives an error.
                gen_to_be_invoked._iActionManagerExpand = (AGE.IActionManagerExpand)translator.GetObject(L, 2, typeof(AGE.IActionManagerExpand));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_actionSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Assigning replaces the whole ListView reference the manager holds, so later C#
                // code works on the new list and the old one is no longer reached through this
                // field.
                gen_to_be_invoked.actionSet = (ListView<AGE.Action>)translator.GetObject(L, 2, typeof(ListView<AGE.Action>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_actionResourceSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Replaces the entire name-to-action dictionary; entries in the old dictionary are
                // not carried over.
                gen_to_be_invoked.actionResourceSet = (DictionaryView<string, AGE.Action>)translator.GetObject(L, 2, typeof(DictionaryView<string, AGE.Action>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_objectReferenceSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Replaces the GameObject-to-actions map wholesale with the converted slot 2
                // value.
                gen_to_be_invoked.objectReferenceSet = (DictionaryObjectView<UnityEngine.GameObject, ListView<AGE.Action>>)translator.GetObject(L, 2, typeof(DictionaryObjectView<UnityEngine.GameObject, ListView<AGE.Action>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_actionCommonDataSet(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Replaces the common-data dictionary wholesale with the converted slot 2 value.
                gen_to_be_invoked.actionCommonDataSet = (DictionaryView<string, AGE.ActionCommonData>)translator.GetObject(L, 2, typeof(DictionaryView<string, AGE.ActionCommonData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_assetLoaderClass(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // A number in slot 2 is stored as its text form, and nil stores null.
                gen_to_be_invoked.assetLoaderClass = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_actionInstPool(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Replaces the instance pool dictionary with the converted slot 2 value; the
                // previous pool is no longer reachable through this field.
                gen_to_be_invoked.actionInstPool = (Dictionary<AGE.Action, ListView<AGE.ActionManager.ActionInstInfo>>)translator.GetObject(L, 2, typeof(Dictionary<AGE.Action, ListView<AGE.ActionManager.ActionInstInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_actionInstResoureMap(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Replaces the action-to-action map with the converted slot 2 value.
                gen_to_be_invoked.actionInstResoureMap = (Dictionary<AGE.Action, AGE.Action>)translator.GetObject(L, 2, typeof(Dictionary<AGE.Action, AGE.Action>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsDynamicInstActions(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionManager gen_to_be_invoked = (AGE.ActionManager)translator.FastGetCSObj(L, 1);
                // Lua-truth conversion again: nil or false clears the flag, and anything else sets
                // it.
                gen_to_be_invoked.IsDynamicInstActions = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
