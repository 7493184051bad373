/*
 * Exposes the NormalCameraBehaviorHost camera controller to Lua scripts through xLua. __Register
 * fills the Lua-side method, getter and setter tables for instances, and builds a class table that
 * holds a constructor and one numeric constant. Every static callback takes the same path: find
 * the ObjectTranslator for the Lua state, take the host object from stack slot 1, convert the
 * other slots to C# values, call the real member, then push any result back. Overloads and
 * optional parameters are chosen by counting stack slots and testing Lua types, and a call that
 * matches no form ends in a Lua error naming the member. C# exceptions are caught and raised into
 * Lua with the prefix "c# exception:"; the callbacks keep no state of their own.
 */
using System;
using System.Collections.Generic;
using XLua;
using UnityEngine;
using Object = UnityEngine.Object;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static Lua callbacks and the registration routine that installs them; all camera
    /// state lives on the wrapped host instance, never here.
    /// </summary>
    public class AssetsScriptsLogicEntityBehaviorHostNormalCameraBehaviorHostWrap 
    {
        /// <summary>
        /// Holds no fields and does no setup; every member used by Lua is static, so instances of
        /// this wrapper carry nothing.
        /// </summary>
        public AssetsScriptsLogicEntityBehaviorHostNormalCameraBehaviorHostWrap()
		{
		}
		
		/// <summary>
		/// Installs the bindings into one Lua state; until this has run, Lua code has no path to
		/// any of the callbacks below, because they are reachable only through the tables filled
		/// here.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
        	// The translator is looked up from L rather than kept in a field, since it belongs to
        	// the given Lua state; every callback below repeats the same lookup for the same
        	// reason.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Fixes the C# type every table built below belongs to; instance lookups from Lua
			// resolve against this type's tables.
			System.Type type = typeof(Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost);
			// The counts 0, 31, 14 and 15 size the metatable, method, getter and setter tables and
			// match the registrations below exactly: 31 methods, 14 getters, 15 setters. Adding or
			// removing a registration means changing the matching count.
			Utils.BeginObjectRegister(type, L, translator, 0, 31, 14, 15,-1);
			
			// Each string is the key Lua uses after a colon call, e.g. host:ChangeTargetDist(1.5);
			// the name and callback must stay paired, or Lua calls would reach the wrong C#
			// member.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendMsgAdjustPaddleDirQuad", _m_SendMsgAdjustPaddleDirQuad);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeTargetDistByPinch", _m_ChangeTargetDistByPinch);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeTargetDist", _m_ChangeTargetDist);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateTargetDistanceIfNeed", _m_UpdateTargetDistanceIfNeed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReBuildTargetToCamByDrag", _m_ReBuildTargetToCamByDrag);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReBuildTargetToCamByDragInPixel", _m_ReBuildTargetToCamByDragInPixel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeCameraTargetQuad", _m_ChangeCameraTargetQuad);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReBuildTargetToCam", _m_ReBuildTargetToCam);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInitialize", _m_UnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCameraEnterTrigger", _m_OnCameraEnterTrigger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCameraExitTrigger", _m_OnCameraExitTrigger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEnterCameraTriggerInCircle", _m_OnEnterCameraTriggerInCircle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnExitCameraTriggerInCircle", _m_OnExitCameraTriggerInCircle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetQuad", _m_GetTargetQuad);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetPos", _m_GetTargetPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetPosInRotateFollowCameraType", _m_GetTargetPosInRotateFollowCameraType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetPosInFollowCameraType", _m_GetTargetPosInFollowCameraType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetPosInFollowXCameraType", _m_GetTargetPosInFollowXCameraType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTargetPosInRotateCameraType", _m_GetTargetPosInRotateCameraType);
			// The underscored name is registered like any other, so Lua can call
			// _GetTargetPosInner directly, just as it calls the public-looking members.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_GetTargetPosInner", _m__GetTargetPosInner);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AdjustPaddleDirQuad", _m_AdjustPaddleDirQuad);
			// Update is registered as an ordinary method, so it runs only when Lua calls
			// host:Update(delta) itself; nothing in this file drives it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshCamTraceTarget", _m_RefreshCamTraceTarget);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LookAtPosition", _m_LookAtPosition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCamToTargetImmediate", _m_SetCamToTargetImmediate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCamActionFactorByProj", _m_UpdateCamActionFactorByProj);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCamActionFactorBySegment", _m_UpdateCamActionFactorBySegment);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCameraActionInCircleTrigger", _m_UpdateCameraActionInCircleTrigger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCameraAction", _m_UpdateCameraAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateCameraActionIfNeed", _m_UpdateCameraActionIfNeed);
			
			
			// Getter and setter entries are found by name on each field access; a name that
			// appears in only one list is readable but not writable, or the reverse.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Enable", _g_get_Enable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamerActionInfo", _g_get_CamerActionInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ControlTf", _g_get_ControlTf);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_targetDistance", _g_get__targetDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_bSetTargetDistance", _g_get__bSetTargetDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_targetDistanceAmount", _g_get__targetDistanceAmount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetOffsetPos", _g_get_TargetOffsetPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetPos", _g_get_TargetPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamToTargetDis", _g_get_CamToTargetDis);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetSpeed", _g_get_TargetSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_isTargetMoving", _g_get__isTargetMoving);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "initCameraZ", _g_get_initCameraZ);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CollectDeltaNum", _g_get_CollectDeltaNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotalDelta", _g_get_TotalDelta);
            
			// IsTargetMoving is registered only as a setter and has no getter entry of that name,
			// so Lua can assign it but not read it back; the separate name _isTargetMoving has
			// both.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTargetMoving", _s_set_IsTargetMoving);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Enable", _s_set_Enable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamerActionInfo", _s_set_CamerActionInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ControlTf", _s_set_ControlTf);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_targetDistance", _s_set__targetDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_bSetTargetDistance", _s_set__bSetTargetDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_targetDistanceAmount", _s_set__targetDistanceAmount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetOffsetPos", _s_set_TargetOffsetPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetPos", _s_set_TargetPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamToTargetDis", _s_set_CamToTargetDis);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetSpeed", _s_set_TargetSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_isTargetMoving", _s_set__isTargetMoving);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "initCameraZ", _s_set_initCameraZ);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CollectDeltaNum", _s_set_CollectDeltaNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TotalDelta", _s_set_TotalDelta);
            
			// Passing null for every extra handler means field access goes only through the
			// method, getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Built after the instance tables. __CreateInstance becomes the class table's
            // constructor, so Lua creates hosts by calling the class table itself.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// InvalidValue is stored on the class table as a plain Lua number; Lua reads it as a
			// constant, and assigning a new number to it in Lua changes only that table entry, not
			// any C# member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InvalidValue", (float)-99999);
			
			// Closes the class registration that BeginClassRegister opened; every RegisterObject
			// for the class table must come before this call.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Handles Lua calls of the form ClassTable(classType, cameraTarget, ...). Slot 1 holds the
        /// class table itself, so the eleven constructor arguments fill slots 2 through 12 and
        /// gettop must be exactly 12.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Every slot is type-tested before any conversion and only one form exists; if any
                // test fails nothing is built and control drops to the error after the try.
                // Numeric slots must be real Lua numbers: a numeric string such as "5" has type
                // string and fails. Slot 2 alone may be nil instead of a table.
                if(LuaAPI.lua_gettop(L) == 12 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TTABLE == LuaAPI.lua_type(L, 2)) && translator.Assignable<UnityEngine.Transform>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<Vector3>(L, 5) && translator.Assignable<Vector3>(L, 6) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7) && translator.Assignable<Vector3>(L, 8) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 9) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 10) && translator.Assignable<Vector3>(L, 11) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 12))
                {
                    // When slot 2 was nil, the check above let it through and this conversion
                    // carries it to the constructor's class-type argument.
                    LuaTable _classType = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    UnityEngine.Transform _cameraTarget = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    Vector3 _originOffset; translator.Get(L, 4, out _originOffset);
                    Vector3 _targetPos; translator.Get(L, 5, out _targetPos);
                    Vector3 _rotate; translator.Get(L, 6, out _rotate);
                    // lua_tonumber yields a double and the cast to float rounds it, e.g. 0.1
                    // becomes 0.100000001, and a value beyond float range such as 1e39 becomes
                    // infinity.
                    float _targetDistance = (float)LuaAPI.lua_tonumber(L, 7);
                    Vector3 _modelOffSet; translator.Get(L, 8, out _modelOffSet);
                    // FOV and camera Z are narrowed to float the same way as the distance above,
                    // so very precise Lua values lose digits here.
                    float _cameraFOV = (float)LuaAPI.lua_tonumber(L, 9);
                    float _cameraZ = (float)LuaAPI.lua_tonumber(L, 10);
                    Vector3 _boundDis; translator.Get(L, 11, out _boundDis);
                    // camMode alone is read as an integer; all the other numeric arguments are
                    // narrowed to float.
                    int camMode = LuaAPI.xlua_tointeger(L, 12);
					
					// All eleven values are converted before the constructor runs, so a conversion
					// exception means the constructor is never entered.
					var gen_ret = new Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost(_classType, _cameraTarget, _originOffset, _targetPos, _rotate, _targetDistance, _modelOffSet, _cameraFOV, _cameraZ, _boundDis, camMode);
                    // Push wraps the new host so later colon calls can fetch it from slot 1 with
                    // FastGetCSObj; returning 1 tells Lua one result was left on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // Exceptions from the conversions or from the constructor become a Lua error
                // carrying the full exception text; luaL_error raises the error and does not
                // return normally, so the return only satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when the count or a type test failed, e.g. passing ten constructor
            // arguments leaves gettop at 11 and lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost constructor!");
            
        }
        
		
        /// <summary>
        /// Wraps a method taking its Vector3 by ref: Lua receives the possibly changed vector as
        /// the call's single result, and the argument value in slot 2 is updated as well.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendMsgAdjustPaddleDirQuad(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    // Slot 2 is read with no prior type test, unlike the overloaded callbacks further
			    // down, because this method has only one form.
			    Vector3 moveDir;translator.Get(L, 2, out moveDir);
			    
			    // moveDir is a local copy, so whatever the host writes through ref lands in this
			    // local and reaches Lua only through the two lines below.
			    gen_to_be_invoked.SendMsgAdjustPaddleDirQuad( ref moveDir);
			    
			        // Pushed first so it becomes the return value; the return of 1 below exposes
			        // exactly that slot.
			        translator.PushUnityEngineVector3(L, moveDir);
			        // Writes the same vector back into the value at slot 2, so a Lua caller
			        // holding that argument sees the change too, mirroring the ref parameter on
			        // the C# side.
			        translator.UpdateUnityEngineVector3(L, 2, moveDir);
				    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Sits outside the try, so it runs only when no exception occurred; on an exception
            // the catch has already raised the Lua error.
            return 1;
        }
        
        /// <summary>
        /// delta is read with lua_tonumber and no type test, so nil or a non-numeric value arrives
        /// as 0 instead of raising an error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeTargetDistByPinch(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    float delta = (float)LuaAPI.lua_tonumber(L, 2);
			    
			    gen_to_be_invoked.ChangeTargetDistByPinch( delta );
			    
			    
                
                // Void call: returning 0 leaves Lua with no result values.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the pinch variant: a float delta from slot 2 narrowed from double, e.g.
        /// 2.5 passes through exactly while 0.3 rounds to 0.300000012.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeTargetDist(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    float delta = (float)LuaAPI.lua_tonumber(L, 2);
			    
			    gen_to_be_invoked.ChangeTargetDist( delta );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only self; extra Lua arguments are ignored, since nothing beyond slot 1 is read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateTargetDistanceIfNeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.UpdateTargetDistanceIfNeed(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The offsets come from slots 2 and 3 in that order, x then y; swapping them in Lua swaps
        /// the axes the host receives. Missing values arrive as 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReBuildTargetToCamByDrag(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    float offsetx = (float)LuaAPI.lua_tonumber(L, 2);
			    float offsety = (float)LuaAPI.lua_tonumber(L, 3);
			    
			    gen_to_be_invoked.ReBuildTargetToCamByDrag( offsetx, offsety );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the two offsets exactly as the drag variant does; only the C# method called
        /// differs, so the two registered names must stay distinct.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReBuildTargetToCamByDragInPixel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    float offsetx = (float)LuaAPI.lua_tonumber(L, 2);
			    float offsety = (float)LuaAPI.lua_tonumber(L, 3);
			    
			    gen_to_be_invoked.ReBuildTargetToCamByDragInPixel( offsetx, offsety );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between two C# forms by stack size: 4 slots holding number, number, boolean call
        /// the three-argument form, and 3 slots holding two numbers call the two-argument form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeCameraTargetQuad(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                // The count includes self, so it is one more than the number of Lua arguments;
                // host:ChangeCameraTargetQuad(1, 2, true) gives 4.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The flag must be a real Lua boolean: host:ChangeCameraTargetQuad(1, 2, nil)
                // still has 4 slots, fails this test and the 3-slot test below, and ends in the
                // invalid-arguments error.
                if(gen_param_count == 4&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)) 
                {
                    float _mouseDeltaX = (float)LuaAPI.lua_tonumber(L, 2);
                    float _mouseDeltaY = (float)LuaAPI.lua_tonumber(L, 3);
                    bool _setTargetDis = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.ChangeCameraTargetQuad( _mouseDeltaX, _mouseDeltaY, _setTargetDis );
                    
                    
                    
                    return 0;
                }
                // Test order does not matter here because the two counts differ; both forms
                // require actual numbers, so numeric strings are refused.
                if(gen_param_count == 3&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    float _mouseDeltaX = (float)LuaAPI.lua_tonumber(L, 2);
                    float _mouseDeltaY = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.ChangeCameraTargetQuad( _mouseDeltaX, _mouseDeltaY );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither form matched, such as a call with no deltas or with string
            // deltas.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost.ChangeCameraTargetQuad!");
        }
        
        /// <summary>
        /// The argument is fetched as object, so any Lua value is accepted without a type test and
        /// passed on in its C# form.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReBuildTargetToCam(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    object returnTarget = translator.GetObject(L, 2, typeof(object));
			    
			    gen_to_be_invoked.ReBuildTargetToCam( returnTarget );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Initialize and UnInitialize are plain forwards with no arguments; the wrapper enforces
        /// no order or pairing between them, so any needed sequence rests with the Lua caller and
        /// the host.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.Initialize(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnInitialize(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.UnInitialize(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is converted and cast to EventArg; if it converts to some other type the cast
        /// throws, and the catch turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnCameraEnterTrigger(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    Assets.Scripts.Framework.EventService.EventArg arg = (Assets.Scripts.Framework.EventService.EventArg)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.EventService.EventArg));
			    
			    gen_to_be_invoked.OnCameraEnterTrigger( arg );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirror of the enter handler with the same EventArg conversion; enter and exit are
        /// separate entries, so Lua must call the one matching the event.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnCameraExitTrigger(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    Assets.Scripts.Framework.EventService.EventArg arg = (Assets.Scripts.Framework.EventService.EventArg)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.EventService.EventArg));
			    
			    gen_to_be_invoked.OnCameraExitTrigger( arg );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same EventArg forwarding as the handlers above, bound to the host's circle-trigger entry
        /// method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnEnterCameraTriggerInCircle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    Assets.Scripts.Framework.EventService.EventArg arg = (Assets.Scripts.Framework.EventService.EventArg)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.EventService.EventArg));
			    
			    gen_to_be_invoked.OnEnterCameraTriggerInCircle( arg );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Exit counterpart of the circle-trigger handler, with the same conversion and error path.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnExitCameraTriggerInCircle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    Assets.Scripts.Framework.EventService.EventArg arg = (Assets.Scripts.Framework.EventService.EventArg)translator.GetObject(L, 2, typeof(Assets.Scripts.Framework.EventService.EventArg));
			    
			    gen_to_be_invoked.OnExitCameraTriggerInCircle( arg );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Quaternion is a struct, so Lua receives a copy of the rotation; changing that copy in
        /// Lua leaves the host untouched.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTargetQuad(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.GetTargetQuad(  ));
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// C# default parameter values are not visible through this binding, so the one-slot branch
        /// supplies false itself when Lua omits inRotateCamMode.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTargetPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // host:GetTargetPos(true) takes this branch. host:GetTargetPos(1) also has 2 slots
                // but holds a number, so it fails here, misses the 1-slot branch, and ends in the
                // error.
                if(gen_param_count == 2&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)) 
                {
                    bool inRotateCamMode = LuaAPI.lua_toboolean(L, 2);
                    translator.PushUnityEngineVector3(L, gen_to_be_invoked.GetTargetPos( inRotateCamMode ));
                    
                    
                    
                    return 1;
                }
                // Only self on the stack: host:GetTargetPos() returns the same vector as
                // host:GetTargetPos(false).
                if(gen_param_count == 1) 
                {
                    
                    {
                        var gen_ret_2 = gen_to_be_invoked.GetTargetPos( false );
                        translator.PushUnityEngineVector3(L, gen_ret_2);
                    }
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost.GetTargetPos!");
        }
        
        /// <summary>
        /// Like every GetTargetPosIn callback, this returns a Vector3 copy; mutating it in Lua does
        /// not move the host's target.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTargetPosInRotateFollowCameraType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.GetTargetPosInRotateFollowCameraType(  ));
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns one Vector3 computed by the host.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTargetPosInFollowCameraType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.GetTargetPosInFollowCameraType(  ));
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike the other camera-type getters, this one takes an optional boolean, resolved the
        /// same way as GetTargetPos: two slots need a boolean, one slot uses false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTargetPosInFollowXCameraType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)) 
                {
                    bool inRotateCamMode = LuaAPI.lua_toboolean(L, 2);
                    translator.PushUnityEngineVector3(L, gen_to_be_invoked.GetTargetPosInFollowXCameraType( inRotateCamMode ));
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1) 
                {
                    
                    {
                        var gen_ret_2 = gen_to_be_invoked.GetTargetPosInFollowXCameraType( false );
                        translator.PushUnityEngineVector3(L, gen_ret_2);
                    }
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost.GetTargetPosInFollowXCameraType!");
        }
        
        /// <summary>
        /// Parameterless; extra Lua arguments are ignored and one Vector3 is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTargetPosInRotateCameraType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.GetTargetPosInRotateCameraType(  ));
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes localPos and offsetPos as Vector3 values plus an optional boolean; both vectors
        /// pass an Assignable test before any conversion, and a missing flag becomes false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m__GetTargetPosInner(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Four slots with two vectors and a boolean, e.g. host:_GetTargetPosInner(a, b,
                // true).
                if(gen_param_count == 4&& translator.Assignable<Vector3>(L, 2)&& translator.Assignable<Vector3>(L, 3)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)) 
                {
                    Vector3 localPos; translator.Get(L, 2, out localPos);
                    Vector3 offsetPos; translator.Get(L, 3, out offsetPos);
                    bool inRotateCamMode = LuaAPI.lua_toboolean(L, 4);
                    {
                        var gen_ret_2 = gen_to_be_invoked._GetTargetPosInner( localPos, offsetPos, inRotateCamMode );
                        translator.PushUnityEngineVector3(L, gen_ret_2);
                    }
                    
                    
                    
                    return 1;
                }
                // Three slots: host:_GetTargetPosInner(a, b) runs with the flag false. A call
                // whose third argument is not a boolean has four slots and fails both tests.
                if(gen_param_count == 3&& translator.Assignable<Vector3>(L, 2)&& translator.Assignable<Vector3>(L, 3)) 
                {
                    Vector3 localPos; translator.Get(L, 2, out localPos);
                    Vector3 offsetPos; translator.Get(L, 3, out offsetPos);
                    
                    {
                        var gen_ret_3 = gen_to_be_invoked._GetTargetPosInner( localPos, offsetPos, false );
                        translator.PushUnityEngineVector3(L, gen_ret_3);
                    }
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost._GetTargetPosInner!");
        }
        
        /// <summary>
        /// Parameterless counterpart of SendMsgAdjustPaddleDirQuad; it returns nothing to Lua and
        /// writes back no argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AdjustPaddleDirQuad(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.AdjustPaddleDirQuad(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// timeDelta is read as an unsigned integer with xlua_touint and passed on unchanged; the
        /// wrapper applies no unit conversion, so Lua must pass the units Update expects.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    uint timeDelta = LuaAPI.xlua_touint(L, 2);
			    
			    gen_to_be_invoked.Update( timeDelta );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards with no arguments and no result; any refresh effect lives entirely in the host.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshCamTraceTarget(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.RefreshCamTraceTarget(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads target, offset and distance from slots 2 to 4 in that order with no type tests; a
        /// nil distance arrives as 0 because lua_tonumber yields 0 for non-numbers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LookAtPosition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    Vector3 target; translator.Get(L, 2, out target);
			    Vector3 targetPosOffset; translator.Get(L, 3, out targetPosOffset);
			    float camToTargetDis = (float)LuaAPI.lua_tonumber(L, 4);
			    
			    gen_to_be_invoked.LookAtPosition( target, targetPosOffset, camToTargetDis );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness: only nil and false give false, so passing 0 or an
        /// empty string turns the setting on.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetCamToTargetImmediate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
			    bool enable = LuaAPI.lua_toboolean(L, 2);
			    
			    gen_to_be_invoked.SetCamToTargetImmediate( enable );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The returned factor is pushed as a Lua number and 1 is returned, so Lua gets the factor
        /// as the call's result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateCamActionFactorByProj(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.UpdateCamActionFactorByProj(  ));
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same result handling as the projection variant: one number pushed, one result returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateCamActionFactorBySegment(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.UpdateCamActionFactorBySegment(  ));
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards with no arguments; the wrapper does not check whether any circle trigger is
        /// active before calling.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateCameraActionInCircleTrigger(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.UpdateCameraActionInCircleTrigger(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unconditional forward; compare UpdateCameraActionIfNeed below, whose condition is
        /// decided by the host, not here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateCameraAction(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.UpdateCameraAction(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards with no arguments; whatever condition the name suggests is checked inside the
        /// host, not in this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateCameraActionIfNeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
            
			    gen_to_be_invoked.UpdateCameraActionIfNeed(  );
			    
			    
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters read only slot 1 and push one value; Lua's host.Enable reaches this through the
        /// getter table.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Enable(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Enable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed through the generic Push, so Lua gets whatever form the translator uses for
        /// CameraActionInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CamerActionInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CamerActionInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Transform is a reference type, so Lua receives a handle to the same Transform the host
        /// holds; moving it from Lua moves the host's transform.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ControlTf(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ControlTf);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Exposes the raw value; reading it runs none of the distance-update methods.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__targetDistance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._targetDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__bSetTargetDistance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._bSetTargetDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Exposes the raw amount as a Lua number, narrowing nothing since float widens to double.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__targetDistanceAmount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._targetDistanceAmount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Vector3 is a struct, so Lua gets a copy: host.TargetOffsetPos.x = 1 changes only that
        /// copy, and a new vector must go through the setter to take effect.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetOffsetPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.TargetOffsetPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same copy rule as TargetOffsetPos: edit the returned vector, then assign it back to
        /// change the host.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.TargetPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only snapshot of the distance; assigning the returned number in Lua changes nothing
        /// on the host.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CamToTargetDis(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CamToTargetDis);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.TargetSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Readable counterpart of the write-only IsTargetMoving name registered in the setter
        /// table.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__isTargetMoving(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._isTargetMoving);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_initCameraZ(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.initCameraZ);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed with xlua_pushinteger since the member is an int, so Lua sees an integer rather
        /// than a float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CollectDeltaNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CollectDeltaNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The List&lt;uint&gt; goes through the generic Push rather than a typed push helper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TotalDelta(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TotalDelta);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Assigns from slot 2 with Lua truthiness: host.IsTargetMoving = nil sets false, and any
        /// value other than nil or false sets true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsTargetMoving(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsTargetMoving = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they return 0.
            return 0;
        }
        
        /// <summary>
        /// Same truthiness rule as the setter above: a Lua 0 turns Enable on.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Enable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Enable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The converted value is cast to CameraActionInfo; a value converting to a different type
        /// throws, and the catch reports it to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CamerActionInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CamerActionInfo = (CameraActionInfo)translator.GetObject(L, 2, typeof(CameraActionInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the Transform the host controls; the cast throws if slot 2 converts to a
        /// different type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ControlTf(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ControlTf = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes the raw value with float narrowing, e.g. 1e39 exceeds float range and stores
        /// infinity; no update method runs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__targetDistance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._targetDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Lua truthiness again: only nil and false clear the flag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__bSetTargetDistance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._bSetTargetDistance = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Narrowed from double like every float setter here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__targetDistanceAmount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._targetDistanceAmount = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole vector; the value goes through a local first because a property
        /// cannot be passed as an out argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetOffsetPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetOffsetPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same local-then-assign step as TargetOffsetPos, replacing the entire vector in one
        /// assignment.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// A non-numeric value arrives as 0, since lua_tonumber yields 0 for values it cannot
        /// convert.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CamToTargetDis(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CamToTargetDis = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Narrowed from double; assigning nil stores 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TargetSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets the raw flag directly, separately from the IsTargetMoving setter above; this
        /// wrapper does not link the two.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__isTargetMoving(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._isTargetMoving = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Narrowed from double like the other float setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_initCameraZ(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.initCameraZ = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// xlua_tointeger reads slot 2 as an int to match the member's type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CollectDeltaNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CollectDeltaNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the host's list with the converted value; the cast throws if slot 2 converts to
        /// anything other than List&lt;uint&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TotalDelta(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TotalDelta = (System.Collections.Generic.List<uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<uint>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
