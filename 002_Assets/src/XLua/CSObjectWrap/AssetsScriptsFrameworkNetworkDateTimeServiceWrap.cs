#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

#pragma warning disable 414
#pragma warning disable 219
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class AssetsScriptsFrameworkNetworkDateTimeServiceWrap 
    {
        public AssetsScriptsFrameworkNetworkDateTimeServiceWrap()
		{
		}
	
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Assets.Scripts.Framework.Network.DateTimeService);
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 13, 6, -1);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTimeZoneOffSetSecs", _m_GetTimeZoneOffSetSecs);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurrentSvrDateTimeByTimeZone", _m_GetCurrentSvrDateTimeByTimeZone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDateTimeByTimeZone", _m_GetDateTimeByTimeZone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoginSvrTime", _m_LoginSvrTime);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendHeartBeat", _m_SendHeartBeat);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnScheduleHandle", _m_OnScheduleHandle);
			
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastChatMsgIndex", _g_get_LastChatMsgIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentServerTime", _g_get_CurrentServerTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentServerSec", _g_get_CurrentServerSec);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentServerSecUInt", _g_get_CurrentServerSecUInt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentServerDateTime", _g_get_CurrentServerDateTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentLocalDateTime", _g_get_CurrentLocalDateTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentLocalUTCTime", _g_get_CurrentLocalUTCTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeartBeatInterval", _g_get_HeartBeatInterval);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiffLocalTimeSec", _g_get_DiffLocalTimeSec);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_heartBeatInterval", _g_get__heartBeatInterval);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastHeartBeatSvrSec", _g_get__lastHeartBeatSvrSec);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastHeartBeatClientTime", _g_get__lastHeartBeatClientTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastChatMsgIndex", _g_get__lastChatMsgIndex);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastChatMsgIndex", _s_set_LastChatMsgIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeartBeatInterval", _s_set_HeartBeatInterval);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_heartBeatInterval", _s_set__heartBeatInterval);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastHeartBeatSvrSec", _s_set__lastHeartBeatSvrSec);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastHeartBeatClientTime", _s_set__lastHeartBeatClientTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastChatMsgIndex", _s_set__lastChatMsgIndex);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 11, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CalculateLeftTime", _m_CalculateLeftTime_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CalculateLeftTimeLua", _m_CalculateLeftTimeLua_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetTimeTicksSecond", _m_GetTimeTicksSecond_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetDateTimeBySecondTicks", _m_GetDateTimeBySecondTicks_xlua_st_);
            
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TimeZoneOffSetSecs", Assets.Scripts.Framework.Network.DateTimeService.TimeZoneOffSetSecs);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SecsPerDay", Assets.Scripts.Framework.Network.DateTimeService.SecsPerDay);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SecsPerHour", Assets.Scripts.Framework.Network.DateTimeService.SecsPerHour);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SecsPerMin", Assets.Scripts.Framework.Network.DateTimeService.SecsPerMin);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "_localOrgTimeUtc", Assets.Scripts.Framework.Network.DateTimeService._localOrgTimeUtc);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "_localOrgTime", Assets.Scripts.Framework.Network.DateTimeService._localOrgTime);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    Assets.Scripts.Framework.Network.DateTimeService __cl_gen_ret = new Assets.Scripts.Framework.Network.DateTimeService();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.Network.DateTimeService constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTimeZoneOffSetSecs(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                
                
                {
                    int __cl_gen_ret = __cl_gen_to_be_invoked.GetTimeZoneOffSetSecs(  );
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCurrentSvrDateTimeByTimeZone(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                int _timezoneOffset = LuaAPI.xlua_tointeger(L, 2);
                
                {
                    System.DateTime __cl_gen_ret = __cl_gen_to_be_invoked.GetCurrentSvrDateTimeByTimeZone( _timezoneOffset );
                    translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDateTimeByTimeZone(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                uint timer = LuaAPI.xlua_touint(L, 2);
                int _timezoneOffset = LuaAPI.xlua_tointeger(L, 3);
                
                {
                    System.DateTime __cl_gen_ret = __cl_gen_to_be_invoked.GetDateTimeByTimeZone( timer, _timezoneOffset );
                    translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoginSvrTime(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                uint svrTime = LuaAPI.xlua_touint(L, 2);
                
                __cl_gen_to_be_invoked.LoginSvrTime( svrTime );
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SendHeartBeat(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                    bool _bFirst = LuaAPI.lua_toboolean(L, 2);
                    
                    __cl_gen_to_be_invoked.SendHeartBeat( _bFirst );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 1) 
                {
                    Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                    
                    __cl_gen_to_be_invoked.SendHeartBeat( false );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.Network.DateTimeService.SendHeartBeat!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnScheduleHandle(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Assets.Scripts.Framework.Network.DateTimeService __cl_gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                Assets.Scripts.Framework.ScheduleService.ScheduleType scheduleType;translator.Get(L, 2, out scheduleType);
                uint uniqueId = LuaAPI.xlua_touint(L, 3);
                
                __cl_gen_to_be_invoked.OnScheduleHandle( scheduleType, uniqueId );
                
                
                return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateLeftTime_xlua_st_(RealStatePtr L)
        {
            try {
			
                
                
                ulong diffTime = LuaAPI.lua_touint64(L, 1);
                int _hour = LuaAPI.xlua_tointeger(L, 2);
                
                int _day = LuaAPI.xlua_tointeger(L, 3);
                
                int _minute = LuaAPI.xlua_tointeger(L, 4);
                
                int _second = LuaAPI.xlua_tointeger(L, 5);
                
                
                Assets.Scripts.Framework.Network.DateTimeService.CalculateLeftTime( diffTime, ref _hour, ref _day, ref _minute, ref _second );
                LuaAPI.xlua_pushinteger(L, _hour);
                
                LuaAPI.xlua_pushinteger(L, _day);
                
                LuaAPI.xlua_pushinteger(L, _minute);
                
                LuaAPI.xlua_pushinteger(L, _second);
                
                
                
                return 4;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateLeftTimeLua_xlua_st_(RealStatePtr L)
        {
            try {
			
                long diffTime = LuaAPI.lua_toint64(L, 1);
                int hour;
                int day;
                int minute;
                int second;
                
                Assets.Scripts.Framework.Network.DateTimeService.CalculateLeftTimeLua( diffTime, out hour, out day, out minute, out second );
                LuaAPI.xlua_pushinteger(L, hour);
                
                LuaAPI.xlua_pushinteger(L, day);
                
                LuaAPI.xlua_pushinteger(L, minute);
                
                LuaAPI.xlua_pushinteger(L, second);
				
                
                return 4;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTimeTicksSecond_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                System.DateTime _time;translator.Get(L, 1, out _time);
                
                    long __cl_gen_ret = Assets.Scripts.Framework.Network.DateTimeService.GetTimeTicksSecond( _time );
                    LuaAPI.lua_pushint64(L, __cl_gen_ret);
                    
                    
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDateTimeBySecondTicks_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                long _secondTime = LuaAPI.lua_toint64(L, 1);
                
                    System.DateTime __cl_gen_ret = Assets.Scripts.Framework.Network.DateTimeService.GetDateTimeBySecondTicks( _secondTime );
                    translator.Push(L, __cl_gen_ret);
                    
                    
                    return 1;
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LastChatMsgIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.LastChatMsgIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentServerTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CurrentServerTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentServerSec(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked.CurrentServerSec);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentServerSecUInt(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.CurrentServerSecUInt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentServerDateTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentServerDateTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentLocalDateTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.CurrentLocalDateTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentLocalUTCTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.CurrentLocalUTCTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HeartBeatInterval(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.HeartBeatInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DiffLocalTimeSec(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked.DiffLocalTimeSec);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__heartBeatInterval(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._heartBeatInterval);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__lastHeartBeatSvrSec(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked._lastHeartBeatSvrSec);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__lastHeartBeatClientTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked._lastHeartBeatClientTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__lastChatMsgIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushint64(L, gen_to_be_invoked._lastChatMsgIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_LastChatMsgIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LastChatMsgIndex = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HeartBeatInterval(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HeartBeatInterval = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__heartBeatInterval(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._heartBeatInterval = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__lastHeartBeatSvrSec(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._lastHeartBeatSvrSec = LuaAPI.lua_touint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__lastHeartBeatClientTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._lastHeartBeatClientTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__lastChatMsgIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Framework.Network.DateTimeService gen_to_be_invoked = (Assets.Scripts.Framework.Network.DateTimeService)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._lastChatMsgIndex = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
