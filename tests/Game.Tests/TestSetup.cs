using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// The game's code keeps its state in statics (singletons, pools, the engine's world): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Points the engine's paths at a fresh folder before any test runs.</summary>
    internal static class TestSetup
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "GameTests-" + Guid.NewGuid().ToString("N"));

        [ModuleInitializer]
        internal static void Initialize()
        {
            Application.dataPath = Path.Combine(Root, "Data");
            Application.persistentDataPath = Path.Combine(Root, "Persistent");
            Application.temporaryCachePath = Path.Combine(Root, "Cache");
            Application.streamingAssetsPath = Path.Combine(Root, "StreamingAssets");
            Directory.CreateDirectory(Application.dataPath);
            Directory.CreateDirectory(Application.streamingAssetsPath);
        }
    }
}
