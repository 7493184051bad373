/*
 * Each test takes the LuaEnv from the LuaService singleton and destroys that singleton afterwards.
 * The tests push C# objects in as Lua globals, run Lua chunks with DoString, and compare the
 * returned values with the objects' C# state. They cover calls through generated wrappers,
 * reflection for unwrapped classes, framework bindings to Lua functions, hotfix of an injected
 * method, and errors raised across the boundary.
 */
using System;
using System.Text;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.EventService;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.UI.NGUIExtend;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.MoveSync;
using Assets.Scripts.Logic.SceneHost;
using Game.Tests.Resource;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests.Lua
{
    /// <summary>Lua and C# calling each other through the generated xLua code, in the LuaEnv that LuaService makes.</summary>
    public class XLuaTests : IDisposable
    {
        private readonly LuaEnv _lua;

        public XLuaTests()
        {
            // As Boot.InitFramework does: the singleton's Initialize creates the game's LuaEnv.
            _lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
        }

        public void Dispose()
        {
            MonoSingleton<LuaService>.DestroyInstance();
        }

        [Fact]
        public void LuaCallsCSharpThroughTheWrappers()
        {
            CMTabGroup group = new GameObject("tabs").AddComponent<CMTabGroup>();
            // With an empty Tabs array, GetSelected returns -1.
            group.Tabs = new CMTab[0];
            _lua.Global.Set("group", group);
            // A Lua table with x, y and z is accepted where a Vector3 is set, and Reset returns
            // Frame to 0 after it was set to 12.
            object[] r = _lua.DoString(@"
                group.SelectBgOffset = { x = 1, y = 2, z = 3 }
                local cache = CS.Assets.Scripts.Logic.MoveSync.MoveToEventCache()
                cache.Frame = 12
                cache:Reset()
                return CS.FileManager.IFSExtractFolder, CS.FileManager.CombinePath('a/', 'b'), group:GetSelected(),
                    group.SelectBgOffset, cache.Frame, group");
            // Integers come back from DoString as long, the Vector3 by value, and group as the
            // same object that was pushed in.
            Assert.Equal(new object[] { "Resources", "a/b", -1L, new Vector3(1, 2, 3), 0L, group }, r);
            Assert.Equal(new Vector3(1, 2, 3), group.SelectBgOffset);
        }

        [Fact]
        public void LuaReachesUnwrappedClassesByReflection()
        {
            Singleton<AssetService>.DestroyInstance();
            // The prefab text gives the Knight root a Body child carrying a MeshRenderer, so the
            // loaded model's first child is named Body.
            ResourceFiles.WriteResource("Models/Knight.prefab", Encoding.UTF8.GetBytes("Knight\n  Body\n    +MeshRenderer\n"));
            // 90061 seconds is one day, one hour, one minute and one second after the epoch, which
            // with zone 8 reads 1970-01-02 09:01. Passing 'forever' where a number is expected
            // fails the argument check, and pcall returns false with that message.
            object[] r = _lua.DoString(@"
                local time, assets = CS.LuaInteraction.GetDateTimeService(), CS.LuaInteraction.GetAssetService()
                local model = CS.LuaInteraction.LoadModelSync('Models/Knight', nil, 1)
                return time:GetDateTimeByTimeZone(90061, 8):ToString('yyyy-MM-dd HH:mm'), assets == CS.LuaInteraction.GetAssetService(), model.Tf:GetChild(0).name,
                    pcall(CS.LuaInteraction.LoadModelSync, 'Models/Knight', nil, 'forever')");
            Assert.Equal(new object[] { "1970-01-02 09:01", true, "Body", false, "invalid arguments to LuaInteraction.LoadModelSync!" }, r);
        }

        [Fact]
        public void ReflectionTakesStructsOutParametersEnumsNestedTypesAndTypeof()
        {
            UITabGroup tabs = new GameObject("tabs").AddComponent<UITabGroup>();
            // The tabs object sits at x 10, so turning (1, 2, 3) into a world position gives (11,
            // 2, 3).
            tabs.transform.position = new Vector3(10, 0, 0);
            _lua.Global.Set("tabs", tabs);
            // Vector3(3, 4) starts with z 0 and then gets 12 through the field, so its distance
            // from zero is sqrt(9 + 16 + 144) = 13. StringSplit on nil throws in C#, and pcall
            // gives false plus the exception text.
            object[] r = _lua.DoString(@"
                local Group = CS.Assets.Scripts.Framework.UI.NGUIExtend.UITabGroup
                tabs.Direction = Group.TabDirection.Vertical
                local v = CS.UnityEngine.Vector3(3, 4)
                v.z = 12
                local moved, target = CS.LuaInteraction.TransformToWorldPosition(tabs.gameObject, { x = 1, y = 2, z = 3 })
                return CS.UnityEngine.Vector3.Distance(v, CS.UnityEngine.Vector3.zero), typeof(Group).Name, moved, target,
                    pcall(CS.LuaInteraction.StringSplit, nil, ',')");
            Assert.Equal(UITabGroup.TabDirection.Vertical, tabs.Direction);
            Assert.Equal(new object[] { 13.0, "UITabGroup", true, new Vector3(11, 2, 3), false }, r[..5]);
            Assert.StartsWith("c# exception:System.NullReferenceException", (string)r[5]);
        }

        [Fact]
        public void LuaDeletesAMaterialAndFindsTheGroundStraightBelowAPoint()
        {
            SkinnedMeshRenderer skin = new GameObject("Skin").AddComponent<SkinnedMeshRenderer>();
            // Two shared materials. Deleting skin.materials[1] nulls the second and leaves the
            // first in place.
            skin.sharedMaterials = new[] { new Material(), new Material() };
            GameObject ground = new GameObject("Ground");
            // A unit box on the click layer at (30, 0, 40). Its top face at y 0.5 is the point
            // found straight below x 30, z 40.
            ground.layer = (int)LayerType.LT_CLICK;
            ground.transform.position = new Vector3(30, 0, 40);
            ground.AddComponent<BoxCollider>().size = Vector3.one;
            _lua.Global.Set("skin", skin);
            object[] r = _lua.DoString(@"
                CS.LuaInteraction.DeleteMaterial(skin.gameObject, skin.materials[1])
                return CS.LuaInteraction.ConvertXZPointToClientVector3(30, 40)");
            Assert.Equal(new[] { true, false }, Array.ConvertAll(skin.sharedMaterials, m => m != null));
            Assert.Equal(new Vector3(30, 0.5f, 40), r[0]);
        }

        [Fact]
        public void InitFrameworkBindsThePauseResumePowerAndQueryFunctions()
        {
            // These globals are the Lua functions InitFramework binds to. Each LowEnergyService
            // entry appends its own name and any argument to calls.
            _lua.DoString(@"calls = ''
                local function log(name) return function(arg) calls = calls .. name .. tostring(arg or '') .. ' ' end end
                LowEnergyService = { GamePasued = log('paused'), GameResume = log('resume'), HandlePowerIsLow = log('low'),
                    HandlePowerIsOK = log('ok'), HandlePowerIsCharging = log('charging') }
                QueryLogicWorldIdForCSharp = function() return 7 end
                UnionData = { QuerySelfUnionLevel = function() return 3 end }
                SystemSettingService = { IsAsynParticleSystem = function() return true end }");
            LuaService service = MonoSingleton<LuaService>.GetInstance();
            service.InitFramework(true);
            LuaFramework framework = service.LuaFramework;
            framework.GamePaused();
            framework.GameResume();
            framework.SendPowerIsLow();
            framework.SendPowerIsOK();
            framework.SendPowerIsCharging(true);
            // Only SendPowerIsCharging passes an argument, so only "charging" carries one, true.
            Assert.Equal("paused resume low ok chargingtrue ", _lua.Global.Get<string>("calls"));
            // These values come back as int rather than long, since they pass through the bound
            // functions.
            Assert.Equal(new object[] { 7, 3, true }, new object[] { framework.QueryLogicWorldId(), framework.GetSelfUnionLevel(), framework.GetIsAsynParticleSystem() });
            service.InitFramework(false);
        }

        [Fact]
        public void AFrameworkThatFailsToBindIsNotKeptAndBindsOnceLuaIsMended()
        {
            LuaService service = MonoSingleton<LuaService>.GetInstance();
            // A number where a function is expected makes InitFramework throw InvalidCastException
            // while binding, and no framework is kept.
            _lua.DoString("SetLogLevel = 5");
            Assert.Throws<InvalidCastException>(() => service.InitFramework(true));
            Assert.Null(service.LuaFramework);
            service.InitFramework(false);
            // An event is sent while no framework is bound, and it must not throw.
            Singleton<EventService>.GetInstance().SendEvent(EventId.TestEventId, null);
            // Clearing the global lets the next bind succeed.
            _lua.DoString("SetLogLevel = nil");
            service.InitFramework(true);
            Assert.NotNull(service.LuaFramework);
            service.InitFramework(false);
        }

        [Fact]
        public void HotfixReplacesAnInjectedMethodUntilRemoved()
        {
            SceneRemoteHost host = new SceneRemoteHost();
            host.MoveToEventCacheList = new CMList<MoveToEventCache>(8);
            MoveToEventCache cache = new MoveToEventCache();
            cache.IdList = new uint[] { 6, 9 };
            host.MoveToEventCacheList.Add(cache);
            // While the hotfix is set, ClearFollowID stores its argument in SelfPlayerSvrId and
            // leaves IdList untouched. Once it is set to nil, the C# body runs again and removes 6
            // from the list.
            _lua.DoString(@"xlua.hotfix(CS.Assets.Scripts.Logic.SceneHost.SceneRemoteHost, 'ClearFollowID',
                function(self, id) self.SelfPlayerSvrId = id end)");
            host.ClearFollowID(6);
            Assert.Equal(6u, host.SelfPlayerSvrId);
            Assert.Equal(new uint[] { 6, 9 }, cache.IdList);
            _lua.DoString("xlua.hotfix(CS.Assets.Scripts.Logic.SceneHost.SceneRemoteHost, 'ClearFollowID', nil)");
            host.ClearFollowID(6);
            Assert.Equal(new uint[] { 9 }, cache.IdList);
        }

        [Fact]
        public void BadCallsOnEitherSideRaiseErrorsAndLeaveTheStateUsable()
        {
            // MoveToEventCache has no constructor taking a number, so the call raises a Lua error
            // that pcall catches.
            object[] r = _lua.DoString("return pcall(function() return CS.Assets.Scripts.Logic.MoveSync.MoveToEventCache(1) end)");
            Assert.Equal(false, r[0]);
            Assert.StartsWith("invalid arguments to Assets.Scripts.Logic.MoveSync.MoveToEventCache constructor", (string)r[1]);
            _lua.DoString("function IsNet(id) if id < 0 then error('bad id') end return id == 7 end");
            // A Lua function is fetched as a C# delegate. An error() inside it surfaces as a
            // LuaException, and the next call on the same environment still works.
            LuaFramework.IsNetworkMessageDelegate isNet = _lua.Global.Get<LuaFramework.IsNetworkMessageDelegate>("IsNet");
            Assert.Contains("bad id", Assert.Throws<LuaException>(() => isNet(-1)).Message);
            Assert.True(isNet(7));
        }

        [Fact]
        public void ANestedTypeOfAWrappedClassResolves()
        {
            UIScrollView scrollView = new GameObject("list").AddComponent<UIScrollView>();
            _lua.Global.Set("scrollView", scrollView);
            // ArrangeDirection is an enum nested in MixItemSV. Initializing with Left_to_Right
            // sets the scroll view to horizontal movement.
            _lua.DoString(@"local MixItemSV = CS.Assets.Scripts.Framework.UI.MixItemSV
                MixItemSV():Initialize(MixItemSV.ArrangeDirection.Left_to_Right, scrollView, 100, 50, 0)");
            Assert.Equal(UIScrollView.Movement.Horizontal, scrollView.movement);
        }
    }
}
