/*
 * Checks AssetService loading each asset type from files written to the test resources.
 * Synchronous loads share one reference-counted resource, and asynchronous loads fill a cache that
 * later synchronous loads reuse. ClearCache destroys cached assets whose life type's state has
 * been left, and a blocking Load also runs the wait entries queued for that state. Resource
 * presence is read through ResourceService. Some tests start the Lua framework with stub globals
 * and shut it down before asserting.
 */
using System.Collections.Generic;
using System.Text;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.AssetService.Loader;
using Assets.Scripts.Framework.Lua;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Framework
{
    public class AssetServiceTests
    {
        /// <summary>Other tests reset the engine's world, which takes the service's objects: each test starts it anew.</summary>
        public AssetServiceTests()
        {
            Singleton<AssetService>.DestroyInstance();
        }

        private class Callback : IAssetLoadCallback
        {
            public readonly Dictionary<string, int> Results = new Dictionary<string, int>();

            /// <summary>
            /// Results is a dictionary, so a second callback for the same name would throw on Add;
            /// each test asks for each name once per callback.
            /// </summary>
            public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
            {
                Results.Add(assetName, result);
            }
        }

        /// <summary>One asset of each type under the folder: Panel (UI), Hero (model), Hit (particle), Icon (texture), Skill (AGE, which preloads the effect Fx).</summary>
        private static void WriteAssets(string folder)
        {
            ResourceFiles.WriteResource(folder + "/Panel.prefab", Encoding.UTF8.GetBytes("Panel\n  +UIPrefab\n"));
            ResourceFiles.WriteResource(folder + "/Hero.prefab", Encoding.UTF8.GetBytes("Hero\n  Body\n    +MeshRenderer\n"));
            ResourceFiles.WriteResource(folder + "/Hit.prefab", Encoding.UTF8.GetBytes("Hit\n  +ParticleSystem\n"));
            ResourceFiles.WriteResource(folder + "/Icon.png", new Texture2D(4, 2).EncodeToPNG());
            ResourceFiles.WriteResource(folder + "/Fx.prefab", Encoding.UTF8.GetBytes("Fx\n"));
            // An AGE asset file that names Fx in its preload list, so loading Skill also loads Fx.
            ResourceFiles.WriteResource(folder + "/Skill.asset", Encoding.UTF8.GetBytes("AGE.ActionScriptableAsset\n{\"length\": 2, \"tag\": \"skill\", "
                + "\"preLoadResource\": {\"PreLoadPrefabPaths\": [\"" + folder + "/Fx\"]}}\n"));
        }

        [Fact]
        public void EachTypeLoadsFromDiskCountsReferencesAndUnloadReleasesIt()
        {
            WriteAssets("Sync");
            AssetService service = Singleton<AssetService>.GetInstance();
            ResourceService resources = MonoSingleton<ResourceService>.GetInstance();

            // Two loads of the same UI share one resource counted twice, while each gets its own
            // instance.
            UIAsset ui = service.LoadUIAsset("Sync/Panel");
            UIAsset ui2 = service.LoadUIAsset("Sync/Panel");
            ModelAsset model = service.LoadModelAsset("Sync/Hero");
            ParticleAsset particle = service.LoadUIParticleAsset("Sync/Hit");
            TextureAsset texture = service.LoadTextureAsset("Sync/Icon");
            AgeAsset age = service.LoadAgeAsset("Sync/Skill");

            Assert.Equal("Sync/Panel", ui.UIPrefabCpt.Path);
            Assert.NotSame(ui.Go, ui2.Go);
            Assert.Same(ui.Resource, ui2.Resource);
            Assert.Equal(2, ui.Resource.RefCnt);
            Assert.Single(model.Render);
            Assert.Single(particle.ParticleCpt);
            Assert.Equal(4, texture.Texture.width);
            Assert.Equal(2f, age.Act.length);
            Assert.Equal("skill", age.Act.tag);
            Assert.True(resources.ExistResource("Sync/Fx"));

            CResource panel = ui.Resource;
            GameObject go = ui.Go;
            // Each Unload lowers the count by one: from 2 to 1 here, and the second Unload of the
            // panel takes it to 0.
            service.Unload(ui);
            Assert.Equal(1, panel.RefCnt);
            service.Unload(ui2);
            service.Unload(model);
            service.Unload(particle);
            service.Unload(texture);
            service.Unload(age);
            // One frame lets the released resources and the instance go. The instance is compared
            // with == because a destroyed engine object equals null.
            PlayerLoop.RunFrame();
            foreach (string name in new[] { "Sync/Panel", "Sync/Hero", "Sync/Hit", "Sync/Icon" })
            {
                Assert.False(resources.ExistResource(name), name);
            }
            Assert.True(go == null);
        }

        [Fact]
        public void LoadAsynCachesEachTypeForTheNextLoadAndAMissingAssetFails()
        {
            WriteAssets("Async");
            AssetService service = Singleton<AssetService>.GetInstance();
            Callback callback = new Callback();
            string[] names = { "Async/Panel", "Async/Hit", "Async/Hero", "Async/Icon", "Async/Skill", "Async/Missing" };
            // Parallel to names. The missing name is requested as a texture and is the only one
            // expected to fail.
            int[] types = { AssetType.UI, AssetType.UIParticle, AssetType.Model, AssetType.Texture, AssetType.Age, AssetType.Texture };
            for (int i = 0; i < names.Length; i++)
            {
                service.LoadAsyn(1, callback, types[i], names[i], LifeType.UIState);
            }
            Callback cancelled = new Callback();
            // This request is cancelled before any frame runs, so its callback never fires.
            service.LoadAsyn(1, cancelled, AssetType.UI, "Async/Panel", LifeType.UIState);
            service.CancelAsyn(cancelled);
            for (int frame = 0; frame < 100 && callback.Results.Count < names.Length; frame++)
            {
                PlayerLoop.RunFrame();
            }

            Assert.Equal(new[] { 0, 0, 0, 0, 0, AssetLoadResult.ResourceFail }, System.Array.ConvertAll(names, n => callback.Results[n]));
            Assert.Empty(cancelled.Results);
            Assert.True(MonoSingleton<ResourceService>.GetInstance().ExistResource("Async/Fx"));
            UIAsset ui = service.LoadUIAsset("Async/Panel", LifeType.UIState);
            // The panel comes from the cache, and this load is its only reference, giving a count
            // of 1.
            Assert.Equal(1, ui.Resource.RefCnt);
            Assert.NotNull(service.LoadTextureAsset("Async/Icon", LifeType.UIState).Texture);
            Assert.Null(service.LoadTextureAsset("Async/Missing"));
            service.Unload(ui);
            // After the last Unload, ClearCache on the name destroys the cached panel.
            service.ClearCache("Async/Panel");
            Assert.False(MonoSingleton<ResourceService>.GetInstance().ExistResource("Async/Panel"));
        }

        [Fact]
        public void ClearCacheDestroysTheCachedAssetsOfLeftStatesAndALoadNeverShortensALife()
        {
            WriteAssets("Life");
            LuaService lua = MonoSingleton<LuaService>.GetInstance();
            // Defines the Lua global MaintenanceService with a CollectGarbage function before the
            // framework starts.
            lua.LuaEnv.DoString("MaintenanceService = { CollectGarbage = function(full) collectgarbage() end }");
            lua.InitFramework(true);
            AssetService service = Singleton<AssetService>.GetInstance();
            ResourceService resources = MonoSingleton<ResourceService>.GetInstance();
            // Sets the current game state to Battle and the UI state to Bag. Each asset is
            // unloaded right away, so it remains only as a cached copy carrying its life type.
            service.SetStateName("Battle", "Bag");
            service.Unload(service.LoadUIAsset("Life/Panel", LifeType.GameState));
            service.Unload(service.LoadModelAsset("Life/Hero", LifeType.UIState));
            service.Unload(service.LoadUIParticleAsset("Life/Hit", LifeType.Resident));

            // Moving to game state Hall and UI path Shop/Bag: the GameState panel goes because
            // Battle was left, the UIState hero stays because Bag is still in the path, and the
            // Resident particle stays.
            service.ClearCache("Hall", "Shop/Bag", 2);
            Assert.Equal(new[] { false, true, true }, new[] { resources.ExistResource("Life/Panel"), resources.ExistResource("Life/Hero"), resources.ExistResource("Life/Hit") });

            // Hit is loaded again asking for GameState, yet it survives the next clear, so its
            // Resident life is kept. Shop no longer contains Bag, so the hero goes.
            service.Unload(service.LoadUIParticleAsset("Life/Hit", LifeType.GameState));
            service.ClearCache("Town", "Shop", 2);
            lua.InitFramework(false);
            Assert.Equal(new[] { false, true }, new[] { resources.ExistResource("Life/Hero"), resources.ExistResource("Life/Hit") });
        }

        [Fact]
        public void ABlockingLoadAlsoLoadsTheWaitEntriesQueuedBeforeIt()
        {
            WriteAssets("Wait");
            LuaService lua = MonoSingleton<LuaService>.GetInstance();
            // Defines the Lua global AssetService with an OnAssetCollection function before the
            // framework starts.
            lua.LuaEnv.DoString("AssetService = { OnAssetCollection = function(g, u) end }");
            lua.InitFramework(true);
            AssetService service = Singleton<AssetService>.GetInstance();
            bool done = false;
            // Queues the panel as a wait entry for state Battle before the blocking load of
            // Battle.
            service.AddLoad(0, null, AssetType.UI, "Wait/Panel", LifeType.GameState, "Battle", 1);

            // The completion callback sets done, and the loop runs until then, for at most 100
            // frames.
            bool started = service.Load("Battle", null, Loader.LoadingNotShow, () => done = true);
            for (int frame = 0; frame < 100 && !done; frame++)
            {
                PlayerLoop.RunFrame();
            }
            lua.InitFramework(false);
            Assert.True(started && done);
            Assert.True(MonoSingleton<ResourceService>.GetInstance().ExistResource("Wait/Panel"));
        }
    }
}
