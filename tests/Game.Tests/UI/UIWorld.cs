using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.UI;
using Game.Tests.Resource;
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
            ResourceFiles.CopyShipped();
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
