/*
 * Exposes UIModelShowWidget to an xLua state. __Register binds Lua names to the static callbacks
 * below: instance methods, property getters and setters in the object tables, and a constructor
 * plus the static instance_count in the class table. Each callback finds the ObjectTranslator for
 * the calling state and takes the widget from stack slot 1, where Lua's colon-call syntax puts
 * self. It converts the later slots to C# values, calls the matching widget member, and returns
 * how many values it pushed back. SendEvent, Create and PlayShowTime choose an overload by
 * argument count and type; unmatched calls and any caught C# exception end in luaL_error.
 */
using System;
using UnityEngine;
using XLua;
using Assets.Scripts.Framework.UI;
using Assets.Plugins.Resource;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaFunc = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    // 将UIModelShowWidget的方法和属性注册给Lua使用
    public class AssetsScriptsFrameworkUIUIModelShowWidgetWrap
    {
        /// <summary>
        /// Holds no state. Every member is static and is reached only through the delegates that
        /// __Register hands to Lua.
        /// </summary>
        public AssetsScriptsFrameworkUIUIModelShowWidgetWrap()
        {
        }

        /// <summary>
        /// Lua can reach the callbacks below only after this has run on state L, because they are
        /// private and exposed solely through these registrations.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is tied to one Lua state. Every callback below repeats this lookup
            // instead of caching it, so each one works with whichever state invoked it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UIModelShowWidget);
            // The 12, 14 and 10 passed here equal the numbers of methods, getters and setters
            // registered below, so keep them in step when an entry is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 12, 14, 10, -1);

            // 方法
            Utils.RegisterFunc(L, -3, "SendEvent", new LuaFunc(_m_SendEvent));
            // Each entry binds a Lua-visible name to a static delegate. Index -3 addresses the
            // method table; the getter and setter blocks below use -2 and -1, matching their
            // section comments.
            Utils.RegisterFunc(L, -3, "Create", new LuaFunc(_m_Create));
            Utils.RegisterFunc(L, -3, "Destroy", new LuaFunc(_m_Destroy));
            Utils.RegisterFunc(L, -3, "ShowModel", new LuaFunc(_m_ShowModel));
            Utils.RegisterFunc(L, -3, "IsPlayingShowTime", new LuaFunc(_m_IsPlayingShowTime));
            Utils.RegisterFunc(L, -3, "PlayShowTime", new LuaFunc(_m_PlayShowTime));
            Utils.RegisterFunc(L, -3, "PlayEffect", new LuaFunc(_m_PlayEffect));
            Utils.RegisterFunc(L, -3, "Hide", new LuaFunc(_m_Hide));
            Utils.RegisterFunc(L, -3, "ResetCameraTransform", new LuaFunc(_m_ResetCameraTransform));
            Utils.RegisterFunc(L, -3, "OnLoadAssetCompleted", new LuaFunc(_m_OnLoadAssetCompleted));
            Utils.RegisterFunc(L, -3, "OnLoadModelCompleted", new LuaFunc(_m_OnLoadModelCompleted));
            Utils.RegisterFunc(L, -3, "OnFill", new LuaFunc(_m_OnFill));

            // getter
            Utils.RegisterFunc(L, -2, "HeroAsset", new LuaFunc(_g_get_HeroAsset));
            Utils.RegisterFunc(L, -2, "ShowParam", new LuaFunc(_g_get_ShowParam));
            Utils.RegisterFunc(L, -2, "hasVertices", new LuaFunc(_g_get_hasVertices));
            Utils.RegisterFunc(L, -2, "RendCameraDepth", new LuaFunc(_g_get_RendCameraDepth));
            Utils.RegisterFunc(L, -2, "material", new LuaFunc(_g_get_material));
            Utils.RegisterFunc(L, -2, "mainTexture", new LuaFunc(_g_get_mainTexture));
            Utils.RegisterFunc(L, -2, "this_instance_id", new LuaFunc(_g_get_this_instance_id));
            Utils.RegisterFunc(L, -2, "ssaaBuffer", new LuaFunc(_g_get_ssaaBuffer));
            Utils.RegisterFunc(L, -2, "_effectTf", new LuaFunc(_g_get__effectTf));
            Utils.RegisterFunc(L, -2, "mUseShadow", new LuaFunc(_g_get_mUseShadow));
            Utils.RegisterFunc(L, -2, "mCastShadow", new LuaFunc(_g_get_mCastShadow));
            Utils.RegisterFunc(L, -2, "mUseReflect", new LuaFunc(_g_get_mUseReflect));
            Utils.RegisterFunc(L, -2, "mUse3DCamera", new LuaFunc(_g_get_mUse3DCamera));
            Utils.RegisterFunc(L, -2, "mUseSSAA", new LuaFunc(_g_get_mUseSSAA));

            // setter
            Utils.RegisterFunc(L, -1, "RendCameraDepth", new LuaFunc(_s_set_RendCameraDepth));
            // A name can appear in both the getter and setter blocks because reads and writes go
            // to separate tables. Ten of the fourteen getters have setters; HeroAsset, ShowParam,
            // hasVertices and mainTexture have none, so Lua can only read them.
            Utils.RegisterFunc(L, -1, "material", new LuaFunc(_s_set_material));
            Utils.RegisterFunc(L, -1, "this_instance_id", new LuaFunc(_s_set_this_instance_id));
            Utils.RegisterFunc(L, -1, "ssaaBuffer", new LuaFunc(_s_set_ssaaBuffer));
            Utils.RegisterFunc(L, -1, "_effectTf", new LuaFunc(_s_set__effectTf));
            Utils.RegisterFunc(L, -1, "mUseShadow", new LuaFunc(_s_set_mUseShadow));
            Utils.RegisterFunc(L, -1, "mCastShadow", new LuaFunc(_s_set_mCastShadow));
            Utils.RegisterFunc(L, -1, "mUseReflect", new LuaFunc(_s_set_mUseReflect));
            Utils.RegisterFunc(L, -1, "mUse3DCamera", new LuaFunc(_s_set_mUse3DCamera));
            Utils.RegisterFunc(L, -1, "mUseSSAA", new LuaFunc(_s_set_mUseSSAA));

            // Closes the instance tables. Each null argument means this wrapper supplies no extra
            // indexer function, so member lookups go only to the tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor that Lua reaches through the class table.
            // instance_count is the only static member exposed, again using -2 for its getter and
            // -1 for its setter.
            Utils.BeginClassRegister(type, L, new LuaFunc(__CreateInstance), 1, 1, 1);
            Utils.RegisterFunc(L, -2, "instance_count", new LuaFunc(_g_get_instance_count));
            Utils.RegisterFunc(L, -1, "instance_count", new LuaFunc(_s_set_instance_count));
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds a Lua error message from the prefix "c# exception:" and the exception's string
        /// form. Every catch block in this class uses it, so a C# failure comes back to Lua as an
        /// error and never leaves the callback as a thrown exception.
        /// </summary>
        private static int ReportException(IntPtr L, Exception ex)
        {
            return LuaAPI.luaL_error(L, "c# exception:" + ex);
        }

        /// <summary>
        /// Reads slot 1 as the target widget. If slot 1 holds some other C# object the cast throws,
        /// and the caller's catch turns that into a Lua error.
        /// </summary>
        private static UIModelShowWidget GetSelf(ObjectTranslator translator, IntPtr L)
        {
            return (UIModelShowWidget)translator.FastGetCSObj(L, 1);
        }

        /// <summary>
        /// The attribute marks this static method as a native callback for the Lua runtime, which
        /// ahead-of-time builds such as IL2CPP require. Every callback below carries it for the
        /// same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Constructing from Lua leaves exactly one slot on the stack, the class table
                // itself, so a count of 1 means no user arguments. Any extra argument skips this
                // branch and reaches the "invalid arguments" error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIModelShowWidget widget = new UIModelShowWidget();
                    translator.Push(L, widget);
                    // Returns 1 because exactly one value, the new widget, was pushed for Lua.
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            // Reached when the argument count is not 1; an exception thrown inside the try has
            // already returned through ReportException.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.UI.UIModelShowWidget constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_SendEvent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                int argCount = LuaAPI.lua_gettop(L);

                // Three slots mean self, the event and an extra parameter. This form is checked
                // first, though the two counts cannot both hold at once.
                if (argCount == 3 && translator.Assignable<ModelShowEvent>(L, 2) && translator.Assignable<object>(L, 3))
                {
                    ModelShowEvent showEvent;
                    translator.Get(L, 2, out showEvent);
                    // The third slot is fetched as a plain object, so whatever the translator
                    // makes of the Lua value is passed on unchanged.
                    object eventParam = translator.GetObject(L, 3, typeof(object));
                    widget.SendEvent(showEvent, eventParam);
                    return 0;
                }
                // Two slots mean the event alone. For example, widget:SendEvent(ev) gives a top of
                // 2 and calls SendEvent(ev, null).
                if (argCount == 2 && translator.Assignable<ModelShowEvent>(L, 2))
                {
                    ModelShowEvent showEvent;
                    translator.Get(L, 2, out showEvent);
                    widget.SendEvent(showEvent, null);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            // Reached when the count is neither 2 nor 3, or when slot 2 is not assignable to
            // ModelShowEvent.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.UI.UIModelShowWidget.SendEvent!");
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_Create(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                int argCount = LuaAPI.lua_gettop(L);

                // Each match flag first checks argCount, so a slot above the top of the stack is
                // never inspected. The flags are computed once and shared by all four overload
                // branches.
                bool headMatches = argCount >= 2 && translator.Assignable<Transform>(L, 2);
                bool typeMatches = argCount >= 3 && translator.Assignable<ModelShowType>(L, 3);
                // Slot 4 must be nil or an actual Lua string. A number in that slot fails the
                // match even though Lua could convert it to a string.
                bool paramMatches = argCount >= 4 && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING);

                // The longest form is tried first. Slot 5 must be a real boolean; nil, numbers and
                // strings there all fall through to the error.
                if (argCount == 5 && headMatches && typeMatches && paramMatches && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
                {
                    Transform parent = (Transform)translator.GetObject(L, 2, typeof(Transform));
                    ModelShowType showType;
                    translator.Get(L, 3, out showType);
                    string param = LuaAPI.lua_tostring(L, 4);
                    bool isRightHand = LuaAPI.lua_toboolean(L, 5);
                    widget.Create(parent, showType, param, isRightHand);
                    return 0;
                }
                // Four slots: isRightHand defaults to false.
                if (argCount == 4 && headMatches && typeMatches && paramMatches)
                {
                    Transform parent = (Transform)translator.GetObject(L, 2, typeof(Transform));
                    ModelShowType showType;
                    translator.Get(L, 3, out showType);
                    string param = LuaAPI.lua_tostring(L, 4);
                    widget.Create(parent, showType, param, false);
                    return 0;
                }
                // Three slots: the string argument defaults to string.Empty and isRightHand to
                // false.
                if (argCount == 3 && headMatches && typeMatches)
                {
                    Transform parent = (Transform)translator.GetObject(L, 2, typeof(Transform));
                    ModelShowType showType;
                    translator.Get(L, 3, out showType);
                    widget.Create(parent, showType, string.Empty, false);
                    return 0;
                }
                // Only the parent transform is given. For example, widget:Create(tf) gives a top
                // of 2 and calls Create(tf, ModelShowType.ModelShowType_HeroUp, string.Empty,
                // false).
                if (argCount == 2 && headMatches)
                {
                    Transform parent = (Transform)translator.GetObject(L, 2, typeof(Transform));
                    widget.Create(parent, ModelShowType.ModelShowType_HeroUp, string.Empty, false);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            // Reached for counts outside 2 to 5, or when a slot fails its type check. A wrong type
            // in slot 5 ends here rather than falling back to the 4-argument form.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.UI.UIModelShowWidget.Create!");
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_Destroy(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Extra Lua arguments are ignored; only the widget in slot 1 is used.
                GetSelf(translator, L).Destroy();
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_ShowModel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                // Slot 2 is read with no arity or type check, so conversion is left entirely to
                // translator.GetObject and the cast. A cast failure is reported as a Lua error.
                ModelShowParam showParam = (ModelShowParam)translator.GetObject(L, 2, typeof(ModelShowParam));
                widget.ShowModel(showParam);
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_IsPlayingShowTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                bool isPlaying = GetSelf(translator, L).IsPlayingShowTime();
                // Pushes the C# bool as a Lua boolean and returns 1, the single result Lua
                // receives.
                LuaAPI.lua_pushboolean(L, isPlaying);
                return 1;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_PlayShowTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                int argCount = LuaAPI.lua_gettop(L);

                // Slot 2 must be a Lua number. A numeric string such as "2" is rejected here even
                // though Lua could convert it.
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    widget.PlayShowTime(index);
                    return 0;
                }
                if (argCount == 1)
                {
                    // With no argument the index defaults to 0. For example, widget:PlayShowTime()
                    // gives a top of 1 and calls PlayShowTime(0).
                    widget.PlayShowTime(0);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            // Reached when there are more than two slots, or when slot 2 is present but not a
            // number.
            return LuaAPI.luaL_error(L, "invalid arguments to Assets.Scripts.Framework.UI.UIModelShowWidget.PlayShowTime!");
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_PlayEffect(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                // Slot 2 is converted with xlua_tointeger without first checking its Lua type.
                int soundID = LuaAPI.xlua_tointeger(L, 2);
                widget.PlayEffect(soundID);
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_Hide(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                // lua_toboolean follows Lua truthiness: only nil and false give false. So
                // widget:Hide() calls Hide(false), while widget:Hide(0) calls Hide(true).
                bool forceInvoke = LuaAPI.lua_toboolean(L, 2);
                widget.Hide(forceInvoke);
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_ResetCameraTransform(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GetSelf(translator, L).ResetCameraTransform();
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_OnLoadAssetCompleted(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                // Arguments are positional: slot 2 is the path string, slot 3 the integer id and
                // slot 4 the CResource. None of them is type-checked before conversion.
                string path = LuaAPI.lua_tostring(L, 2);
                int id = LuaAPI.xlua_tointeger(L, 3);
                CResource res = (CResource)translator.GetObject(L, 4, typeof(CResource));
                widget.OnLoadAssetCompleted(path, id, res);
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_OnLoadModelCompleted(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                // Slot 2 is the path, slot 3 a second string and slot 4 the integer id, all read
                // positionally without checks.
                string path = LuaAPI.lua_tostring(L, 2);
                string assetType = LuaAPI.lua_tostring(L, 3);
                int id = LuaAPI.xlua_tointeger(L, 4);
                widget.OnLoadModelCompleted(path, assetType, id);
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _m_OnFill(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIModelShowWidget widget = GetSelf(translator, L);
                // The four buffers come from slots 2 to 5 in the order vertices, UVs, Vector4
                // values and colours. Each cast needs the exact BetterList element type, so a list
                // of another element type throws and becomes a Lua error.
                BetterList<Vector3> verts = (BetterList<Vector3>)translator.GetObject(L, 2, typeof(BetterList<Vector3>));
                BetterList<Vector2> uvs = (BetterList<Vector2>)translator.GetObject(L, 3, typeof(BetterList<Vector2>));
                BetterList<Vector4> uv2 = (BetterList<Vector4>)translator.GetObject(L, 4, typeof(BetterList<Vector4>));
                BetterList<Color32> cols = (BetterList<Color32>)translator.GetObject(L, 5, typeof(BetterList<Color32>));
                widget.OnFill(verts, uvs, uv2, cols);
                return 0;
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_HeroAsset(IntPtr L)
        {
            // Getters share one shape: push the value inside the try and return 1 after it. An
            // exception returns the error from the catch instead, so no result is counted for it.
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // translator.Push is used for object-typed values; booleans and integers elsewhere
                // use the direct LuaAPI push calls.
                translator.Push(L, GetSelf(translator, L).HeroAsset);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_ShowParam(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GetSelf(translator, L).ShowParam);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_hasVertices(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.lua_pushboolean(L, GetSelf(translator, L).hasVertices);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_RendCameraDepth(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Pushed as a Lua integer with xlua_pushinteger.
                LuaAPI.xlua_pushinteger(L, GetSelf(translator, L).RendCameraDepth);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_material(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GetSelf(translator, L).material);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_mainTexture(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GetSelf(translator, L).mainTexture);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_instance_count(IntPtr L)
        {
            try
            {
                // A static field needs neither a translator nor self, so this getter reads the
                // class member directly.
                LuaAPI.xlua_pushinteger(L, UIModelShowWidget.instance_count);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_this_instance_id(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // this_instance_id is per widget and separate from the static instance_count
                // above; both are exposed as integers.
                LuaAPI.xlua_pushinteger(L, GetSelf(translator, L).this_instance_id);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_ssaaBuffer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GetSelf(translator, L).ssaaBuffer);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get__effectTf(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, GetSelf(translator, L)._effectTf);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_mUseShadow(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The boolean getters push a true Lua boolean, so Lua code sees true or false and
                // never a number.
                LuaAPI.lua_pushboolean(L, GetSelf(translator, L).mUseShadow);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_mCastShadow(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.lua_pushboolean(L, GetSelf(translator, L).mCastShadow);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_mUseReflect(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.lua_pushboolean(L, GetSelf(translator, L).mUseReflect);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_mUse3DCamera(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.lua_pushboolean(L, GetSelf(translator, L).mUse3DCamera);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _g_get_mUseSSAA(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.lua_pushboolean(L, GetSelf(translator, L).mUseSSAA);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_RendCameraDepth(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Setters read the new value from slot 2, after self in slot 1, and return 0
                // because nothing is pushed back.
                GetSelf(translator, L).RendCameraDepth = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_material(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The value in slot 2 is converted by translator.GetObject and cast to Material; a
                // non-material object makes the cast throw, which is reported as a Lua error.
                GetSelf(translator, L).material = (Material)translator.GetObject(L, 2, typeof(Material));
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_instance_count(IntPtr L)
        {
            try
            {
                // Reads slot 1, not slot 2: no widget sits in front of the value for a static
                // field.
                UIModelShowWidget.instance_count = LuaAPI.xlua_tointeger(L, 1);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_this_instance_id(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Writes only this widget's id; instance_count is left unchanged.
                GetSelf(translator, L).this_instance_id = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_ssaaBuffer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The value in slot 2 is converted by translator.GetObject and cast to
                // RenderTexture.
                GetSelf(translator, L).ssaaBuffer = (RenderTexture)translator.GetObject(L, 2, typeof(RenderTexture));
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set__effectTf(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The value in slot 2 is converted by translator.GetObject and cast to Transform.
                GetSelf(translator, L)._effectTf = (Transform)translator.GetObject(L, 2, typeof(Transform));
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_mUseShadow(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Uses Lua truthiness, as every boolean setter here does. For example,
                // widget.mUseShadow = 0 stores true, and assigning nil stores false.
                GetSelf(translator, L).mUseShadow = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_mCastShadow(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GetSelf(translator, L).mCastShadow = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_mUseReflect(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GetSelf(translator, L).mUseReflect = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_mUse3DCamera(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GetSelf(translator, L).mUse3DCamera = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunc))]
        private static int _s_set_mUseSSAA(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Like the other boolean setters, this accepts any Lua value and never raises an
                // argument error; only nil and false turn the flag off.
                GetSelf(translator, L).mUseSSAA = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception ex)
            {
                return ReportException(L, ex);
            }
            return 0;
        }
    }
}
