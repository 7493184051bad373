/*
 * Exposes the SceneRemoteHost class to Lua scripts through xLua. A registration routine installs
 * eleven instance methods, eight property getters and eight property setters on the type, plus a
 * constructor reachable from its class table. Each callback finds the ObjectTranslator for the
 * calling Lua state, reads the target object from stack slot 1 and any arguments from the slots
 * after it, then forwards the call to the C# object. For results, methods and setters return 0 to
 * Lua, while getters and the constructor push one value and return 1. Any C# exception raised
 * inside a callback is caught and re-raised as a Lua error carrying the exception text, so Lua
 * callers can trap it with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and the registration routine; it declares no fields, so an
    /// instance of this class carries no state of its own.
    /// </summary>
    public class AssetsScriptsLogicSceneHostSceneRemoteHostWrap
    {
		public AssetsScriptsLogicSceneHostSceneRemoteHostWrap()
		{
		}
		
        /// <summary>
        /// Registers the type in two phases, each opened by a Begin call and closed by its matching
        /// End call. The object phase fills the per-instance method, getter and setter tables, and
        /// the class phase sets up the class table used for construction.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up for the Lua state passed in, so the same callbacks serve
			// whichever state invokes them.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.SceneHost.SceneRemoteHost);
			// The counts 0, 11, 8 and 8 line up with the meta entries, methods, getters and
			// setters registered below. Adding or removing a registration below means changing the
			// matching count here as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 11, 8, 8, -1);
			
			
            
			// Each string is the name Lua uses with colon syntax, for example
			// host:ClearFollowID(id). That call lands in the static callback paired with the name,
			// which then unpacks the stack.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearFollowID", _m_ClearFollowID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "vInitialize", _m_vInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "vUnInitialize", _m_vUnInitialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessSelfNtf", _m_ProcessSelfNtf);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitConstValue", _m_InitConstValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "vUpdate", _m_vUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "vLateUpdate", _m_vLateUpdate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearMoveToListById", _m_ClearMoveToListById);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateMoveToList", _m_UpdateMoveToList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProcessMoveNtf", _m_ProcessMoveNtf);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveNtfHandler", _m_MoveNtfHandler);
            
			
			// Getters and setters share property names but live in separate tables. A Lua read
			// such as host.IsPrepare reaches the _g_get_ callback, and a write such as
			// host.IsPrepare = true reaches the _s_set_ callback.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsPrepare", _g_get_IsPrepare);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxObjectCount", _g_get_MaxObjectCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveToEventCacheList", _g_get_MoveToEventCacheList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurProcessList", _g_get_CurProcessList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelfPlayerSvrId", _g_get_SelfPlayerSvrId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FilterSelfPlayer", _g_get_FilterSelfPlayer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SceneRemoteMoveSyncArg", _g_get_SceneRemoteMoveSyncArg);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FlashUpdateSwitch", _g_get_FlashUpdateSwitch);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsPrepare", _s_set_IsPrepare);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxObjectCount", _s_set_MaxObjectCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveToEventCacheList", _s_set_MoveToEventCacheList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurProcessList", _s_set_CurProcessList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SelfPlayerSvrId", _s_set_SelfPlayerSvrId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FilterSelfPlayer", _s_set_FilterSelfPlayer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SceneRemoteMoveSyncArg", _s_set_SceneRemoteMoveSyncArg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FlashUpdateSwitch", _s_set_FlashUpdateSwitch);
            
			// The null arguments mean no extra indexer or new-index handlers are supplied, so only
			// the members registered above are reachable on instances.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Installs __CreateInstance as the function run when the class table is called from
		    // Lua. The two trailing zeros register no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Runs when Lua calls the class table, for example
		/// CS.Assets.Scripts.Logic.SceneHost.SceneRemoteHost(). The class table itself arrives as
		/// the first stack value, so a call with no user arguments leaves exactly one value on the
		/// stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A stack top of 1 means zero user arguments. Passing any argument, for example
				// SceneRemoteHost(5), makes the top 2, skips this branch and ends at the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_ret = new Assets.Scripts.Logic.SceneHost.SceneRemoteHost();
					// The new object is pushed onto the Lua stack, and the following return of 1
					// tells Lua that one result is waiting there.
					translator.Push(L, gen_ret);
				    
				
					
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Concatenating the exception calls its ToString, so the Lua error message carries
				// the C# exception type, its message and its stack trace, all behind the "c#
				// exception:" prefix.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count does not fit the parameterless constructor,
            // since the successful branch returns early.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.SceneHost.SceneRemoteHost constructor!");
            
        }
		
		
        /// <summary>
        /// Called from Lua as host:ClearFollowID(value). Slot 1 holds the target object and slot 2
        /// holds the single uint argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearFollowID(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the C# object behind slot 1. If that object is not a
                // SceneRemoteHost, the cast throws InvalidCastException; if it is null, the later
                // member access throws. In both cases the catch turns the exception into a Lua
                // error.
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                // Slot 2 is converted to an unsigned 32-bit value with no type check in this
                // callback. A call that omits the argument therefore still reaches ClearFollowID
                // with whatever the conversion yields.
                uint _bsrc = LuaAPI.xlua_touint(L, 2);
                
                {
                    
                    gen_to_be_invoked.ClearFollowID( _bsrc );
                    
                    
                    
                    // Returning 0 tells Lua that the call produced no results, matching the void
                    // method it forwards to.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Only the target in slot 1 is read. Extra Lua arguments are ignored rather than rejected,
        /// because no stack-size check is made.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_vInitialize(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.vInitialize(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Has the same shape as the vInitialize callback. This callback enforces no order between
        /// vInitialize and vUnInitialize, and either can be called from Lua at any time.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_vUnInitialize(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.vUnInitialize(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes two arguments. The id in slot 2 is read as a uint, while the time in slot 3 is
        /// read with lua_touint64 as a ulong, so the time keeps a 64-bit range instead of going
        /// through the 32-bit conversion used for the id.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ProcessSelfNtf(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                uint _svrId = LuaAPI.xlua_touint(L, 2);
                ulong _svrtime = LuaAPI.lua_touint64(L, 3);
                
                {
                    
                    gen_to_be_invoked.ProcessSelfNtf( _svrId, _svrtime );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Slot 2 is wrapped as an XLua.LuaTable handle by the translator, so InitConstValue can
        /// read the Lua table's fields from C#.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitConstValue(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                XLua.LuaTable _envTable = (XLua.LuaTable)translator.GetObject(L, 2, typeof(XLua.LuaTable));
                
                {
                    
                    gen_to_be_invoked.InitConstValue( _envTable );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Forwards with only the target object. Like the other argument-free callbacks, it
        /// performs no stack-size check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_vUpdate(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.vUpdate(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Matches the vUpdate callback in every step except the method it forwards to.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_vLateUpdate(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.vLateUpdate(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Reads slot 2 with xlua_tointeger as a signed int, whereas ClearFollowID and
        /// ProcessMoveNtf read their ids with xlua_touint. A negative Lua number such as -3
        /// therefore reaches ClearMoveToListById as -3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearMoveToListById(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                int _objId = LuaAPI.xlua_tointeger(L, 2);
                
                {
                    
                    gen_to_be_invoked.ClearMoveToListById( _objId );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Takes no argument besides the target and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateMoveToList(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UpdateMoveToList(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Expects five arguments after the target: uints in slots 2, 3 and 5, and tables in slots
        /// 4 and 6, passed through in that order. For example, host:ProcessMoveNtf(7, 12, posTable,
        /// 300, paraTable) gives _objId 7, _svrId 12 and _time 300.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ProcessMoveNtf(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                uint _objId = LuaAPI.xlua_touint(L, 2);
                
                    uint _svrId = LuaAPI.xlua_touint(L, 3);
                    
                    // The table arguments go through the translator's GetObject conversion, while
                    // the numeric arguments use direct LuaAPI conversions.
                    XLua.LuaTable _svrPosXZ = (XLua.LuaTable)translator.GetObject(L, 4, typeof(XLua.LuaTable));
                    
                        uint _time = LuaAPI.xlua_touint(L, 5);
                        
                        XLua.LuaTable _paraDict = (XLua.LuaTable)translator.GetObject(L, 6, typeof(XLua.LuaTable));
                        
                        
                        {
                            
                            gen_to_be_invoked.ProcessMoveNtf( _objId, _svrId, _svrPosXZ, _time, _paraDict );
                            
                            
                            
                            return 0;
                        }
                    
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Slot 2 must hold a value that the translator can turn into CSProtocol.CSSvrPkg. A value
        /// that converts to some other type makes the explicit cast throw, and the catch reports
        /// that as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MoveNtfHandler(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
            
            
                CSProtocol.CSSvrPkg _svrTrans = (CSProtocol.CSSvrPkg)translator.GetObject(L, 2, typeof(CSProtocol.CSSvrPkg));
                
                {
                    
                    gen_to_be_invoked.MoveNtfHandler( _svrTrans );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        /// <summary>
        /// Each property getter reads the target from slot 1, pushes exactly one value and returns
        /// 1. Boolean properties are pushed as Lua booleans.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsPrepare(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsPrepare);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 after the try block tells Lua that one value was pushed. The error path
            // returns from inside the catch instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MaxObjectCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // The count is pushed with xlua_pushinteger, so Lua sees a plain integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxObjectCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MoveToEventCacheList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // The list is pushed through the translator, so Lua receives it as a C# object
                // handle rather than as a Lua table.
                translator.Push(L, gen_to_be_invoked.MoveToEventCacheList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurProcessList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Pushes a list of the same CMList<MoveToEventCache> type as MoveToEventCacheList,
                // through the same translator path.
                translator.Push(L, gen_to_be_invoked.CurProcessList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SelfPlayerSvrId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // The id is pushed with xlua_pushuint so that the unsigned range survives. The
                // matching setter reads it back with xlua_touint.
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.SelfPlayerSvrId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FilterSelfPlayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Pushed with lua_pushboolean, like IsPrepare and FlashUpdateSwitch.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.FilterSelfPlayer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SceneRemoteMoveSyncArg(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // The explicit cast to object makes overload resolution pick the translator's
                // general object Push for this value.
                translator.Push(L, (object)gen_to_be_invoked.SceneRemoteMoveSyncArg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FlashUpdateSwitch(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.FlashUpdateSwitch);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the new value from slot 2, with slot 1 as the target, and return 0.
        /// lua_toboolean follows Lua truth rules: only nil and false become false, so
        /// host.IsPrepare = 0 stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsPrepare(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsPrepare = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MaxObjectCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // xlua_tointeger converts slot 2 to an int. No range check happens in this
                // callback, so the converted value is stored as is.
                gen_to_be_invoked.MaxObjectCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MoveToEventCacheList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Replaces the whole list reference with whatever object slot 2 converts to. A
                // value of another type makes the cast throw, which is then reported as a Lua
                // error.
                gen_to_be_invoked.MoveToEventCacheList = (Assets.Plugins.Common.CMList<Assets.Scripts.Logic.MoveSync.MoveToEventCache>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<Assets.Scripts.Logic.MoveSync.MoveToEventCache>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurProcessList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Works the same way as the MoveToEventCacheList setter and converts to the same
                // CMList<MoveToEventCache> type.
                gen_to_be_invoked.CurProcessList = (Assets.Plugins.Common.CMList<Assets.Scripts.Logic.MoveSync.MoveToEventCache>)translator.GetObject(L, 2, typeof(Assets.Plugins.Common.CMList<Assets.Scripts.Logic.MoveSync.MoveToEventCache>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SelfPlayerSvrId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Reads slot 2 with xlua_touint, mirroring the xlua_pushuint call in the matching
                // getter.
                gen_to_be_invoked.SelfPlayerSvrId = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FilterSelfPlayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Follows the same Lua truth rules as IsPrepare, so assigning any number or string
                // stores true.
                gen_to_be_invoked.FilterSelfPlayer = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SceneRemoteMoveSyncArg(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // translator.Get fills gen_value from slot 2 through an out parameter, converting
                // the Lua value into EventDeclare.SceneRemoteMoveSyncArg before the property is
                // assigned.
                Assets.Scripts.Logic.Declare.EventDeclare.SceneRemoteMoveSyncArg gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.SceneRemoteMoveSyncArg = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FlashUpdateSwitch(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.SceneHost.SceneRemoteHost gen_to_be_invoked = (Assets.Scripts.Logic.SceneHost.SceneRemoteHost)translator.FastGetCSObj(L, 1);
                // Follows the same Lua truth rules as IsPrepare: only nil or false switches
                // FlashUpdateSwitch off.
                gen_to_be_invoked.FlashUpdateSwitch = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
