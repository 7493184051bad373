/*
 * Binds CMTweener to xLua so that Lua scripts can create one and call its members. __Register
 * fills the object's method, getter and setter tables with the static callbacks below. It also
 * puts a constructor and the two integer constants on the class table. Every callback takes the
 * tweener from stack slot 1, checks and reads the remaining slots, calls the matching C# member
 * and returns how many values it pushed. Bad arguments and any thrown exception become Lua errors
 * through luaL_error. The seven Add callbacks share TryGetTweenArgs, which validates the whole
 * argument layout before reading any of it into a TweenArgs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class CMTweenerWrap
    {
        /// <summary>
        /// Negative stack slots that choose which registration table RegisterFunc or RegisterObject
        /// writes into. They count from the top of the Lua stack as the Begin calls leave it.
        /// </summary>
        private const int MethodIndex = -3;
        private const int GetterIndex = -2;
        private const int SetterIndex = -1;
        private const int ClassIndex = -4;

        /// <summary>
        /// Says whether an Add call carries one extra argument at slot 7: a Vector3 for AddMove or
        /// a second AnimationCurve for the Hyperbola methods. Any extra argument shifts every later
        /// slot up by one.
        /// </summary>
        private enum ExtraArg
        {
            None,
            Position,
            Curve,
        }

        /// <summary>
        /// Holds the converted arguments of one Add call. NewPos and VerticalCurve keep their
        /// defaults unless the matching ExtraArg was requested.
        /// </summary>
        private class TweenArgs
        {
            public Transform Target;
            public float Duration;
            public int FunctionType;
            public string CmdType;
            public AnimationCurve AnimCurve;
            public Vector3 NewPos;
            public AnimationCurve VerticalCurve;
            public int KeepTime;
            public float OffsetTime;
            public string[] InsertCmds;
            public string InsertNameNode;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(CMTweener);
            // The counts 13, 2 and 2 match the method, getter and setter registrations that
            // follow. Keep them in step when editing that list.
            Utils.BeginObjectRegister(type, L, translator, 0, 13, 2, 2, -1);
            Utils.RegisterFunc(L, MethodIndex, "AddScale", new LuaDLL.lua_CSFunction(_m_AddScale));
            Utils.RegisterFunc(L, MethodIndex, "AddMove", new LuaDLL.lua_CSFunction(_m_AddMove));
            Utils.RegisterFunc(L, MethodIndex, "AddRotation", new LuaDLL.lua_CSFunction(_m_AddRotation));
            Utils.RegisterFunc(L, MethodIndex, "AddSwing", new LuaDLL.lua_CSFunction(_m_AddSwing));
            Utils.RegisterFunc(L, MethodIndex, "AddAlpha", new LuaDLL.lua_CSFunction(_m_AddAlpha));
            Utils.RegisterFunc(L, MethodIndex, "AddHyperbolaScale", new LuaDLL.lua_CSFunction(_m_AddHyperbolaScale));
            Utils.RegisterFunc(L, MethodIndex, "AddHyperbolaShake", new LuaDLL.lua_CSFunction(_m_AddHyperbolaShake));
            Utils.RegisterFunc(L, MethodIndex, "Clear", new LuaDLL.lua_CSFunction(_m_Clear));
            Utils.RegisterFunc(L, MethodIndex, "Remove", new LuaDLL.lua_CSFunction(_m_Remove));
            Utils.RegisterFunc(L, MethodIndex, "Play", new LuaDLL.lua_CSFunction(_m_Play));
            Utils.RegisterFunc(L, MethodIndex, "Pause", new LuaDLL.lua_CSFunction(_m_Pause));
            Utils.RegisterFunc(L, MethodIndex, "Stop", new LuaDLL.lua_CSFunction(_m_Stop));
            Utils.RegisterFunc(L, MethodIndex, "AdjustAnimSpeed", new LuaDLL.lua_CSFunction(_m_AdjustAnimSpeed));
            Utils.RegisterFunc(L, GetterIndex, "IsPlaying", new LuaDLL.lua_CSFunction(_g_get_IsPlaying));
            Utils.RegisterFunc(L, GetterIndex, "OnAllCompleted", new LuaDLL.lua_CSFunction(_g_get_OnAllCompleted));
            // Only a setter is registered here because the C# getter of AllCompletedEventHandler
            // is private.
            Utils.RegisterFunc(L, SetterIndex, "AllCompletedEventHandler", new LuaDLL.lua_CSFunction(_s_set_AllCompletedEventHandler));
            Utils.RegisterFunc(L, SetterIndex, "OnAllCompleted", new LuaDLL.lua_CSFunction(_s_set_OnAllCompleted));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class-level table receives the constructor callback and the two constants, so
            // Lua reads the constant values from the type itself.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(__CreateInstance), 3, 0, 0);
            Utils.RegisterObject(L, translator, ClassIndex, "FunctionTypeNoAutoShowOnPlay", CMTweener.FunctionTypeNoAutoShowOnPlay);
            Utils.RegisterObject(L, translator, ClassIndex, "CommandTypeAutoStopOnDisable", CMTweener.CommandTypeAutoStopOnDisable);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value is accepted. Any other count falls
                // through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    CMTweener tweener = new CMTweener();
                    translator.Push(L, tweener);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Any exception is turned into a Lua error that carries the exception's text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener constructor!");
        }

        private static bool IsNilOrString(IntPtr L, int index)
        {
            // nil passes this check, so optional strings may be left as nil. lua_tostring then
            // yields null for them.
            return LuaAPI.lua_isnil(L, index) || LuaAPI.lua_type(L, index) == LuaTypes.LUA_TSTRING;
        }

        private static bool IsNumber(IntPtr L, int index)
        {
            // Checks the value's own type, so a numeric string such as "1.5" is rejected even
            // though lua_tonumber could convert it.
            return LuaAPI.lua_type(L, index) == LuaTypes.LUA_TNUMBER;
        }

        /// <summary>
        /// Validates every slot first and only then reads, so on failure it returns false with args
        /// null and nothing converted. The layout is: 1 self, 2 target, 3 duration, 4 functionType,
        /// 5 cmdType, 6 curve, an optional extra at 7, then keepTime, offset time, insert commands
        /// and insert node.
        /// </summary>
        private static bool TryGetTweenArgs(ObjectTranslator translator, IntPtr L, ExtraArg extra, out TweenArgs args)
        {
            args = null;
            // Example: for ExtraArg.None, keep is 7, offset 8, commands 9 and node 10, so 8 to 10
            // values are accepted. For AddMove's Position every index moves up one, so 9 to 11
            // values are accepted.
            int shift = extra == ExtraArg.None ? 0 : 1;
            int keepIndex = 7 + shift;
            int offsetIndex = 8 + shift;
            int cmdsIndex = 9 + shift;
            int nodeIndex = 10 + shift;
            int paramCount = LuaAPI.lua_gettop(L);

            // The count must reach the offset slot, which is the last required one, and must not
            // go past the node slot, which is the last optional one.
            if (paramCount < offsetIndex || paramCount > nodeIndex)
                return false;
            if (!translator.Assignable<Transform>(L, 2) || !IsNumber(L, 3) || !IsNumber(L, 4) || !IsNilOrString(L, 5)
                || !translator.Assignable<AnimationCurve>(L, 6))
                return false;
            if (extra == ExtraArg.Position && !translator.Assignable<Vector3>(L, 7))
                return false;
            if (extra == ExtraArg.Curve && !translator.Assignable<AnimationCurve>(L, 7))
                return false;
            if (!IsNumber(L, keepIndex) || !IsNumber(L, offsetIndex))
                return false;
            // The two trailing arguments are checked only when the stack reaches them, so they can
            // be omitted from the end.
            if (paramCount >= cmdsIndex && !translator.Assignable<string[]>(L, cmdsIndex))
                return false;
            if (paramCount >= nodeIndex && !IsNilOrString(L, nodeIndex))
                return false;

            args = new TweenArgs();
            args.Target = (Transform)translator.GetObject(L, 2, typeof(Transform));
            args.Duration = (float)LuaAPI.lua_tonumber(L, 3);
            // functionType and keepTime are read as integers, while duration and offset time are
            // read as doubles and narrowed to float.
            args.FunctionType = LuaAPI.xlua_tointeger(L, 4);
            args.CmdType = LuaAPI.lua_tostring(L, 5);
            args.AnimCurve = (AnimationCurve)translator.GetObject(L, 6, typeof(AnimationCurve));
            if (extra == ExtraArg.Position)
                translator.Get(L, 7, out args.NewPos);
            else if (extra == ExtraArg.Curve)
                args.VerticalCurve = (AnimationCurve)translator.GetObject(L, 7, typeof(AnimationCurve));
            args.KeepTime = LuaAPI.xlua_tointeger(L, keepIndex);
            args.OffsetTime = (float)LuaAPI.lua_tonumber(L, offsetIndex);
            // Trailing arguments that are absent become null, which matches the C# defaults of the
            // Add methods.
            args.InsertCmds = paramCount >= cmdsIndex ? (string[])translator.GetObject(L, cmdsIndex, typeof(string[])) : null;
            args.InsertNameNode = paramCount >= nodeIndex ? LuaAPI.lua_tostring(L, nodeIndex) : null;
            return true;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddScale(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the tweener itself, as in a Lua colon call. If it holds another object
                // type, the cast throws and the catch reports it as a c# exception error.
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                // Returns 0 because nothing is pushed back. When TryGetTweenArgs fails, the try
                // block ends without returning and the invalid-arguments error below is raised.
                if (TryGetTweenArgs(translator, L, ExtraArg.None, out args))
                {
                    tweener.AddScale(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddScale!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddMove(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                // In the Position layout the Vector3 destination sits in slot 7 and is read with
                // translator.Get.
                if (TryGetTweenArgs(translator, L, ExtraArg.Position, out args))
                {
                    tweener.AddMove(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.NewPos, args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddMove!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddRotation(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                // AddRotation, AddSwing and AddAlpha use the same layout as AddScale, with no
                // extra slot.
                if (TryGetTweenArgs(translator, L, ExtraArg.None, out args))
                {
                    tweener.AddRotation(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddRotation!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddSwing(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                if (TryGetTweenArgs(translator, L, ExtraArg.None, out args))
                {
                    tweener.AddSwing(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddSwing!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddAlpha(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                if (TryGetTweenArgs(translator, L, ExtraArg.None, out args))
                {
                    tweener.AddAlpha(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddAlpha!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddHyperbolaScale(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                // In the Curve layout the vertical curve sits in slot 7 and is passed as
                // verticalCurve.
                if (TryGetTweenArgs(translator, L, ExtraArg.Curve, out args))
                {
                    tweener.AddHyperbolaScale(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.VerticalCurve, args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddHyperbolaScale!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddHyperbolaShake(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                TweenArgs args;
                if (TryGetTweenArgs(translator, L, ExtraArg.Curve, out args))
                {
                    tweener.AddHyperbolaShake(args.Target, args.Duration, args.FunctionType, args.CmdType, args.AnimCurve,
                        args.VerticalCurve, args.KeepTime, args.OffsetTime, args.InsertCmds, args.InsertNameNode);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.AddHyperbolaShake!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Clear(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                // No argument checks are made, and any extra values on the stack are ignored.
                tweener.Clear();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Remove(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted without a type or count check before Remove runs. Any
                // exception this causes is reported through the catch.
                Transform target = (Transform)translator.GetObject(L, 2, typeof(Transform));
                tweener.Remove(target);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Play(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                int paramCount = LuaAPI.lua_gettop(L);
                // Accepts 1 to 5 values and type-checks each optional slot only when it is
                // present. Example: t:Play(cb) gives paramCount 2, so the handler is null,
                // specifyType is -1 and delayTime is 0, the same defaults as the C# Play.
                if (paramCount >= 1 && paramCount <= 5
                    && (paramCount < 2 || translator.Assignable<CMTweener.OnCompleted>(L, 2))
                    && (paramCount < 3 || translator.Assignable<Action<CMTweener>>(L, 3))
                    && (paramCount < 4 || IsNumber(L, 4))
                    && (paramCount < 5 || IsNumber(L, 5)))
                {
                    CMTweener.OnCompleted completedCallback = paramCount >= 2 ? translator.GetDelegate<CMTweener.OnCompleted>(L, 2) : null;
                    Action<CMTweener> completedHandler = paramCount >= 3 ? translator.GetDelegate<Action<CMTweener>>(L, 3) : null;
                    int specifyType = paramCount >= 4 ? LuaAPI.xlua_tointeger(L, 4) : -1;
                    float delayTime = paramCount >= 5 ? (float)LuaAPI.lua_tonumber(L, 5) : 0f;
                    tweener.Play(completedCallback, completedHandler, specifyType, delayTime);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.Play!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Pause(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                // Read without a type check, using Lua truthiness: nil and false give false, and
                // anything else gives true. So t:Pause() with no argument calls Pause(false) and
                // resumes playback.
                bool pause = LuaAPI.lua_toboolean(L, 2);
                tweener.Pause(pause);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Stop(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                int paramCount = LuaAPI.lua_gettop(L);
                // Unlike Pause, the flag here must be a real boolean. t:Stop(false) stops without
                // calling the handler, and t:Stop() acts as Stop(true). t:Stop(0) is rejected as
                // invalid.
                if (paramCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool callCompleteFunc = LuaAPI.lua_toboolean(L, 2);
                    tweener.Stop(callCompleteFunc);
                    return 0;
                }
                if (paramCount == 1)
                {
                    tweener.Stop(true);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CMTweener.Stop!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AdjustAnimSpeed(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                // There is no type check, and a value lua_tonumber cannot convert yields 0. So
                // t:AdjustAnimSpeed() applies a speed of 0.
                float speed = (float)LuaAPI.lua_tonumber(L, 2);
                tweener.AdjustAnimSpeed(speed);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsPlaying(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, tweener.IsPlaying);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // This return runs only when no exception occurred, and it reports the one boolean
            // pushed above.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OnAllCompleted(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                translator.Push(L, tweener.OnAllCompleted);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reports the single value pushed for OnAllCompleted.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_AllCompletedEventHandler(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                // Replaces the handler outright. Play and Stop may later overwrite or clear it.
                tweener.AllCompletedEventHandler = translator.GetDelegate<Action<CMTweener>>(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OnAllCompleted(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CMTweener tweener = (CMTweener)translator.FastGetCSObj(L, 1);
                // Replaces the whole list instead of adding to it, so listeners in the old list
                // are no longer attached to the tweener.
                tweener.OnAllCompleted = (List<EventDelegate>)translator.GetObject(L, 2, typeof(List<EventDelegate>));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
