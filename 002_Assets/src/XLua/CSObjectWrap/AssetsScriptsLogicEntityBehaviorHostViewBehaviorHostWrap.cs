/*
 * Exposes the ViewBehaviorHost class to Lua scripts through XLua. __Register fills the instance
 * tables with 16 methods, 21 property getters and 21 property setters, then sets up a class table;
 * calling that class table from Lua builds a new host from a Lua table. Every callback takes the
 * same path: it finds the ObjectTranslator for the Lua state, reads the C# instance from stack
 * slot 1, converts the remaining Lua arguments, calls the member and pushes any result. C#
 * exceptions are caught and raised again as Lua errors whose message starts with "c# exception:".
 * Lua code can reach these callbacks only after __Register has run for its state.
 */
using System;


using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state between calls. Each call fetches the
    /// translator and the target object again from the Lua stack it is given.
    /// </summary>
    public class AssetsScriptsLogicEntityBehaviorHostViewBehaviorHostWrap 
    {
        /// <summary>
        /// Object registration (instance methods and properties) runs first and class registration
        /// second. Each Begin call is closed by its matching End call before the next Begin starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator tied to this Lua state converts between Lua values and C# objects in
            // every registration step and callback below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every instance callback below casts the object in slot 1 to this same type, so the
            // registered type and those casts must name the same class.
            System.Type type = typeof(Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost);
			// The counts 16, 21 and 21 match the number of RegisterFunc calls below for methods,
			// getters and setters. The leading 0 matches the absence of metamethods. When a member
			// is added or removed, change the matching count as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 16, 21, 21, -1);			
			
			// Methods are looked up by the exact string given here. Lua code such as
			// host:Initialize() must use these spellings, including case, because Lua keys are
			// case-sensitive.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInitialize", _m_UnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableUpdateMainGOAnimName", _m_EnableUpdateMainGOAnimName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableUpdateMainGOAnimName", _m_DisableUpdateMainGOAnimName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSoundAnimFunc", _m_EnableSoundAnimFunc);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableSoundAnimFunc", _m_DisableSoundAnimFunc);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableWatchGOPosChanged", _m_EnableWatchGOPosChanged);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableWatchGOPosChanged", _m_DisableWatchGOPosChanged);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TweenRotation", _m_TweenRotation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopTweenRotation", _m_StopTweenRotation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateViewPosChange", _m_UpdateViewPosChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableViewPosChangedCheck", _m_EnableViewPosChangedCheck);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisableViewPosChangedCheck", _m_DisableViewPosChangedCheck);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateLogicPos", _m_UpdateLogicPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateMainGOAnimName", _m_UpdateMainGOAnimName);
			
			
			// Reading host.LogicPosition or any other name in this group from Lua runs the
			// matching _g_get_ callback, which pushes one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LogicPosition", _g_get_LogicPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ViewTrans", _g_get_ViewTrans);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CheckViewPosChanged", _g_get_CheckViewPosChanged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ViewAnim", _g_get_ViewAnim);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CheckAnimName", _g_get_CheckAnimName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpdateMainGOAnimNameSwitch", _g_get_UpdateMainGOAnimNameSwitch);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastMainGOAnim", _g_get_LastMainGOAnim);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastMainGOAnimTime", _g_get_LastMainGOAnimTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ViewMainGoAnim", _g_get_ViewMainGoAnim);
            // OrignRotation is spelled as the C# member is spelled. Lua code must use this same
            // spelling to read or write it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OrignRotation", _g_get_OrignRotation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetRotation", _g_get_TargetRotation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RotationUpdating", _g_get_RotationUpdating);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TweenAngleSpeed", _g_get_TweenAngleSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WatchGoPosChanged", _g_get_WatchGoPosChanged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WatchGO", _g_get_WatchGO);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastWatchGoPos", _g_get_LastWatchGoPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnableSoundAnim", _g_get_EnableSoundAnim);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SoundAnimName", _g_get_SoundAnimName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SoundPlayPos", _g_get_SoundPlayPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SoundEvent", _g_get_SoundEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastAnimPos", _g_get_LastAnimPos);
			
			// The setters use the same 21 names as the getters, so each exposed property can be
			// both read and written from Lua. The assignment host.X = v runs _s_set_X with the
			// host in slot 1 and v in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LogicPosition", _s_set_LogicPosition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ViewTrans", _s_set_ViewTrans);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CheckViewPosChanged", _s_set_CheckViewPosChanged);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ViewAnim", _s_set_ViewAnim);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CheckAnimName", _s_set_CheckAnimName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UpdateMainGOAnimNameSwitch", _s_set_UpdateMainGOAnimNameSwitch);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastMainGOAnim", _s_set_LastMainGOAnim);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastMainGOAnimTime", _s_set_LastMainGOAnimTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ViewMainGoAnim", _s_set_ViewMainGoAnim);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OrignRotation", _s_set_OrignRotation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetRotation", _s_set_TargetRotation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RotationUpdating", _s_set_RotationUpdating);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TweenAngleSpeed", _s_set_TweenAngleSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WatchGoPosChanged", _s_set_WatchGoPosChanged);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WatchGO", _s_set_WatchGO);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastWatchGoPos", _s_set_LastWatchGoPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EnableSoundAnim", _s_set_EnableSoundAnim);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SoundAnimName", _s_set_SoundAnimName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SoundPlayPos", _s_set_SoundPlayPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SoundEvent", _s_set_SoundEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastAnimPos", _s_set_LastAnimPos);
            
			// The null arguments add no custom index or new-index handlers for instances. Member
			// lookups from Lua go only through the entries registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Makes the class table callable, so that calling it from Lua runs __CreateInstance.
		    // No static fields or static properties are registered before EndClassRegister, which
		    // matches the two zero counts.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			// Completes the class table for this Lua state. After this, Lua can both construct
			// hosts and use the instance members registered above.
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// Builds a ViewBehaviorHost when Lua calls the class table. Slot 1 holds the called class
        /// table and is not read. The stack must hold exactly two values, and slot 2 must be nil or
        /// a table. For example, Class({}) has a top of 2 and a table in slot 2, so it builds an
        /// instance. Class(), Class(5) and Class({}, 1) all skip the branch and end in the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // lua_isnil is tested first so that an explicit nil still counts as one argument
                // and reaches the constructor. The lua_type check alone would reject nil.
                if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TTABLE))
                {
                    // The cast is to LuaTable even when slot 2 is nil. In that case the
                    // constructor receives whatever GetObject returns for nil.
                    LuaTable table = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    
                        // If the constructor throws, control jumps to the catch below before
                        // anything is pushed. Lua then gets an error instead of a half-built
                        // object.
                        Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_ret = new Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost(table);
                        // Wraps the new object so Lua holds a reference to it. This wrapped host
                        // is the single value the call returns.
                        translator.Push(L, __cl_gen_ret);
                    
                    // Tells Lua that exactly one result, the new host, is on the stack.
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Exception.ToString adds the exception type, message and stack trace to the error
                // text. Lua-side logs therefore show where the C# failure happened.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when the argument checks fail. luaL_error raises the error in the
            // calling script, and its int result only fills the callback's return type.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Lua calls this as host:Initialize(). The colon syntax puts the host in slot 1, which is
        /// the only stack value read. It returns 0 because Initialize gives nothing to push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // FastGetCSObj fetches the C# object behind the userdata in slot 1. If that object
			    // is some other C# type, the cast throws InvalidCastException, and the catch turns
			    // it into a Lua error.
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // If slot 1 resolved to null, this call throws NullReferenceException, which
                    // also ends as a Lua error through the catch.
                    __cl_gen_to_be_invoked.Initialize(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                // The catch here, as in every callback below, turns any C# exception into a Lua
                // error rather than letting it cross back into native Lua code.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Has the same shape as Initialize: no arguments after the instance and no results. The
        /// wrapper records nothing about earlier calls, so any required order between Initialize
        /// and UnInitialize lives in ViewBehaviorHost itself and the calling script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInitialize(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.UnInitialize(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects host:EnableUpdateMainGOAnimName(anim), with an Animation component in slot 2. It
        /// passes the component straight through and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnableUpdateMainGOAnimName(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // If GetObject returns an object that is not an Animation, the explicit cast
                // throws. The catch reports that to Lua as an error.
                UnityEngine.Animation _animationComponent = (UnityEngine.Animation)translator.GetObject(L, 2, typeof(UnityEngine.Animation));
            
            
                
                {
                    __cl_gen_to_be_invoked.EnableUpdateMainGOAnimName( _animationComponent );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the instance and forwards the call. Any state that EnableUpdateMainGOAnimName
        /// set is cleared, or not, by ViewBehaviorHost itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DisableUpdateMainGOAnimName(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.DisableUpdateMainGOAnimName(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects host:EnableSoundAnimFunc(name, time, event) with three arguments in slots 2 to
        /// 4. None of them is type-checked before the call, so a wrong Lua type arrives as a
        /// converted or default value instead of an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnableSoundAnimFunc(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // lua_tostring converts a number to text, so 12 arrives as "12". A value that is
                // neither a string nor a number gives null.
                string nameString = LuaAPI.lua_tostring(L, 2);
                // Lua numbers are doubles and are narrowed to float here, so 0.1 becomes about
                // 0.100000001. An omitted or non-numeric argument reads as 0.
                float jumpTimeFloat = (float)LuaAPI.lua_tonumber(L, 3);
                // Converted in the same way as the name in slot 2: a number becomes its text, and
                // other types give null.
                string eventString = LuaAPI.lua_tostring(L, 4);
            
            
                
                {
                    __cl_gen_to_be_invoked.EnableSoundAnimFunc( nameString, jumpTimeFloat, eventString );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DisableSoundAnimFunc(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.DisableSoundAnimFunc(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects host:EnableWatchGOPosChanged(trans), with a Transform in slot 2. It forwards the
        /// reference without copying, so the host and Lua share the same Transform.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnableWatchGOPosChanged(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // If GetObject returns an object that is not a Transform, the cast throws, and the
                // catch raises a Lua error.
                UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            
            
                
                {
                    __cl_gen_to_be_invoked.EnableWatchGOPosChanged( _trans );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the instance and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DisableWatchGOPosChanged(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.DisableWatchGOPosChanged(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects host:TweenRotation(start, end, time, realTime). It reads two quaternions, a
        /// number and a boolean from slots 2 to 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_TweenRotation(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // Fills local struct copies of the two rotations from slots 2 and 3. Later changes
                // to the Lua values do not reach the copies passed to the host.
                UnityEngine.Quaternion _start;translator.Get(L, 2, out _start);
                UnityEngine.Quaternion _end;translator.Get(L, 3, out _end);
                // Narrowed from double to float. An omitted duration reads as 0, for example when
                // Lua calls host:TweenRotation(a, b).
                float _time = (float)LuaAPI.lua_tonumber(L, 4);
                // lua_toboolean treats only nil and false as false. Passing 0 therefore gives
                // true, and leaving the argument out gives false.
                bool _realTime = LuaAPI.lua_toboolean(L, 5);
            
            
                
                {
                    __cl_gen_to_be_invoked.TweenRotation( _start, _end, _time, _realTime );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the instance and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopTweenRotation(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.StopTweenRotation(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects host:UpdateViewPosChange(pos, trans), with a Vector3 in slot 2 and a Transform
        /// in slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateViewPosChange(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // The Vector3 is read into a local struct, so the host gets a copy of the Lua
                // value and not a reference to it.
                UnityEngine.Vector3 _newPos;translator.Get(L, 2, out _newPos);
                // Converted in the same way as the other Transform arguments: an object of another
                // type makes the cast throw, which becomes a Lua error.
                UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
            
            
                
                {
                    __cl_gen_to_be_invoked.UpdateViewPosChange( _newPos, _trans );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Uses the same argument layout as UpdateViewPosChange: a Vector3 in slot 2 and a
        /// Transform in slot 3. Only the C# method called differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnableViewPosChangedCheck(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // Copied into a local struct before the call, as in UpdateViewPosChange.
                UnityEngine.Vector3 _newPos;translator.Get(L, 2, out _newPos);
                UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
            
            
                
                {
                    __cl_gen_to_be_invoked.EnableViewPosChangedCheck( _newPos, _trans );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the instance and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DisableViewPosChangedCheck(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.DisableViewPosChangedCheck(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Expects host:Update(slice), with one unsigned integer in slot 2. It is forwarded once
        /// per Lua call, and the wrapper drives no timing of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Update(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                // xlua_touint reads slot 2 as a uint, which matches the unsigned parameter of
                // Update.
                uint _timeSlice = LuaAPI.xlua_touint(L, 2);
            
            
                
                {
                    __cl_gen_to_be_invoked.Update( _timeSlice );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the instance and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateLogicPos(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.UpdateLogicPos(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes only the instance and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateMainGOAnimName(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    __cl_gen_to_be_invoked.UpdateMainGOAnimName(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
		
		
		
		
        /// <summary>
        /// Pushes a copy of the LogicPosition struct. Changing the fields of the returned vector in
        /// Lua leaves the host unchanged, so a script must assign a whole new value through the
        /// setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LogicPosition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, __cl_gen_to_be_invoked.LogicPosition);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when the push succeeded. On an exception, the catch has already raised
            // the Lua error.
            return 1;
        }
        
        /// <summary>
        /// Pushes a reference to the Transform itself, so Lua and the host share one object.
        /// Changes made through either side are seen by both.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ViewTrans(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.ViewTrans);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua boolean for the flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CheckViewPosChanged(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.CheckViewPosChanged);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Animation reference that the host holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ViewAnim(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.ViewAnim);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// lua_pushstring copies the C# string into Lua, so later changes to the property do not
        /// change a string a script has already read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CheckAnimName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.CheckAnimName);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua boolean for the flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UpdateMainGOAnimNameSwitch(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.UpdateMainGOAnimNameSwitch);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua string copied from the property.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LastMainGOAnim(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.LastMainGOAnim);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The float is widened to a Lua double. A stored 0.1f therefore reads back in Lua as about
        /// 0.100000001490116, not 0.1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LastMainGOAnimTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cl_gen_to_be_invoked.LastMainGOAnimTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Animation reference that the host holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ViewMainGoAnim(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.ViewMainGoAnim);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a copy of the quaternion. Editing its fields in Lua does not rotate anything
        /// until the value is assigned back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OrignRotation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, __cl_gen_to_be_invoked.OrignRotation);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a copy of the quaternion, as for OrignRotation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetRotation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, __cl_gen_to_be_invoked.TargetRotation);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua boolean for the flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RotationUpdating(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.RotationUpdating);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Widened from float to double on the way to Lua, so values such as 0.1f show small extra
        /// digits.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TweenAngleSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cl_gen_to_be_invoked.TweenAngleSpeed);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua boolean for the flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_WatchGoPosChanged(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.WatchGoPosChanged);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Transform reference even though the name ends in GO. Lua code gets the
        /// Transform, not a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_WatchGO(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.WatchGO);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a copy of the stored Vector3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LastWatchGoPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, __cl_gen_to_be_invoked.LastWatchGoPos);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The EnableSoundAnim property is separate from the EnableSoundAnimFunc method. Reading it
        /// runs only this getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EnableSoundAnim(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.EnableSoundAnim);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua string copied from the property.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SoundAnimName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.SoundAnimName);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the float widened to a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SoundPlayPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cl_gen_to_be_invoked.SoundPlayPos);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a Lua string copied from the property.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SoundEvent(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.SoundEvent);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the float widened to a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LastAnimPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, __cl_gen_to_be_invoked.LastAnimPos);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads the new position from slot 2 into a local struct and stores it. The host keeps
        /// that copy, not the Lua-side value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LogicPosition(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 __cl_gen_value;translator.Get(L, 2, out __cl_gen_value);
				__cl_gen_to_be_invoked.LogicPosition = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // An assignment gives no result back to Lua, so the count of pushed values is zero.
            return 0;
        }
        
        /// <summary>
        /// The assigned value must convert to a Transform. Another object type makes the cast
        /// throw, and Lua gets an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ViewTrans(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Transform __cl_gen_value = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
				__cl_gen_to_be_invoked.ViewTrans = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses Lua truthiness: host.CheckViewPosChanged = 0 stores true, and only nil or false
        /// store false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CheckViewPosChanged(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                bool __cl_gen_value = LuaAPI.lua_toboolean(L, 2);
				__cl_gen_to_be_invoked.CheckViewPosChanged = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The assigned value must be an Animation. Another object type makes the cast throw.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ViewAnim(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Animation __cl_gen_value = (UnityEngine.Animation)translator.GetObject(L, 2, typeof(UnityEngine.Animation));
				__cl_gen_to_be_invoked.ViewAnim = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// A number is stored as its text, so 12 becomes "12". A table or boolean stores null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CheckAnimName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                string __cl_gen_value = LuaAPI.lua_tostring(L, 2);
				__cl_gen_to_be_invoked.CheckAnimName = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses Lua truthiness, so any value other than nil or false stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UpdateMainGOAnimNameSwitch(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                bool __cl_gen_value = LuaAPI.lua_toboolean(L, 2);
				__cl_gen_to_be_invoked.UpdateMainGOAnimNameSwitch = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converted with lua_tostring, in the same way as CheckAnimName.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LastMainGOAnim(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                string __cl_gen_value = LuaAPI.lua_tostring(L, 2);
				__cl_gen_to_be_invoked.LastMainGOAnim = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Narrowed from double to float. A Lua value of 1e40 is beyond float range and is stored
        /// as positive infinity.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LastMainGOAnimTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                float __cl_gen_value = (float)LuaAPI.lua_tonumber(L, 2);
				__cl_gen_to_be_invoked.LastMainGOAnimTime = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The assigned value must be an Animation. Another object type makes the cast throw.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ViewMainGoAnim(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Animation __cl_gen_value = (UnityEngine.Animation)translator.GetObject(L, 2, typeof(UnityEngine.Animation));
				__cl_gen_to_be_invoked.ViewMainGoAnim = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The wrapper stores the quaternion exactly as read from slot 2. Nothing here normalises
        /// it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OrignRotation(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion __cl_gen_value;translator.Get(L, 2, out __cl_gen_value);
				__cl_gen_to_be_invoked.OrignRotation = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stored as read, with no normalisation, in the same way as OrignRotation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TargetRotation(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion __cl_gen_value;translator.Get(L, 2, out __cl_gen_value);
				__cl_gen_to_be_invoked.TargetRotation = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses Lua truthiness, so 0 stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RotationUpdating(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                bool __cl_gen_value = LuaAPI.lua_toboolean(L, 2);
				__cl_gen_to_be_invoked.RotationUpdating = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_tonumber also accepts numeric strings, so assigning "90" stores 90. A non-numeric
        /// value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TweenAngleSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                float __cl_gen_value = (float)LuaAPI.lua_tonumber(L, 2);
				__cl_gen_to_be_invoked.TweenAngleSpeed = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses Lua truthiness, so any value other than nil or false stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_WatchGoPosChanged(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                bool __cl_gen_value = LuaAPI.lua_toboolean(L, 2);
				__cl_gen_to_be_invoked.WatchGoPosChanged = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Expects a Transform even though the name ends in GO. Assigning a GameObject-typed object
        /// makes the cast throw.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_WatchGO(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Transform __cl_gen_value = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
				__cl_gen_to_be_invoked.WatchGO = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads the Vector3 from slot 2 into a local struct and stores that copy.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LastWatchGoPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 __cl_gen_value;translator.Get(L, 2, out __cl_gen_value);
				__cl_gen_to_be_invoked.LastWatchGoPos = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets only the property. The method EnableSoundAnimFunc is a separate entry that is not
        /// called here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EnableSoundAnim(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                bool __cl_gen_value = LuaAPI.lua_toboolean(L, 2);
				__cl_gen_to_be_invoked.EnableSoundAnim = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// A number is stored as its text, and a value that is neither a string nor a number stores
        /// null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SoundAnimName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                string __cl_gen_value = LuaAPI.lua_tostring(L, 2);
				__cl_gen_to_be_invoked.SoundAnimName = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Narrowed from double to float. A non-numeric value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SoundPlayPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                float __cl_gen_value = (float)LuaAPI.lua_tonumber(L, 2);
				__cl_gen_to_be_invoked.SoundPlayPos = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converted with lua_tostring, so nil stores null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SoundEvent(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                string __cl_gen_value = LuaAPI.lua_tostring(L, 2);
				__cl_gen_to_be_invoked.SoundEvent = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Narrowed from double to float, so precision beyond about seven significant digits is
        /// lost, and non-numeric input stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LastAnimPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost __cl_gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost)translator.FastGetCSObj(L, 1);
                float __cl_gen_value = (float)LuaAPI.lua_tonumber(L, 2);
				__cl_gen_to_be_invoked.LastAnimPos = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
