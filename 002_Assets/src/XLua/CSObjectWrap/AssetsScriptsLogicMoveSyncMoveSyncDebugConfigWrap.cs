#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class AssetsScriptsLogicMoveSyncMoveSyncDebugConfigWrap 
    {
		public AssetsScriptsLogicMoveSyncMoveSyncDebugConfigWrap()
		{
		}

        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 58, 58);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseKeyborad", _g_get_UseKeyborad);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxDirectionCount", _g_get_MaxDirectionCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReportOnChange", _g_get_ReportOnChange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DirectionFixInterval", _g_get_DirectionFixInterval);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReportInterval", _g_get_ReportInterval);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReportSize", _g_get_ReportSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ProbeCoefficient", _g_get_ProbeCoefficient);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsOnline", _g_get_IsOnline);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinTolerateDistance", _g_get_MinTolerateDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinTolerateNetworkDelay", _g_get_MinTolerateNetworkDelay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinTolerateCostTimeLead", _g_get_MinTolerateCostTimeLead);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RotationSpeed", _g_get_RotationSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseOfflineMoveSpeed", _g_get_UseOfflineMoveSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OfflineMoveSpeed", _g_get_OfflineMoveSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinProbeDistance", _g_get_MinProbeDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinPaddleMagnitude", _g_get_MinPaddleMagnitude);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxViewCount", _g_get_MaxViewCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxPreloadDistance", _g_get_MaxPreloadDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxInstantiateDistance", _g_get_MaxInstantiateDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DebugId", _g_get_DebugId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PreloadIntervalTime", _g_get_PreloadIntervalTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InstantiateIntervalTime", _g_get_InstantiateIntervalTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PreloadTest", _g_get_PreloadTest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EdgeMinDistance", _g_get_EdgeMinDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "List", _g_get_List);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Time1", _g_get_Time1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Time2", _g_get_Time2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Speed", _g_get_Speed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Result", _g_get_Result);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Client", _g_get_Client);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Distance", _g_get_Distance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StopOffsetRotate", _g_get_StopOffsetRotate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraPositionDiff", _g_get_CameraPositionDiff);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraRotation", _g_get_CameraRotation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraFov", _g_get_CameraFov);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NameLabelPositionDiff", _g_get_NameLabelPositionDiff);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowNameIndex", _g_get_ShowNameIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxCoroutineLoadCount", _g_get_MaxCoroutineLoadCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeartBeatIntervalTime", _g_get_HeartBeatIntervalTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FightDistance", _g_get_FightDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ViewScale", _g_get_ViewScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuaPositionUpdateIntervalTime", _g_get_LuaPositionUpdateIntervalTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "VisibleCheckIntervalTime", _g_get_VisibleCheckIntervalTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SpeedUpSpeed", _g_get_SpeedUpSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SpeedUpTime", _g_get_SpeedUpTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpdateScale", _g_get_UpdateScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ModelId", _g_get_ModelId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpdateMoveToPerFrame", _g_get_UpdateMoveToPerFrame);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveToEventMaxDelayFrame", _g_get_MoveToEventMaxDelayFrame);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveToCount", _g_get_MoveToCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuaGCPerSecond", _g_get_LuaGCPerSecond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnableMinMoveDistanceCheck", _g_get_EnableMinMoveDistanceCheck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinMoveDistanceFactor", _g_get_MinMoveDistanceFactor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamTraceBound", _g_get_CamTraceBound);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamTraceSpeed", _g_get_CamTraceSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamTracePosSpeedFactor", _g_get_CamTracePosSpeedFactor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamRotSpeed", _g_get_CamRotSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CamRotSpeedFactor", _g_get_CamRotSpeedFactor);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "UseKeyborad", _s_set_UseKeyborad);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxDirectionCount", _s_set_MaxDirectionCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReportOnChange", _s_set_ReportOnChange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DirectionFixInterval", _s_set_DirectionFixInterval);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReportInterval", _s_set_ReportInterval);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReportSize", _s_set_ReportSize);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ProbeCoefficient", _s_set_ProbeCoefficient);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsOnline", _s_set_IsOnline);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinTolerateDistance", _s_set_MinTolerateDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinTolerateNetworkDelay", _s_set_MinTolerateNetworkDelay);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinTolerateCostTimeLead", _s_set_MinTolerateCostTimeLead);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RotationSpeed", _s_set_RotationSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UseOfflineMoveSpeed", _s_set_UseOfflineMoveSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OfflineMoveSpeed", _s_set_OfflineMoveSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinProbeDistance", _s_set_MinProbeDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinPaddleMagnitude", _s_set_MinPaddleMagnitude);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxViewCount", _s_set_MaxViewCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxPreloadDistance", _s_set_MaxPreloadDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxInstantiateDistance", _s_set_MaxInstantiateDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DebugId", _s_set_DebugId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PreloadIntervalTime", _s_set_PreloadIntervalTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InstantiateIntervalTime", _s_set_InstantiateIntervalTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PreloadTest", _s_set_PreloadTest);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EdgeMinDistance", _s_set_EdgeMinDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "List", _s_set_List);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Time1", _s_set_Time1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Time2", _s_set_Time2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Speed", _s_set_Speed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Result", _s_set_Result);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Client", _s_set_Client);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Distance", _s_set_Distance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StopOffsetRotate", _s_set_StopOffsetRotate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraPositionDiff", _s_set_CameraPositionDiff);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraRotation", _s_set_CameraRotation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraFov", _s_set_CameraFov);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NameLabelPositionDiff", _s_set_NameLabelPositionDiff);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShowNameIndex", _s_set_ShowNameIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxCoroutineLoadCount", _s_set_MaxCoroutineLoadCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeartBeatIntervalTime", _s_set_HeartBeatIntervalTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FightDistance", _s_set_FightDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ViewScale", _s_set_ViewScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LuaPositionUpdateIntervalTime", _s_set_LuaPositionUpdateIntervalTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "VisibleCheckIntervalTime", _s_set_VisibleCheckIntervalTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SpeedUpSpeed", _s_set_SpeedUpSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SpeedUpTime", _s_set_SpeedUpTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UpdateScale", _s_set_UpdateScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ModelId", _s_set_ModelId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UpdateMoveToPerFrame", _s_set_UpdateMoveToPerFrame);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveToEventMaxDelayFrame", _s_set_MoveToEventMaxDelayFrame);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveToCount", _s_set_MoveToCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LuaGCPerSecond", _s_set_LuaGCPerSecond);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EnableMinMoveDistanceCheck", _s_set_EnableMinMoveDistanceCheck);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinMoveDistanceFactor", _s_set_MinMoveDistanceFactor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamTraceBound", _s_set_CamTraceBound);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamTraceSpeed", _s_set_CamTraceSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamTracePosSpeedFactor", _s_set_CamTracePosSpeedFactor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamRotSpeed", _s_set_CamRotSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CamRotSpeedFactor", _s_set_CamRotSpeedFactor);
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_ret = new Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Reset(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
            
                gen_to_be_invoked.Reset(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UseKeyborad(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UseKeyborad);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxDirectionCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxDirectionCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReportOnChange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ReportOnChange);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DirectionFixInterval(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DirectionFixInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReportInterval(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ReportInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReportSize(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ReportSize);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ProbeCoefficient(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ProbeCoefficient);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsOnline(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsOnline);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MinTolerateDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinTolerateDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MinTolerateNetworkDelay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinTolerateNetworkDelay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MinTolerateCostTimeLead(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinTolerateCostTimeLead);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RotationSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.RotationSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UseOfflineMoveSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UseOfflineMoveSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OfflineMoveSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.OfflineMoveSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MinProbeDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinProbeDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MinPaddleMagnitude(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinPaddleMagnitude);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxViewCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxViewCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxPreloadDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MaxPreloadDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxInstantiateDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MaxInstantiateDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DebugId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DebugId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PreloadIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PreloadIntervalTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InstantiateIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.InstantiateIntervalTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PreloadTest(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PreloadTest);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EdgeMinDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.EdgeMinDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_List(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.List);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Time1(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Time1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Time2(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Time2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Speed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Speed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Result(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.Result);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Client(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.Client);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Distance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Distance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StopOffsetRotate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.StopOffsetRotate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraPositionDiff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraPositionDiff);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraRotation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraRotation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraFov(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CameraFov);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NameLabelPositionDiff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.NameLabelPositionDiff);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ShowNameIndex(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ShowNameIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxCoroutineLoadCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MaxCoroutineLoadCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HeartBeatIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.HeartBeatIntervalTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FightDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FightDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ViewScale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ViewScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LuaPositionUpdateIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LuaPositionUpdateIntervalTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_VisibleCheckIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.VisibleCheckIntervalTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SpeedUpSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SpeedUpSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SpeedUpTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SpeedUpTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UpdateScale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UpdateScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ModelId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ModelId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UpdateMoveToPerFrame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UpdateMoveToPerFrame);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoveToEventMaxDelayFrame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MoveToEventMaxDelayFrame);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoveToCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MoveToCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LuaGCPerSecond(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LuaGCPerSecond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EnableMinMoveDistanceCheck(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.EnableMinMoveDistanceCheck);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MinMoveDistanceFactor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinMoveDistanceFactor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CamTraceBound(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CamTraceBound);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CamTraceSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CamTraceSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CamTracePosSpeedFactor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CamTracePosSpeedFactor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CamRotSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CamRotSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CamRotSpeedFactor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CamRotSpeedFactor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UseKeyborad(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UseKeyborad = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxDirectionCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MaxDirectionCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReportOnChange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ReportOnChange = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DirectionFixInterval(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DirectionFixInterval = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReportInterval(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ReportInterval = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReportSize(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ReportSize = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ProbeCoefficient(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ProbeCoefficient = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IsOnline(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsOnline = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MinTolerateDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MinTolerateDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MinTolerateNetworkDelay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MinTolerateNetworkDelay = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MinTolerateCostTimeLead(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MinTolerateCostTimeLead = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RotationSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RotationSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UseOfflineMoveSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UseOfflineMoveSpeed = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OfflineMoveSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OfflineMoveSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MinProbeDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MinProbeDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MinPaddleMagnitude(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MinPaddleMagnitude = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxViewCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MaxViewCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxPreloadDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MaxPreloadDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxInstantiateDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MaxInstantiateDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DebugId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DebugId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PreloadIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PreloadIntervalTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InstantiateIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InstantiateIntervalTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PreloadTest(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PreloadTest = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EdgeMinDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EdgeMinDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_List(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.List = (UnityEngine.Vector2[])translator.GetObject(L, 2, typeof(UnityEngine.Vector2[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Time1(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Time1 = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Time2(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Time2 = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Speed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Speed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Result(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Result = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Client(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Client = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Distance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Distance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_StopOffsetRotate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.StopOffsetRotate = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraPositionDiff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.CameraPositionDiff = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraRotation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.CameraRotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraFov(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CameraFov = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NameLabelPositionDiff(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.NameLabelPositionDiff = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ShowNameIndex(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShowNameIndex = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxCoroutineLoadCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MaxCoroutineLoadCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HeartBeatIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HeartBeatIntervalTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_FightDistance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FightDistance = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ViewScale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ViewScale = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LuaPositionUpdateIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LuaPositionUpdateIntervalTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_VisibleCheckIntervalTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.VisibleCheckIntervalTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SpeedUpSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SpeedUpSpeed = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SpeedUpTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SpeedUpTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UpdateScale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UpdateScale = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ModelId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ModelId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UpdateMoveToPerFrame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UpdateMoveToPerFrame = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MoveToEventMaxDelayFrame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MoveToEventMaxDelayFrame = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MoveToCount(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MoveToCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LuaGCPerSecond(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LuaGCPerSecond = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EnableMinMoveDistanceCheck(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EnableMinMoveDistanceCheck = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MinMoveDistanceFactor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MinMoveDistanceFactor = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CamTraceBound(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.CamTraceBound = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CamTraceSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CamTraceSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CamTracePosSpeedFactor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.CamTracePosSpeedFactor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CamRotSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CamRotSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CamRotSpeedFactor(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig gen_to_be_invoked = (Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CamRotSpeedFactor = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	    
	}
}
