/*
 * Exposes the static members of NGUITools to Lua through xLua. __Register builds the class table
 * for the type and binds each Lua-visible name to a static callback. Each callback reads its
 * arguments off the Lua stack, calls the matching NGUITools member and pushes the result back.
 * Every callback has the same shape: find the ObjectTranslator for the Lua state, convert
 * arguments by stack index starting at 1, return how many values it pushed, and turn any C#
 * exception into a Lua error carrying the exception text. Methods with several C# overloads choose
 * one by argument count and Lua type, testing branches in order so the first match wins, and raise
 * an "invalid arguments" error when none match. The getters and setters read and write the static
 * members of NGUITools, and no callback keeps state of its own.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds only static callbacks plus the registration entry point; nothing here needs an
    /// instance, and the constructor below does no work.
    /// </summary>
    public class NGUIToolsWrap
    {
        /// <summary>
        /// Empty; all setup happens in the static __Register, so creating an instance has no effect
        /// on the Lua binding.
        /// </summary>
        public NGUIToolsWrap()
        {
        }

        /// <summary>
        /// Builds the Lua class table for NGUITools on state L. The translator found for L is used
        /// for both the instance-side and class-side registration that follow. Every method, getter
        /// and setter must be registered between BeginClassRegister and EndClassRegister, or it
        /// will not be reachable from Lua.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is tied to one Lua state, so it is looked up from L each time rather
            // than shared across states.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(NGUITools);
            // NGUITools has no instance members to expose, so the instance side opens with zero
            // counts and closes with no indexers or fallbacks; it is still begun and ended before
            // the class side opens.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes what Lua runs when the type is called as a constructor. The
            // last two counts, 10 and 8, equal the getters and setters registered below and size
            // the tables for them, so they are changed together when a property is added or
            // removed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 0x30, 10, 8);
            // Static methods are stored under CLS_IDX by their Lua name; a script call
            // NGUITools.AddChild(go) lands in _m_AddChild_xlua_st_, so each string here must match
            // the name scripts use.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "PlaySound", _m_PlaySound_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RandomRange", _m_RandomRange_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetHierarchy", _m_GetHierarchy_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "FindCameraForLayer", _m_FindCameraForLayer_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddWidgetCollider", _m_AddWidgetCollider_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "UpdateWidgetCollider", _m_UpdateWidgetCollider_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetTypeName", _m_GetTypeName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RegisterUndo", _m_RegisterUndo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetDirty", _m_SetDirty_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddChild", _m_AddChild_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CalculateRaycastDepth", _m_CalculateRaycastDepth_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CalculateNextDepth", _m_CalculateNextDepth_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AdjustDepth", _m_AdjustDepth_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "BringForward", _m_BringForward_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "PushBack", _m_PushBack_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "NormalizeDepths", _m_NormalizeDepths_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "NormalizeWidgetDepths", _m_NormalizeWidgetDepths_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "NormalizePanelDepths", _m_NormalizePanelDepths_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateUI", _m_CreateUI_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetChildLayer", _m_SetChildLayer_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddSprite", _m_AddSprite_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRoot", _m_GetRoot_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "FindInParents", _m_FindInParents_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Destroy", _m_Destroy_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DestroyImmediate", _m_DestroyImmediate_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Broadcast", _m_Broadcast_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsChild", _m_IsChild_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetActive", _m_SetActive_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetActiveChildren", _m_SetActiveChildren_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetActive", _m_GetActive_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetActiveSelf", _m_SetActiveSelf_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetLayer", _m_SetLayer_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Round", _m_Round_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "MakePixelPerfect", _m_MakePixelPerfect_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Save", _m_Save_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Load", _m_Load_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ApplyPMA", _m_ApplyPMA_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "MarkParentAsChanged", _m_MarkParentAsChanged_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFuncName", _m_GetFuncName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "InitializeLanguagesLabelConfig", _m_InitializeLanguagesLabelConfig_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CalcUILabelPathMd5", _m_CalcUILabelPathMd5_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetStringMD5", _m_GetStringMD5_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetWordNum", _m_GetWordNum_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetClampWordDirectly", _m_SetClampWordDirectly_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ClampWordByWeight", _m_ClampWordByWeight_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ImmediatelyCreateDrawCalls", _m_ImmediatelyCreateDrawCalls_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "KeyToCaption", _m_KeyToCaption_xlua_st_);
            // Getters and setters are keyed separately. A name with a getter but no setter, such
            // as fileAccess or screenSize, is read-only from Lua, while the eight names registered
            // under SETTER_IDX can also be assigned.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "soundVolume", _g_get_soundVolume);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fileAccess", _g_get_fileAccess);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "clipboard", _g_get_clipboard);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "screenSize", _g_get_screenSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SPResolutionRect", _g_get_SPResolutionRect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SPResolutionBaseHeight", _g_get_SPResolutionBaseHeight);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsSpecialResoltion", _g_get_IsSpecialResoltion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsVerticalLabelText", _g_get_IsVerticalLabelText);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LanguagesLabelConfigs", _g_get_LanguagesLabelConfigs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "keys", _g_get_keys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "soundVolume", _s_set_soundVolume);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "clipboard", _s_set_clipboard);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SPResolutionRect", _s_set_SPResolutionRect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SPResolutionBaseHeight", _s_set_SPResolutionBaseHeight);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsSpecialResoltion", _s_set_IsSpecialResoltion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsVerticalLabelText", _s_set_IsVerticalLabelText);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LanguagesLabelConfigs", _s_set_LanguagesLabelConfigs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "keys", _s_set_keys);
            // Closes the class registration opened by BeginClassRegister; nothing added to the
            // class after this point is part of the table built here.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Runs when Lua calls NGUITools(...) as a constructor. It always raises a Lua error, so
        /// scripts can reach only the static members registered above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return LuaAPI.luaL_error(L, "NGUITools does not have a constructor!");
        }

        /// <summary>
        /// Static getter: pushes NGUITools.clipboard as a Lua string and reports one result. Like
        /// every getter here it reads the static value at call time, so Lua always sees the current
        /// value, never one captured at registration.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_clipboard(IntPtr L)
        {
            int result;
            try
            {
                LuaAPI.lua_pushstring(L, NGUITools.clipboard);
                result = 1;
            }
            catch (Exception exception)
            {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and stack trace. luaL_error raises the Lua error
                // itself; its int return only satisfies the callback signature. Every catch block
                // in this class follows the same pattern.
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Pushes the boolean as a Lua boolean. No setter is registered for fileAccess, so an
        /// assignment from Lua never reaches this member.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_fileAccess(IntPtr L)
        {
            int result;
            try
            {
                LuaAPI.lua_pushboolean(L, NGUITools.fileAccess);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Pushes the flag as a Lua boolean. The Lua key "IsSpecialResoltion" is spelled exactly
        /// like the C# member, and scripts must use that spelling to find it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsSpecialResoltion(IntPtr L)
        {
            int result;
            try
            {
                LuaAPI.lua_pushboolean(L, NGUITools.IsSpecialResoltion);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Pushes the flag as a Lua boolean. The matching setter converts with Lua truthiness, so a
        /// value stored from Lua always reads back here as true or false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsVerticalLabelText(IntPtr L)
        {
            int result;
            try
            {
                LuaAPI.lua_pushboolean(L, NGUITools.IsVerticalLabelText);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// KeyCode[] has no primitive Lua form, so it goes through the translator's generic Push,
        /// and Lua receives a translated object rather than a plain Lua table.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_keys(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslatorPool.Instance.Find(L).Push(L, NGUITools.keys);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// LanguagesLabelConfigs is a class-typed member, so, like keys, it is pushed through the
        /// translator's generic object Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_LanguagesLabelConfigs(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslatorPool.Instance.Find(L).Push(L, NGUITools.LanguagesLabelConfigs);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Vector2 is pushed with the translator's dedicated Vector2 routine. The member is
        /// read-only from Lua because no setter is registered for screenSize.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_screenSize(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslatorPool.Instance.Find(L).PushUnityEngineVector2(L, NGUITools.screenSize);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// The float widens exactly to a Lua number. Its setter narrows the number back to float,
        /// so 0.3 stored from Lua reads back as the nearest float, about 0.30000001.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_soundVolume(IntPtr L)
        {
            int result;
            try
            {
                LuaAPI.lua_pushnumber(L, NGUITools.soundVolume);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Pushes the float as a Lua number. As with soundVolume, the setter narrows to float, so a
        /// value stored from Lua can come back slightly different from what was written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SPResolutionBaseHeight(IntPtr L)
        {
            int result;
            try
            {
                LuaAPI.lua_pushnumber(L, NGUITools.SPResolutionBaseHeight);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Vector4 uses the translator's dedicated Vector4 push. The setter reads it back with
        /// translator.Get, so both directions use the same struct form.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SPResolutionRect(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslatorPool.Instance.Find(L).PushUnityEngineVector4(L, NGUITools.SPResolutionRect);
                result = 1;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Chooses among three NGUITools.AddChild overloads: (parent), (parent, bool) and (parent,
        /// prefab). With two arguments the Lua type of the second decides: AddChild(go, true) takes
        /// the boolean branch and AddChild(go, prefabGo) takes the prefab branch. Any other count
        /// or type falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddChild_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // lua_gettop gives the number of arguments the script passed. Each branch below
                // tests for an exact count, so a trailing extra nil changes the count and can make
                // a call match nothing.
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && translator.Assignable<GameObject>(L, 1))
                {
                    GameObject parent = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    GameObject child = NGUITools.AddChild(parent);
                    translator.Push(L, child);
                    return 1;
                }
                // The boolean branch requires a real Lua boolean: AddChild(go, 1) fails this test,
                // and because 1 is not a GameObject it also fails the prefab test.
                if (((paramCount == 2) && translator.Assignable<GameObject>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    GameObject parent = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool undo = LuaAPI.lua_toboolean(L, 2);
                    GameObject child = NGUITools.AddChild(parent, undo);
                    translator.Push(L, child);
                    return 1;
                }
                if (((paramCount == 2) && translator.Assignable<GameObject>(L, 1)) && translator.Assignable<GameObject>(L, 2))
                {
                    GameObject parent = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    GameObject prefab = (GameObject) translator.GetObject(L, 2, typeof(GameObject));
                    GameObject child = NGUITools.AddChild(parent, prefab);
                    translator.Push(L, child);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when no branch matched. An exception thrown inside a branch returns
            // through the catch block above instead.
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.AddChild!");
        }

        /// <summary>
        /// Four arguments pass an explicit depth. Three arguments call the same four-parameter
        /// method and fill in the depth themselves. The sprite name may be nil, in which case
        /// lua_tostring gives null and that null is passed on.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddSprite_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                // The depth must be a Lua number; a string such as "5" fails the type test even
                // though Lua could convert it.
                if ((((paramCount == 4) && translator.Assignable<GameObject>(L, 1)) && translator.Assignable<UIAtlas>(L, 2)) && ((LuaAPI.lua_isnil(L, 3) || (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)))
                {
                    GameObject parent = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    UIAtlas atlas = (UIAtlas) translator.GetObject(L, 2, typeof(UIAtlas));
                    string spriteName = LuaAPI.lua_tostring(L, 3);
                    int depth = LuaAPI.xlua_tointeger(L, 4);
                    UISprite sprite = NGUITools.AddSprite(parent, atlas, spriteName, depth);
                    translator.Push(L, sprite);
                    return 1;
                }
                if ((((paramCount == 3) && translator.Assignable<GameObject>(L, 1)) && translator.Assignable<UIAtlas>(L, 2)) && (LuaAPI.lua_isnil(L, 3) || (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)))
                {
                    GameObject parent = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    UIAtlas atlas = (UIAtlas) translator.GetObject(L, 2, typeof(UIAtlas));
                    string spriteName = LuaAPI.lua_tostring(L, 3);
                    // With three arguments this wrapper supplies int.MaxValue as the depth, so
                    // AddSprite(go, atlas, "icon") becomes AddSprite(go, atlas, "icon",
                    // int.MaxValue).
                    UISprite sprite = NGUITools.AddSprite(parent, atlas, spriteName, int.MaxValue);
                    translator.Push(L, sprite);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.AddSprite!");
        }

        /// <summary>
        /// One argument calls the GameObject-only overload. Two arguments, the second a Lua
        /// boolean, pass it as considerInactive. Both branches return no Lua values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddWidgetCollider_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && translator.Assignable<GameObject>(L, 1))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    NGUITools.AddWidgetCollider(go);
                    return 0;
                }
                if (((paramCount == 2) && translator.Assignable<GameObject>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool considerInactive = LuaAPI.lua_toboolean(L, 2);
                    NGUITools.AddWidgetCollider(go, considerInactive);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.AddWidgetCollider!");
        }

        /// <summary>
        /// There is a single overload, so no count or type checks are made: stack slots 1 and 2 are
        /// converted straight to a GameObject and an integer and passed on. Any exception raised on
        /// the way becomes a Lua error, and the depth NGUITools returns is pushed as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AdjustDepth_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                int adjustment = LuaAPI.xlua_tointeger(L, 2);
                int depth = NGUITools.AdjustDepth(go, adjustment);
                LuaAPI.xlua_pushinteger(L, depth);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The Color is read into a local with translator.Get and the result is pushed with the
        /// Color-specific routine. The value therefore goes in and out as a Unity Color struct, not
        /// as a boxed object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ApplyPMA_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Color color;
                translator.Get(L, 1, out color);
                Color premultiplied = NGUITools.ApplyPMA(color);
                translator.PushUnityEngineColor(L, premultiplied);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Passes the GameObject from slot 1 to NGUITools.BringForward and returns no Lua values;
        /// no argument count check is made.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_BringForward_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject root = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                NGUITools.BringForward(root);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// One argument sends the function name alone; two pass an extra parameter fetched as
        /// object. The name may be nil, which gives null. The second argument is tested with
        /// Assignable&lt;object&gt; and converted to object before forwarding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Broadcast_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && ((LuaAPI.lua_isnil(L, 1) || (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))))
                {
                    string funcName = LuaAPI.lua_tostring(L, 1);
                    NGUITools.Broadcast(funcName);
                    return 0;
                }
                if (((paramCount == 2) && ((LuaAPI.lua_isnil(L, 1) || (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)))) && translator.Assignable<object>(L, 2))
                {
                    string funcName = LuaAPI.lua_tostring(L, 1);
                    object param = translator.GetObject(L, 2, typeof(object));
                    NGUITools.Broadcast(funcName, param);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.Broadcast!");
        }

        /// <summary>
        /// Takes a UILabel and a text string, with no overload checks, and pushes the string
        /// NGUITools computes from them as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CalcUILabelPathMd5_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UILabel hierarchyLabel = (UILabel) translator.GetObject(L, 1, typeof(UILabel));
                string text = LuaAPI.lua_tostring(L, 2);
                string hash = NGUITools.CalcUILabelPathMd5(hierarchyLabel, text);
                LuaAPI.lua_pushstring(L, hash);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// One argument uses the GameObject-only overload. A GameObject plus a Lua boolean passes
        /// considerInactive. The depth is pushed as an integer in both cases.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CalculateNextDepth_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && translator.Assignable<GameObject>(L, 1))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    int depth = NGUITools.CalculateNextDepth(go);
                    LuaAPI.xlua_pushinteger(L, depth);
                    return 1;
                }
                if (((paramCount == 2) && translator.Assignable<GameObject>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool considerInactive = LuaAPI.lua_toboolean(L, 2);
                    int depth = NGUITools.CalculateNextDepth(go, considerInactive);
                    LuaAPI.xlua_pushinteger(L, depth);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.CalculateNextDepth!");
        }

        /// <summary>
        /// A single overload: converts slot 1 to a GameObject and pushes NGUITools' integer result
        /// without checking the argument count.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CalculateRaycastDepth_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                int depth = NGUITools.CalculateRaycastDepth(go);
                LuaAPI.xlua_pushinteger(L, depth);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Three arguments pass len explicitly; two arguments supply 2 for it. For example,
        /// ClampWordByWeight(s, 10) becomes NGUITools.ClampWordByWeight(s, 10, 2). The counts are
        /// exclusive, so the order of the two branches does not change which one runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ClampWordByWeight_xlua_st_(IntPtr L)
        {
            try
            {
                // Only strings and numbers are involved, so no translator lookup is needed here.
                int paramCount = LuaAPI.lua_gettop(L);
                if ((((paramCount == 3) && ((LuaAPI.lua_isnil(L, 1) || (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)))) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    string value = LuaAPI.lua_tostring(L, 1);
                    int maxWeight = LuaAPI.xlua_tointeger(L, 2);
                    int len = LuaAPI.xlua_tointeger(L, 3);
                    string clamped = NGUITools.ClampWordByWeight(value, maxWeight, len);
                    LuaAPI.lua_pushstring(L, clamped);
                    return 1;
                }
                if (((paramCount == 2) && ((LuaAPI.lua_isnil(L, 1) || (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)))) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    string value = LuaAPI.lua_tostring(L, 1);
                    int maxWeight = LuaAPI.xlua_tointeger(L, 2);
                    // The 2 passed here is chosen by this wrapper for a two-argument call, not
                    // read from Lua.
                    string clamped = NGUITools.ClampWordByWeight(value, maxWeight, 2);
                    LuaAPI.lua_pushstring(L, clamped);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.ClampWordByWeight!");
        }

        /// <summary>
        /// Three overloads: (bool), (bool, number) and (Transform, bool, number). With three
        /// arguments the first must be assignable to Transform; a GameObject in that slot fails the
        /// test unless the translator accepts it as a Transform. The created panel is pushed as the
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CreateUI_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN))
                {
                    bool advanced = LuaAPI.lua_toboolean(L, 1);
                    UIPanel panel = NGUITools.CreateUI(advanced);
                    translator.Push(L, panel);
                    return 1;
                }
                if (((paramCount == 2) && (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    bool advanced = LuaAPI.lua_toboolean(L, 1);
                    int layer = LuaAPI.xlua_tointeger(L, 2);
                    UIPanel panel = NGUITools.CreateUI(advanced, layer);
                    translator.Push(L, panel);
                    return 1;
                }
                if ((((paramCount == 3) && translator.Assignable<Transform>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    Transform uiRoot = (Transform) translator.GetObject(L, 1, typeof(Transform));
                    bool advanced = LuaAPI.lua_toboolean(L, 2);
                    int layer = LuaAPI.xlua_tointeger(L, 3);
                    UIPanel panel = NGUITools.CreateUI(uiRoot, advanced, layer);
                    translator.Push(L, panel);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.CreateUI!");
        }

        /// <summary>
        /// Converts slot 1 to any UnityEngine.Object and hands it to NGUITools.Destroy. Nothing is
        /// returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Destroy_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Object target = (UnityEngine.Object) translator.GetObject(L, 1, typeof(UnityEngine.Object));
                NGUITools.Destroy(target);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Same shape as Destroy but routes to NGUITools.DestroyImmediate. Nothing is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DestroyImmediate_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Object target = (UnityEngine.Object) translator.GetObject(L, 1, typeof(UnityEngine.Object));
                NGUITools.DestroyImmediate(target);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Reads the layer as an integer and pushes whatever Camera NGUITools returns through the
        /// translator as a single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_FindCameraForLayer_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int layer = LuaAPI.xlua_tointeger(L, 1);
                UnityEngine.Camera camera = NGUITools.FindCameraForLayer(layer);
                translator.Push(L, camera);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Passes a Transform and a name string. The result is pushed as a Component, so Lua
        /// receives the translated object NGUITools found, typed at the Component level.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_FindInParents_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Transform go = (Transform) translator.GetObject(L, 1, typeof(Transform));
                string name = LuaAPI.lua_tostring(L, 2);
                Component t = NGUITools.FindInParents(go, name);
                translator.Push(L, t);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Behaviour is tested before GameObject. A GameObject is not a Behaviour, so GetActive(go)
        /// fails the first test and takes the second, while any Behaviour component takes the
        /// first. Anything else raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetActive_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && translator.Assignable<Behaviour>(L, 1))
                {
                    Behaviour behaviour = (Behaviour) translator.GetObject(L, 1, typeof(Behaviour));
                    bool active = NGUITools.GetActive(behaviour);
                    LuaAPI.lua_pushboolean(L, active);
                    return 1;
                }
                if ((paramCount == 1) && translator.Assignable<GameObject>(L, 1))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool active = NGUITools.GetActive(go);
                    LuaAPI.lua_pushboolean(L, active);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.GetActive!");
        }

        /// <summary>
        /// Passes slot 1 as a plain object and slot 2 as a string to NGUITools.GetFuncName and
        /// pushes the string it returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetFuncName_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                object target = translator.GetObject(L, 1, typeof(object));
                string name = LuaAPI.lua_tostring(L, 2);
                string funcName = NGUITools.GetFuncName(target, name);
                LuaAPI.lua_pushstring(L, funcName);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Converts slot 1 to a GameObject and pushes the string NGUITools.GetHierarchy builds for
        /// it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHierarchy_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                string str = NGUITools.GetHierarchy(go);
                LuaAPI.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Converts slot 1 to a GameObject and pushes the GameObject NGUITools.GetRoot returns,
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRoot_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                GameObject root = NGUITools.GetRoot(go);
                translator.Push(L, root);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Takes a string in and returns a string, so no translator lookup is needed. A nil
        /// argument arrives as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetStringMD5_xlua_st_(IntPtr L)
        {
            try
            {
                string argStr = LuaAPI.lua_tostring(L, 1);
                string hash = NGUITools.GetStringMD5(argStr);
                LuaAPI.lua_pushstring(L, hash);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Converts slot 1 to any UnityEngine.Object and pushes the type-name string NGUITools
        /// returns for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTypeName_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Object o = (UnityEngine.Object) translator.GetObject(L, 1, typeof(UnityEngine.Object));
                string typeName = NGUITools.GetTypeName(o);
                LuaAPI.lua_pushstring(L, typeName);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Two arguments pass maxWeight explicitly; one argument supplies 2 for it, so
        /// GetWordNum(s) becomes NGUITools.GetWordNum(s, 2). The count comes back as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetWordNum_xlua_st_(IntPtr L)
        {
            try
            {
                int paramCount = LuaAPI.lua_gettop(L);
                if (((paramCount == 2) && ((LuaAPI.lua_isnil(L, 1) || (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)))) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    string argStr = LuaAPI.lua_tostring(L, 1);
                    int maxWeight = LuaAPI.xlua_tointeger(L, 2);
                    int wordNum = NGUITools.GetWordNum(argStr, maxWeight);
                    LuaAPI.xlua_pushinteger(L, wordNum);
                    return 1;
                }
                if ((paramCount == 1) && ((LuaAPI.lua_isnil(L, 1) || (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))))
                {
                    string argStr = LuaAPI.lua_tostring(L, 1);
                    int wordNum = NGUITools.GetWordNum(argStr, 2);
                    LuaAPI.xlua_pushinteger(L, wordNum);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.GetWordNum!");
        }

        /// <summary>
        /// Converts slot 1 to a GameObject, calls NGUITools.ImmediatelyCreateDrawCalls on it and
        /// returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ImmediatelyCreateDrawCalls_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject o = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                NGUITools.ImmediatelyCreateDrawCalls(o);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The flag is read with lua_toboolean and no type check, so Lua truthiness applies: nil,
        /// false or a missing argument give false, while 0 or an empty string give true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_InitializeLanguagesLabelConfig_xlua_st_(IntPtr L)
        {
            try
            {
                bool isPlayerConfirm = LuaAPI.lua_toboolean(L, 1);
                NGUITools.InitializeLanguagesLabelConfig(isPlayerConfirm);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Argument order matters: slot 1 is passed as the parent and slot 2 as the child, and the
        /// answer comes back as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsChild_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Transform parent = (Transform) translator.GetObject(L, 1, typeof(Transform));
                Transform child = (Transform) translator.GetObject(L, 2, typeof(Transform));
                bool isChild = NGUITools.IsChild(parent, child);
                LuaAPI.lua_pushboolean(L, isChild);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The KeyCode enum is read with the translator's typed Get, which does the enum
        /// conversion; the caption is pushed as a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_KeyToCaption_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                KeyCode key;
                translator.Get<KeyCode>(L, 1, out key);
                string str = NGUITools.KeyToCaption(key);
                LuaAPI.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Reads a file name and pushes the returned bytes as a Lua string. Lua strings can hold
        /// arbitrary bytes, so binary content reaches the script intact.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Load_xlua_st_(IntPtr L)
        {
            try
            {
                byte[] str = NGUITools.Load(LuaAPI.lua_tostring(L, 1));
                LuaAPI.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Converts slot 1 to a Transform, calls NGUITools.MakePixelPerfect on it and returns
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_MakePixelPerfect_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Transform t = (Transform) translator.GetObject(L, 1, typeof(Transform));
                NGUITools.MakePixelPerfect(t);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Converts slot 1 to a GameObject, calls NGUITools.MarkParentAsChanged on it and returns
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_MarkParentAsChanged_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                NGUITools.MarkParentAsChanged(go);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Takes no arguments and does not read the stack, so any values passed from Lua are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_NormalizeDepths_xlua_st_(IntPtr L)
        {
            try
            {
                NGUITools.NormalizeDepths();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Like NormalizeDepths, this reads nothing from the stack and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_NormalizePanelDepths_xlua_st_(IntPtr L)
        {
            try
            {
                NGUITools.NormalizePanelDepths();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Accepts zero arguments, a GameObject, or a UIWidget array. The GameObject test runs
        /// before the array test. Any other single argument, or more than one argument, raises the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_NormalizeWidgetDepths_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if (paramCount == 0)
                {
                    NGUITools.NormalizeWidgetDepths();
                    return 0;
                }
                if ((paramCount == 1) && translator.Assignable<GameObject>(L, 1))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    NGUITools.NormalizeWidgetDepths(go);
                    return 0;
                }
                if ((paramCount == 1) && translator.Assignable<UIWidget[]>(L, 1))
                {
                    UIWidget[] widgets = (UIWidget[]) translator.GetObject(L, 1, typeof(UIWidget[]));
                    NGUITools.NormalizeWidgetDepths(widgets);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.NormalizeWidgetDepths!");
        }

        /// <summary>
        /// Takes one to three arguments: the clip, then optional volume and pitch as Lua numbers
        /// narrowed to float. PlaySound(clip, 0.5) calls the two-parameter overload with volume
        /// 0.5f. The AudioSource NGUITools returns is pushed back as the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PlaySound_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && translator.Assignable<AudioClip>(L, 1))
                {
                    AudioClip clip = (AudioClip) translator.GetObject(L, 1, typeof(AudioClip));
                    AudioSource source = NGUITools.PlaySound(clip);
                    translator.Push(L, source);
                    return 1;
                }
                if (((paramCount == 2) && translator.Assignable<AudioClip>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    AudioClip clip = (AudioClip) translator.GetObject(L, 1, typeof(AudioClip));
                    float volume = (float) LuaAPI.lua_tonumber(L, 2);
                    AudioSource source = NGUITools.PlaySound(clip, volume);
                    translator.Push(L, source);
                    return 1;
                }
                if ((((paramCount == 3) && translator.Assignable<AudioClip>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    AudioClip clip = (AudioClip) translator.GetObject(L, 1, typeof(AudioClip));
                    float volume = (float) LuaAPI.lua_tonumber(L, 2);
                    float pitch = (float) LuaAPI.lua_tonumber(L, 3);
                    AudioSource source = NGUITools.PlaySound(clip, volume, pitch);
                    translator.Push(L, source);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.PlaySound!");
        }

        /// <summary>
        /// Converts slot 1 to a GameObject, calls NGUITools.PushBack on it and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_PushBack_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject root = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                NGUITools.PushBack(root);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Both bounds are read as integers with no checks. For RandomRange(1, 6) the C# method
        /// receives min 1 and max 6, and its integer result is pushed; whether max is inclusive is
        /// decided by NGUITools, not here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RandomRange_xlua_st_(IntPtr L)
        {
            try
            {
                int min = LuaAPI.xlua_tointeger(L, 1);
                int max = LuaAPI.xlua_tointeger(L, 2);
                int value = NGUITools.RandomRange(min, max);
                LuaAPI.xlua_pushinteger(L, value);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Passes slot 1 as a UnityEngine.Object and slot 2 as a name string to
        /// NGUITools.RegisterUndo and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RegisterUndo_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Object o = (UnityEngine.Object) translator.GetObject(L, 1, typeof(UnityEngine.Object));
                string name = LuaAPI.lua_tostring(L, 2);
                NGUITools.RegisterUndo(o, name);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The Vector3 is read into a local with translator.Get and the rounded result is pushed
        /// with the Vector3-specific routine, keeping the value a struct in both directions.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Round_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Vector3 vector;
                translator.Get(L, 1, out vector);
                Vector3 rounded = NGUITools.Round(vector);
                translator.PushUnityEngineVector3(L, rounded);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The file name is read as a string and the contents with lua_tobytes, which takes the
        /// full byte length of the Lua string, so binary data is not cut short at a zero byte. The
        /// bool NGUITools returns is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Save_xlua_st_(IntPtr L)
        {
            try
            {
                string fileName = LuaAPI.lua_tostring(L, 1);
                byte[] data = LuaAPI.lua_tobytes(L, 2);
                bool saved = NGUITools.Save(fileName, data);
                LuaAPI.lua_pushboolean(L, saved);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Two arguments (go, state) or three (go, state, recursive). Every flag must be a real Lua
        /// boolean, so SetActive(go, 1) matches neither branch and raises the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetActive_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((((paramCount == 2) && translator.Assignable<GameObject>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool state = LuaAPI.lua_toboolean(L, 2);
                    NGUITools.SetActive(go, state);
                    return 0;
                }
                if (((((paramCount == 3) && translator.Assignable<GameObject>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool state = LuaAPI.lua_toboolean(L, 2);
                    bool recursive = LuaAPI.lua_toboolean(L, 3);
                    NGUITools.SetActive(go, state, recursive);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.SetActive!");
        }

        /// <summary>
        /// Unlike SetActive, there is no type check here: state follows Lua truthiness, so
        /// SetActiveChildren(go, 0) passes true and a missing second argument passes false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetActiveChildren_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                bool state = LuaAPI.lua_toboolean(L, 2);
                NGUITools.SetActiveChildren(go, state);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Reads state with plain truthiness, as SetActiveChildren does, and passes the GameObject
        /// and flag to NGUITools.SetActiveSelf.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetActiveSelf_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                bool state = LuaAPI.lua_toboolean(L, 2);
                NGUITools.SetActiveSelf(go, state);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Takes a Transform, not a GameObject, plus an integer layer; SetLayer below takes the
        /// GameObject form.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetChildLayer_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Transform t = (Transform) translator.GetObject(L, 1, typeof(Transform));
                int layer = LuaAPI.xlua_tointeger(L, 2);
                NGUITools.SetChildLayer(t, layer);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The flag follows Lua truthiness, because lua_toboolean is used without a type check;
        /// calling it with no argument passes false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetClampWordDirectly_xlua_st_(IntPtr L)
        {
            try
            {
                bool value = LuaAPI.lua_toboolean(L, 1);
                NGUITools.SetClampWordDirectly(value);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Converts slot 1 to any UnityEngine.Object and passes it to NGUITools.SetDirty, returning
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetDirty_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Object o = (UnityEngine.Object) translator.GetObject(L, 1, typeof(UnityEngine.Object));
                NGUITools.SetDirty(o);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Takes a GameObject and an integer layer; SetChildLayer above is the Transform-based
        /// counterpart.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetLayer_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                int layer = LuaAPI.xlua_tointeger(L, 2);
                NGUITools.SetLayer(go, layer);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// One argument accepts only a GameObject. With two arguments the first is tested as a
        /// GameObject, then a BoxCollider, then a BoxCollider2D, and each branch needs a Lua
        /// boolean second. UpdateWidgetCollider(boxCollider) alone therefore matches nothing and
        /// raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UpdateWidgetCollider_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);
                if ((paramCount == 1) && translator.Assignable<GameObject>(L, 1))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    NGUITools.UpdateWidgetCollider(go);
                    return 0;
                }
                if (((paramCount == 2) && translator.Assignable<GameObject>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    GameObject go = (GameObject) translator.GetObject(L, 1, typeof(GameObject));
                    bool considerInactive = LuaAPI.lua_toboolean(L, 2);
                    NGUITools.UpdateWidgetCollider(go, considerInactive);
                    return 0;
                }
                if (((paramCount == 2) && translator.Assignable<BoxCollider>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    BoxCollider col = (BoxCollider) translator.GetObject(L, 1, typeof(BoxCollider));
                    bool considerInactive = LuaAPI.lua_toboolean(L, 2);
                    NGUITools.UpdateWidgetCollider(col, considerInactive);
                    return 0;
                }
                if (((paramCount == 2) && translator.Assignable<BoxCollider2D>(L, 1)) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    BoxCollider2D collider = (BoxCollider2D) translator.GetObject(L, 1, typeof(BoxCollider2D));
                    bool considerInactive = LuaAPI.lua_toboolean(L, 2);
                    NGUITools.UpdateWidgetCollider(collider, considerInactive);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUITools.UpdateWidgetCollider!");
        }

        /// <summary>
        /// Setters receive the new value at stack index 1 and return no results. A nil value
        /// reaches NGUITools.clipboard as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_clipboard(IntPtr L)
        {
            int result;
            try
            {
                NGUITools.clipboard = LuaAPI.lua_tostring(L, 1);
                return 0;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Uses Lua truthiness, so assigning 0 or "" stores true and only nil or false store false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsSpecialResoltion(IntPtr L)
        {
            int result;
            try
            {
                NGUITools.IsSpecialResoltion = LuaAPI.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// Same conversion as the IsSpecialResoltion setter: any value other than nil or false
        /// stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_IsVerticalLabelText(IntPtr L)
        {
            int result;
            try
            {
                NGUITools.IsVerticalLabelText = LuaAPI.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// The translator converts the value to KeyCode[] and the result is cast, replacing the
        /// static array as a whole; a failed conversion or cast surfaces as a Lua error through the
        /// catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_keys(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NGUITools.keys = (KeyCode[]) translator.GetObject(L, 1, typeof(KeyCode[]));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// The translator converts the Lua value to LanguagesLabelConfig and the cast result
        /// replaces the static member; an exception here becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_LanguagesLabelConfigs(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NGUITools.LanguagesLabelConfigs = (LanguagesLabelConfig) translator.GetObject(L, 1, typeof(LanguagesLabelConfig));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// lua_tonumber returns a double, narrowed to float here. A numeric string such as "720" is
        /// converted to 720, and a value Lua cannot convert gives 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SPResolutionBaseHeight(IntPtr L)
        {
            int result;
            try
            {
                NGUITools.SPResolutionBaseHeight = (float) LuaAPI.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }

        /// <summary>
        /// The Vector4 is read into a local with translator.Get before assignment, so the static
        /// member receives a struct value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_SPResolutionRect(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Vector4 vector;
                translator.Get(L, 1, out vector);
                NGUITools.SPResolutionRect = vector;
                return 0;
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// lua_tonumber converts numeric strings and gives 0 for other values. soundVolume = "0.5"
        /// stores 0.5f, and soundVolume = true stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_soundVolume(IntPtr L)
        {
            int result;
            try
            {
                NGUITools.soundVolume = (float) LuaAPI.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception exception)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return result;
        }
    }
}
