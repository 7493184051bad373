/*
 * Exposes the battle helper type ChooseActorOverlapStruct to Lua through xLua, so scripts can
 * create one and read or write its five members IsShow, OffsetY, Rect, HeadPointSP and IsValid.
 * __Register builds the type's getter and setter tables and a class-level constructor. Each
 * accessor then runs as a Lua C function that fetches the object from stack slot 1 through the
 * translator for the calling Lua state. Getters push one value and report 1, while setters read
 * slot 2, store it and report 0. Any C# exception inside these callbacks is turned into a Lua
 * error instead of escaping into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class AssetsScriptsLogicBattleBattleUtilityChooseActorOverlapStructWrap
    {
        /// <summary>
        /// The translator found for L is the one that converts values in every accessor below, and
        /// the counts given to the Begin calls have to agree with the registrations that follow
        /// them.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct);
            // The arguments declare no metamethods, no methods, five getters and five setters, so
            // adding or removing a member means changing these counts together with the
            // RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5, -1);
            // Index -2 addresses the getter table left on the stack by the begin call, so these
            // entries make a field read such as obj.IsShow call the matching _g_get_ function.
            Utils.RegisterFunc(L, -2, "IsShow", new LuaDLL.lua_CSFunction(_g_get_IsShow));
            Utils.RegisterFunc(L, -2, "OffsetY", new LuaDLL.lua_CSFunction(_g_get_OffsetY));
            Utils.RegisterFunc(L, -2, "Rect", new LuaDLL.lua_CSFunction(_g_get_Rect));
            Utils.RegisterFunc(L, -2, "HeadPointSP", new LuaDLL.lua_CSFunction(_g_get_HeadPointSP));
            Utils.RegisterFunc(L, -2, "IsValid", new LuaDLL.lua_CSFunction(_g_get_IsValid));
            // Index -1 is the setter table on top of the stack, so an assignment such as
            // obj.OffsetY = 2 is routed to the matching _s_set_ function.
            Utils.RegisterFunc(L, -1, "IsShow", new LuaDLL.lua_CSFunction(_s_set_IsShow));
            Utils.RegisterFunc(L, -1, "OffsetY", new LuaDLL.lua_CSFunction(_s_set_OffsetY));
            Utils.RegisterFunc(L, -1, "Rect", new LuaDLL.lua_CSFunction(_s_set_Rect));
            Utils.RegisterFunc(L, -1, "HeadPointSP", new LuaDLL.lua_CSFunction(_s_set_HeadPointSP));
            Utils.RegisterFunc(L, -1, "IsValid", new LuaDLL.lua_CSFunction(_s_set_IsValid));
            // No extra C functions are supplied here, so field access on instances relies on the
            // getter and setter tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, so calling the type from
            // Lua builds a new instance; the counts reserve one class field and no static getters
            // or setters.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds a default-valued instance and pushes it as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The value being called sits in the first stack slot, so a depth of exactly 1
                // means no constructor arguments were passed; any other depth falls through to the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct obj = new Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception exception)
            {
                // luaL_error raises a Lua error carrying the full exception text, so the script
                // sees the C# failure.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached for any call that supplies arguments, for example Type(1), which leaves two
            // values on the stack.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsShow(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the object the field was read on, and FastGetCSObj maps it back to
                // the C# instance held by the translator.
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // A C# bool maps directly to a Lua boolean.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsShow);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Getters report one result, the value just pushed.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OffsetY(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number, so 0.5f reads back in Lua as 0.5.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.OffsetY);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Rect(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // Rect goes through the translator's general Push conversion.
                translator.Push(L, gen_to_be_invoked.Rect);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HeadPointSP(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // Vector3 uses the translator's dedicated PushUnityEngineVector3 path rather than
                // the general Push used for Rect.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.HeadPointSP);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsValid(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsValid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsShow(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // lua_toboolean treats only nil and false as false, so assigning 0 or any string
                // from Lua stores true.
                gen_to_be_invoked.IsShow = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OffsetY(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double that is narrowed to float; a value that is not a
                // number, such as a table, gives 0, while a numeric string like "3" gives 3.
                gen_to_be_invoked.OffsetY = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Rect(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2, the right-hand side of the Lua assignment, and
                // is converted into a Rect by the translator before it is stored.
                UnityEngine.Rect gen_value;translator.Get(L, 2, out gen_value);
                    gen_to_be_invoked.Rect = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_HeadPointSP(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // Same pattern as Rect: slot 2 is converted into a Vector3 by the translator and
                // then stored.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
                    gen_to_be_invoked.HeadPointSP = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsValid(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct gen_to_be_invoked = (Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct)translator.FastGetCSObj(L, 1);
                // Same truthiness rule as IsShow: only nil and false store false.
                gen_to_be_invoked.IsValid = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No value is returned to Lua after the assignment.
            return 0;
        }
    }
}
