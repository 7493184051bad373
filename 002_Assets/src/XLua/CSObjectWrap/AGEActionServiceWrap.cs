/*
 * Exposes AGE.ActionService to Lua through xLua. __Register fills an instance metatable with 27
 * method bridges plus a getter and setter for isPrintLog, and builds a class table whose call
 * creates a new service. Each bridge is a static lua_CSFunction that finds the ObjectTranslator
 * for the Lua state, takes the service from stack slot 1, converts the later slots to C#
 * arguments, calls the matching service member and pushes any result back. Bridges for overloaded
 * members count the stack and test slot types to pick one overload, and raise an invalid-arguments
 * error when none fits. Each bridge catches C# exceptions and raises them as Lua errors prefixed
 * "c# exception:".
 */
using System;
using XLua;
using Assets.Plugins.Common;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static bridge functions and the registration routine, so no state lives in this
    /// class; registration is done per type and per Lua state, and every ActionService pushed into
    /// that state then uses the same bridges.
    /// </summary>
    public class AGEActionServiceWrap 
    {
        /// <summary>
        /// Empty constructor; nothing here needs an instance because every bridge and the
        /// registration routine are static.
        /// </summary>
        public AGEActionServiceWrap()
        {
        }
	
        /// <summary>
        /// Builds the Lua-side view of AGE.ActionService for state L. The steps run in a fixed
        /// order: BeginObjectRegister, the RegisterFunc calls for instance members,
        /// EndObjectRegister, then BeginClassRegister and EndClassRegister for the class table.
        /// Nothing in this class is callable from Lua until this has run for that state.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up from the state on every call, because the static bridges
			// carry no reference of their own; it maps Lua userdata to C# objects and back.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AGE.ActionService);
			// The sizes given here line up with the registrations that follow: 0 metamethods, 27
			// method bridges, one getter and one setter. Adding or removing a RegisterFunc call
			// means keeping these counts in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 27, 1, 1, -1);
			
			// Each string is the name Lua code uses with colon syntax; service:IsActionValid(a)
			// puts the service in slot 1 and a in slot 2, the layout every bridge below reads
			// from.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsActionValid", _m_IsActionValid);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsActionResourceField", _m_IsActionResourceField);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPrefabResourceField", _m_IsPrefabResourceField);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayActionArr", _m_PlayActionArr);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAction", _m_PlayAction);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayActionWithAssociate", _m_PlayActionWithAssociate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopAction", _m_StopAction);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyGameObject", _m_DestroyGameObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InstantiateObject", _m_InstantiateObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNewGameObject", _m_GetNewGameObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsynInstantiateParticleSystem", _m_AsynInstantiateParticleSystem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InstantiateParticleSystem", _m_InstantiateParticleSystem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadTexture", _m_LoadTexture);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadMaterial", _m_LoadMaterial);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGameObject", _m_LoadGameObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseAllActions", _m_PauseAllActions);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAllActions", _m_PlayAllActions);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTemplateObjectsForLua", _m_GetTemplateObjectsForLua);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTemplateObjects", _m_GetTemplateObjects);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEnableLog", _m_GetEnableLog);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLiftType", _m_SetLiftType);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Uninitialize", _m_Uninitialize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnScheduleHandle", _m_OnScheduleHandle);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnLoadAssetCompleted", _m_OnLoadAssetCompleted);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllActions", _m_GetAllActions);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActionCommonData", _m_GetActionCommonData);
            // isPrintLog is exposed like a field: reading service.isPrintLog from Lua runs this
            // getter.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isPrintLog", _g_get_isPrintLog);
            
			// Assigning service.isPrintLog from Lua runs this setter, with the assigned value in
			// slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isPrintLog", _s_set_isPrintLog);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor, so calling the type from
		    // Lua builds a new ActionService; no static fields, getters or setters are registered
		    // before EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute lets ahead-of-time builds hand this static method to native Lua as a
		/// callback; every bridge in this class carries it for the same reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // lua_gettop counts every slot on the stack. When the type is called from Lua the
			    // class table itself fills the first slot, so a count of 1 means no constructor
			    // arguments were passed; this is the only form accepted.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AGE.ActionService __cl_gen_ret = new AGE.ActionService();
                    // Push wraps the new service so Lua holds a reference to it; returning 1 tells
                    // Lua that one result was pushed.
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                // luaL_error raises a Lua error instead of letting the C# exception escape; the
                // message is the prefix joined with the exception's ToString, which carries its
                // type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached whenever any argument is given; CS.AGE.ActionService(5) leaves two slots on
            // the stack, fails the count test and lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService constructor!");
        }

		
		
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsActionValid(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must hold the service. A receiver of another C# type fails this cast, and
                // the InvalidCastException comes back to Lua as an error through the catch below.
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // No count or type check is made here: whatever slot 2 converts to is cast to
                // AGE.Action and passed on.
                AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                
                bool __cl_gen_ret = __cl_gen_to_be_invoked.IsActionValid( action );
                // The result becomes a Lua boolean; return 1 reports that single value.
                LuaAPI.lua_pushboolean(L, __cl_gen_ret);
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsActionResourceField(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same receiver lookup as every bridge; the cast fails into the catch if slot 1
                // holds a different C# type.
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Both names are read with lua_tostring: a number in the slot is turned into its
                // string form, and nil or a missing argument gives null, which the service method
                // receives as is.
                string action_name = LuaAPI.lua_tostring(L, 2);
                string field = LuaAPI.lua_tostring(L, 3);
                
                // Answers whether the given field of the named action counts as a resource field;
                // the bool is pushed as the only result.
                bool __cl_gen_ret = __cl_gen_to_be_invoked.IsActionResourceField( action_name, field );
                LuaAPI.lua_pushboolean(L, __cl_gen_ret);
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsPrefabResourceField(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Same string reading as the action check, with the prefab name in slot 2 and the
                // field name in slot 3.
                string prefab_name = LuaAPI.lua_tostring(L, 2);
                string field = LuaAPI.lua_tostring(L, 3);
                
                // The service decides the answer; the bridge only converts the two names and
                // pushes the bool.
                bool __cl_gen_ret = __cl_gen_to_be_invoked.IsPrefabResourceField( prefab_name, field );
                LuaAPI.lua_pushboolean(L, __cl_gen_ret);
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PlayActionArr(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                string action_name = LuaAPI.lua_tostring(L, 2);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a
                // missing flag reads as false while 0 or an empty string read as true.
                bool is_play_loop = LuaAPI.lua_toboolean(L, 3);
                bool is_as_child = LuaAPI.lua_toboolean(L, 4);
                // Unlike PlayAction, the associated objects arrive as one array value in slot 5
                // rather than as trailing arguments, so Lua must pass a single GameObject[] here.
                UnityEngine.GameObject[] _associate_obj = (UnityEngine.GameObject[])translator.GetObject(L, 5, typeof(UnityEngine.GameObject[]));
                
                AGE.Action __cl_gen_ret = __cl_gen_to_be_invoked.PlayActionArr( action_name, is_play_loop, is_as_child, _associate_obj );
                // The returned Action is pushed for Lua to hold and later pass back to StopAction,
                // PauseAllActions, PlayAllActions or GetActionCommonData.
                translator.Push(L, __cl_gen_ret);
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PlayAction(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Action name from slot 2, read the same way as the other string arguments; no
                // type check is made on any slot of this call.
                string action_name = LuaAPI.lua_tostring(L, 2);
                bool is_play_loop = LuaAPI.lua_toboolean(L, 3);
                bool is_as_child = LuaAPI.lua_toboolean(L, 4);
                // GetParams gathers every slot from 5 to the top into a GameObject array: for
                // service:PlayAction("hit", true, false, a, b) the top is 6, so the array holds a
                // and b; with no trailing values the array is empty.
                UnityEngine.GameObject[] _associate_obj= translator.GetParams<UnityEngine.GameObject>(L, 5);
                
                // The bool flags and the gathered array are handed over together, and the Action
                // the service returns is pushed as the single result.
                AGE.Action __cl_gen_ret = __cl_gen_to_be_invoked.PlayAction( action_name, is_play_loop, is_as_child, _associate_obj );
                translator.Push(L, __cl_gen_ret);
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PlayActionWithAssociate(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                string action_name = LuaAPI.lua_tostring(L, 2);
                bool is_play_loop = LuaAPI.lua_toboolean(L, 3);
                bool is_as_child = LuaAPI.lua_toboolean(L, 4);
                // The extra flag in slot 5 shifts the start of the variable-length GameObject list
                // to slot 6.
                bool is_transparent = LuaAPI.lua_toboolean(L, 5);
                UnityEngine.GameObject[] _associate_obj= translator.GetParams<UnityEngine.GameObject>(L, 6);
                
                // Same call pattern as PlayAction with the added flag; the Action returned is the
                // single Lua result.
                AGE.Action __cl_gen_ret = __cl_gen_to_be_invoked.PlayActionWithAssociate( action_name, is_play_loop, is_as_child, is_transparent, _associate_obj );
                translator.Push(L, __cl_gen_ret);
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_StopAction(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            // The count includes the service in slot 1, so 3 means an action plus a flag and 2
            // means the action alone.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // The third slot must hold a real boolean. StopAction(a, nil) leaves three slots with
            // nil third, fails this test, also fails the two-slot test below, and ends in the
            // invalid-arguments error.
            if(__gen_param_count == 3&& translator.Assignable<AGE.Action>(L, 2)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3))
            {
                AGE.Action _action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                bool _is_removeSelf = LuaAPI.lua_toboolean(L, 3);
                // Stopping returns nothing, so return 0 pushes no values for either form.
                __cl_gen_to_be_invoked.StopAction( _action, _is_removeSelf );
                
                return 0;
            }
            if(__gen_param_count == 2&& translator.Assignable<AGE.Action>(L, 2))
            {
                AGE.Action _action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                // The one-argument form passes false itself as the removal flag.
                __cl_gen_to_be_invoked.StopAction( _action, false );
                
                return 0;
            }
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
            // Reached for any other count or when slot 2 is not assignable to AGE.Action.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService.StopAction!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_DestroyGameObject(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Accepts any UnityEngine.Object, not only GameObjects; the service is left to do
                // the destroying, and return 0 pushes no result.
                UnityEngine.Object objectToDestroy = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
                __cl_gen_to_be_invoked.DestroyGameObject( objectToDestroy );
            
            
            
            return 0;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_InstantiateObject(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            // Two overloads are told apart by count: two slots clone a single object, four slots
            // also place the clone with a position and rotation.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            if(__gen_param_count == 2&& translator.Assignable<UnityEngine.Object>(L, 2))
            {
                // Single-object form: the object in slot 2 is passed alone and the clone is
                // returned.
                UnityEngine.Object _obj = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
                
                    UnityEngine.Object __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateObject( _obj );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            if(__gen_param_count == 4&& translator.Assignable<UnityEngine.Object>(L, 2)&& translator.Assignable<UnityEngine.Vector3>(L, 3)&& translator.Assignable<UnityEngine.Quaternion>(L, 4))
            {
                UnityEngine.Object _pfObj = (UnityEngine.Object)translator.GetObject(L, 2, typeof(UnityEngine.Object));
                // Vector3 and Quaternion are structs, so they are read through the out-parameter
                // Get that fills the local value directly.
                UnityEngine.Vector3 _position; translator.Get(L, 3, out _position);
                UnityEngine.Quaternion _rotation; translator.Get(L, 4, out _rotation);
                
                    // The positioned clone is returned as a UnityEngine.Object and pushed as the
                    // single result.
                    UnityEngine.Object __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateObject( _pfObj, _position, _rotation );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
            // A three-slot call with only a position falls through to here, since no position-only
            // overload is bridged.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService.InstantiateObject!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetNewGameObject(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
                
                    // No arguments are read, so any extra values passed from Lua are ignored; the
                    // new GameObject is the single result.
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.GetNewGameObject(  );
                    translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_AsynInstantiateParticleSystem(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            // Overloads are chosen by the stack count, from 12 down to 6. Each lower count drops
            // the last trailing parameter, so the omitted parameters take the defaults of the C#
            // method.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Full form: prefab name as string or nil, load callback, owning action, position,
            // nullable rotation, parent transform, two booleans, a number for the time limit, a
            // name as string or nil, and a nullable Euler vector. The flags here must be real
            // booleans, unlike the untyped flags of PlayAction.
            if(__gen_param_count == 12&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 12))
            {
                // A nil name passes the type test above and arrives here as null.
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                // The rotation is read as a nullable Quaternion through the out-parameter Get.
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 8);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 9);
                // xlua_tointeger turns the Lua number in slot 10 into the int limit.
                int limitSeconds = LuaAPI.xlua_tointeger(L, 10);
                string name = LuaAPI.lua_tostring(L, 11);
                // Only this branch reads slot 12, so an Euler value is used only when all ten
                // earlier arguments are supplied as well.
                System.Nullable<UnityEngine.Vector3> _euler; translator.Get(L, 12, out _euler);
                
                    // The GameObject the service returns is pushed as the single result.
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition, limitSeconds, name, _euler );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Eleven slots: the same checks as the full form without the Euler vector.
            if(__gen_param_count == 11&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 8);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 9);
                int limitSeconds = LuaAPI.xlua_tointeger(L, 10);
                // The name in slot 11 is the last argument read for this form.
                string name = LuaAPI.lua_tostring(L, 11);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition, limitSeconds, name );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Ten slots: the name is dropped as well, leaving the time limit last.
            if(__gen_param_count == 10&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 10))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 8);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 9);
                int limitSeconds = LuaAPI.xlua_tointeger(L, 10);
                    // The nine converted arguments go to the overload ending with the limit.
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition, limitSeconds );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Nine slots: the call stops after isLocalPosition.
            // service:AsynInstantiateParticleSystem("fx", cb, act, pos, rot, parent, true, false)
            // fills nine slots and lands here.
            if(__gen_param_count == 9&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 8);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 9);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Eight slots: only isAsChild remains among the flags.
            if(__gen_param_count == 8&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 8);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation, _parent, isAsChild );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Seven slots: position, rotation and parent, with no flags.
            if(__gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation, _parent );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Six slots is the shortest form accepted; fewer arguments, or any slot of the wrong
            // type, reach the error below.
            if(__gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<IActionInstantiateLoadCallback>(L, 3)&& translator.Assignable<AGE.Action>(L, 4)&& translator.Assignable<UnityEngine.Vector3>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 6))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                IActionInstantiateLoadCallback _unitAction = (IActionInstantiateLoadCallback)translator.GetObject(L, 3, typeof(IActionInstantiateLoadCallback));
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 4, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 5, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 6, out _rotation);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.AsynInstantiateParticleSystem( _effectPrefabName, _unitAction, _actionOwner, _position, _rotation );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
            // Reached when no branch matched, for example five slots or a table where the prefab
            // name should be.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService.AsynInstantiateParticleSystem!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_InstantiateParticleSystem(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            // The same overload ladder as the asynchronous version but without the callback slot,
            // so every parameter sits one slot earlier and the counts run from 11 down to 5.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Full form: name, owning action, position, nullable rotation, parent, two booleans,
            // time limit, optional name and nullable Euler vector in slots 2 to 11.
            if(__gen_param_count == 11&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 7);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 8);
                int limitSeconds = LuaAPI.xlua_tointeger(L, 9);
                string name = LuaAPI.lua_tostring(L, 10);
                // Only the eleven-slot form reads an Euler vector, from slot 11.
                System.Nullable<UnityEngine.Vector3> _euler; translator.Get(L, 11, out _euler);
                    // The created GameObject is pushed as the single result for every form.
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition, limitSeconds, name, _euler );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Ten slots: the same checks without the Euler vector.
            if(__gen_param_count == 10&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 7);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 8);
                int limitSeconds = LuaAPI.xlua_tointeger(L, 9);
                string name = LuaAPI.lua_tostring(L, 10);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition, limitSeconds, name );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Nine slots: stops at the time limit in slot 9.
            if(__gen_param_count == 9&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 7);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 8);
                int limitSeconds = LuaAPI.xlua_tointeger(L, 9);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition, limitSeconds );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Eight slots: ends with isLocalPosition.
            if(__gen_param_count == 8&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 8))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 7);
                bool isLocalPosition = LuaAPI.lua_toboolean(L, 8);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation, _parent, isAsChild, isLocalPosition );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Seven slots: ends with isAsChild.
            if(__gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 7))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                bool isAsChild = LuaAPI.lua_toboolean(L, 7);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation, _parent, isAsChild );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Six slots: position, rotation and parent only.
            if(__gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                UnityEngine.Transform _parent = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation, _parent );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            // Five slots is the shortest form: name, owner, position and rotation.
            // service:InstantiateParticleSystem("fx", act, pos, rot) fills five slots and lands
            // here.
            if(__gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<AGE.Action>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 5))
            {
                string _effectPrefabName = LuaAPI.lua_tostring(L, 2);
                AGE.Action _actionOwner = (AGE.Action)translator.GetObject(L, 3, typeof(AGE.Action));
                UnityEngine.Vector3 _position; translator.Get(L, 4, out _position);
                System.Nullable<UnityEngine.Quaternion> _rotation; translator.Get(L, 5, out _rotation);
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.InstantiateParticleSystem( _effectPrefabName, _actionOwner, _position, _rotation );
                    translator.Push(L, __cl_gen_ret);
                
                
                return 1;
            }
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
            // Reached when no form matched, such as four slots or a non-boolean where a flag is
            // expected.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService.InstantiateParticleSystem!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_LoadTexture(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // The resource path is passed as read; a nil path becomes null.
                string resPath = LuaAPI.lua_tostring(L, 2);
                
                    // The Texture returned is pushed as the single result.
                    UnityEngine.Texture __cl_gen_ret = __cl_gen_to_be_invoked.LoadTexture( resPath );
                    translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_LoadMaterial(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Path from slot 2, read the same way as for LoadTexture.
                string resPath = LuaAPI.lua_tostring(L, 2);
                
                    // The Material returned is pushed as the single result.
                    UnityEngine.Material __cl_gen_ret = __cl_gen_to_be_invoked.LoadMaterial( resPath );
                    translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_LoadGameObject(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Path from slot 2, read the same way as the other loaders.
                string resPath = LuaAPI.lua_tostring(L, 2);
                
                    // The GameObject returned is pushed as the single result.
                    UnityEngine.GameObject __cl_gen_ret = __cl_gen_to_be_invoked.LoadGameObject( resPath );
                    translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PauseAllActions(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            // With an action in slot 2 it is forwarded; with only the service on the stack the
            // bridge passes null itself.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            if(__gen_param_count == 2&& translator.Assignable<AGE.Action>(L, 2))
            {
                AGE.Action _action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                __cl_gen_to_be_invoked.PauseAllActions( _action );
                
                return 0;
            }
            // One slot means nothing was passed beyond the service.
            if(__gen_param_count == 1)
            {
                __cl_gen_to_be_invoked.PauseAllActions(null  );
                
                return 0;
            }
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
            // Reached for more than two slots or when slot 2 is not assignable to AGE.Action.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService.PauseAllActions!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PlayAllActions(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            // Mirrors PauseAllActions: an action argument is forwarded, and with none the bridge
            // passes null.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            if(__gen_param_count == 2&& translator.Assignable<AGE.Action>(L, 2))
            {
                AGE.Action _action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                __cl_gen_to_be_invoked.PlayAllActions( _action );
                
                return 0;
            }
            if(__gen_param_count == 1)
            {
                __cl_gen_to_be_invoked.PlayAllActions(null  );
                
                return 0;
            }
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
            // Reached for any count other than one or two, or a slot 2 that is not an action.
            return LuaAPI.luaL_error(L, "invalid arguments to AGE.ActionService.PlayAllActions!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetTemplateObjectsForLua(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                string templateName = LuaAPI.lua_tostring(L, 2);
                // The list in slot 3 is converted and handed over; whatever list the method
                // returns is pushed as the single result.
                ListView<AGE.TemplateObject> templateObjects = (ListView<AGE.TemplateObject>)translator.GetObject(L, 3, typeof(ListView<AGE.TemplateObject>));
                
                    ListView<AGE.TemplateObject> __cl_gen_ret = __cl_gen_to_be_invoked.GetTemplateObjectsForLua( templateName, templateObjects );
                    translator.Push(L, __cl_gen_ret);
                    
            
            
            
            return 1;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetTemplateObjects(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                string templateName = LuaAPI.lua_tostring(L, 2);
                // The list is held in a local so it can be passed by ref below.
                ListView<AGE.TemplateObject> templateObjects = (ListView<AGE.TemplateObject>)translator.GetObject(L, 3, typeof(ListView<AGE.TemplateObject>));
                
                    // The method takes the list by ref and may replace it; the bridge pushes the
                    // boolean first and then the list variable as it stands after the call, so Lua
                    // receives ok, list = service:GetTemplateObjects(name, list).
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.GetTemplateObjects( templateName, ref templateObjects );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    translator.Push(L, templateObjects);
                    
            
            
            
            // Two results were pushed, the boolean and the list, so 2 is returned.
            return 2;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetEnableLog(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
                
                    // No arguments are read; the bool returned is pushed as a Lua boolean.
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.GetEnableLog(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetLiftType(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // xlua_tointeger reads slot 2 as an int with no type check before it; nothing is
                // returned.
                int type = LuaAPI.xlua_tointeger(L, 2);
                __cl_gen_to_be_invoked.SetLiftType( type );
            
            
            
            return 0;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
                
                    // Initialize's bool result is pushed so Lua can see whether it succeeded.
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.Initialize(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Uninitialize(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
                
                // No arguments and no results, so return 0.
                __cl_gen_to_be_invoked.Uninitialize(  );
                
                
                
                return 0;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnScheduleHandle(RealStatePtr L)
        {
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            var gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
                
                // The ScheduleType enum is read from slot 2 through the out-parameter Get.
                Assets.Scripts.Framework.ScheduleService.ScheduleType _type;translator.Get(L, 2, out _type);
                // xlua_touint reads slot 3 as an unsigned 32-bit id.
                uint _id = LuaAPI.xlua_touint(L, 3);
                gen_to_be_invoked.OnScheduleHandle( _type, _id );
                
                
                
                return 0;
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnLoadAssetCompleted(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // The asset name comes from slot 2 and its type from slot 3 as an int.
                string name = LuaAPI.lua_tostring(L, 2);
                int type = LuaAPI.xlua_tointeger(L, 3);
                // The loaded resource in slot 4 is cast to CResource and passed with the name and
                // type; nothing is returned.
                Assets.Plugins.Resource.CResource resource = (Assets.Plugins.Resource.CResource)translator.GetObject(L, 4, typeof(Assets.Plugins.Resource.CResource));
                __cl_gen_to_be_invoked.OnLoadAssetCompleted( name, type, resource );
            
            
            
            return 0;
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetAllActions(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
                
                    // The service's action list is pushed as one value.
                    Assets.Plugins.Common.CMList<AGE.Action> __cl_gen_ret = __cl_gen_to_be_invoked.GetAllActions(  );
                    translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetActionCommonData(RealStatePtr L)
        {
		    try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService __cl_gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
            
            
                // Slot 2 is converted to an action without a type check and its common data object
                // is pushed as the single result.
                AGE.Action action = (AGE.Action)translator.GetObject(L, 2, typeof(AGE.Action));
                
                    AGE.ActionCommonData __cl_gen_ret = __cl_gen_to_be_invoked.GetActionCommonData( action );
                    translator.Push(L, __cl_gen_ret);
                
                
                
                return 1;
            
        } catch(System.Exception __gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_isPrintLog(RealStatePtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
			
			
                // Reads the isPrintLog field straight off the instance in slot 1; return 1 comes
                // after the try block and reports the one pushed value.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isPrintLog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_isPrintLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AGE.ActionService gen_to_be_invoked = (AGE.ActionService)translator.FastGetCSObj(L, 1);
			    
				
                // Slot 2 holds the assigned value, read with Lua truthiness: assigning nil or
                // false stores false, any other value stores true.
                gen_to_be_invoked.isPrintLog = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
