#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    public class MissileShootWrap
    {
	    public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MissileShoot);
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 13, 13, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MissileInit", _m_MissileInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MissileUnInit", _m_MissileUnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LaunchMissileByPosition", _m_LaunchMissileByPosition);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopLaunchMissile", _m_StopLaunchMissile);
            
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileSpeed", _g_get_missileSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileSpeedScale", _g_get_missileSpeedScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileBezierSegNum", _g_get_missileBezierSegNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileEaseType", _g_get_missileEaseType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileEfScaleCurve", _g_get_missileEfScaleCurve);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileLeftCtrPoint", _g_get_missileLeftCtrPoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileRightCtrPoint", _g_get_missileRightCtrPoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileLookSpeed", _g_get_missileLookSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "missileFinalLookTime", _g_get_missileFinalLookTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MissileBundleCheckRect", _g_get_MissileBundleCheckRect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MissileCenterCheckRect", _g_get_MissileCenterCheckRect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MissileDelayTime", _g_get_MissileDelayTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MissileWaitTime", _g_get_MissileWaitTime);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileSpeed", _s_set_missileSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileSpeedScale", _s_set_missileSpeedScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileBezierSegNum", _s_set_missileBezierSegNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileEaseType", _s_set_missileEaseType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileEfScaleCurve", _s_set_missileEfScaleCurve);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileLeftCtrPoint", _s_set_missileLeftCtrPoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileRightCtrPoint", _s_set_missileRightCtrPoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileLookSpeed", _s_set_missileLookSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "missileFinalLookTime", _s_set_missileFinalLookTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MissileBundleCheckRect", _s_set_MissileBundleCheckRect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MissileCenterCheckRect", _s_set_MissileCenterCheckRect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MissileDelayTime", _s_set_MissileDelayTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MissileWaitTime", _s_set_MissileWaitTime);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	try {
        	    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        		int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 1)
                {
                    MissileShoot __gen_ret = new MissileShoot();
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                
            }
        	catch(System.Exception __gen_e) {
        		return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
        	}
            return LuaAPI.luaL_error(L, "invalid arguments to MissileShoot constructor!");
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MissileInit(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                


                
                {
                    UnityEngine.Transform target = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    UnityEngine.Transform tag = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    UnityEngine.Camera camera = (UnityEngine.Camera)translator.GetObject(L, 4, typeof(UnityEngine.Camera));
                    ParticleScaler particleScale = (ParticleScaler)translator.GetObject(L, 5, typeof(ParticleScaler));
                    
                    __gen_to_be_invoked.MissileInit( target, tag, camera, particleScale );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MissileUnInit(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                


                
                {
                    
                    __gen_to_be_invoked.MissileUnInit(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LaunchMissileByPosition(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                


                
                {
                    UnityEngine.Vector3 start;translator.Get(L, 2, out start);
                    UnityEngine.Vector3 end;translator.Get(L, 3, out end);
                    System.Action onMissileHit = translator.GetDelegate<System.Action>(L, 4);
                    bool is3DEf = LuaAPI.lua_toboolean(L, 5);
                    
                    __gen_to_be_invoked.LaunchMissileByPosition( start, end, onMissileHit, is3DEf );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopLaunchMissile(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                


                
                {
                    
                    __gen_to_be_invoked.StopLaunchMissile(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileSpeed(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.lua_pushnumber(L, __gen_to_be_invoked.missileSpeed);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileSpeedScale(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.lua_pushnumber(L, __gen_to_be_invoked.missileSpeedScale);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileBezierSegNum(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.xlua_pushinteger(L, __gen_to_be_invoked.missileBezierSegNum);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileEaseType(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    translator.Push(L, __gen_to_be_invoked.missileEaseType);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileEfScaleCurve(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    translator.Push(L, __gen_to_be_invoked.missileEfScaleCurve);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileLeftCtrPoint(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    translator.PushUnityEngineVector3(L, __gen_to_be_invoked.missileLeftCtrPoint);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileRightCtrPoint(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    translator.PushUnityEngineVector3(L, __gen_to_be_invoked.missileRightCtrPoint);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileLookSpeed(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.lua_pushnumber(L, __gen_to_be_invoked.missileLookSpeed);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_missileFinalLookTime(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.lua_pushnumber(L, __gen_to_be_invoked.missileFinalLookTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MissileBundleCheckRect(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    translator.Push(L, __gen_to_be_invoked.MissileBundleCheckRect);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MissileCenterCheckRect(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    translator.Push(L, __gen_to_be_invoked.MissileCenterCheckRect);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MissileDelayTime(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.lua_pushnumber(L, __gen_to_be_invoked.MissileDelayTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MissileWaitTime(RealStatePtr L)
        {
            
        	try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                
			
			    LuaAPI.lua_pushnumber(L, __gen_to_be_invoked.MissileWaitTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.missileSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileSpeedScale(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.missileSpeedScale = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileBezierSegNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.missileBezierSegNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileEaseType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                iTween.EaseType __gen_value;translator.Get(L, 2, out __gen_value);
				__gen_to_be_invoked.missileEaseType = __gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileEfScaleCurve(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                UnityEngine.AnimationCurve __gen_value = (UnityEngine.AnimationCurve)translator.GetObject(L, 2, typeof(UnityEngine.AnimationCurve));
				__gen_to_be_invoked.missileEfScaleCurve = __gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileLeftCtrPoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 __gen_value;translator.Get(L, 2, out __gen_value);
				__gen_to_be_invoked.missileLeftCtrPoint = __gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileRightCtrPoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 __gen_value;translator.Get(L, 2, out __gen_value);
				__gen_to_be_invoked.missileRightCtrPoint = __gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileLookSpeed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.missileLookSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_missileFinalLookTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.missileFinalLookTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MissileBundleCheckRect(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                UnityEngine.Rect __gen_value;translator.Get(L, 2, out __gen_value);
				__gen_to_be_invoked.MissileBundleCheckRect = __gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MissileCenterCheckRect(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                UnityEngine.Rect __gen_value;translator.Get(L, 2, out __gen_value);
				__gen_to_be_invoked.MissileCenterCheckRect = __gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MissileDelayTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.MissileDelayTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MissileWaitTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MissileShoot __gen_to_be_invoked = (MissileShoot)translator.FastGetCSObj(L, 1);
                __gen_to_be_invoked.MissileWaitTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
