using System;
using System.Threading;
using Assets.Plugins.Common;
using UnityEngine;
using Xunit;
using PlatformServiceHub = Assets.Plugins.PlatformService.PlatformService;

namespace Game.Tests.Platform
{
    /// <summary>Starts the platform services of a region afresh, and runs frames while the SDKs answer.</summary>
    internal static class PlatformHarness
    {
        public static PlatformServiceHub Start(string region)
        {
            Singleton<PlatformServiceHub>.DestroyInstance();
            PlayerLoop.ResetWorld();
            // The SDK's object went with the world: the SDK starts again.
            Assets.Plugins.PlatformService.CoreInitSubService.QuarenoInitSubService.Inited = false;
            ReleaseVersionInfoDefine.RegionName = region;
            return Singleton<PlatformServiceHub>.GetInstance();
        }

        public static void RunFramesUntil(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++)
            {
                PlayerLoop.RunFrame();
                Thread.Sleep(2);
            }
            Assert.True(done(), "no answer within 500 frames");
        }
    }
}
