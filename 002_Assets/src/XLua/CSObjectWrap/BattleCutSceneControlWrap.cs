/*
 * Exposes BattleCutSceneControl to Lua through xLua. __Register fills the object's method, getter
 * and setter tables and the class table, and each static callback runs later when Lua uses that
 * name. Every callback finds the ObjectTranslator for the calling Lua state and takes the target
 * object from stack slot 1 through Self. It then reads any argument from slot 2, calls the C#
 * member, pushes the results and returns how many values it left for Lua. Exceptions are caught
 * and handed to Fail, which turns them into Lua errors. __Register has to run before Lua touches
 * the type, because the tables it builds are the only route to these callbacks.
 */
using System;

namespace XLua.CSObjectWrap
{
    public class BattleCutSceneControlWrap
    {
        /// <summary>
        /// Builds the Lua view of BattleCutSceneControl for state L. The lookup tables it fills
        /// route obj:Name() calls, obj.Name reads and obj.Name = v writes to the callbacks below.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BattleCutSceneControl);
            // The 3, 11 and 9 are the counts of methods, getters and setters registered below.
            // Adding or removing a RegisterFunc call means updating them to match.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 11, 9, -1);

            // Index -3 is the method table left on the stack by BeginObjectRegister. Lua calls
            // these with colon syntax, so the object lands in slot 1 and the first argument in
            // slot 2.
            Utils.RegisterFunc(L, -3, "GetSceneInfo", new LuaDLL.lua_CSFunction(_m_GetSceneInfo));
            Utils.RegisterFunc(L, -3, "GetControlPosition", new LuaDLL.lua_CSFunction(_m_GetControlPosition));
            Utils.RegisterFunc(L, -3, "SavePrefab", new LuaDLL.lua_CSFunction(_m_SavePrefab));

            // Index -2 is the getter table. NeedLoadPath and NpcMetas are here but not among the
            // setters, so Lua can read them but not assign them. Names are case-sensitive, so
            // NpcMetas and npcMetas, and NeedLoadPath and needLoadPath, are separate entries, each
            // bound to its own C# member.
            Utils.RegisterFunc(L, -2, "NeedLoadPath", new LuaDLL.lua_CSFunction(_g_get_NeedLoadPath));
            Utils.RegisterFunc(L, -2, "NpcMetas", new LuaDLL.lua_CSFunction(_g_get_NpcMetas));
            Utils.RegisterFunc(L, -2, "CutSceneName", new LuaDLL.lua_CSFunction(_g_get_CutSceneName));
            Utils.RegisterFunc(L, -2, "CutSceneCharacterPath", new LuaDLL.lua_CSFunction(_g_get_CutSceneCharacterPath));
            Utils.RegisterFunc(L, -2, "Speed", new LuaDLL.lua_CSFunction(_g_get_Speed));
            Utils.RegisterFunc(L, -2, "npcMetas", new LuaDLL.lua_CSFunction(_g_get_npcMetas));
            Utils.RegisterFunc(L, -2, "needLoadPath", new LuaDLL.lua_CSFunction(_g_get_needLoadPath));
            Utils.RegisterFunc(L, -2, "SceneInitTransform", new LuaDLL.lua_CSFunction(_g_get_SceneInitTransform));
            Utils.RegisterFunc(L, -2, "TotalGuidTabCount", new LuaDLL.lua_CSFunction(_g_get_TotalGuidTabCount));
            Utils.RegisterFunc(L, -2, "UserDataInt", new LuaDLL.lua_CSFunction(_g_get_UserDataInt));
            Utils.RegisterFunc(L, -2, "UserDataStr", new LuaDLL.lua_CSFunction(_g_get_UserDataStr));

            // Index -1 is the setter table. A Lua assignment obj.Name = v calls the matching
            // _s_set_ callback with obj in slot 1 and v in slot 2.
            Utils.RegisterFunc(L, -1, "CutSceneName", new LuaDLL.lua_CSFunction(_s_set_CutSceneName));
            Utils.RegisterFunc(L, -1, "CutSceneCharacterPath", new LuaDLL.lua_CSFunction(_s_set_CutSceneCharacterPath));
            Utils.RegisterFunc(L, -1, "Speed", new LuaDLL.lua_CSFunction(_s_set_Speed));
            Utils.RegisterFunc(L, -1, "npcMetas", new LuaDLL.lua_CSFunction(_s_set_npcMetas));
            Utils.RegisterFunc(L, -1, "needLoadPath", new LuaDLL.lua_CSFunction(_s_set_needLoadPath));
            Utils.RegisterFunc(L, -1, "SceneInitTransform", new LuaDLL.lua_CSFunction(_s_set_SceneInitTransform));
            Utils.RegisterFunc(L, -1, "TotalGuidTabCount", new LuaDLL.lua_CSFunction(_s_set_TotalGuidTabCount));
            Utils.RegisterFunc(L, -1, "UserDataInt", new LuaDLL.lua_CSFunction(_s_set_UserDataInt));
            Utils.RegisterFunc(L, -1, "UserDataStr", new LuaDLL.lua_CSFunction(_s_set_UserDataStr));

