/*
 * Exposes LocalControlBehaviorHost to Lua through XLua. __Register fills the type's Lua tables
 * with 20 instance methods, 29 getters and 31 setters, and installs __CreateInstance as the
 * constructor that Lua calls. Each member callback follows the same path: it finds the
 * ObjectTranslator for the Lua state, takes the host object from stack slot 1, reads any arguments
 * from slot 2 onward, calls the C# member, pushes the results and returns how many it pushed. ref
 * and out parameters come back to Lua as extra return values after the normal result. Every
 * callback catches C# exceptions and turns them into Lua errors carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    
    /// <summary>
    /// Holds only static callbacks and no state of its own, so all state read or written from Lua
    /// lives on the wrapped host objects.
    /// </summary>
    public class AssetsScriptsLogicEntityBehaviorHostLocalControlBehaviorHostWrap 
    {
        /// <summary>
        /// Empty; nothing in this class reads or sets instance members, so creating an instance has
        /// no effect on registration.
        /// </summary>
        public AssetsScriptsLogicEntityBehaviorHostLocalControlBehaviorHostWrap()
        {
			
		}
		
        /// <summary>
        /// Builds the lookup tables that Lua uses when it indexes a LocalControlBehaviorHost or
        /// calls its class. It must run against a Lua state before scripts in that state can call
        /// any member listed here. The object part is opened, filled and closed first, then the
        /// class part with the constructor.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is tied to this particular Lua state; callbacks below look it up
			// again each time instead of caching it, so they stay correct when several states
			// exist.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost);
			// The counts passed here match the registrations that follow: 0 metamethods, 20 method
			// entries, 29 getter entries and 31 setter entries. Adding or removing a RegisterFunc
			// line without changing the matching count leaves the two out of step.
			Utils.BeginObjectRegister(type, L, translator, 0, 20, 29, 31, -1);
			
			// Lua names are identical to the C# member names, including the leading-underscore
			// ones and spellings such as _UpdateInternel and FormartDirection. Renaming a string
			// here breaks every Lua caller that uses the old name, even though the C# side still
			// compiles.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInitialize", _m_UnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_CalSpeedFactor", _m__CalSpeedFactor);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveToDest", _m_MoveToDest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelAutoMove", _m_CancelAutoMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceStopMove", _m_ForceStopMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceStopMoveInternal", _m_ForceStopMoveInternal);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_UpdateInternel", _m__UpdateInternel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveOn", _m_MoveOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AdjustFixDir", _m_AdjustFixDir);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FormartDirection", _m_FormartDirection);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_TransCamSpaceDirToWorld", _m__TransCamSpaceDirToWorld);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetValidateDestination", _m_GetValidateDestination);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetProbeDistance", _m_GetProbeDistance);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDestination", _m_GetDestination);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_TryToChangeMove", _m__TryToChangeMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "_SendMoveEvent", _m__SendMoveEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMove", _m_StopMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangePassable", _m_ChangePassable);
			
			
			// The getter list and the setter list differ. IsAutoMoveToDest has a getter but no
			// setter, so Lua can read it but not assign it. CurPos, CurSpeed and
			// CurBaseSpeedFactor have setters but no getters, so Lua reads those values through
			// _curPos, _curSpeed and _curBaseSpeedFactor instead.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SendImmediate", _g_get_SendImmediate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsAutoMoveToDest", _g_get_IsAutoMoveToDest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsMoving", _g_get_IsMoving);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PaddleDir", _g_get_PaddleDir);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxValue", _g_get_MaxValue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastOriginalDirectionIndex", _g_get__lastOriginalDirectionIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastFixedDirectionIndex", _g_get__lastFixedDirectionIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastLastFixedDirectionIndex", _g_get__lastLastFixedDirectionIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_fixedTime", _g_get__fixedTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_sendMoveMsgTime", _g_get__sendMoveMsgTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_sendImmediate", _g_get__sendImmediate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DstProbeRadius", _g_get_DstProbeRadius);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_isMoving", _g_get__isMoving);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_isAutoMoveToDest", _g_get__isAutoMoveToDest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_autoMoveDest", _g_get__autoMoveDest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_autoMoveEnd", _g_get__autoMoveEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_isAutoDestIsEnd", _g_get__isAutoDestIsEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AutoMoveMaxPathNode", _g_get_AutoMoveMaxPathNode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseFixDirNewWay", _g_get_UseFixDirNewWay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_passableMask", _g_get__passableMask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_isLastLeftFixed", _g_get__isLastLeftFixed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_paddleDir", _g_get__paddleDir);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_curSpeed", _g_get__curSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_curBaseSpeedFactor", _g_get__curBaseSpeedFactor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_curPos", _g_get__curPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "elapseTime", _g_get_elapseTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_executeForceStopMove", _g_get__executeForceStopMove);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Enable", _g_get_Enable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PaddleDirQuad", _g_get_PaddleDirQuad);
            
			// Each setter receives the host in slot 1 and the assigned value in slot 2. A Lua
			// statement such as host.CurSpeed = 3 ends up in _s_set_CurSpeed with 3 in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SendImmediate", _s_set_SendImmediate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurPos", _s_set_CurPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurSpeed", _s_set_CurSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurBaseSpeedFactor", _s_set_CurBaseSpeedFactor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsMoving", _s_set_IsMoving);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PaddleDir", _s_set_PaddleDir);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxValue", _s_set_MaxValue);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastOriginalDirectionIndex", _s_set__lastOriginalDirectionIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastFixedDirectionIndex", _s_set__lastFixedDirectionIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastLastFixedDirectionIndex", _s_set__lastLastFixedDirectionIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_fixedTime", _s_set__fixedTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_sendMoveMsgTime", _s_set__sendMoveMsgTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_sendImmediate", _s_set__sendImmediate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DstProbeRadius", _s_set_DstProbeRadius);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_isMoving", _s_set__isMoving);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_isAutoMoveToDest", _s_set__isAutoMoveToDest);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_autoMoveDest", _s_set__autoMoveDest);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_autoMoveEnd", _s_set__autoMoveEnd);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_isAutoDestIsEnd", _s_set__isAutoDestIsEnd);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AutoMoveMaxPathNode", _s_set_AutoMoveMaxPathNode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UseFixDirNewWay", _s_set_UseFixDirNewWay);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_passableMask", _s_set__passableMask);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_isLastLeftFixed", _s_set__isLastLeftFixed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_paddleDir", _s_set__paddleDir);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_curSpeed", _s_set__curSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_curBaseSpeedFactor", _s_set__curBaseSpeedFactor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_curPos", _s_set__curPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "elapseTime", _s_set_elapseTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_executeForceStopMove", _s_set__executeForceStopMove);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Enable", _s_set_Enable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PaddleDirQuad", _s_set_PaddleDirQuad);
            
			
			// Every optional hook argument is null, so lookups on a host only resolve through the
			// method, getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Installs __CreateInstance as the function that runs when Lua calls the class. The
		    // trailing counts register no static getters or setters, so the class table exposes no
		    // static properties through this wrapper.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			// Finishes the class table; before this call the constructor is not reachable from
			// Lua.
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Accepts exactly one call shape: four stack slots, where slot 1 is not read, slot 2 is
		/// nil or a table for the owner, slot 3 is a number for the maximum speed and slot 4 holds
		/// something assignable to Vector3. For example, calling the class with an owner table, 5
		/// and a Vector3 gives a stack top of 4 and matches. A call with three arguments, or with a
		/// string in slot 3, skips the branch and reaches the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // All four checks run before anything is converted, so a mismatched call creates
                // no object and has no side effects. nil in slot 2 passes the first check.
                if(LuaAPI.lua_gettop(L) == 4 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TTABLE == LuaAPI.lua_type(L, 2)) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    // GetObject receives the LuaTable type explicitly, so the owner arrives as a
                    // C# LuaTable wrapper around the Lua table rather than as a raw stack value.
                    LuaTable owner = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    // Lua numbers are doubles; the cast narrows the speed to float, so a value
                    // such as 0.1 is stored as the nearest float.
                    float _maxSpeed = (float)LuaAPI.lua_tonumber(L, 3);
					UnityEngine.Vector3 _deadPosOffset;translator.Get(L, 4, out _deadPosOffset);
                    
                    // The constructor arguments are passed in the same order as the Lua slots 2 to
                    // 4.
                    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_ret = new Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost(owner, _maxSpeed, _deadPosOffset);
                    // The new host is pushed as a Lua value and returned as the single result,
                    // which is the object the Lua caller receives from the class call.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions thrown by the host constructor are caught here and reported to Lua
                // with the exception text appended after "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument check fails; the message names the constructor so the
            // Lua-side error points at the bad call.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost constructor!");
            
        }
        
		
        
		
        
        
        /// <summary>
        /// Calls Initialize on the host in slot 1. No arguments are read, so extra Lua arguments
        /// are ignored, and the call returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Initialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 must hold a LocalControlBehaviorHost, which it does when Lua uses method
			    // syntax (host:Initialize()). If slot 1 holds an object of another type, the cast
			    // throws and the catch below turns it into a Lua error.
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Initialize(  );
                    
                    
                    
                    // Returning 0 tells Lua that no values were pushed, matching the void C#
                    // method.
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Calls UnInitialize on the host in slot 1 with no arguments and returns no values.
        /// Nothing here enforces that Initialize ran first; any required order is up to the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnInitialize(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UnInitialize(  );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads two Vector3 values, moveDir from slot 2 and deltaDir from slot 3, calls
        /// _CalSpeedFactor with them and returns its float result as a single Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m__CalSpeedFactor(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // translator.Get converts the Lua value into a Vector3 copy; changes the host
                    // makes to this local never reach the Lua-side argument, because the parameter
                    // is passed by value.
                    UnityEngine.Vector3 moveDir; translator.Get(L, 2, out moveDir);
                    UnityEngine.Vector3 deltaDir; translator.Get(L, 3, out deltaDir);
                    
                        float gen_ret = gen_to_be_invoked._CalSpeedFactor( moveDir, deltaDir );
                        // The float result widens to a Lua double without loss.
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Wraps MoveToDest, whose first and last parameters are ref. Lua passes dest, maxTime,
        /// manual and forceStop in slots 2 to 5 and receives three values: the returned Vector3,
        /// the possibly updated dest and the possibly updated forceStop. For example, local v, d,
        /// fs = host:MoveToDest(p, 2.5, true, false) leaves d and fs holding what the C# method
        /// wrote into its ref parameters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MoveToDest(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 _dest; translator.Get(L, 2, out _dest);
                    // lua_tonumber yields 0 for a missing or non-numeric slot, so omitting maxTime
                    // passes 0 rather than raising an error.
                    float _maxTime = (float)LuaAPI.lua_tonumber(L, 3);
                    // lua_toboolean follows Lua truthiness: nil, a missing slot and false give
                    // false, while any other value, including the number 0, gives true.
                    bool _manual = LuaAPI.lua_toboolean(L, 4);
                    bool _forceStop = LuaAPI.lua_toboolean(L, 5);
                    
                        // _dest and _forceStop are locals here, so the ref writes land in these
                        // copies; the lines below carry them back to Lua.
                        UnityEngine.Vector3 gen_ret = gen_to_be_invoked.MoveToDest( ref _dest, _maxTime, _manual, ref _forceStop );
                        translator.PushUnityEngineVector3(L, gen_ret);
                    
                    // The pushes must stay in this order (return value, dest, forceStop) because
                    // Lua receives the results positionally; swapping them would hand the vector
                    // to the boolean variable.
                    translator.PushUnityEngineVector3(L, _dest);
                        // Also passes the updated vector back to the argument in slot 2 through
                        // UpdateUnityEngineVector3; this pushes nothing and does not change the
                        // result count.
                        translator.UpdateUnityEngineVector3(L, 2, _dest);
                        LuaAPI.lua_pushboolean(L, _forceStop);
                    
                    
                    
                    // Three results: the method's return value, then the two ref parameters in
                    // declaration order.
                    return 3;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Calls CancelAutoMove with no arguments and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CancelAutoMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.CancelAutoMove(  );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads one boolean from slot 2 and passes it to ForceStopMove. Calling
        /// host:ForceStopMove() with no argument passes false, because a missing slot reads as
        /// false.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ForceStopMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    bool _bStop = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.ForceStopMove( _bStop );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Calls ForceStopMoveInternal directly with no arguments. Lua can reach this member as
        /// easily as ForceStopMove, since both are registered under their own names.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ForceStopMoveInternal(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.ForceStopMoveInternal(  );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads an unsigned elapsed-time value from slot 2 with xlua_touint and passes it to
        /// _UpdateInternel; nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m__UpdateInternel(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The Lua number is read as a uint, so the value the host sees is an unsigned
                    // integer, not the raw double from Lua.
                    uint elapseTime = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked._UpdateInternel( elapseTime );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Passes an unsigned elapsed time from slot 2 and a flush flag from slot 3 to Update.
        /// Leaving out the flag passes false, because a missing slot reads as false.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    uint elapseTime = LuaAPI.xlua_touint(L, 2);
                    bool flush = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.Update( elapseTime, flush );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// MoveOn takes one Vector3 from slot 2 and has three out parameters, which Lua does not
        /// pass. The wrapper returns four values: the boolean result, bBlocked, dstPos and factor.
        /// For example, local ok, blocked, dst, f = host:MoveOn(delta) receives all four in that
        /// order.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MoveOn(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 deltaPos; translator.Get(L, 2, out deltaPos);
                    // These locals are left unassigned here; C# requires MoveOn to assign every
                    // out parameter before it returns, so they always hold defined values when
                    // pushed.
                    bool bBlocked;
                    UnityEngine.Vector3 dstPos;
                    float factor;
                    
                        bool gen_ret = gen_to_be_invoked.MoveOn( deltaPos, out bBlocked, out dstPos, out factor );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                        LuaAPI.lua_pushboolean(L, bBlocked);
                        translator.PushUnityEngineVector3(L, dstPos);
                        LuaAPI.lua_pushnumber(L, factor);
                    
                    
                    
                    // Four results: the return value followed by the three out parameters in
                    // declaration order.
                    return 4;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads formerFixDir, newMoveDir and maxAngle from slots 2 to 4 and returns three values:
        /// the adjusted Vector3, fixedDirectionIndex and indexCount. Unlike FormartDirection, this
        /// wrapper does no argument-count check, so every call takes this single path.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AdjustFixDir(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 formerFixDir; translator.Get(L, 2, out formerFixDir);
                    UnityEngine.Vector3 newMoveDir; translator.Get(L, 3, out newMoveDir);
                    // maxAngle is narrowed from a Lua double to float; a missing slot gives 0.
                    float maxAngle = (float)LuaAPI.lua_tonumber(L, 4);
                    int fixedDirectionIndex;
                    int indexCount;
                    
                        UnityEngine.Vector3 gen_ret = gen_to_be_invoked.AdjustFixDir( formerFixDir, newMoveDir, maxAngle, out fixedDirectionIndex, out indexCount );
                        translator.PushUnityEngineVector3(L, gen_ret);
                        // The two out integers are pushed with xlua_pushinteger, so Lua receives
                        // them as integers after the vector.
                        LuaAPI.xlua_pushinteger(L, fixedDirectionIndex);
                        LuaAPI.xlua_pushinteger(L, indexCount);
                    
                    
                    
                    return 3;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// FormartDirection has two C# overloads, and this wrapper chooses between them by stack
        /// size and argument types. The count includes the host in slot 1, so
        /// host:FormartDirection(a, b, 45) gives 4 and selects the first overload, while
        /// host:FormartDirection(a, b, 45, 2) gives 5 and selects the second. Any other count or
        /// type mix falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FormartDirection(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
            
            
                // Read once and reused by both branches, so the two branches are tested against
                // the same stack size.
                int gen_param_count = LuaAPI.lua_gettop(L);
                // Overload one: two Vector3 values and a number. It returns a Vector3 plus two out
                // integers.
                if(gen_param_count == 4
                    && translator.Assignable<UnityEngine.Vector3>(L, 2)
                    && translator.Assignable<UnityEngine.Vector3>(L, 3)
                    && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    UnityEngine.Vector3 formerFixDir; translator.Get(L, 2, out formerFixDir);
                    UnityEngine.Vector3 moveDir; translator.Get(L, 3, out moveDir);
                    float maxAngle = (float)LuaAPI.lua_tonumber(L, 4);
                    int fixedDirectionIndex;
                    int indexCount;
                    
                        // Returns the adjusted direction as its result and fills
                        // fixedDirectionIndex and indexCount.
                        UnityEngine.Vector3 gen_ret = gen_to_be_invoked.FormartDirection( formerFixDir, moveDir, maxAngle, out fixedDirectionIndex, out indexCount );
                        translator.PushUnityEngineVector3(L, gen_ret);
                        LuaAPI.xlua_pushinteger(L, fixedDirectionIndex);
                        LuaAPI.xlua_pushinteger(L, indexCount);
                    
                    
                    
                    // Lua receives the vector first, then the index, then the count.
                    return 3;
                }
                // Overload two: the same first three arguments plus a number in slot 5 that
                // becomes fixIndexTime. Its result order differs from overload one: a boolean
                // first, then the index, then the new direction vector. Lua callers must match
                // that order to whichever overload they use.
                if(gen_param_count == 5
                    && translator.Assignable<UnityEngine.Vector3>(L, 2)
                    && translator.Assignable<UnityEngine.Vector3>(L, 3)
                    && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)
                    && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) 
                {
                    UnityEngine.Vector3 formerFixDir; translator.Get(L, 2, out formerFixDir);
                    UnityEngine.Vector3 moveDir; translator.Get(L, 3, out moveDir);
                    float maxAngle = (float)LuaAPI.lua_tonumber(L, 4);
                    // xlua_tointeger reads slot 5 as an int; the type check above only requires a
                    // Lua number, not an integral one.
                    int fixIndexTime = LuaAPI.xlua_tointeger(L, 5);
                    int fixedDirectionIndex;
                    UnityEngine.Vector3 newDir;
                    
                        // Here the direction comes back through the out parameter newDir, and the
                        // method's own return value is a boolean.
                        bool gen_ret = gen_to_be_invoked.FormartDirection( formerFixDir, moveDir, maxAngle, fixIndexTime, out fixedDirectionIndex, out newDir );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                        LuaAPI.xlua_pushinteger(L, fixedDirectionIndex);
                        translator.PushUnityEngineVector3(L, newDir);
                    
                    
                    
                    // Three results in both branches, but with different types at each position.
                    return 3;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when neither branch matches, for example when a table is passed where a
            // number is expected or the argument count is wrong; no host method has run.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost.FormartDirection!");
        }
        
        
        /// <summary>
        /// _TransCamSpaceDirToWorld changes its Vector3 in place through ref and returns nothing
        /// itself. The wrapper therefore returns one value, the transformed vector, and also passes
        /// it back to the argument in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m__TransCamSpaceDirToWorld(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 dir; translator.Get(L, 2, out dir);
                    
                    gen_to_be_invoked._TransCamSpaceDirToWorld( ref dir );
                    
                        // This push is the only result, so a Lua caller writes local w =
                        // host:_TransCamSpaceDirToWorld(d).
                        translator.PushUnityEngineVector3(L, dir);
                        translator.UpdateUnityEngineVector3(L, 2, dir);
                    
                    
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// The C# signature puts the out parameter validatedDestination third and finalAngle
        /// fourth, but Lua omits the out parameter, so finalAngle is read from slot 4 right after
        /// the two vectors. Lua gets back two values: the boolean result and the validated
        /// destination.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetValidateDestination(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 pos; translator.Get(L, 2, out pos);
                    UnityEngine.Vector3 destination; translator.Get(L, 3, out destination);
                    UnityEngine.Vector3 validatedDestination;
                    // finalAngle is read after the out local is declared, but its slot number
                    // follows the Lua argument order, not the C# parameter order.
                    float finalAngle = (float)LuaAPI.lua_tonumber(L, 4);
                    
                        bool gen_ret = gen_to_be_invoked.GetValidateDestination( pos, destination, out validatedDestination, finalAngle );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                        translator.PushUnityEngineVector3(L, validatedDestination);
                    
                    
                    
                    // Two results: the success flag, then the destination the method wrote.
                    return 2;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads finalAngle from slot 2 as a float and returns GetProbeDistance's float as one Lua
        /// number. A missing angle is read as 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetProbeDistance(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    float finalAngle = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        float gen_ret = gen_to_be_invoked.GetProbeDistance( finalAngle );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads start, finalDir and probeDist from slots 2 to 4, calls GetDestination and returns
        /// the resulting Vector3 as one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDestination(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 start; translator.Get(L, 2, out start);
                    UnityEngine.Vector3 finalDir; translator.Get(L, 3, out finalDir);
                    // probeDist is narrowed to float like the other numeric arguments; a
                    // non-numeric value becomes 0 instead of an error.
                    float probeDist = (float)LuaAPI.lua_tonumber(L, 4);
                    
                        UnityEngine.Vector3 gen_ret = gen_to_be_invoked.GetDestination( start, finalDir, probeDist );
                        translator.PushUnityEngineVector3(L, gen_ret);
                    
                    
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads five arguments from slots 2 to 6: bFixedDir, moveDir, deltaDir, maxAngle and vPos.
        /// moveDir and deltaDir are ref, so the wrapper returns both after the call, while vPos is
        /// passed by value and is not returned. The method is void, so Lua gets exactly those two
        /// vectors.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m__TryToChangeMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Read as Lua truthiness: only nil and false give false.
                    bool bFixedDir = LuaAPI.lua_toboolean(L, 2);
                    UnityEngine.Vector3 moveDir; translator.Get(L, 3, out moveDir);
                    UnityEngine.Vector3 deltaDir; translator.Get(L, 4, out deltaDir);
                    float maxAngle = (float)LuaAPI.lua_tonumber(L, 5);
                    UnityEngine.Vector3 vPos; translator.Get(L, 6, out vPos);
                    
                    gen_to_be_invoked._TryToChangeMove( bFixedDir, ref moveDir, ref deltaDir, maxAngle, vPos );
                    
                        // Each ref vector is pushed as a result and also passed back to its own
                        // argument slot: moveDir to slot 3 and deltaDir to slot 4. The slot
                        // numbers must follow the Lua argument positions, not the order of the
                        // results.
                        translator.PushUnityEngineVector3(L, moveDir);
                        translator.UpdateUnityEngineVector3(L, 3, moveDir);
                        translator.PushUnityEngineVector3(L, deltaDir);
                        translator.UpdateUnityEngineVector3(L, 4, deltaDir);
                    
                    
                    // Two results: moveDir then deltaDir.
                    return 2;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads moveDir, deltaDir, speed, vPos and bForce from slots 2 to 6. As in
        /// _TryToChangeMove, the two ref vectors are returned and passed back to their slots, here
        /// slots 2 and 3, because they are the first arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m__SendMoveEvent(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    UnityEngine.Vector3 moveDir; translator.Get(L, 2, out moveDir);
                    UnityEngine.Vector3 deltaDir; translator.Get(L, 3, out deltaDir);
                    float speed = (float)LuaAPI.lua_tonumber(L, 4);
                    UnityEngine.Vector3 vPos; translator.Get(L, 5, out vPos);
                    // A missing bForce is read as false.
                    bool bForce = LuaAPI.lua_toboolean(L, 6);
                    
                    gen_to_be_invoked._SendMoveEvent( ref moveDir, ref deltaDir, speed, vPos, bForce );
                    
                        translator.PushUnityEngineVector3(L, moveDir);
                        // The write-back target is slot 2 here but slot 3 in _TryToChangeMove,
                        // because moveDir sits in a different argument position in the two
                        // methods.
                        translator.UpdateUnityEngineVector3(L, 2, moveDir);
                        translator.PushUnityEngineVector3(L, deltaDir);
                        translator.UpdateUnityEngineVector3(L, 3, deltaDir);
                    
                    
                    // Two results in the order moveDir, deltaDir; the method is void, so there is
                    // no separate return value.
                    return 2;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Calls StopMove with no arguments and returns no values. StopMove, ForceStopMove,
        /// ForceStopMoveInternal and CancelAutoMove are separate entries, and this wrapper does not
        /// call any of the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.StopMove(  );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads an int mask from slot 2 and passes it to ChangePassable. The _passableMask setter
        /// further down assigns the field directly and does not go through this method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangePassable(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // xlua_tointeger reads the Lua value as an int; a missing slot gives 0.
                    int passableMask = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ChangePassable( passableMask );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        /// <summary>
        /// Getters take the host from slot 1, push one value and return 1; a Lua read such as
        /// host.SendImmediate arrives here. This one returns the SendImmediate property as a
        /// boolean. The _sendImmediate field is exposed separately, so Lua can read and write
        /// either one.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SendImmediate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SendImmediate);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // The count is returned after the try block, so it is reached only when the push
            // succeeded; the error path has already returned.
            return 1;
        }
        
        /// <summary>
        /// IsAutoMoveToDest has a getter but no setter registered, so Lua can only read it;
        /// assigning host.IsAutoMoveToDest does not reach any setter in this wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsAutoMoveToDest(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsAutoMoveToDest);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the IsMoving property. The _isMoving field also has its own getter and setter, so
        /// Lua can reach both the property and the field directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsMoving(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsMoving);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Vector3 is a struct, so Lua receives a value, not a live view of the property; changing
        /// that value in Lua affects the host only after it is assigned back through the PaddleDir
        /// setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PaddleDir(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.PaddleDir);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// MaxValue is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxValue(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxValue);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the int field _lastOriginalDirectionIndex. The direction-index fields below are
        /// plain fields that Lua can both read and write.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__lastOriginalDirectionIndex(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._lastOriginalDirectionIndex);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the int field _lastFixedDirectionIndex.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__lastFixedDirectionIndex(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._lastFixedDirectionIndex);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the int field _lastLastFixedDirectionIndex; like the two fields above, it has a
        /// matching setter, so Lua can overwrite it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__lastLastFixedDirectionIndex(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._lastLastFixedDirectionIndex);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// _fixedTime is pushed with xlua_pushinteger, so Lua gets an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__fixedTime(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._fixedTime);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes _sendMoveMsgTime as an integer; its setter reads the value back with
        /// xlua_tointeger, so the round trip stays integral.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__sendMoveMsgTime(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._sendMoveMsgTime);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _sendImmediate field directly rather than the SendImmediate property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__sendImmediate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._sendImmediate);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// DstProbeRadius is a float widened to a Lua double.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DstProbeRadius(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.DstProbeRadius);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _isMoving field directly, without going through the IsMoving property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__isMoving(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._isMoving);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _isAutoMoveToDest field. Unlike the IsAutoMoveToDest property, this field also
        /// has a setter, so Lua can change it directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__isAutoMoveToDest(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._isAutoMoveToDest);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the _autoMoveDest vector as a value; Lua edits to the copy do not reach the
        /// field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__autoMoveDest(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked._autoMoveDest);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the _autoMoveEnd vector as a value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__autoMoveEnd(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked._autoMoveEnd);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the _isAutoDestIsEnd flag as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__isAutoDestIsEnd(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._isAutoDestIsEnd);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes AutoMoveMaxPathNode as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AutoMoveMaxPathNode(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AutoMoveMaxPathNode);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes UseFixDirNewWay as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UseFixDirNewWay(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UseFixDirNewWay);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the _passableMask field as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__passableMask(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._passableMask);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the _isLastLeftFixed flag as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__isLastLeftFixed(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._isLastLeftFixed);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _paddleDir field directly, separately from the PaddleDir property getter
        /// above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__paddleDir(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked._paddleDir);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _curSpeed field. Since CurSpeed has a setter but no getter here, this field is
        /// how Lua reads the speed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__curSpeed(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._curSpeed);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _curBaseSpeedFactor field. This is the read counterpart for Lua, because
        /// CurBaseSpeedFactor has only a setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__curBaseSpeedFactor(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._curBaseSpeedFactor);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Reads the _curPos field. CurPos has only a setter, so this getter is the Lua read path
        /// for the position.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__curPos(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked._curPos);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// elapseTime is a uint and is pushed with xlua_pushuint, so values above int.MaxValue
        /// still reach Lua as positive numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_elapseTime(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.elapseTime);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes the _executeForceStopMove flag as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__executeForceStopMove(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._executeForceStopMove);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Pushes Enable as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Enable(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Enable);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// PaddleDirQuad is a Quaternion and is pushed as a value through the translator's
        /// Quaternion helper.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PaddleDirQuad(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.PaddleDirQuad);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        
        /// <summary>
        /// Setters take the host from slot 1 and the new value from slot 2, assign it and return 0.
        /// This one assigns SendImmediate from Lua truthiness: assigning nil gives false, while
        /// assigning 0 gives true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SendImmediate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SendImmediate = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// CurPos can be written from Lua but not read back under the same name; read _curPos
        /// instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 into a Vector3 local, which is then assigned
                // through the property.
                UnityEngine.Vector3 gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CurPos = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Narrows the Lua number to float before assigning it; a non-numeric value becomes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns CurBaseSpeedFactor as a float; like CurSpeed, it has no getter registered here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurBaseSpeedFactor(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurBaseSpeedFactor = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns the IsMoving property. The _isMoving setter further down writes the field
        /// without going through this property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsMoving(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsMoving = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to a Vector3 and assigns the PaddleDir property; this is how Lua changes
        /// to the vector returned by the getter take effect.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PaddleDir(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PaddleDir = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// MaxValue is read with xlua_tointeger into an int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MaxValue(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MaxValue = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Overwrites _lastOriginalDirectionIndex with an int from slot 2; no range check is made
        /// here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__lastOriginalDirectionIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._lastOriginalDirectionIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Overwrites _lastFixedDirectionIndex directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__lastFixedDirectionIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._lastFixedDirectionIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Overwrites _lastLastFixedDirectionIndex directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__lastLastFixedDirectionIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._lastLastFixedDirectionIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns _fixedTime from an int read with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__fixedTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._fixedTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns _sendMoveMsgTime from an int read with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__sendMoveMsgTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._sendMoveMsgTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Writes the _sendImmediate field directly, separately from the SendImmediate property
        /// setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__sendImmediate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._sendImmediate = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Narrows the value to float and assigns DstProbeRadius; a non-numeric value becomes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DstProbeRadius(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DstProbeRadius = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Writes the _isMoving field directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__isMoving(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._isMoving = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Writes the _isAutoMoveToDest field; this is the only Lua write path for that flag,
        /// because the IsAutoMoveToDest property has no setter here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__isAutoMoveToDest(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._isAutoMoveToDest = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to a Vector3 and stores it in _autoMoveDest.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__autoMoveDest(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._autoMoveDest = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to a Vector3 and stores it in _autoMoveEnd.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__autoMoveEnd(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._autoMoveEnd = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns _isAutoDestIsEnd using Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__isAutoDestIsEnd(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._isAutoDestIsEnd = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns AutoMoveMaxPathNode from an int read with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AutoMoveMaxPathNode(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AutoMoveMaxPathNode = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns UseFixDirNewWay using Lua truthiness: nil gives false.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UseFixDirNewWay(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UseFixDirNewWay = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Stores the mask in the field directly, without calling ChangePassable.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__passableMask(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._passableMask = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns _isLastLeftFixed using Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__isLastLeftFixed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._isLastLeftFixed = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Stores a Vector3 in the _paddleDir field, separately from the PaddleDir property setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__paddleDir(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._paddleDir = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Writes _curSpeed as a float, without going through the CurSpeed setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__curSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._curSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Writes _curBaseSpeedFactor as a float, without going through the CurBaseSpeedFactor
        /// setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__curBaseSpeedFactor(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._curBaseSpeedFactor = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Writes _curPos directly, without going through the CurPos setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__curPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked._curPos = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// elapseTime is read with xlua_touint so that it matches the uint field type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_elapseTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.elapseTime = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns _executeForceStopMove using Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__executeForceStopMove(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._executeForceStopMove = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Assigns Enable using Lua truthiness; assigning nil disables rather than raising an
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Enable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Enable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to a Quaternion and assigns PaddleDirQuad. This wrapper writes PaddleDir
        /// and PaddleDirQuad separately and does not update one when the other is set.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PaddleDirQuad(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost gen_to_be_invoked = (Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion gen_value; translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PaddleDirQuad = gen_value;
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
