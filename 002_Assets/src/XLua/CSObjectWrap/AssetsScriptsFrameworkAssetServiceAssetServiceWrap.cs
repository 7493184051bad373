/*
 * Exposes the AssetService asset loader to Lua scripts through xLua. A registration routine
 * installs the instance methods, a constructor and two static boolean fields into a Lua state, and
 * each entry point is a static callback that Lua invokes with the raw state pointer. Every
 * instance callback takes the receiving AssetService from stack slot 1, reads the remaining slots
 * as arguments, calls the matching C# method and returns how many results it pushed. When a C#
 * method has several overloads, the callback picks one by the argument count from lua_gettop,
 * which includes the receiver, then by type checks on each slot, and the first branch that matches
 * wins. A C# exception, or a call that matches no branch, is raised as a Lua error. The class
 * keeps no state of its own: everything lives on the AssetService instance or in its static
 * fields.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using RealStatePtr = System.IntPtr;
    using LuaAPI = XLua.LuaDLL.Lua;


    /// <summary>
    /// Holds only static callbacks and the registration routine. The class has no fields, so the
    /// empty constructor below gives instances nothing to carry.
    /// </summary>
    public class AssetsScriptsFrameworkAssetServiceAssetServiceWrap
    {
        
        
        public AssetsScriptsFrameworkAssetServiceAssetServiceWrap()
        {
        }
        
        
        /// <summary>
        /// Call this once for a Lua state, passing its pointer L, before any Lua code uses
        /// AssetService. It fills the per-instance method table first, then the class table with
        /// the constructor and the static field accessors. Each Begin call must come before its
        /// registrations and each End call after them, because the negative stack indices used in
        /// between point at the tables that the Begin call leaves on the stack.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator bound to this Lua state converts between C# objects and Lua values.
            // Every callback below looks it up from L in the same way instead of caching it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Assets.Scripts.Framework.AssetService.AssetService);
            // The counts 0, 20, 0, 0 size the tables for meta functions, methods, getters and
            // setters. The 20 matches the twenty RegisterFunc calls that follow, and no instance
            // getters or setters are registered.
            Utils.BeginObjectRegister(type, L, translator, 0, 20, 0, 0, (-1));
            // Index -3 addresses the method table, so each name registered here becomes callable
            // from Lua as obj:Name(...) on an AssetService handle.
            Utils.RegisterFunc(L, (-3), "Destroy", _m_Destroy);
            Utils.RegisterFunc(L, (-3), "SetStateName", _m_SetStateName);
            Utils.RegisterFunc(L, (-3), "SetBundleLoadType", _m_SetBundleLoadType);
            Utils.RegisterFunc(L, (-3), "StartPreloadAfterUpdate", _m_StartPreloadAfterUpdate);
            Utils.RegisterFunc(L, (-3), "ClearCache", _m_ClearCache);
            Utils.RegisterFunc(L, (-3), "AddLoad", _m_AddLoad);
            Utils.RegisterFunc(L, (-3), "Load", _m_Load);
            Utils.RegisterFunc(L, (-3), "LoadAsyn", _m_LoadAsyn);
            Utils.RegisterFunc(L, (-3), "CancelAsyn", _m_CancelAsyn);
            Utils.RegisterFunc(L, (-3), "LoadUIAsset", _m_LoadUIAsset);
            Utils.RegisterFunc(L, (-3), "LoadUIParticleAsset", _m_LoadUIParticleAsset);
            Utils.RegisterFunc(L, (-3), "LoadModelAsset", _m_LoadModelAsset);
            Utils.RegisterFunc(L, (-3), "LoadSpineAsset", _m_LoadSpineAsset);
            Utils.RegisterFunc(L, (-3), "LoadTextureAsset", _m_LoadTextureAsset);
            Utils.RegisterFunc(L, (-3), "LoadInstantiateAsset", _m_LoadInstantiateAsset);
            Utils.RegisterFunc(L, (-3), "LoadPrimitiveAsset", _m_LoadPrimitiveAsset);
            Utils.RegisterFunc(L, (-3), "LoadAgeAsset", _m_LoadAgeAsset);
            Utils.RegisterFunc(L, (-3), "Unload", _m_Unload);
            Utils.RegisterFunc(L, (-3), "IsAssetExist", _m_IsAssetExist);
            Utils.RegisterFunc(L, (-3), "BattleUnloadUnused", _m_BattleUnloadUnused);
            // Closes the instance registration opened above. No extra handlers are supplied, so
            // lookups rely on the method table just filled.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the constructor for AssetService() in Lua. The two trailing
            // 2s match the two static getters and two static setters registered next.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 2, 2);
            // Index -2 is the static getter table and -1 the static setter table. Each static
            // field is therefore registered twice under the same name, once for reading and once
            // for assignment.
            Utils.RegisterFunc(L, (-2), "AlwaysGc", _g_get_AlwaysGc);
            Utils.RegisterFunc(L, (-2), "ModelDiffuseShader", _g_get_ModelDiffuseShader);
            Utils.RegisterFunc(L, (-1), "AlwaysGc", _s_set_AlwaysGc);
            Utils.RegisterFunc(L, (-1), "ModelDiffuseShader", _s_set_ModelDiffuseShader);
            // Closes the class registration. After this the type is fully visible to Lua code
            // running on L.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute lets ahead-of-time compiled platforms expose this
        /// static method as an entry point that native Lua can call. Every callback here carries it
        /// and returns the number of values it left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the value the call was made on, so a stack of exactly one slot
			    // means Lua gave no constructor arguments. Any other count skips this block and
			    // reaches the invalid-arguments error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    // The new AssetService is pushed through the translator, which gives Lua a
                    // handle to the C# object. Returning 1 makes that handle the result of the
                    // constructor call.
                    Assets.Scripts.Framework.AssetService.AssetService gen_ret = new Assets.Scripts.Framework.AssetService.AssetService();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception inserts its full text (type, message and stack
                // trace) into the Lua error message. A C# failure therefore reaches Lua scripts
                // with its details intact.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not 1, because both the success path and the
            // exception path return earlier.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService constructor!");
            
        }
        
        /// <summary>
        /// Destroy has a single signature, so this callback does no count or type check, and any
        /// extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Destroy(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj resolves slot 1, the receiver in svc:Destroy(), to its C# object.
                // If that is not an AssetService, the cast or the method call throws, and the
                // catch turns this into a Lua error.
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Destroy(  );
                
                
                
                // Returning zero results makes the Lua call evaluate to nothing.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// SetStateName reads two string slots without checking the argument count or types first.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetStateName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
                // lua_tostring yields null for nil, so a nil argument reaches SetStateName as
                // null. A Lua number here is turned into its string form under Lua's usual
                // conversion rules.
                string _downloadName = LuaAPI.lua_tostring(L, 2);
                string _indexDownloadTag = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.SetStateName( _downloadName, _indexDownloadTag );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// SetBundleLoadType passes a single integer from Lua to the service.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBundleLoadType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
                // No type check comes before this read, unlike in the overloaded callbacks, so a
                // non-number in slot 2 is not rejected with the invalid-arguments message.
                int _type = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.SetBundleLoadType( _type );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// StartPreloadAfterUpdate accepts two call shapes: with or without a progress callback
        /// after the completion callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartPreloadAfterUpdate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                // The count includes the receiver. For example, svc:StartPreloadAfterUpdate(true,
                // done, prog) gives 4, and leaving out prog gives 3.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Slot 2 must be an actual Lua boolean, not just a truthy value. A number or nil
                // there fails both branches and ends in the invalid-arguments error.
                if(gen_param_count == 4&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2) && translator.Assignable<System.Action<bool>>(L, 3) && translator.Assignable<System.Action<float>>(L, 4)) 
                {
                    bool _forceLoad = LuaAPI.lua_toboolean(L, 2);
                    // GetDelegate wraps the Lua value in slot 3 as an Action<bool>, so when the C#
                    // side invokes the callback, control returns into Lua.
                    System.Action<bool> _callback = translator.GetDelegate<System.Action<bool>>(L, 3);
                    System.Action<float> _progressCallback = translator.GetDelegate<System.Action<float>>(L, 4);
                    
                    gen_to_be_invoked.StartPreloadAfterUpdate( _forceLoad, _callback, _progressCallback );
                    
                    
                    
                    return 0;
                }
                // This is checked only after the four-slot form fails, so a three-slot call never
                // reaches the progress-callback overload.
                if(gen_param_count == 3&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2) && translator.Assignable<System.Action<bool>>(L, 3)) 
                {
                    bool _forceLoad = LuaAPI.lua_toboolean(L, 2);
                    System.Action<bool> _callback = translator.GetDelegate<System.Action<bool>>(L, 3);
                    
                    // The shorter form passes null for the progress callback instead of leaving it
                    // out.
                    gen_to_be_invoked.StartPreloadAfterUpdate( _forceLoad, _callback, null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when neither the four-slot nor the three-slot shape matches, for example
            // svc:StartPreloadAfterUpdate(true) with no callback.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.StartPreloadAfterUpdate!");
        }
        
        /// <summary>
        /// ClearCache maps to four C# overloads. The order of the checks below decides which
        /// overload receives input that could fit more than one of them.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearCache(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // With only the receiver on the stack, the parameterless overload is called.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.ClearCache(  );
                    
                    
                    
                    return 0;
                }
                // A single path argument may be nil or a string, and nil arrives at ClearCache as
                // null.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ClearCache( _bundlePath );
                    
                    
                    
                    return 0;
                }
                // With four slots, the string form is tested before the list form. So
                // svc:ClearCache(nil, nil, 1) matches here and calls the string overload with two
                // nulls, never the list overload.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    string _assetName = LuaAPI.lua_tostring(L, 2);
                    string _bundlePath = LuaAPI.lua_tostring(L, 3);
                    int _assetType = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.ClearCache( _assetName, _bundlePath, _assetType );
                    
                    
                    
                    return 0;
                }
                // Four-slot calls reach this branch only when slot 2 or slot 3 is neither nil nor
                // a string, such as CMList objects already held by Lua. Assignable confirms that
                // both convert to CMList<string>.
                if(gen_param_count == 4&& translator.Assignable<Assets.Plugins.Common.CMList<string>>(L, 2)&& translator.Assignable<Assets.Plugins.Common.CMList<string>>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    // GetObject performs the conversion that Assignable just approved, and the
                    // result is cast to the list type expected by the overload.
                    Assets.Plugins.Common.CMList<string> _assetNameList = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<string>));
                    Assets.Plugins.Common.CMList<string> _bundlePathList = (Assets.Plugins.Common.CMList<string>)translator.GetObject(L, 3, typeof(Assets.Plugins.Common.CMList<string>));
                    int _assetType = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.ClearCache( _assetNameList, _bundlePathList, _assetType );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Falls through here for counts other than 1, 2 and 4, or when the types fit no
            // branch. For example, svc:ClearCache(5) fails because a number is neither nil nor a
            // string.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.ClearCache!");
        }
        
        /// <summary>
        /// AddLoad accepts eight arguments after the receiver, or seven with the trailing priority
        /// omitted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddLoad(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The nine slots are the receiver, then a counter, a callback object, an id, an
                // asset name, an asset type, a bundle path, an item counter and a priority. Slots
                // 5 and 7 may be nil.
                if(gen_param_count == 9&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9)) 
                {
                    int _addBundleCounter = LuaAPI.xlua_tointeger(L, 2);
                    // Slot 3 must convert to IAssetLoadCallback, which the Assignable check above
                    // already confirmed for this branch.
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _callerCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 3, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    int _id = LuaAPI.xlua_tointeger(L, 4);
                    string _assetName = LuaAPI.lua_tostring(L, 5);
                    int _assetType = LuaAPI.xlua_tointeger(L, 6);
                    string _bundlePath = LuaAPI.lua_tostring(L, 7);
                    int _itemCounter = LuaAPI.xlua_tointeger(L, 8);
                    int _priority = LuaAPI.xlua_tointeger(L, 9);
                    
                    gen_to_be_invoked.AddLoad( _addBundleCounter, _callerCallback, _id, _assetName, _assetType, _bundlePath, _itemCounter, _priority );
                    
                    
                    
                    return 0;
                }
                // Eight slots drop the priority. This branch calls the C# overload that has no
                // priority parameter and leaves its handling to that overload.
                if(gen_param_count == 8&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)) 
                {
                    int _addBundleCounter = LuaAPI.xlua_tointeger(L, 2);
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _callerCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 3, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    int _id = LuaAPI.xlua_tointeger(L, 4);
                    string _assetName = LuaAPI.lua_tostring(L, 5);
                    int _assetType = LuaAPI.xlua_tointeger(L, 6);
                    string _bundlePath = LuaAPI.lua_tostring(L, 7);
                    int _itemCounter = LuaAPI.xlua_tointeger(L, 8);
                    
                    gen_to_be_invoked.AddLoad( _addBundleCounter, _callerCallback, _id, _assetName, _assetType, _bundlePath, _itemCounter );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.AddLoad!");
        }
        
        /// <summary>
        /// Load returns a C# bool to Lua and accepts three lengths of argument list. Trailing
        /// timeout and priority values may be left out.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Seven slots carry a timeout and a priority after the callback. For example,
                // svc:Load(path, name, 2, cb, 10, 1) gives a stack count of 7.
                if(gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<System.Action>(L, 5)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    string _assetName = LuaAPI.lua_tostring(L, 3);
                    int _assetType = LuaAPI.xlua_tointeger(L, 4);
                    // The Lua value in slot 5 becomes a parameterless Action, which the C# side
                    // can invoke later to call back into Lua.
                    System.Action _callback = translator.GetDelegate<System.Action>(L, 5);
                    int _timeout = LuaAPI.xlua_tointeger(L, 6);
                    int _priority = LuaAPI.xlua_tointeger(L, 7);
                    
                        bool gen_ret = gen_to_be_invoked.Load( _bundlePath, _assetName, _assetType, _callback, _timeout, _priority );
                        // lua_pushboolean turns the C# result into a Lua boolean. Returning 1
                        // makes it the value of the Lua call.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Six slots drop only the priority and call the overload that ends at the timeout.
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<System.Action>(L, 5)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    string _assetName = LuaAPI.lua_tostring(L, 3);
                    int _assetType = LuaAPI.xlua_tointeger(L, 4);
                    System.Action _callback = translator.GetDelegate<System.Action>(L, 5);
                    int _timeout = LuaAPI.xlua_tointeger(L, 6);
                    
                        bool gen_ret = gen_to_be_invoked.Load( _bundlePath, _assetName, _assetType, _callback, _timeout );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Five slots drop both the timeout and the priority. Slot 5 must still convert to
                // an Action, so a call that leaves out the callback fails every branch.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<System.Action>(L, 5)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    string _assetName = LuaAPI.lua_tostring(L, 3);
                    int _assetType = LuaAPI.xlua_tointeger(L, 4);
                    System.Action _callback = translator.GetDelegate<System.Action>(L, 5);
                    
                        bool gen_ret = gen_to_be_invoked.Load( _bundlePath, _assetName, _assetType, _callback );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 5, 6 or 7, or when a slot has the wrong type, for
            // example a number in the bundle path slot.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.Load!");
        }
        
        /// <summary>
        /// LoadAsyn has four accepted arities. The two shortest forms fill in fixed values rather
        /// than calling a shorter C# overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadAsyn(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Nine slots supply every parameter, in the same order as AddLoad, ending with the
                // item counter and the priority.
                if(gen_param_count == 9&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9)) 
                {
                    int _addBundleCounter = LuaAPI.xlua_tointeger(L, 2);
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _callerCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 3, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    int _id = LuaAPI.xlua_tointeger(L, 4);
                    string _assetName = LuaAPI.lua_tostring(L, 5);
                    int _assetType = LuaAPI.xlua_tointeger(L, 6);
                    string _bundlePath = LuaAPI.lua_tostring(L, 7);
                    int _itemCounter = LuaAPI.xlua_tointeger(L, 8);
                    int _priority = LuaAPI.xlua_tointeger(L, 9);
                    
                    gen_to_be_invoked.LoadAsyn( _addBundleCounter, _callerCallback, _id, _assetName, _assetType, _bundlePath, _itemCounter, _priority );
                    
                    
                    
                    return 0;
                }
                // Eight slots drop the priority and call the overload that has no priority
                // parameter.
                if(gen_param_count == 8&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 8)) 
                {
                    int _addBundleCounter = LuaAPI.xlua_tointeger(L, 2);
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _callerCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 3, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    int _id = LuaAPI.xlua_tointeger(L, 4);
                    string _assetName = LuaAPI.lua_tostring(L, 5);
                    int _assetType = LuaAPI.xlua_tointeger(L, 6);
                    string _bundlePath = LuaAPI.lua_tostring(L, 7);
                    int _itemCounter = LuaAPI.xlua_tointeger(L, 8);
                    
                    gen_to_be_invoked.LoadAsyn( _addBundleCounter, _callerCallback, _id, _assetName, _assetType, _bundlePath, _itemCounter );
                    
                    
                    
                    return 0;
                }
                // Seven slots leave out the item counter. Slot 7, the bundle path, may be nil.
                if(gen_param_count == 7&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)) 
                {
                    int _addBundleCounter = LuaAPI.xlua_tointeger(L, 2);
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _callerCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 3, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    int _id = LuaAPI.xlua_tointeger(L, 4);
                    string _assetName = LuaAPI.lua_tostring(L, 5);
                    int _assetType = LuaAPI.xlua_tointeger(L, 6);
                    string _bundlePath = LuaAPI.lua_tostring(L, 7);
                    
                    // The item counter that Lua left out is filled with 1 here, so svc:LoadAsyn(c,
                    // cb, id, name, t, path) behaves as if 1 had been passed.
                    gen_to_be_invoked.LoadAsyn( _addBundleCounter, _callerCallback, _id, _assetName, _assetType, _bundlePath, 1 );
                    
                    
                    
                    return 0;
                }
                // Six slots end at the asset type and leave out both the bundle path and the item
                // counter.
                if(gen_param_count == 6&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) 
                {
                    int _addBundleCounter = LuaAPI.xlua_tointeger(L, 2);
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _callerCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 3, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    int _id = LuaAPI.xlua_tointeger(L, 4);
                    string _assetName = LuaAPI.lua_tostring(L, 5);
                    int _assetType = LuaAPI.xlua_tointeger(L, 6);
                    
                    // The missing path becomes null and the missing item counter becomes 1 in the
                    // call below.
                    gen_to_be_invoked.LoadAsyn( _addBundleCounter, _callerCallback, _id, _assetName, _assetType, null, 1 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadAsyn!");
        }
        
        /// <summary>
        /// CancelAsyn cancels either by numeric id or by callback object. In both cases the bundle
        /// path may be given or left out.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CancelAsyn(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The numeric check runs before the callback check, so a number in slot 2 always
                // selects the id form.
                if(gen_param_count == 3&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    string _bundlePath = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.CancelAsyn( _id, _bundlePath );
                    
                    
                    
                    return 0;
                }
                // Two slots with a number call the id form with a null bundle path.
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) 
                {
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.CancelAsyn( _id, null );
                    
                    
                    
                    return 0;
                }
                // The callback form is reached only when slot 2 is not a number and Assignable
                // reports that it converts to IAssetLoadCallback.
                if(gen_param_count == 3&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 2)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _assetCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    string _bundlePath = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.CancelAsyn( _assetCallback, _bundlePath );
                    
                    
                    
                    return 0;
                }
                // A callback alone cancels with a null bundle path, matching how the id form
                // handles a missing path.
                if(gen_param_count == 2&& translator.Assignable<Assets.Scripts.Framework.AssetService.IAssetLoadCallback>(L, 2)) 
                {
                    Assets.Scripts.Framework.AssetService.IAssetLoadCallback _assetCallback = (Assets.Scripts.Framework.AssetService.IAssetLoadCallback)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.AssetService.IAssetLoadCallback));
                    
                    gen_to_be_invoked.CancelAsyn( _assetCallback, null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.CancelAsyn!");
        }
        
        /// <summary>
        /// LoadUIAsset returns a UIAsset to Lua. The priority argument is optional.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadUIAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The form with a priority is tested first. It needs a nil-or-string path and a
                // number in slot 3.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.UIAsset gen_ret = gen_to_be_invoked.LoadUIAsset( _bundlePath, _priority );
                        // translator.Push gives Lua a reference to the returned UIAsset. Returning
                        // 1 makes it the result of the call.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Two slots call the one-parameter overload and leave any priority handling to it.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.UIAsset gen_ret = gen_to_be_invoked.LoadUIAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadUIAsset!");
        }
        
        /// <summary>
        /// Uses the same two-form dispatch as LoadUIAsset, but returns a ParticleAsset.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadUIParticleAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Path plus numeric priority is tested before the path-only form.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.ParticleAsset gen_ret = gen_to_be_invoked.LoadUIParticleAsset( _bundlePath, _priority );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The path-only call goes to the single-parameter overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.ParticleAsset gen_ret = gen_to_be_invoked.LoadUIParticleAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadUIParticleAsset!");
        }
        
        /// <summary>
        /// Uses the same two-form dispatch as LoadUIAsset, but returns a ModelAsset to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadModelAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Three slots need a numeric priority. A string there fails this branch and every
                // other branch.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.ModelAsset gen_ret = gen_to_be_invoked.LoadModelAsset( _bundlePath, _priority );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The path-only form calls the overload that has no priority parameter.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.ModelAsset gen_ret = gen_to_be_invoked.LoadModelAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadModelAsset!");
        }
        
        /// <summary>
        /// Uses the same two-form dispatch, but returns a SpineAsset.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadSpineAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Path and numeric priority, tested first.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.SpineAsset gen_ret = gen_to_be_invoked.LoadSpineAsset( _bundlePath, _priority );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The path-only form goes to the single-parameter overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.SpineAsset gen_ret = gen_to_be_invoked.LoadSpineAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadSpineAsset!");
        }
        
        /// <summary>
        /// Uses the same two-form dispatch, but returns a TextureAsset.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadTextureAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Path and numeric priority, tested first.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.TextureAsset gen_ret = gen_to_be_invoked.LoadTextureAsset( _bundlePath, _priority );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The path-only form goes to the single-parameter overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.TextureAsset gen_ret = gen_to_be_invoked.LoadTextureAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadTextureAsset!");
        }
        
        /// <summary>
        /// LoadInstantiateAsset accepts a path, an optional priority and an optional asset name,
        /// and returns the resulting BaseAsset to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadInstantiateAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Four slots add an asset name after the priority. Nil is accepted there and
                // arrives as null.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    string _asset = LuaAPI.lua_tostring(L, 4);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.LoadInstantiateAsset( _bundlePath, _priority, _asset );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Three slots pass null explicitly for the asset name, so this call and
                // svc:LoadInstantiateAsset(path, p, nil) reach the same overload with the same
                // values.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.LoadInstantiateAsset( _bundlePath, _priority, null );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Two slots call the one-parameter overload rather than filling in values here.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.LoadInstantiateAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadInstantiateAsset!");
        }
        
        /// <summary>
        /// LoadPrimitiveAsset uses the same optional-priority dispatch and returns a BaseAsset.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadPrimitiveAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Path and numeric priority, tested first.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.LoadPrimitiveAsset( _bundlePath, _priority );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The path-only form goes to the single-parameter overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        Assets.Scripts.Framework.AssetService.BaseAsset gen_ret = gen_to_be_invoked.LoadPrimitiveAsset( _bundlePath );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadPrimitiveAsset!");
        }
        
        /// <summary>
        /// LoadAgeAsset takes a path with an optional priority and an optional error flag. The
        /// shorter forms fill in fixed values here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadAgeAsset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Slot 4 must be an actual Lua boolean. A truthy value that is not a boolean fails
                // this branch, and with four slots no other branch can match.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    bool _ignoreErr = LuaAPI.lua_toboolean(L, 4);
                    
                        Assets.Scripts.Framework.AssetService.AgeAsset gen_ret = gen_to_be_invoked.LoadAgeAsset( _bundlePath, _priority, _ignoreErr );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Three slots leave out the error flag.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    int _priority = LuaAPI.xlua_tointeger(L, 3);
                    
                        // The missing flag is passed as true.
                        Assets.Scripts.Framework.AssetService.AgeAsset gen_ret = gen_to_be_invoked.LoadAgeAsset( _bundlePath, _priority, true );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Only the path is given.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _bundlePath = LuaAPI.lua_tostring(L, 2);
                    
                        // The fixed values 3 and true are filled in, so svc:LoadAgeAsset(path) is
                        // the same call as svc:LoadAgeAsset(path, 3, true).
                        Assets.Scripts.Framework.AssetService.AgeAsset gen_ret = gen_to_be_invoked.LoadAgeAsset( _bundlePath, 3, true );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.AssetService.AssetService.LoadAgeAsset!");
        }
        
        /// <summary>
        /// Unload has one signature and does no count or type check before converting its argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Unload(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a BaseAsset with no Assignable check first, and whatever
                // GetObject yields is passed straight on to Unload.
                Assets.Scripts.Framework.AssetService.BaseAsset _asset = (Assets.Scripts.Framework.AssetService.BaseAsset)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.AssetService.BaseAsset));
                
                gen_to_be_invoked.Unload( _asset );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// IsAssetExist reports through a Lua boolean whether the service finds the named asset.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsAssetExist(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
                // The name comes first and the path second, which is the reverse of Load, where
                // the bundle path comes first.
                string _assetName = LuaAPI.lua_tostring(L, 2);
                string _bundlePath = LuaAPI.lua_tostring(L, 3);
                
                    bool gen_ret = gen_to_be_invoked.IsAssetExist( _assetName, _bundlePath );
                    // The C# bool is pushed as a Lua boolean and returned as the single result.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// BattleUnloadUnused takes no arguments, and any extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_BattleUnloadUnused(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.AssetService.AssetService gen_to_be_invoked = (Assets.Scripts.Framework.AssetService.AssetService)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.BattleUnloadUnused(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static getters have no receiver slot. They read the static field directly and push its
        /// value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AlwaysGc(RealStatePtr L)
        {
            try {
                // AlwaysGc is pushed as a Lua boolean, and the single result is returned after the
                // try block.
                LuaAPI.lua_pushboolean(L, Assets.Scripts.Framework.AssetService.AssetService.AlwaysGc);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ModelDiffuseShader is a static boolean, read the same way as AlwaysGc.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ModelDiffuseShader(RealStatePtr L)
        {
            try {
                LuaAPI.lua_pushboolean(L, Assets.Scripts.Framework.AssetService.AssetService.ModelDiffuseShader);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static setters receive the new value in slot 1, because there is no receiver on the
        /// stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AlwaysGc(RealStatePtr L)
        {
            try {
                // lua_toboolean follows Lua truth rules: only nil and false give false. So
                // assigning 0 from Lua sets AlwaysGc to true.
                Assets.Scripts.Framework.AssetService.AssetService.AlwaysGc = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns ModelDiffuseShader from Lua, using the same slot and truth rules as the AlwaysGc
        /// setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ModelDiffuseShader(RealStatePtr L)
        {
            try {
                // As with AlwaysGc, any value other than nil or false sets the field to true.
                Assets.Scripts.Framework.AssetService.AssetService.ModelDiffuseShader = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
	}
}
