/*
 * Exposes HeroResInfo objects to Lua scripts under the member names registered in __Register.
 * __Register fills the type's Lua method, getter and setter tables with the static callbacks below
 * and sets __CreateInstance as its constructor. Every callback runs the same way: it finds the
 * ObjectTranslator for the calling Lua state, takes the HeroResInfo from stack slot 1, reads any
 * argument from slot 2, uses the C# member, then pushes the result and returns how many values it
 * pushed. Each callback catches any C# exception and raises it as a Lua error with the exception
 * text. __Register must run for a Lua state before Lua can reach these members, and the callbacks
 * keep no state of their own between calls.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// The class has no fields; every member is a static callback or the registration routine. One
    /// copy therefore serves every Lua state and every HeroResInfo instance, and each call looks up
    /// its translator and instance again instead of keeping them.
    /// </summary>
    public class AssetsScriptsLogicDataServiceHeroResInfoWrap 
    {
        /// <summary>
        /// Builds the Lua view of HeroResInfo in two phases: instance members first, then the class
        /// side with its constructor. The RegisterFunc calls sit between BeginObjectRegister and
        /// EndObjectRegister, and the class phase starts only after the object phase has ended. New
        /// instance registrations belong inside that first pair.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// This state's translator is passed to both object-phase calls and to
			// EndClassRegister. Looking it up once here keeps all three using the same translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// One Type value drives both phases, so the instance tables and the class side
			// describe the same HeroResInfo type.
			System.Type type = typeof(Assets.Scripts.Logic.DataService.HeroResInfo);
			// The four counts are 0 metamethods, 5 methods, 53 getters and 52 setters, matching
			// the RegisterFunc calls below. Adding or removing a registered member means changing
			// the matching count. There is one more getter than setter because ShowModelPath can
			// be read but has no setter.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 53, 52);
			
			
            // Method entries are meant for colon syntax, e.g. hero:GetAnimationPath(name). That
            // puts the hero in stack slot 1 and name in slot 2, which is the layout every _m_
            // callback reads.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetShowModelPathForceLOD", _m_GetShowModelPathForceLOD);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAnimationPathForce", _m_GetAnimationPathForce);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFinalLodSModlePath", _m_GetFinalLodSModlePath);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAnimationPath", _m_GetAnimationPath);
            // GetActionPath is registered once under a single name although C# has two overloads
            // of it; _m_GetActionPath chooses between them at run time by looking at the argument.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetActionPath", _m_GetActionPath);
			
			
			// Getter entries: reading hero.Name from Lua runs the _g_get_ callback registered
			// under that exact, case-sensitive name, with the hero in slot 1. ShowModelPath
			// appears only in this list.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowModelPath", _g_get_ShowModelPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ModelPath", _g_get_ModelPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Icon", _g_get_Icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeadIcon", _g_get_HeadIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PortraitPath", _g_get_PortraitPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HallPortraitPath", _g_get_HallPortraitPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "XingZuoTexturePath", _g_get_XingZuoTexturePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MatrixIconPath", _g_get_MatrixIconPath);
            // Animations, ActionPaths and StarPosition are arrays, so their getters use the
            // translator's general Push instead of a string, number or Vector3 push.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Animations", _g_get_Animations);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AppearPerformIndex", _g_get_AppearPerformIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CustomAppearAgePath", _g_get_CustomAppearAgePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CustomHeadPointEx", _g_get_CustomHeadPointEx);
            // HeadPoint is the first of twelve Vector3 members. The others are BattleMeshPos,
            // BattleMeshScale, BipPointOffset, the six camera vectors and the two shadow-camera
            // vectors, and all twelve getters use PushUnityEngineVector3.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeadPoint", _g_get_HeadPoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ActionPaths", _g_get_ActionPaths);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StarPosition", _g_get_StarPosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleMeshPos", _g_get_BattleMeshPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleMeshScale", _g_get_BattleMeshScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BipPointOffset", _g_get_BipPointOffset);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeadHide", _g_get_DeadHide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReviveBubbleId", _g_get_ReviveBubbleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HurtVoice", _g_get_HurtVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EmbattleVoice", _g_get_EmbattleVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PVPBattlePrepareVoice", _g_get_PVPBattlePrepareVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SituationAdvantageVoice", _g_get_SituationAdvantageVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SituationDisadvantageVoice", _g_get_SituationDisadvantageVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SituationBalanceVoice", _g_get_SituationBalanceVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleActionVoice", _g_get_BattleActionVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleMineKillMineVoice", _g_get_BattleMineKillMineVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleMyVictoryVoice", _g_get_BattleMyVictoryVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleMineKilledVoice", _g_get_BattleMineKilledVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleMyFailVoice", _g_get_BattleMyFailVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllAttackVoiceFirst", _g_get_AllAttackVoiceFirst);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllAttackVoiceSecond", _g_get_AllAttackVoiceSecond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LotteryVoice", _g_get_LotteryVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GrowVoice", _g_get_GrowVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HallVoice", _g_get_HallVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleWinVoice", _g_get_BattleWinVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FootStepVoice", _g_get_FootStepVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BustPath", _g_get_BustPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraPosNear", _g_get_CameraPosNear);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraRotateNear", _g_get_CameraRotateNear);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraPosFar", _g_get_CameraPosFar);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraRotateFar", _g_get_CameraRotateFar);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraPosFocus", _g_get_CameraPosFocus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CameraRotateFocus", _g_get_CameraRotateFocus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShadowCameraPos", _g_get_ShadowCameraPos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShadowCameraRotate", _g_get_ShadowCameraRotate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EffectType", _g_get_EffectType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ForceCloseIK", _g_get_ForceCloseIK);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NotHurt", _g_get_NotHurt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleEffectScale", _g_get_BattleEffectScale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BattleEnterEffectPath", _g_get_BattleEnterEffectPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnableBattleShadow", _g_get_EnableBattleShadow);
            
			// Setter entries: hero.Name = value from Lua runs the matching _s_set_ callback with
			// the hero in slot 1 and value in slot 2. ShowModelPath has no entry here, so this
			// list is one shorter than the getter list.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ModelPath", _s_set_ModelPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Icon", _s_set_Icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeadIcon", _s_set_HeadIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PortraitPath", _s_set_PortraitPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HallPortraitPath", _s_set_HallPortraitPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "XingZuoTexturePath", _s_set_XingZuoTexturePath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MatrixIconPath", _s_set_MatrixIconPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Animations", _s_set_Animations);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AppearPerformIndex", _s_set_AppearPerformIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CustomAppearAgePath", _s_set_CustomAppearAgePath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CustomHeadPointEx", _s_set_CustomHeadPointEx);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HeadPoint", _s_set_HeadPoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ActionPaths", _s_set_ActionPaths);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StarPosition", _s_set_StarPosition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleMeshPos", _s_set_BattleMeshPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleMeshScale", _s_set_BattleMeshScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BipPointOffset", _s_set_BipPointOffset);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeadHide", _s_set_DeadHide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReviveBubbleId", _s_set_ReviveBubbleId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HurtVoice", _s_set_HurtVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EmbattleVoice", _s_set_EmbattleVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PVPBattlePrepareVoice", _s_set_PVPBattlePrepareVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SituationAdvantageVoice", _s_set_SituationAdvantageVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SituationDisadvantageVoice", _s_set_SituationDisadvantageVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SituationBalanceVoice", _s_set_SituationBalanceVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleActionVoice", _s_set_BattleActionVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleMineKillMineVoice", _s_set_BattleMineKillMineVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleMyVictoryVoice", _s_set_BattleMyVictoryVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleMineKilledVoice", _s_set_BattleMineKilledVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleMyFailVoice", _s_set_BattleMyFailVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllAttackVoiceFirst", _s_set_AllAttackVoiceFirst);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AllAttackVoiceSecond", _s_set_AllAttackVoiceSecond);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LotteryVoice", _s_set_LotteryVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GrowVoice", _s_set_GrowVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HallVoice", _s_set_HallVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleWinVoice", _s_set_BattleWinVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FootStepVoice", _s_set_FootStepVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BustPath", _s_set_BustPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraPosNear", _s_set_CameraPosNear);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraRotateNear", _s_set_CameraRotateNear);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraPosFar", _s_set_CameraPosFar);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraRotateFar", _s_set_CameraRotateFar);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraPosFocus", _s_set_CameraPosFocus);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CameraRotateFocus", _s_set_CameraRotateFocus);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShadowCameraPos", _s_set_ShadowCameraPos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShadowCameraRotate", _s_set_ShadowCameraRotate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EffectType", _s_set_EffectType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ForceCloseIK", _s_set_ForceCloseIK);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NotHurt", _s_set_NotHurt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleEffectScale", _s_set_BattleEffectScale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BattleEnterEffectPath", _s_set_BattleEnterEffectPath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EnableBattleShadow", _s_set_EnableBattleShadow);
            
			// Closes the instance phase. Null is passed for every optional handler argument, so no
			// custom indexer or new-indexer callback is supplied beyond the named entries above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class phase with __CreateInstance as the constructor, so calling the class
		    // from Lua reaches that callback. The trailing 1, 0, 0 are the class-field,
		    // static-getter and static-setter counts.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			// Nothing static is registered between the two class-phase calls. EndClassRegister
			// takes the translator as well as the type.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Constructor callback. MonoPInvokeCallback marks the static method so it can be handed to
        /// native Lua as a C function pointer when the player is compiled ahead of time. On success
        /// it pushes one new HeroResInfo and returns 1. Every other path ends in luaL_error, which
        /// raises a Lua error instead of returning normally, so the return value there is never
        /// used.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table being called sits in slot 1, so a top of 1 means the call had no
                // constructor arguments. A call with one argument gives a top of 2, skips this
                // branch, and reaches the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    Assets.Scripts.Logic.DataService.HeroResInfo gen_ret = new Assets.Scripts.Logic.DataService.HeroResInfo();
					// The new object becomes the single value Lua receives from the constructor
					// call, matching the return of 1.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				// Any exception thrown while building or pushing the object becomes a Lua error
				// whose message starts with c# exception: and continues with the exception's
				// ToString text, which includes its stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument check fails. The message names the constructor, so
            // the Lua error shows which call had the wrong shape.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.DataService.HeroResInfo constructor!");
            
        }
        
        
        /// <summary>
        /// Forwards hero:GetShowModelPathForceLOD(level) to C# and returns the string result as one
        /// Lua value. Nothing checks the argument count or type before slot 2 is read, so the value
        /// passed to C# depends entirely on xlua_tointeger's conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetShowModelPathForceLOD(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The instance comes from slot 1. If that slot does not hold a HeroResInfo, the
			    // cast or the later call throws and the catch turns it into a Lua error. This is
			    // what happens when a caller uses a dot instead of a colon.
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
            
            
                // Slot 2 is converted without a type check. As with lua_tointeger, a missing or
                // non-numeric value reads as 0, so hero:GetShowModelPathForceLOD() behaves like
                // passing level 0 instead of failing.
                int level = LuaAPI.xlua_tointeger(L, 2);
                
                    string gen_ret = gen_to_be_invoked.GetShowModelPathForceLOD( level );
                    LuaAPI.lua_pushstring(L, gen_ret);
            
            
                // Exactly one value, the pushed string, is reported back to Lua.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards hero:GetAnimationPathForce(index) and pushes the string result. The wrapper
        /// does no range check on index, so any bounds rule lives in the C# method, and an
        /// exception it throws reaches Lua as an error through the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAnimationPathForce(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
            
            
                // Same unchecked integer read as the LOD lookup: a missing index reads as 0.
                int index = LuaAPI.xlua_tointeger(L, 2);
                
                    string gen_ret = gen_to_be_invoked.GetAnimationPathForce( index );
                    LuaAPI.lua_pushstring(L, gen_ret);
            
            
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards one string argument to GetFinalLodSModlePath and pushes the string result. The
        /// registered key uses the C# spelling exactly, so renaming the method means renaming the
        /// key too, or Lua lookups stop finding it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFinalLodSModlePath(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
            
            
                // lua_tostring reads slot 2 with no type check. A Lua number is converted the way
                // Lua converts numbers to strings, e.g. 3 arrives as the string 3, instead of
                // being rejected.
                string path = LuaAPI.lua_tostring(L, 2);
                
                    string gen_ret = gen_to_be_invoked.GetFinalLodSModlePath( path );
                    LuaAPI.lua_pushstring(L, gen_ret);
            
            
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes the slot-2 string to GetAnimationPath as spriteName and pushes the returned
        /// string. GetActionPath below needs a run-time choice between overloads; this method does
        /// not.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAnimationPath(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
            
            
                // Read as a string without a type check, like the path argument of
                // GetFinalLodSModlePath.
                string spriteName = LuaAPI.lua_tostring(L, 2);
                
                    string gen_ret = gen_to_be_invoked.GetAnimationPath( spriteName );
                    LuaAPI.lua_pushstring(L, gen_ret);
            
            
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between the two C# GetActionPath overloads at run time, trying the string form
        /// first and the ActionType form second. Both branches need exactly two stack values: the
        /// hero and one argument. A call that matches neither branch falls through to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetActionPath(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
            
            
                // The count includes the hero itself. hero:GetActionPath(x) gives 2, and
                // hero:GetActionPath() gives 1, which matches no branch.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The string overload takes a Lua string and also nil, which is accepted
                // explicitly. A Lua number fails this test because lua_type reports it as a
                // number, not a string, so it moves on to the ActionType check.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string spriteName = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = gen_to_be_invoked.GetActionPath( spriteName );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Reached only when slot 2 is neither nil nor a string. The translator's
                // Assignable check decides whether that value counts as an ActionType, and
                // translator.Get then converts it.
                if(gen_param_count == 2&& translator.Assignable<Assets.Scripts.Logic.DataService.ActionType>(L, 2)) 
                {
                    Assets.Scripts.Logic.DataService.ActionType index;translator.Get(L, 2, out index);
                    
                        // The enum overload is called with the converted value, and its string
                        // result is pushed like the string branch's.
                        string gen_ret = gen_to_be_invoked.GetActionPath( index );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 2 or slot 2 fits neither overload. For example,
            // hero:GetActionPath(a, b) gives a count of 3 and lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.DataService.HeroResInfo.GetActionPath!");
        }
        
        
        
        
        
        /// <summary>
        /// Read-only from Lua: pushes ShowModelPath as a string. Every other property in this class
        /// also has a setter; this one has none.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ShowModelPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Getters read only slot 1 and ignore anything after it. A wrong value there makes
			    // the cast or the property access throw, which the catch reports to Lua.
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ShowModelPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return sits after the try, so it runs only when the push succeeded. On failure
            // luaL_error has already raised the Lua error.
            return 1;
        }
        
        /// <summary>
        /// Pushes ModelPath as a string. Unlike ShowModelPath, it can also be written from Lua
        /// through _s_set_ModelPath.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ModelPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ModelPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns Icon as one string. The value is read from the instance at call time, so an
        /// assignment through _s_set_Icon shows up on the next read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Icon(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Icon);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes HeadIcon with lua_pushstring. The wrapper caches nothing, so each Lua read calls
        /// the C# getter again.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HeadIcon(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.HeadIcon);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// PortraitPath getter; the string is pushed as it is, and the wrapper does not normalise
        /// or check the path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PortraitPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PortraitPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same string push for HallPortraitPath. If the C# getter throws, Lua gets an error
        /// beginning with c# exception: instead of a value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HallPortraitPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.HallPortraitPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reachable from Lua only under the key XingZuoTexturePath, spelled and cased exactly as
        /// registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_XingZuoTexturePath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.XingZuoTexturePath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// MatrixIconPath getter; pushes one string and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MatrixIconPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.MatrixIconPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Animations is a string array, so it goes through the translator's general Push instead
        /// of a string push. How the array appears on the Lua side is up to the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Animations(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Animations);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the int AppearPerformIndex with xlua_pushinteger. It pairs with a setter that
        /// reads the value back through xlua_tointeger, so assigning 4 from Lua then reading it
        /// returns 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AppearPerformIndex(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AppearPerformIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter for CustomAppearAgePath, pushed with lua_pushstring like the other path
        /// members.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CustomAppearAgePath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.CustomAppearAgePath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the bool CustomHeadPointEx as a Lua boolean, so Lua tests it directly instead of
        /// comparing it to 0 or 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CustomHeadPointEx(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CustomHeadPointEx);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// HeadPoint is a Vector3, a struct, so the property hands out a copy. Changing a component
        /// of the pushed value in Lua, e.g. p.y = 2, leaves the hero's HeadPoint as it was until
        /// the whole vector is assigned back through the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HeadPoint(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.HeadPoint);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the string array ActionPaths through the general Push. Its setter takes a
        /// replacement array that GetObject converts back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ActionPaths(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ActionPaths);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// StarPosition is a Vector3 array, so it uses the general Push, not the Vector3 push used
        /// for single vectors.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StarPosition(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StarPosition);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Single Vector3 pushed with PushUnityEngineVector3. As with HeadPoint, editing the pushed
        /// value in Lua does not change the stored field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleMeshPos(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.BattleMeshPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns BattleMeshScale as a Vector3. To change one axis, Lua reads it, edits the copy
        /// and assigns the full vector back, e.g. s.x = 2 followed by hero.BattleMeshScale = s.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleMeshScale(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.BattleMeshScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// BipPointOffset getter: another Vector3 taken from the struct property and pushed through
        /// the translator's Vector3 path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BipPointOffset(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.BipPointOffset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean getter for DeadHide; the C# bool reaches Lua as true or false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DeadHide(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.DeadHide);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes ReviveBubbleId with xlua_pushinteger, the same integer path used for
        /// AppearPerformIndex and EffectType.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReviveBubbleId(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ReviveBubbleId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// First of the voice getters, which all push a plain string. HurtVoice is returned as
        /// stored, with no check that it names existing audio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HurtVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.HurtVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter for EmbattleVoice; returning 1 gives Lua exactly one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EmbattleVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.EmbattleVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes PVPBattlePrepareVoice. The key keeps the upper-case PVP prefix, and Lua key
        /// lookups are case-sensitive, so pvpBattlePrepareVoice does not reach this entry.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PVPBattlePrepareVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PVPBattlePrepareVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// One of three situation voice strings, Advantage, Disadvantage and Balance. Each has its
        /// own getter and setter pair, and reading one never touches the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SituationAdvantageVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SituationAdvantageVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter for SituationDisadvantageVoice, pushed unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SituationDisadvantageVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SituationDisadvantageVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// SituationBalanceVoice getter. An exception from the C# property becomes a Lua error, not
        /// a nil result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SituationBalanceVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SituationBalanceVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes BattleActionVoice as a string and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleActionVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleActionVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Exposes BattleMineKillMineVoice under the name as spelled in C#. A rename on the C# side
        /// needs both this getter key and its setter key updated.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleMineKillMineVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleMineKillMineVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter for BattleMyVictoryVoice. It is a different property from BattleWinVoice,
        /// which has its own getter further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleMyVictoryVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleMyVictoryVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes BattleMineKilledVoice, reading only the instance in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleMineKilledVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleMineKilledVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// BattleMyFailVoice getter, the same single-string push as the other battle voices.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleMyFailVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleMyFailVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// First of the paired AllAttack voice strings. AllAttackVoiceSecond has its own getter and
        /// setter, so setting one never changes the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllAttackVoiceFirst(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.AllAttackVoiceFirst);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes AllAttackVoiceSecond as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AllAttackVoiceSecond(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.AllAttackVoiceSecond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// LotteryVoice getter. The instance is fetched from slot 1 on every read, so no reference
        /// is kept between calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LotteryVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.LotteryVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns GrowVoice as a Lua string, read from the C# property at the moment of the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GrowVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.GrowVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// HallVoice getter; Lua indexing it runs the C# property each time.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HallVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.HallVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes BattleWinVoice, registered under a key separate from BattleMyVictoryVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleWinVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleWinVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The last voice getter, FootStepVoice, pushed as one string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FootStepVoice(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.FootStepVoice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter for BustPath, a path member kept apart from the voice group.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BustPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BustPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// First of six camera Vector3 getters, set out as Pos/Rotate pairs for Near, Far and
        /// Focus. Each read returns a copy taken at that moment.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraPosNear(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraPosNear);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes CameraRotateNear as a Vector3. The wrapper does not treat it as angles or a
        /// rotation; it passes the three components through.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraRotateNear(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraRotateNear);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CameraPosFar getter through the Vector3 push, paired with CameraRotateFar below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraPosFar(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraPosFar);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CameraRotateFar getter; like CameraRotateNear, the three components are passed through
        /// without interpretation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraRotateFar(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraRotateFar);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// CameraPosFocus getter. Like the other vectors it is a snapshot, so Lua sees later
        /// changes on the C# side only on the next read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraPosFocus(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraPosFocus);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes CameraRotateFocus, the last of the three camera pairs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CameraRotateFocus(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CameraRotateFocus);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ShadowCameraPos getter, one of the two shadow-camera vectors.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ShadowCameraPos(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.ShadowCameraPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ShadowCameraRotate getter, the last Vector3 getter in the class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ShadowCameraRotate(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.ShadowCameraRotate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// EffectType is an int and is pushed as an integer, not as a named value, so Lua compares
        /// it with numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EffectType(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EffectType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean getter for ForceCloseIK, pushed with lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ForceCloseIK(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ForceCloseIK);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// NotHurt pushed as a Lua boolean; its setter follows Lua truthiness, so a value stored
        /// from 0 reads back as true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_NotHurt(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.NotHurt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The only float member. lua_pushnumber widens it to a double, so a stored 0.1f reads in
        /// Lua as about 0.10000000149, not exactly 0.1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleEffectScale(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.BattleEffectScale);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter for BattleEnterEffectPath, pushed as it is.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_BattleEnterEffectPath(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.BattleEnterEffectPath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last getter; pushes EnableBattleShadow as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_EnableBattleShadow(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.EnableBattleShadow);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for ModelPath: hero.ModelPath = v arrives with the hero in slot 1 and v in slot
        /// 2. Setters push nothing and return 0, because an assignment gives Lua no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ModelPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                // lua_tostring converts slot 2 without a type check. A Lua number is turned into
                // its string form instead of raising an error, so assigning 12 stores the text 12.
                gen_to_be_invoked.ModelPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores a new Icon string; every later read through _g_get_Icon sees it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Icon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Icon = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes HeadIcon from slot 2. The getter and setter share only the C# property; the
        /// wrapper keeps no copy of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HeadIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HeadIcon = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// PortraitPath setter; the string is stored as given, with no path check in the wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PortraitPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PortraitPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns HallPortraitPath. An exception from the C# setter reaches Lua as an error with
        /// the c# exception: prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HallPortraitPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HallPortraitPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter under the key XingZuoTexturePath; Lua must use that exact spelling for the
        /// assignment to reach it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_XingZuoTexturePath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.XingZuoTexturePath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes MatrixIconPath from the Lua string in slot 2, with the same unchecked string
        /// conversion as the other path setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MatrixIconPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MatrixIconPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to a string array through the translator and stores it. The explicit
        /// cast throws if the translator returns an object of another type, and the catch reports
        /// that as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Animations(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Animations = (string[])translator.GetObject(L, 2, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter. As with the integer method arguments, slot 2 is read without a type
        /// check, so assigning a non-numeric value stores 0 instead of failing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AppearPerformIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AppearPerformIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// String setter for CustomAppearAgePath.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CustomAppearAgePath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CustomAppearAgePath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter using Lua truthiness: only nil and false give false, so assigning 0 or an
        /// empty string stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CustomHeadPointEx(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CustomHeadPointEx = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reads a Vector3 from slot 2 into a local, then assigns the whole struct. Assigning the
        /// whole vector is the only way a Vector3 property changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HeadPoint(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                // translator.Get converts the Lua value to a Vector3, filling the local through
                // its out parameter.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.HeadPoint = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole ActionPaths array with one the translator converts from slot 2; the
        /// cast throws for any other type and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ActionPaths(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ActionPaths = (string[])translator.GetObject(L, 2, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to a Vector3 array through GetObject and stores it. A value of another
        /// type makes the cast throw, which becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_StarPosition(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StarPosition = (UnityEngine.Vector3[])translator.GetObject(L, 2, typeof(UnityEngine.Vector3[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for BattleMeshPos; this is how Lua commits a copy it got from the getter
        /// and then changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleMeshPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.BattleMeshPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores BattleMeshScale from slot 2. Used with the getter to change one axis: read the
        /// vector, set x to 2, assign it back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleMeshScale(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.BattleMeshScale = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for BipPointOffset, using the same read-into-a-local-then-assign steps.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BipPointOffset(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.BipPointOffset = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter. lua_toboolean gives false for nil and false and true for any other
        /// value, including 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DeadHide(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DeadHide = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter for ReviveBubbleId through xlua_tointeger, with the same unchecked
        /// conversion as AppearPerformIndex.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReviveBubbleId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ReviveBubbleId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// First voice setter. Every voice setter stores the slot-2 string directly, with no check
        /// against available audio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HurtVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HurtVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes EmbattleVoice and returns 0, because an assignment gives Lua no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EmbattleVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EmbattleVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for PVPBattlePrepareVoice, under the same case-sensitive key as its getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PVPBattlePrepareVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PVPBattlePrepareVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes SituationAdvantageVoice without touching the Disadvantage or Balance variants.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SituationAdvantageVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SituationAdvantageVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for SituationDisadvantageVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SituationDisadvantageVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SituationDisadvantageVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for SituationBalanceVoice, the last of the three situation voices.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SituationBalanceVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SituationBalanceVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes BattleActionVoice from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleActionVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleActionVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter registered under the same key as its getter, BattleMineKillMineVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleMineKillMineVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleMineKillMineVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for BattleMyVictoryVoice; it leaves BattleWinVoice untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleMyVictoryVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleMyVictoryVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for BattleMineKilledVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleMineKilledVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleMineKilledVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for BattleMyFailVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleMyFailVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleMyFailVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores AllAttackVoiceFirst; AllAttackVoiceSecond keeps its own value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllAttackVoiceFirst(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllAttackVoiceFirst = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for AllAttackVoiceSecond.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_AllAttackVoiceSecond(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AllAttackVoiceSecond = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for LotteryVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LotteryVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LotteryVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for GrowVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GrowVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GrowVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for HallVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HallVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HallVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for BattleWinVoice.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleWinVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleWinVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for FootStepVoice, the last voice setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_FootStepVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FootStepVoice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for BustPath, stored from slot 2 with the usual unchecked string conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BustPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BustPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// First camera Vector3 setter. Near, Far and Focus each have separate position and
        /// rotation setters, so moving a position never updates its paired rotation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraPosNear(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CameraPosNear = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores CameraRotateNear as given; the wrapper does not normalise the components.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraRotateNear(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CameraRotateNear = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for CameraPosFar.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraPosFar(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CameraPosFar = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for CameraRotateFar.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraRotateFar(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CameraRotateFar = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for CameraPosFocus.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraPosFocus(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CameraPosFocus = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for CameraRotateFocus.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CameraRotateFocus(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CameraRotateFocus = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for ShadowCameraPos; the shadow-camera pair is separate from the three
        /// view-camera pairs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ShadowCameraPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ShadowCameraPos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vector3 setter for ShadowCameraRotate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ShadowCameraRotate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ShadowCameraRotate = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter for EffectType. The wrapper does not reject out-of-range values; whatever
        /// integer xlua_tointeger produces is stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EffectType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EffectType = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter for ForceCloseIK, following Lua truthiness like the other flags.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ForceCloseIK(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ForceCloseIK = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter for NotHurt; assigning 0 from Lua stores true, because only nil and false
        /// are falsy.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_NotHurt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NotHurt = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_tonumber gives a double that is narrowed to float, losing precision. Assigning 0.1
        /// stores the float nearest 0.1, which the getter returns as about 0.10000000149. A
        /// non-numeric value converts to 0, as with standard lua_tonumber.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleEffectScale(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleEffectScale = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for BattleEnterEffectPath.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_BattleEnterEffectPath(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.BattleEnterEffectPath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Last setter; the same truthiness rules as the other booleans apply, so assigning nil
        /// turns EnableBattleShadow off.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_EnableBattleShadow(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Assets.Scripts.Logic.DataService.HeroResInfo gen_to_be_invoked = (Assets.Scripts.Logic.DataService.HeroResInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EnableBattleShadow = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
