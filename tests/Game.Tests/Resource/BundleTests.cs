/*
 * Writes a resource pack config and bundle files under the streaming assets path, then loads them
 * through the ResourceService singleton. The tests check which bundles its cache holds and their
 * reference counts as resources are taken and released. Loads finish only as PlayerLoop frames
 * run, either waited on by a coroutine or by polling the request.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Assets.Plugins.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Resource
{
    public class BundleTests
    {
        /// <summary>
        /// A component whose coroutine yields a frame at a time until the request is done, then
        /// sets Done so the test's frame loop can stop.
        /// </summary>
        private class Waiter : MonoBehaviour
        {
            public bool Done;

            public IEnumerator Wait(BundleRequest request)
            {
                while (!request.isDone)
                {
                    yield return null;
                }
                Done = true;
            }
        }

        // A pack of the config: path, one resource, then flags, life and dependencies.
        private static void Pack(byte[] data, ref int offset, string path, string resource, EBundleFlag flags, EBundleLife life, params string[] dependencies)
        {
            CMemoryManager.WriteByte(0, data, ref offset);
            CMemoryManager.WriteString(path, data, ref offset);
            CMemoryManager.WriteShort(1, data, ref offset);
            CMemoryManager.WriteString(resource, data, ref offset);
            CMemoryManager.WriteString(".prefab", data, ref offset);
            CMemoryManager.WriteString(resource, data, ref offset);
            CMemoryManager.WriteByte(0, data, ref offset);
            CMemoryManager.WriteInt((int)flags, data, ref offset);
            CMemoryManager.WriteByte((byte)life, data, ref offset);
            // Dependencies are written as a short count followed by each bundle path.
            CMemoryManager.WriteShort((short)dependencies.Length, data, ref offset);
            foreach (string dependency in dependencies)
            {
                CMemoryManager.WriteString(dependency, data, ref offset);
            }
        }

        /// <summary>
        /// Lists each cached bundle as "path:refcount" and sorts them, so the assertions do not
        /// depend on the cache's iteration order.
        /// </summary>
        private static List<string> Cached(ResourceService service)
        {
            List<string> paths = new List<string>();
            service.IterateBundleCache(b => paths.Add(b.info.Path + ":" + b.refcount));
            paths.Sort();
            return paths;
        }

        [Fact]
        public void BundlesLoadWithDependenciesAndLeaveByTheirLife()
        {
            string streaming = Application.streamingAssetsPath;
            byte[] config = new byte[4096];
            int offset = 0;
            // The config starts with the number of packs that follow, 3 here.
            CMemoryManager.WriteInt(3, config, ref offset);
            Pack(config, ref offset, "PkgBase/common.bundle", "UI/Common", EBundleFlag.None, EBundleLife.Resident);
            Pack(config, ref offset, "PkgBase/panel.bundle", "UI/Panel", EBundleFlag.None, EBundleLife.Normal, "PkgBase/common.bundle");
            Pack(config, ref offset, "PkgBase/effect.bundle", "Effect/Boom", EBundleFlag.UnCompress, EBundleLife.Immediate);
            // The range keeps only the bytes written, dropping the unused rest of the 4096-byte
            // buffer.
            ResourceFiles.Write(Path.Combine(streaming, "PkgBase", ResourcePackConfig.ConfigFile), config[..offset]);
            ResourceFiles.Write(Path.Combine(streaming, "PkgBase/common.bundle"), ResourceFiles.Bundle(new Dictionary<string, string> { { "UI/Common.prefab", "common" } }));
            ResourceFiles.Write(Path.Combine(streaming, "PkgBase/panel.bundle"), ResourceFiles.Bundle(new Dictionary<string, string> { { "UI/Panel.prefab", "panel" } }));
            ResourceFiles.Write(Path.Combine(streaming, "PkgBase/effect.bundle"), ResourceFiles.Bundle(new Dictionary<string, string> { { "Effect/Boom.prefab", "boom" } }));

            ResourceService service = ResourceService.GetInstance();
            service.LoadConfigure();
            // Loading the panel's bundle also loads common.bundle, which it lists as a dependency.
            // Both enter the cache with a count of 0 until a resource is taken.
            BundleRequest request = service.LoadBundleAsync("UI/Panel.prefab", 0);
            Waiter waiter = new GameObject("waiter").AddComponent<Waiter>();
            waiter.StartCoroutine(waiter.Wait(request));
            for (int frame = 0; frame < 20 && !waiter.Done; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.True(waiter.Done);
            Assert.True(string.IsNullOrEmpty(request.error));
            Assert.Equal(new[] { "PkgBase/common.bundle:0", "PkgBase/panel.bundle:0" }, Cached(service));

            // Taking the panel resource raises the count of its bundle and of its dependency from
            // 0 to 1.
            CResource panel = service.GetResource("UI/Panel.prefab");
            Assert.Equal("panel", Encoding.UTF8.GetString(((BinaryObject)panel.Content).m_data));
            Assert.Equal(new[] { "PkgBase/common.bundle:1", "PkgBase/panel.bundle:1" }, Cached(service));
            // After the panel is released, UnloadUnused drops the Normal panel bundle, while the
            // Resident common bundle stays with its count still at 1.
            service.UnloadResource(panel);
            service.UnloadUnused(false);
            Assert.Equal(new[] { "PkgBase/common.bundle:1" }, Cached(service));

            // GetResource loads the effect bundle on the spot and marks the resource as using the
            // cache.
            CResource boom = service.GetResource("Effect/Boom.prefab");
            Assert.Equal("boom", Encoding.UTF8.GetString(((BinaryObject)boom.Content).m_data));
            Assert.True(boom.UsingCache);
            Assert.Contains("PkgBase/effect.bundle:1", Cached(service));
            // After 40 frames the Immediate effect bundle has left the cache although the resource
            // was not yet released.
            for (int frame = 0; frame < 40; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.Equal(new[] { "PkgBase/common.bundle:1" }, Cached(service));
            // Releases the effect and removes the waiter's object so the next test starts without
            // them.
            service.UnloadResource(boom, true);
            Object.Destroy(waiter.gameObject);
        }

        [Fact]
        public void ALoadFromMemoryOfAMissingBundleEndsWithAnError()
        {
            byte[] config = new byte[4096];
            int offset = 0;
            // One pack whose bundle file is never written, so loading it must fail.
            CMemoryManager.WriteInt(1, config, ref offset);
            Pack(config, ref offset, "PkgBase/lost.bundle", "UI/Lost", EBundleFlag.None, EBundleLife.Normal);
            ResourceFiles.Write(Path.Combine(Application.streamingAssetsPath, "PkgBase", ResourcePackConfig.ConfigFile), config[..offset]);

            ResourceService service = ResourceService.GetInstance();
            service.LoadConfigure();
            BundleRequest request = service.LoadBundleAsync("UI/Lost.prefab", 1);
            for (int frame = 0; frame < 20 && !request.isDone; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.True(request.isDone);
            // The load still ends, within 20 frames, and reports an error instead of staying
            // pending.
            Assert.False(string.IsNullOrEmpty(request.error));
        }
    }
}
