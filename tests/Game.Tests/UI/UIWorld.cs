using System;
using System.IO;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.UI;
using UnityEngine;

namespace Game.Tests.UI
{
    /// <summary>Each test starts with an empty world, the UI prefabs that ship with the game under the engine's
    /// Resources folder, and no UI or asset service; it ends with them released.</summary>
    public abstract class UIWorld : IDisposable
    {
        protected UIWorld()
        {
            Release();
            string shipped = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(shipped, "Game.sln"))) shipped = Path.GetDirectoryName(shipped);
            shipped = Path.Combine(shipped, "002_Assets", "Resources");
            string resources = Path.Combine(Application.dataPath, "Resources");
            foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(resources, Path.GetRelativePath(shipped, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        public void Dispose()
        {
            Release();
        }

        private static void Release()
        {
            Singleton<UICommonService>.DestroyInstance();
            Singleton<UIPrefabLayerService>.DestroyInstance();
            Singleton<AssetService>.DestroyInstance();
            PlayerLoop.ResetWorld();
        }

        protected static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) PlayerLoop.RunFrame();
        }
    }
}
