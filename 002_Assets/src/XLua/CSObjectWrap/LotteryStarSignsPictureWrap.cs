/*
 * Exposes LotteryStarSignsPicture to Lua through xLua. __Register fills the instance method,
 * getter and setter tables and installs a constructor on the class table; the static callbacks
 * below are what Lua actually invokes. Each callback reads arguments off the Lua stack by position
 * (the instance at 1, a value at 2), calls the matching C# member, pushes any result and returns
 * how many values it pushed. C# exceptions are turned into Lua errors instead of escaping into
 * native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;

    public class LotteryStarSignsPictureWrap
    {
        public LotteryStarSignsPictureWrap()
        {
        }

        /// <summary>
        /// Must run with a Lua state whose ObjectTranslator is already in the pool, because every
        /// callback looks up the translator by that same state.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LotteryStarSignsPicture);
            // The 4, 2 and 2 here match the four methods, two getters and two setters registered
            // below, so keep them in step when adding or removing members.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 2, -1);
            // Index -3 targets the instance method table left on the stack by BeginObjectRegister;
            // -2 and -1 below are the getter and setter tables.
            Utils.RegisterFunc(L, -3, "SetMeshRenderer", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._m_SetMeshRenderer));
            Utils.RegisterFunc(L, -3, "BeginFadeInAni", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._m_BeginFadeInAni));
            Utils.RegisterFunc(L, -3, "BeginFadeOutAni", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._m_BeginFadeOutAni));
            Utils.RegisterFunc(L, -3, "ForceFadeOut", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._m_ForceFadeOut));
            // Getters and setters share the Lua-visible names fadeInCurve and fadeOutCurve, so a
            // field read in Lua goes to the -2 table and an assignment goes to the -1 table.
            Utils.RegisterFunc(L, -2, "fadeInCurve", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._g_get_fadeInCurve));
            Utils.RegisterFunc(L, -2, "fadeOutCurve", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._g_get_fadeOutCurve));
            Utils.RegisterFunc(L, -1, "fadeInCurve", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._s_set_fadeInCurve));
            Utils.RegisterFunc(L, -1, "fadeOutCurve", new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap._s_set_fadeOutCurve));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the class constructor, so calling the class from Lua runs
            // it.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(LotteryStarSignsPictureWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks a static method that native Lua code calls back into, which
        /// ahead-of-time builds need in order to produce a callable entry point.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Construction succeeds only with exactly one value on the stack; any extra Lua
                // arguments raise an error rather than being ignored.
                if (LuaDLL.Lua.lua_gettop(L) != 1)
                {
                    result = LuaDLL.Lua.luaL_error(L, "invalid arguments to LotteryStarSignsPicture constructor!");
                }
                else
                {
                    LotteryStarSignsPicture obj = new LotteryStarSignsPicture();
                    // Pushing the new object and returning 1 hands exactly one value back to the
                    // Lua caller.
                    translator.Push(L, obj);
                    result = 1;
                }
            }
            catch (Exception exception)
            {
                // The whole exception text, stack trace included, becomes the Lua error message
                // after the "c# exception:" prefix.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetMeshRenderer(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver of a colon call such as pic:SetMeshRenderer(r); the cast
                // throws if it holds another type, which the catch turns into a Lua error.
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a MeshRenderer; an absent or nil argument is passed
                // straight on to SetMeshRenderer.
                MeshRenderer renderer = (MeshRenderer)translator.GetObject(L, 2, typeof(MeshRenderer));
                obj.SetMeshRenderer(renderer);
                // Returning 0 tells Lua that no result values were pushed.
                result = 0;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_BeginFadeInAni(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // The Lua function in slot 2 is wrapped as a C# Action, letting BeginFadeInAni
                // call back into Lua when it chooses to.
                Action act = translator.GetDelegate<Action>(L, 2);
                obj.BeginFadeInAni(act);
                result = 0;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_BeginFadeOutAni(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // Same conversion as the fade-in callback: slot 2 becomes the Action handed to
                // BeginFadeOutAni.
                Action act = translator.GetDelegate<Action>(L, 2);
                obj.BeginFadeOutAni(act);
                result = 0;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ForceFadeOut(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // Takes only the instance; nothing beyond slot 1 is read.
                obj.ForceFadeOut();
                result = 0;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_fadeInCurve(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // The curve object itself is pushed for Lua, with no converted copy made here, so
                // the single pushed value matches the returned count of 1.
                translator.Push(L, obj.fadeInCurve);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_fadeOutCurve(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.fadeOutCurve);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_fadeInCurve(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // For an assignment like pic.fadeInCurve = c, slot 1 holds the instance and slot 2
                // the new value; a value not convertible to AnimationCurve makes the cast throw
                // and surfaces as a Lua error.
                AnimationCurve fadeInCurve = (AnimationCurve)translator.GetObject(L, 2, typeof(AnimationCurve));
                obj.fadeInCurve = fadeInCurve;
                result = 0;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_fadeOutCurve(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LotteryStarSignsPicture obj = (LotteryStarSignsPicture)translator.FastGetCSObj(L, 1);
                // Mirrors the fade-in setter, storing the converted slot 2 value into
                // fadeOutCurve.
                AnimationCurve fadeOutCurve = (AnimationCurve)translator.GetObject(L, 2, typeof(AnimationCurve));
                obj.fadeOutCurve = fadeOutCurve;
                result = 0;
            }
            catch (Exception exception)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }
    }
}