            // EndObjectRegister comes after every RegisterFunc call because it finishes the tables
            // those calls wrote into.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Registers __CreateInstance as the function Lua reaches by calling the class, as in
            // BattleCutSceneControl(). The trailing zeros mean no static getters or setters are
            // exposed.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Raises a Lua error whose message is "c# exception:" followed by e.ToString(), which
        /// carries the exception type, message and stack trace. It returns int so each catch block
        /// can end with return Fail(L, e).
        /// </summary>
        private static int Fail(IntPtr L, Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }

        /// <summary>
        /// Slot 1 holds the receiver for both colon calls and field access. If that slot holds
        /// another type the cast throws, and a null result makes the following member access throw;
        /// either way the caller's catch passes the exception to Fail.
        /// </summary>
        private static BattleCutSceneControl Self(ObjectTranslator translator, IntPtr L)
        {
            return (BattleCutSceneControl)translator.FastGetCSObj(L, 1);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    BattleCutSceneControl created = new BattleCutSceneControl();
                    // The new object is wrapped and pushed for Lua; returning 1 tells Lua one
                    // result is on the stack.
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BattleCutSceneControl constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetSceneInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The row is read from slot 2 as an integer with no type or range check here.
                // GetSceneInfo decides what an out-of-range row does, and anything it throws
                // becomes a Lua error.
                int row = LuaDLL.Lua.xlua_tointeger(L, 2);
                SceneTransformStruct info = Self(translator, L).GetSceneInfo(row);
                translator.Push(L, info);
                return 1;
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetControlPosition(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int row = LuaDLL.Lua.xlua_tointeger(L, 2);
                UnityEngine.Vector3 position = Self(translator, L).GetControlPosition(row);
                // The Vector3 goes through the translator's dedicated Vector3 push rather than the
                // generic Push used for other values.
                translator.PushUnityEngineVector3(L, position);
                return 1;
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SavePrefab(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The file name is read from slot 2 as a string. The method returns 0 because
                // nothing is pushed back to Lua.
                string fileName = LuaDLL.Lua.lua_tostring(L, 2);
                Self(translator, L).SavePrefab(fileName);
                return 0;
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_NeedLoadPath(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Self(translator, L).NeedLoadPath);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_NpcMetas(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Self(translator, L).NpcMetas);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CutSceneName(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Strings bypass the translator and are pushed with lua_pushstring, so Lua
                // receives a native Lua string.
                LuaDLL.Lua.lua_pushstring(L, Self(translator, L).CutSceneName);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CutSceneCharacterPath(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaDLL.Lua.lua_pushstring(L, Self(translator, L).CutSceneCharacterPath);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Speed(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Speed is pushed with xlua_pushinteger, so Lua sees it as an integer number.
                LuaDLL.Lua.xlua_pushinteger(L, Self(translator, L).Speed);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_npcMetas(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Self(translator, L).npcMetas);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_needLoadPath(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Self(translator, L).needLoadPath);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SceneInitTransform(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Self(translator, L).SceneInitTransform);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TotalGuidTabCount(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaDLL.Lua.xlua_pushinteger(L, Self(translator, L).TotalGuidTabCount);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_UserDataInt(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // UserDataInt is an int array, not a single int, so it goes through
                // translator.Push like the other array members rather than an integer push.
                translator.Push(L, Self(translator, L).UserDataInt);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_UserDataStr(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Self(translator, L).UserDataStr);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CutSceneName(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).CutSceneName = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_CutSceneCharacterPath(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).CutSceneCharacterPath = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Speed(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Speed takes whatever xlua_tointeger yields for slot 2; no type check is made
                // before the assignment.
                Self(translator, L).Speed = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_npcMetas(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // GetObject converts slot 2 toward CutSceneDungeonNpcMeta[]. The C# cast throws
                // InvalidCastException if the result is some other non-null type, and Fail reports
                // it; a null result is stored as null.
                Self(translator, L).npcMetas = (CutSceneDungeonNpcMeta[])translator.GetObject(L, 2, typeof(CutSceneDungeonNpcMeta[]));
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_needLoadPath(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the lower-case needLoadPath is writable from Lua. The upper-case
                // NeedLoadPath has a getter only.
                Self(translator, L).needLoadPath = (string[])translator.GetObject(L, 2, typeof(string[]));
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SceneInitTransform(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).SceneInitTransform = (SceneTransformStruct[])translator.GetObject(L, 2, typeof(SceneTransformStruct[]));
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_TotalGuidTabCount(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).TotalGuidTabCount = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_UserDataInt(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Self(translator, L).UserDataInt = (int[])translator.GetObject(L, 2, typeof(int[]));
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_UserDataStr(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The cast works like the other array setters: a wrong non-null type throws and
                // becomes a Lua error, while null is stored.
                Self(translator, L).UserDataStr = (string[])translator.GetObject(L, 2, typeof(string[]));
            }
            catch (Exception e)
            {
                return Fail(L, e);
            }
            return 0;
        }
    }
}
