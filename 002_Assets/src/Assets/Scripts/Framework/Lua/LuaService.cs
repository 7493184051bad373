using System;
using System.IO;
using System.Text;
using Assets.Plugins.Common;
using UnityEngine;
using XLua;

namespace Assets.Scripts.Framework.Lua
{
    /// <summary>
    /// Owns the game's Lua state and the LuaFramework that binds C# to the Lua services. Lua scripts are loaded with
    /// require from StreamingAssets/LuaScripts ("a.b" reads a/b.lua); Md5 lists each script loaded and the MD5 of its
    /// file as "a/b;md5;...", which ResourcesVerifyService checks against the shipped hashes.
    /// </summary>
    public class LuaService : MonoSingleton<LuaService>
    {
        private const string EntryScript = "main";

        private LuaEnv _luaEnv;
        private LuaFramework _luaFramework;
        private readonly StringBuilder _md5 = new StringBuilder();

        public LuaEnv LuaEnv
        {
            get { return _luaEnv; }
        }

        public LuaFramework LuaFramework
        {
            get { return _luaFramework; }
        }

        public string Md5
        {
            get { return _md5.ToString(); }
        }

        public static string LuaScriptsPath
        {
            get { return Path.Combine(Application.streamingAssetsPath, "LuaScripts"); }
        }

        public override bool Initialize()
        {
            _luaEnv = new LuaEnv();
            _md5.Length = 0;
            Func<string, string> load = LoadScript;
            _luaEnv.Global.Set("__LoadLuaScript", load);
            _luaEnv.DoString("table.insert(package.searchers, 2, function(name) local code = __LoadLuaScript(name) "
                + "if code == nil then return nil end return assert(load(code, '@' .. name)) end)", "LuaService");
            return true;
        }

        public override void Uninitialize()
        {
            InitFramework(false);
            if (_luaEnv != null)
            {
                _luaEnv.Dispose();
                _luaEnv = null;
            }
        }

        /// <summary>
        /// true: runs the entry script (LuaScripts/main.lua, when there is one) and binds the framework to the
        /// functions it defined; false: unbinds the framework.
        /// </summary>
        public void InitFramework(bool init)
        {
            if (init)
            {
                if (_luaFramework != null)
                {
                    return;
                }
                if (File.Exists(Path.Combine(LuaScriptsPath, EntryScript + ".lua")))
                {
                    _luaEnv.DoString("require '" + EntryScript + "'", "LuaService");
                }
                LuaFramework luaFramework = new LuaFramework();
                luaFramework.Initialize(_luaEnv);
                _luaFramework = luaFramework;
            }
            else if (_luaFramework != null)
            {
                _luaFramework.UnInitialize();
                _luaFramework = null;
            }
        }

        public static LuaTableParam CreateLuaTableParam()
        {
            return GetInstance().LuaFramework.CreateLuaTableParam();
        }

        public static void DestroyLuaTableParam(LuaTableParam param)
        {
            if (param != null && IsValidate() && GetInstance().LuaFramework != null)
            {
                GetInstance().LuaFramework.DestroyLuaTableParam(param);
            }
        }

        /// <summary>A new Lua table holding the parameter's entries; null without a parameter.</summary>
        public static LuaTable ToLuaTable(LuaTableParam param)
        {
            if (param == null || param.ParamTable == null)
            {
                return null;
            }
            LuaTable table = GetInstance().LuaEnv.NewTable();
            foreach (var pair in param.ParamTable)
            {
                table.Set(pair.Key, pair.Value);
            }
            return table;
        }

        private string LoadScript(string name)
        {
            string file = name.Replace('.', '/');
            string path = Path.Combine(LuaScriptsPath, file + ".lua");
            if (!File.Exists(path))
            {
                return null;
            }
            byte[] bytes = FileManager.ReadFile(path);
            _md5.Append(file).Append(';').Append(FileManager.GetMd5(bytes)).Append(';');
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
