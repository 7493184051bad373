using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace Assets.Scripts.Framework.Lua.Interaction
{
    /// <summary>
    /// Tells MVCService in Lua when a UI prefab class whose class name Lua registered (its "cookie") is
    /// initialized (true) or destroyed (false), with the class's name, instance id, root, prefab and itself.
    /// </summary>
    public class LuaMvc : SimpleSingleton<LuaMvc>
    {
        public delegate void ActivePrefabClassCookieDelegate(bool active, string className, int instanceID,
            GameObject go, Transform tf, UIPrefab prefab, UIPrefabClass prefabClass);

        private readonly HashSet<string> _cookies = new HashSet<string>();
        private ActivePrefabClassCookieDelegate _onActivePrefabClassCookie;

        public void Initialize(LuaEnv lua)
        {
            _onActivePrefabClassCookie = lua.Global.GetInPath<ActivePrefabClassCookieDelegate>("MVCService.ActivePrefabClassCookie");
        }

        public void UnInitialize()
        {
            _onActivePrefabClassCookie = null;
            _cookies.Clear();
        }

        public void RegisterPrefabClassCookie(string className, bool bind)
        {
            if (bind)
            {
                _cookies.Add(className);
            }
            else
            {
                _cookies.Remove(className);
            }
        }

        public void ActivePrefabClassCookie(bool active, UIPrefabClass pc)
        {
            if (pc == null || _onActivePrefabClassCookie == null || !_cookies.Contains(pc.ClassName))
            {
                return;
            }

            GameObject go = pc.Go;
            _onActivePrefabClassCookie(active, pc.ClassName, pc.InstanceID, go, go != null ? go.transform : null, pc.UIPrefabCpt, pc);
        }
    }
}
