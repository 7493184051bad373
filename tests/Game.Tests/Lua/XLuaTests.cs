using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests.Lua
{
    /// <summary>Lua and C# calling each other through the generated xLua wrappers, over a real Lua 5.4.</summary>
    public class XLuaTests : IDisposable
    {
        private readonly LuaEnv _lua;

        public XLuaTests()
        {
            // The game's assembly hands its wrappers to each new LuaEnv once it is loaded, as it is when LuaService
            // (which lives there) creates the LuaEnv.
            RuntimeHelpers.RunModuleConstructor(typeof(XLua.CSObjectWrap.CMTabGroupWrap).Module.ModuleHandle);
            _lua = new LuaEnv();
        }

        public void Dispose()
        {
            _lua.Dispose();
        }

        [Fact]
        public void LuaCallsCSharpThroughTheWrappers()
        {
            CMTabGroup group = new GameObject("tabs").AddComponent<CMTabGroup>();
            group.Tabs = new CMTab[0];
            _lua.Global.Set("group", group);
            object[] r = _lua.DoString(@"
                group.SelectBgOffset = { x = 1, y = 2, z = 3 }
                local cache = CS.Assets.Scripts.Logic.MoveSync.MoveToEventCache()
                cache.Frame = 12
                cache:Reset()
                return CS.FileManager.IFSExtractFolder, CS.FileManager.CombinePath('a/', 'b'), group:GetSelected(),
                    group.SelectBgOffset, cache.Frame, group");
            Assert.Equal(new object[] { "Resources", "a/b", -1L, new Vector3(1, 2, 3), 0L, group }, r);
            Assert.Equal(new Vector3(1, 2, 3), group.SelectBgOffset);
        }

        [Fact]
        public void CSharpErrorComesBackToLuaAsAnError()
        {
            object[] r = _lua.DoString(@"
                local ok, err = pcall(function() return CS.Assets.Scripts.Logic.MoveSync.MoveToEventCache(1) end)
                local ok2, err2 = pcall(function() CS.Assets.Scripts.Logic.MoveSync.MoveToEventCache().Evt = 'not an event' end)
                return ok, err, ok2, err2, 1 + 1");
            Assert.Equal(false, r[0]);
            Assert.StartsWith("invalid arguments to Assets.Scripts.Logic.MoveSync.MoveToEventCache constructor", (string)r[1]);
            Assert.Equal(false, r[2]);
            Assert.StartsWith("c# exception:System.InvalidCastException", (string)r[3]);
            Assert.Equal(2L, r[4]);
        }

        [Fact]
        public void CSharpReadsLuaValues()
        {
            _lua.DoString("Config = { Net = { Port = 8080, Host = 'localhost' }, List = { 3, 4 } }");
            Assert.Equal(8080, _lua.Global.GetInPath<int>("Config.Net.Port"));
            Assert.Null(_lua.Global.GetInPath<LuaTable>("Config.Missing.Net"));
            LuaTable config = _lua.Global.Get<LuaTable>("Config");
            Assert.Equal("localhost", config.Get<LuaTable>("Net").Get<string>("Host"));
            Assert.Equal(4u, config.Get<LuaTable>("List").Get<int, uint>(2));
            Assert.Throws<LuaException>(() => _lua.DoString("error('from lua')"));
        }
    }
}
