/*
 * Exposes the C# MovementBehaviorHost type to Lua through xLua. A registration routine fills the
 * type's method, getter and setter tables with static callbacks and installs a constructor entry;
 * each callback then runs when Lua touches the matching member. Every instance callback finds the
 * ObjectTranslator for the calling Lua state and takes the target object from stack slot 1. It
 * then converts the remaining slots into C# arguments, invokes the member, pushes any result back
 * and returns how many values it pushed. Exceptions raised inside a callback are caught and
 * re-raised as Lua errors whose message starts with "c# exception:". __Register must run for a Lua
 * state before Lua code on that state can reach any of these members, and the callbacks keep no
 * state of their own between calls.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;
using XLua;
using XLua.LuaDLL;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static members: the registration entry point and one static callback for each
    /// exposed constructor, method, field or property. Each callback has the lua_CSFunction shape:
    /// it takes the Lua state pointer and returns the number of values it left on the Lua stack as
    /// results.
    /// </summary>
    public class AssetsScriptsLogicEntityBehaviorHostMovementBehaviorHostWrap 
    {
		/// <summary>
		/// Builds the Lua-side binding for MovementBehaviorHost on state L. The object group is
		/// opened with BeginObjectRegister, filled with RegisterFunc calls and closed with
		/// EndObjectRegister, and only then is the class group opened and closed. The RegisterFunc
		/// calls write into the tables their group's Begin call set up, so each call must stay
		/// between the Begin and End of its own group.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// Resolved from L, so registration uses the same translator that every callback below
			// looks up again for this state on each call.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost);
			// The counts after the translator are 0 metamethods, 28 methods, 21 getters and 21
			// setters, and they match the RegisterFunc calls below one for one. Keep them in step
			// with those calls when members are added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 28, 21, 21, -1);
			
			// Each Lua method name is spelled exactly as its C# member, including SetPostion and
			// the leading underscores of _PrintPathLog and _SetMoveToEvent, and maps to its static
			// callback. Lua must call these with colon syntax, as in obj:StartMove(evt), so that
			// the instance arrives in slot 1 where every callback expects it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DebugLog", _m_DebugLog);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInitialize", _m_UnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableTargetRotChangeNotifyFunc", _m_EnableTargetRotChangeNotifyFunc);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableUseRotSpeed", _m_EnableUseRotSpeed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableUseRotSpeed", _m_DisableUseRotSpeed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetPostion", _m_SetPostion);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRotate", _m_SetRotate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPosition", _m_GetPosition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRotate", _m_GetRotate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_PrintPathLog", _m__PrintPathLog);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_SetMoveToEvent", _m__SetMoveToEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMove", _m_StopMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMoveByLuaTable", _m_StartMoveByLuaTable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMove", _m_StartMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateMove", _m_UpdateMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveProcess", _m_MoveProcess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTargetRotate", _m_SetTargetRotate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NextTick", _m_NextTick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Lerp", _m_Lerp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Distance", _m_Distance);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RotateProcess", _m_RotateProcess);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsMoving", _m_IsMoving);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRedundancyTime", _m_GetRedundancyTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetRedundancyTime", _m_ResetRedundancyTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckNaN", _m_CheckNaN);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AdjustSpeed", _m_AdjustSpeed);
			// Reading obj.Name in Lua runs the matching _g_get_ callback, which pushes the
			// member's current C# value. Members whose names start with an underscore are
			// reachable from Lua under those same underscored names.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_adjustSpeed", _g_get__adjustSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_evt", _g_get__evt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_targetRotate", _g_get__targetRotate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_moveIndex", _g_get__moveIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_moveCurrentTick", _g_get__moveCurrentTick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_moveTotalTick", _g_get__moveTotalTick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_redundancyTime", _g_get__redundancyTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_moveStartPosition", _g_get__moveStartPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_curRotate", _g_get__curRotate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseRotSpeed", _g_get_UseRotSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RotSpeed", _g_get_RotSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurPosition", _g_get_CurPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EntityID", _g_get_EntityID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Enable", _g_get_Enable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OutputLog", _g_get_OutputLog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveDuringTimeForCheckRotNotify", _g_get_MoveDuringTimeForCheckRotNotify);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DuringTimeLimitCheckRot", _g_get_DuringTimeLimitCheckRot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnableRotChangeNotify", _g_get_EnableRotChangeNotify);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RotChangeNotifyLimit", _g_get_RotChangeNotifyLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RotChangeDelayWhenNotify", _g_get_RotChangeDelayWhenNotify);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurRotUpdateDelay", _g_get_CurRotUpdateDelay);
            // The setter entries mirror the getters name for name, so every one of the 21 readable
            // members is also writable from Lua. Assigning obj.Name = v runs the matching _s_set_
            // callback, which reads the new value from slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_adjustSpeed", _s_set__adjustSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_evt", _s_set__evt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_targetRotate", _s_set__targetRotate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_moveIndex", _s_set__moveIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_moveCurrentTick", _s_set__moveCurrentTick);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_moveTotalTick", _s_set__moveTotalTick);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_redundancyTime", _s_set__redundancyTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_moveStartPosition", _s_set__moveStartPosition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_curRotate", _s_set__curRotate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UseRotSpeed", _s_set_UseRotSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RotSpeed", _s_set_RotSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurPosition", _s_set_CurPosition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EntityID", _s_set_EntityID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Enable", _s_set_Enable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OutputLog", _s_set_OutputLog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveDuringTimeForCheckRotNotify", _s_set_MoveDuringTimeForCheckRotNotify);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DuringTimeLimitCheckRot", _s_set_DuringTimeLimitCheckRot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EnableRotChangeNotify", _s_set_EnableRotChangeNotify);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RotChangeNotifyLimit", _s_set_RotChangeNotifyLimit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RotChangeDelayWhenNotify", _s_set_RotChangeDelayWhenNotify);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurRotUpdateDelay", _s_set_CurRotUpdateDelay);
            // Closes the object group. The null arguments pass no extra indexing hooks beyond the
            // method, getter and setter tables just filled.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Opens the class group with __CreateInstance as the handler for calling the class
            // from Lua, so calling the class table constructs a new instance. The counts are one
            // class field and no static getters or setters, and nothing is registered between this
            // call and EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			// Ends the class registration. No static methods or static fields of
			// MovementBehaviorHost are exposed by this binding, only the constructor entry.
			Utils.EndClassRegister(type, L, translator);
        }

		
		
		/// <summary>
		/// Constructor entry for Lua. When Lua calls the class table, slot 1 holds the class itself
		/// and slots 2 to 6 hold the five constructor arguments, which is why the check below
		/// requires a stack top of exactly 6. Only this one argument shape is accepted; any other
		/// falls through to the "invalid arguments" error at the end.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            // Wraps both the argument check and the construction, so an exception thrown by a
            // conversion or by the constructor itself is reported to Lua as an error instead of
            // leaving the callback.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The slots are tested left to right: slot 2 nil or a Lua table, slot 3
				// convertible to Vector3, slot 4 a number, slot 5 a real boolean and slot 6 a
				// number. Class(nil, CS.UnityEngine.Vector3(1,0,2), 7, false, 0.5) passes. Passing
				// nil as the fourth argument fails the boolean test, so that call ends in the
				// invalid-arguments error rather than reading nil as false.
				if(LuaAPI.lua_gettop(L) == 6 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TTABLE) && translator.Assignable<UnityEngine.Vector3>(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 5)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 6)) 
				{
					// Slot 2 is fetched for the LuaTable parameter. The check above lets either
					// nil or a table reach this line.
					LuaTable _handle = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
					UnityEngine.Vector3 _target;translator.Get(L, 3, out _target);
					// Slot 4 passed only a number-type test; it is read with xlua_tointeger
					// because the parameter is an int.
					int _targetEntityID = LuaAPI.xlua_tointeger(L, 4);
					bool _crossMap = LuaAPI.lua_toboolean(L, 5);
					// The Lua number in slot 6 is narrowed from double to float, so precision
					// beyond float's roughly seven significant digits is lost before the
					// constructor sees it.
					float _startMoveTime = (float)LuaAPI.lua_tonumber(L, 6);
					
					Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_ret = new Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost(_handle, _target, _targetEntityID, _crossMap, _startMoveTime);
					// The new instance is handed to Lua through the general Push, and returning 1
					// tells Lua that one result is on the stack.
					translator.Push(L, __cl_gen_ret);
                    return 1;
                }
				
            }
            catch(Exception __gen_e) {
                // The exception's ToString, which carries its type, message and stack trace,
                // follows the "c# exception:" prefix in the Lua error text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when the argument check fails without throwing. The message names the
            // constructor so the failing Lua call can be traced to it.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost constructor!");
            
        }
		
		
        
		
        
        
        
        
        
        /// <summary>
        /// Lua call: obj:DebugLog(fmt, ...). Slot 2 is the format string, and every slot from 3 up
        /// to the stack top is gathered in order into one object array, so the format can be
        /// followed by any number of extra values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DebugLog(RealStatePtr L)
        {
		    // The same shape repeats in every method callback below. A failing conversion or a
		    // throw inside the C# member lands in the catch and becomes a Lua error, so no C#
		    // exception crosses back into the Lua runtime.
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    // Slot 1 must hold the MovementBehaviorHost instance, which colon-call syntax
			    // supplies. If it holds some other C# type, the cast throws and the catch reports
			    // that to Lua.
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    // lua_tostring also accepts a number in slot 2, which Lua converts to its
				    // string form before it reaches C#.
				    string _format = LuaAPI.lua_tostring(L, 2);
				    object[] _args = translator.GetParams<object>(L, 3);
                    
				    __cl_gen_to_be_invoked.DebugLog( _format, _args );
				    
				    
				    
				    // DebugLog returns nothing, so nothing is pushed and 0 results go back to Lua.
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:Initialize(). Only slot 1 is read, so any extra values Lua passes are
        /// silently ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    __cl_gen_to_be_invoked.Initialize(  );
				    
				    
				    
				    // Initialize has no return value, so the callback reports zero results.
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:UnInitialize(). Like Initialize, it reads only the instance from slot 1,
        /// ignores any extra arguments and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnInitialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    __cl_gen_to_be_invoked.UnInitialize(  );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:EnableTargetRotChangeNotifyFunc(isOpen, tmDelay). Neither argument is
        /// type-checked: slot 2 follows Lua truthiness and slot 3 is read as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableTargetRotChangeNotifyFunc(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    // lua_toboolean is false only for nil and false. Any other value, including
				    // the number 0, reads as true, so obj:EnableTargetRotChangeNotifyFunc(0, 1)
				    // opens rather than closes.
				    bool _isOpen = LuaAPI.lua_toboolean(L, 2);
				    // A missing or non-numeric slot 3 reads as 0 instead of raising an error, so
				    // obj:EnableTargetRotChangeNotifyFunc(true) passes a delay of 0. A numeric
				    // string such as "2" converts to 2.
				    float _tmDelay = (float)LuaAPI.lua_tonumber(L, 3);
				    
				    __cl_gen_to_be_invoked.EnableTargetRotChangeNotifyFunc( _isOpen, _tmDelay );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:EnableUseRotSpeed(speed). The speed from slot 2 is narrowed from double to
        /// float. The UseRotSpeed and RotSpeed setters further down reach related members directly
        /// without calling this method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableUseRotSpeed(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    // The same zero-on-missing rule applies here: obj:EnableUseRotSpeed() passes 0
				    // rather than failing.
				    float _rotSpeed = (float)LuaAPI.lua_tonumber(L, 2);
				    
				    __cl_gen_to_be_invoked.EnableUseRotSpeed( _rotSpeed );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:DisableUseRotSpeed(). It takes no arguments beyond the instance and pushes
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DisableUseRotSpeed(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    __cl_gen_to_be_invoked.DisableUseRotSpeed(  );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:SetPostion(pos, handle), using the member's own spelling. Slot 2 is
        /// converted to a Vector3 and slot 3 to a LuaMessageTransfer object; neither slot is
        /// type-checked before conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetPostion(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    // Vector3 is a struct, so the C# method receives its own value; editing the
				    // Lua-side vector afterwards has no effect on what was passed.
				    UnityEngine.Vector3 _pos;translator.Get(L, 2, out _pos);
				    // The same LuaMessageTransfer handle type is also taken by SetRotate,
				    // UpdateMove, Update, MoveProcess, NextTick and RotateProcess, always in the
				    // slot after the member's other arguments.
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    __cl_gen_to_be_invoked.SetPostion( _pos, _handle );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:SetRotate(rot, handle). Slot 2 must convert to a Quaternion, and slot 3
        /// supplies the same handle type that SetPostion takes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRotate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    // The Quaternion is read into a local struct and handed to the method by
				    // value.
				    UnityEngine.Quaternion _rot;translator.Get(L, 2, out _rot);
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    __cl_gen_to_be_invoked.SetRotate( _rot, _handle );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: local p = obj:GetPosition(). The Vector3 result is pushed with the
        /// translator's Vector3-specific push, and 1 is returned for the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPosition(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    UnityEngine.Vector3 __cl_gen_ret = __cl_gen_to_be_invoked.GetPosition(  );
				    // Because Vector3 is a struct, Lua gets the position as it was at the moment
				    // of the call. Changing p afterwards does not move the object; that takes
				    // SetPostion or the CurPosition setter.
				    translator.PushUnityEngineVector3(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:GetRotate(). It returns the rotation as a Quaternion value through the
        /// Quaternion-specific push, and like GetPosition the result does not track later changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRotate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    UnityEngine.Quaternion __cl_gen_ret = __cl_gen_to_be_invoked.GetRotate(  );
				    translator.PushUnityEngineQuaternion(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:_PrintPathLog(path). The underscore-prefixed name is exposed exactly as
        /// written. Slot 2 is fetched and cast as a CMList of Vector3, the only argument type this
        /// wrapper passes to the method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m__PrintPathLog(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    Assets.Plugins.Common.CMList<UnityEngine.Vector3> _path = (Assets.Plugins.Common.CMList<UnityEngine.Vector3>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<UnityEngine.Vector3>));
				    
				    __cl_gen_to_be_invoked._PrintPathLog( _path );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:_SetMoveToEvent(evt). Slot 2 is fetched as a MoveToEvent object. StartMove
        /// and AdjustSpeed take the same type, and the _evt getter and setter below read and write
        /// a member of that type directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m__SetMoveToEvent(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    Assets.Scripts.Logic.MoveSync.MoveToEvent _evt = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent));
				    
				    __cl_gen_to_be_invoked._SetMoveToEvent( _evt );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:StopMove() or obj:StopMove(flag). This is the only method here with more
        /// than one accepted call shape, chosen by the number of stack slots and the type of slot
        /// 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
            
			    // The count includes slot 1, the instance, so obj:StopMove() gives 1 and
			    // obj:StopMove(true) gives 2.
			    int __gen_param_count = LuaAPI.lua_gettop(L);
            
				// Two-slot form: slot 2 must be a real boolean. obj:StopMove(true) lands here.
				// obj:StopMove(nil) also has two slots but fails the type test, does not match the
				// one-slot branch either and ends in the invalid-arguments error below.
				if(__gen_param_count == 2&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2))
				{
					bool _ifOnlyStopOnceNotStopMove = LuaAPI.lua_toboolean(L, 2);
					
					__cl_gen_to_be_invoked.StopMove( _ifOnlyStopOnceNotStopMove );
					
					
					
					return 0;
				}
				// One-slot form: when no flag is given, the wrapper itself passes false to
				// StopMove.
				if(__gen_param_count == 1)
				{
					
					__cl_gen_to_be_invoked.StopMove( false );
					
					
					
					return 0;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached for every other shape, such as three or more slots or a non-boolean second
            // slot; the message names StopMove so the bad call can be found.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost.StopMove!");
        }
        
        /// <summary>
        /// Lua call: obj:StartMoveByLuaTable(info). Slot 2 is fetched as an xLua LuaTable
        /// reference, so the movement data can be passed as a Lua table; this wrapper checks none
        /// of its fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartMoveByLuaTable(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    LuaTable _movementInfo = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
				    
				    __cl_gen_to_be_invoked.StartMoveByLuaTable( _movementInfo );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:StartMove(evt). Unlike StartMoveByLuaTable, the movement data arrives here
        /// as a MoveToEvent C# object in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    Assets.Scripts.Logic.MoveSync.MoveToEvent _evt = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent));
				    
				    __cl_gen_to_be_invoked.StartMove( _evt );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:UpdateMove(deltaTime, handle). Update, MoveProcess and RotateProcess below
        /// read the same two arguments from the same slots: a uint time step from slot 2 and a
        /// LuaMessageTransfer from slot 3. None of the four returns a value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    // xlua_touint hands the time step to C# as an unsigned 32-bit integer; a Lua
				    // value of 16 arrives as 16u.
				    uint _deltaTime = LuaAPI.xlua_touint(L, 2);
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    __cl_gen_to_be_invoked.UpdateMove( _deltaTime, _handle );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:Update(deltaTime, handle). The argument layout and conversions are the
        /// same as in UpdateMove, and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    uint _deltaTime = LuaAPI.xlua_touint(L, 2);
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    __cl_gen_to_be_invoked.Update( _deltaTime, _handle );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:MoveProcess(deltaTime, handle). It uses the same argument layout as
        /// UpdateMove and pushes no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MoveProcess(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    uint _deltaTime = LuaAPI.xlua_touint(L, 2);
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    __cl_gen_to_be_invoked.MoveProcess( _deltaTime, _handle );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:SetTargetRotate(rot). Slot 2 converts to a Quaternion; unlike SetRotate,
        /// there is no handle argument. The _targetRotate setter further down writes a Quaternion
        /// member directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTargetRotate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    UnityEngine.Quaternion _rot;translator.Get(L, 2, out _rot);
				    
				    __cl_gen_to_be_invoked.SetTargetRotate( _rot );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: local ok = obj:NextTick(newPos, newRotate, handle). Slots 2, 3 and 4 give a
        /// Vector3, a number narrowed to float and the handle. The bool result is pushed as a Lua
        /// boolean and counted as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_NextTick(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    UnityEngine.Vector3 _newPos;translator.Get(L, 2, out _newPos);
				    // The rotation here is a single float rather than a Quaternion as in SetRotate
				    // and SetTargetRotate, and a missing slot 3 reads as 0.
				    float _newRotate = (float)LuaAPI.lua_tonumber(L, 3);
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 4, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    bool __cl_gen_ret = __cl_gen_to_be_invoked.NextTick( _newPos, _newRotate, _handle );
				    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
				    
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:Lerp(src, des, t). Although it is called on an instance, only the three
        /// values in slots 2 to 4 are passed to the C# method, and its Vector3 result is pushed
        /// back as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Lerp(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    UnityEngine.Vector3 _src;translator.Get(L, 2, out _src);
				    UnityEngine.Vector3 _des;translator.Get(L, 3, out _des);
				    // t is narrowed to float, and a missing slot 4 reads as 0.
				    float _t = (float)LuaAPI.lua_tonumber(L, 4);
				    
				    UnityEngine.Vector3 __cl_gen_ret = __cl_gen_to_be_invoked.Lerp( _src, _des, _t );
				    translator.PushUnityEngineVector3(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: local d = obj:Distance(src, des). Two Vector3 values go in, and one float
        /// comes out through lua_pushnumber, so Lua sees an ordinary number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Distance(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    UnityEngine.Vector3 _src;translator.Get(L, 2, out _src);
				    UnityEngine.Vector3 _des;translator.Get(L, 3, out _des);
				    
				    float __cl_gen_ret = __cl_gen_to_be_invoked.Distance( _src, _des );
				    LuaAPI.lua_pushnumber(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:RotateProcess(deltaTime, handle). It takes the same two arguments as
        /// UpdateMove and MoveProcess and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RotateProcess(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    uint _deltaTime = LuaAPI.xlua_touint(L, 2);
				    Assets.Scripts.Logic.LuaMessageTransfer _handle = (Assets.Scripts.Logic.LuaMessageTransfer)translator.GetObject(L, 3, typeof(Assets.Scripts.Logic.LuaMessageTransfer));
				    
				    __cl_gen_to_be_invoked.RotateProcess( _deltaTime, _handle );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:IsMoving(). It reads only the instance and pushes the bool result as a Lua
        /// boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsMoving(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsMoving(  );
				    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:GetRedundancyTime(). It returns a uint, pushed with the unsigned push to
        /// match its type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetRedundancyTime(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    uint __cl_gen_ret = __cl_gen_to_be_invoked.GetRedundancyTime(  );
				    LuaAPI.xlua_pushuint(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:ResetRedundancyTime(). It takes no arguments and returns nothing. The
        /// _redundancyTime getter and setter further down read and write a uint member directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetRedundancyTime(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    
				    __cl_gen_to_be_invoked.ResetRedundancyTime(  );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:CheckNaN(vec). Slot 2 converts to a Vector3, and the bool result comes
        /// back as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckNaN(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    UnityEngine.Vector3 _vec;translator.Get(L, 2, out _vec);
				    
				    bool __cl_gen_ret = __cl_gen_to_be_invoked.CheckNaN( _vec );
				    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
				    
				    
				    return 1;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua call: obj:AdjustSpeed(evt, targetId, targetPos). Slot 2 is a MoveToEvent, slot 3 an
        /// integer id read with xlua_tointeger and slot 4 a Vector3. A missing slot 3 passes 0 as
        /// the id.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AdjustSpeed(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
			    
			    {
				    Assets.Scripts.Logic.MoveSync.MoveToEvent _evt = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent));
				    int _targerEntityID = LuaAPI.xlua_tointeger(L, 3);
				    UnityEngine.Vector3 _targetPos;translator.Get(L, 4, out _targetPos);
				    
				    __cl_gen_to_be_invoked.AdjustSpeed( _evt, _targerEntityID, _targetPos );
				    
				    
				    
				    return 0;
			    }
				
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Getter for the float _adjustSpeed, pushed as a Lua number. Every getter below has the
        /// same shape: the instance comes from slot 1 and one value is pushed. The return of 1 sits
        /// after the try, so it runs only when no exception occurred.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__adjustSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._adjustSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the object in _evt through the general Push, so Lua receives the C# object itself
        /// rather than a converted table.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__evt(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._evt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes _targetRotate with the Quaternion-specific push. Since Quaternion is a struct,
        /// the Lua value does not follow later changes to the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__targetRotate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked._targetRotate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// _moveIndex is an int, pushed with xlua_pushinteger so that Lua gets an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__moveIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._moveIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// _moveCurrentTick is a uint and uses the unsigned push; _moveTotalTick and
        /// _redundancyTime below use the same push for the same type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__moveCurrentTick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked._moveCurrentTick);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the uint _moveTotalTick through the unsigned push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__moveTotalTick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked._moveTotalTick);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the uint _redundancyTime, the same member that GetRedundancyTime's wrapper also
        /// pushes as uint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__redundancyTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked._redundancyTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes _moveStartPosition as a Vector3 value that does not track later changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__moveStartPosition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked._moveStartPosition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes _curRotate as a Quaternion value. Both _curRotate and _targetRotate are also
        /// writable from Lua through their setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__curRotate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked._curRotate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes UseRotSpeed as a Lua boolean. Its setter further down assigns it directly,
        /// without calling EnableUseRotSpeed or DisableUseRotSpeed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UseRotSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UseRotSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the float RotSpeed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RotSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.RotSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes CurPosition as a Vector3 value, a snapshot just like the result of GetPosition.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurPosition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CurPosition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes EntityID as a Lua integer through xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EntityID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EntityID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the bool Enable as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Enable(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Enable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the bool OutputLog as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OutputLog(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.OutputLog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// MoveDuringTimeForCheckRotNotify is a uint and is pushed with the unsigned push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MoveDuringTimeForCheckRotNotify(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.MoveDuringTimeForCheckRotNotify);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// DuringTimeLimitCheckRot is a uint and is pushed with the unsigned push as well.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DuringTimeLimitCheckRot(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.DuringTimeLimitCheckRot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes EnableRotChangeNotify as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EnableRotChangeNotify(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.EnableRotChangeNotify);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the float RotChangeNotifyLimit as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RotChangeNotifyLimit(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.RotChangeNotifyLimit);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// RotChangeDelayWhenNotify is an int, pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RotChangeDelayWhenNotify(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RotChangeDelayWhenNotify);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CurRotUpdateDelay is an int, pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurRotUpdateDelay(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurRotUpdateDelay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		/// <summary>
		/// Setter for _adjustSpeed. Every setter below takes the instance from slot 1 and the new
		/// value from slot 2, assigns it directly to the member and returns 0 because nothing is
		/// pushed. No check is made beyond each converter's own rules. Here a non-numeric value
		/// reads as 0 and is narrowed to float, so obj._adjustSpeed = 1.5 stores 1.5f.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__adjustSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._adjustSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the MoveToEvent object fetched from slot 2 directly into _evt, without going
        /// through _SetMoveToEvent, StartMove or AdjustSpeed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__evt(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._evt = (Assets.Scripts.Logic.MoveSync.MoveToEvent)translator.GetObject(L, 2, typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The Quaternion is first read into a local and then assigned to _targetRotate, without
        /// going through SetTargetRotate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__targetRotate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._targetRotate = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// _moveIndex is set through xlua_tointeger, so a missing value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__moveIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._moveIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// _moveCurrentTick, _moveTotalTick and _redundancyTime take slot 2 through xlua_touint to
        /// match their uint type; obj._moveCurrentTick = 0 stores 0u.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__moveCurrentTick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._moveCurrentTick = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes the uint _moveTotalTick directly from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__moveTotalTick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._moveTotalTick = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes _redundancyTime directly, without going through ResetRedundancyTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__redundancyTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._redundancyTime = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads a Vector3 into a local and then assigns it to _moveStartPosition.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__moveStartPosition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._moveStartPosition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads a Quaternion into a local and then assigns it to _curRotate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__curRotate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._curRotate = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// UseRotSpeed follows Lua truthiness: obj.UseRotSpeed = nil stores false, and
        /// obj.UseRotSpeed = 0 stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_UseRotSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UseRotSpeed = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// RotSpeed is narrowed to float, and a non-numeric value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RotSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RotSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// CurPosition is filled through a local Vector3. Unlike SetPostion, this path passes no
        /// LuaMessageTransfer handle.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurPosition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurPosition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// EntityID is set through xlua_tointeger, and a missing value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EntityID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EntityID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Enable follows Lua truthiness, so only nil and false store false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Enable(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Enable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// OutputLog follows Lua truthiness in the same way as Enable.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OutputLog(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OutputLog = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// MoveDuringTimeForCheckRotNotify is read as a uint to match its type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MoveDuringTimeForCheckRotNotify(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MoveDuringTimeForCheckRotNotify = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// DuringTimeLimitCheckRot is read as a uint to match its type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DuringTimeLimitCheckRot(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DuringTimeLimitCheckRot = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// EnableRotChangeNotify is assigned directly from Lua truthiness, without calling
        /// EnableTargetRotChangeNotifyFunc.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EnableRotChangeNotify(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EnableRotChangeNotify = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// RotChangeNotifyLimit is narrowed to float, and a non-numeric value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RotChangeNotifyLimit(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RotChangeNotifyLimit = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// RotChangeDelayWhenNotify is read through xlua_tointeger to match its int type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RotChangeDelayWhenNotify(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RotChangeDelayWhenNotify = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// CurRotUpdateDelay is read through xlua_tointeger, and a missing value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurRotUpdateDelay(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurRotUpdateDelay = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
