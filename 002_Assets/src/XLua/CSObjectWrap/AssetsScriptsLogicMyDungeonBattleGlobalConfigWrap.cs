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


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class AssetsScriptsLogicMyDungeonBattleGlobalConfigWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 33, 33);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleInDelayTimeFromOut", _g_get_RoleInDelayTimeFromOut);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleInCompleteTime", _g_get_RoleInCompleteTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillTextOffsetY", _g_get_SkillTextOffsetY);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BloodTextOffsetY", _g_get_BloodTextOffsetY);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleItemClickAlpha", _g_get_BattleItemClickAlpha);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllowCutInstructionCount", _g_get_AllowCutInstructionCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AutoFightTime", _g_get_AutoFightTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HurtReturnTime", _g_get_HurtReturnTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BossShowAutoClick", _g_get_BossShowAutoClick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextNormalAttackDelayTime", _g_get_NextNormalAttackDelayTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextRageSkillAttackDelayTime", _g_get_NextRageSkillAttackDelayTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextBesiegeAttackDelayTime", _g_get_NextBesiegeAttackDelayTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextNormalAttackDelayTimeInAutoFight", _g_get_NextNormalAttackDelayTimeInAutoFight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextRageSkillAttackDelayTimeInAutoFight", _g_get_NextRageSkillAttackDelayTimeInAutoFight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextBesiegeAttackDelayTimeInAutoFight", _g_get_NextBesiegeAttackDelayTimeInAutoFight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BuffPresentDuration", _g_get_BuffPresentDuration);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AttackHoldTime", _g_get_AttackHoldTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DistanceForJump", _g_get_DistanceForJump);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitCameraFOV", _g_get_InitCameraFOV);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitCameraPos", _g_get_InitCameraPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InitCameraRat", _g_get_InitCameraRat);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "headPointoffset", _g_get_headPointoffset);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cameraSpeed", _g_get_cameraSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActorOverlapHeadItemDistance", _g_get_ActorOverlapHeadItemDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActorOverlapRatio", _g_get_ActorOverlapRatio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillCameraOffsetAngle", _g_get_SkillCameraOffsetAngle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SkillCameraMoveTime", _g_get_SkillCameraMoveTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MoveCameraAngleRatio", _g_get_MoveCameraAngleRatio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IdleShowProbability", _g_get_IdleShowProbability);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChangeRoundPositionRatio", _g_get_ChangeRoundPositionRatio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActionParticleMoveCurve", _g_get_ActionParticleMoveCurve);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActorHudModifyHeightRatio", _g_get_ActorHudModifyHeightRatio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActorHudModifyWidthRatio", _g_get_ActorHudModifyWidthRatio);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoleInDelayTimeFromOut", _s_set_RoleInDelayTimeFromOut);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoleInCompleteTime", _s_set_RoleInCompleteTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SkillTextOffsetY", _s_set_SkillTextOffsetY);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BloodTextOffsetY", _s_set_BloodTextOffsetY);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleItemClickAlpha", _s_set_BattleItemClickAlpha);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllowCutInstructionCount", _s_set_AllowCutInstructionCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AutoFightTime", _s_set_AutoFightTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HurtReturnTime", _s_set_HurtReturnTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BossShowAutoClick", _s_set_BossShowAutoClick);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextNormalAttackDelayTime", _s_set_NextNormalAttackDelayTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextRageSkillAttackDelayTime", _s_set_NextRageSkillAttackDelayTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextBesiegeAttackDelayTime", _s_set_NextBesiegeAttackDelayTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextNormalAttackDelayTimeInAutoFight", _s_set_NextNormalAttackDelayTimeInAutoFight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextRageSkillAttackDelayTimeInAutoFight", _s_set_NextRageSkillAttackDelayTimeInAutoFight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextBesiegeAttackDelayTimeInAutoFight", _s_set_NextBesiegeAttackDelayTimeInAutoFight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BuffPresentDuration", _s_set_BuffPresentDuration);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AttackHoldTime", _s_set_AttackHoldTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DistanceForJump", _s_set_DistanceForJump);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitCameraFOV", _s_set_InitCameraFOV);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitCameraPos", _s_set_InitCameraPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InitCameraRat", _s_set_InitCameraRat);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "headPointoffset", _s_set_headPointoffset);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cameraSpeed", _s_set_cameraSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActorOverlapHeadItemDistance", _s_set_ActorOverlapHeadItemDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActorOverlapRatio", _s_set_ActorOverlapRatio);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SkillCameraOffsetAngle", _s_set_SkillCameraOffsetAngle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SkillCameraMoveTime", _s_set_SkillCameraMoveTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MoveCameraAngleRatio", _s_set_MoveCameraAngleRatio);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IdleShowProbability", _s_set_IdleShowProbability);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChangeRoundPositionRatio", _s_set_ChangeRoundPositionRatio);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActionParticleMoveCurve", _s_set_ActionParticleMoveCurve);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActorHudModifyHeightRatio", _s_set_ActorHudModifyHeightRatio);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActorHudModifyWidthRatio", _s_set_ActorHudModifyWidthRatio);
            
			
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
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_ret = new Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RoleInDelayTimeFromOut(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.RoleInDelayTimeFromOut);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_RoleInCompleteTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.RoleInCompleteTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillTextOffsetY(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillTextOffsetY);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BloodTextOffsetY(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.BloodTextOffsetY);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleItemClickAlpha(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.BattleItemClickAlpha);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllowCutInstructionCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AllowCutInstructionCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AutoFightTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AutoFightTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HurtReturnTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.HurtReturnTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BossShowAutoClick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.BossShowAutoClick);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextNormalAttackDelayTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NextNormalAttackDelayTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextRageSkillAttackDelayTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NextRageSkillAttackDelayTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextBesiegeAttackDelayTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NextBesiegeAttackDelayTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextNormalAttackDelayTimeInAutoFight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NextNormalAttackDelayTimeInAutoFight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextRageSkillAttackDelayTimeInAutoFight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NextRageSkillAttackDelayTimeInAutoFight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NextBesiegeAttackDelayTimeInAutoFight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.NextBesiegeAttackDelayTimeInAutoFight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BuffPresentDuration(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BuffPresentDuration);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AttackHoldTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.AttackHoldTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DistanceForJump(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.DistanceForJump);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitCameraFOV(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.InitCameraFOV);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitCameraPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.InitCameraPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_InitCameraRat(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.InitCameraRat);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_headPointoffset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.headPointoffset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_cameraSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.cameraSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ActorOverlapHeadItemDistance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ActorOverlapHeadItemDistance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ActorOverlapRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ActorOverlapRatio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillCameraOffsetAngle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.SkillCameraOffsetAngle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SkillCameraMoveTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.SkillCameraMoveTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MoveCameraAngleRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MoveCameraAngleRatio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IdleShowProbability(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.IdleShowProbability);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ChangeRoundPositionRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ChangeRoundPositionRatio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ActionParticleMoveCurve(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ActionParticleMoveCurve);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ActorHudModifyHeightRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ActorHudModifyHeightRatio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ActorHudModifyWidthRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ActorHudModifyWidthRatio);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RoleInDelayTimeFromOut(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RoleInDelayTimeFromOut = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RoleInCompleteTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RoleInCompleteTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SkillTextOffsetY(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkillTextOffsetY = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BloodTextOffsetY(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BloodTextOffsetY = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleItemClickAlpha(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleItemClickAlpha = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllowCutInstructionCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllowCutInstructionCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AutoFightTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AutoFightTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HurtReturnTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HurtReturnTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BossShowAutoClick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BossShowAutoClick = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NextNormalAttackDelayTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextNormalAttackDelayTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NextRageSkillAttackDelayTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextRageSkillAttackDelayTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NextBesiegeAttackDelayTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextBesiegeAttackDelayTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NextNormalAttackDelayTimeInAutoFight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextNormalAttackDelayTimeInAutoFight = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NextRageSkillAttackDelayTimeInAutoFight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextRageSkillAttackDelayTimeInAutoFight = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NextBesiegeAttackDelayTimeInAutoFight(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextBesiegeAttackDelayTimeInAutoFight = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BuffPresentDuration(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BuffPresentDuration = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AttackHoldTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AttackHoldTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DistanceForJump(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DistanceForJump = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitCameraFOV(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InitCameraFOV = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitCameraPos(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.InitCameraPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_InitCameraRat(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.InitCameraRat = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_headPointoffset(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.headPointoffset = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_cameraSpeed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cameraSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ActorOverlapHeadItemDistance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ActorOverlapHeadItemDistance = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ActorOverlapRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ActorOverlapRatio = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SkillCameraOffsetAngle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkillCameraOffsetAngle = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SkillCameraMoveTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkillCameraMoveTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MoveCameraAngleRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MoveCameraAngleRatio = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IdleShowProbability(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IdleShowProbability = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ChangeRoundPositionRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ChangeRoundPositionRatio = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ActionParticleMoveCurve(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ActionParticleMoveCurve = (UnityEngine.AnimationCurve)translator.GetObject(L, 2, typeof(UnityEngine.AnimationCurve));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ActorHudModifyHeightRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ActorHudModifyHeightRatio = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ActorHudModifyWidthRatio(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig gen_to_be_invoked = (Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ActorHudModifyWidthRatio = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
