/*
 * Exercises ModelService on a model prefab written to the test resources. It loads the model
 * synchronously, then asynchronously with a callback, then synchronously again after the
 * asynchronous load, and unloads both copies. It finishes with two asynchronous loads that fail.
 * Both copies sit under one stage transform, so their presence and removal can be counted.
 */
using System.Text;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.ModelService;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Framework
{
    public class ModelServiceTests
    {
        /// <summary>Other tests reset the engine's world, which takes the service's objects: each test starts it anew.</summary>
        public ModelServiceTests()
        {
            Singleton<AssetService>.DestroyInstance();
        }

        private class Callback : IModelLoadCallback
        {
            public int? Result;

            public void OnLoadModelCompleted(string modelPath, string animationPath, int result)
            {
                Result = result;
            }
        }

        [Fact]
        public void ModelsLoadSyncAndAsyncUnderTheirParentAndUnloadTakesThemAway()
        {
            ResourceFiles.WriteResource("Models/Knight.prefab", Encoding.UTF8.GetBytes("Knight\n  Body\n    +MeshRenderer\n"));
            ModelService service = Singleton<ModelService>.GetInstance();
            Transform stage = new GameObject("Stage").transform;

            ModelAsset sync = service.LoadSync("Models/Knight", null);
            sync.Tf.SetParent(stage, false);
            Callback callback = new Callback();
            service.LoadAsync(callback, "Models/Knight", null, 1, LifeType.UIState);
            for (int frame = 0; frame < 100 && callback.Result == null; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.Equal(ModelLoadResult.Success, callback.Result);
            // Loaded synchronously with the same life type after the asynchronous load finished;
            // the instance carries the prefab's Body child.
            ModelAsset loaded = service.LoadSync("Models/Knight", null, LifeType.UIState);
            loaded.Tf.SetParent(stage, false);
            Assert.Equal(2, stage.childCount);
            Assert.Equal("Body", loaded.Tf.GetChild(0).name);

            service.Unload(sync);
            service.Unload(loaded);
            // Removal happens in the frame after Unload, so the stage is empty only once a frame
            // has run.
            PlayerLoop.RunFrame();
            Assert.Equal(0, stage.childCount);

            service.LoadAsync(callback, "Models/Missing", null, 1, LifeType.UIState);
            // Result is reset after the call but before any frame, since completion arrives only
            // while frames run.
            callback.Result = null;
            for (int frame = 0; frame < 100 && callback.Result == null; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.Equal(ModelLoadResult.Failure, callback.Result);

            ResourceFiles.WriteResource("Anims/Walk.prefab", Encoding.UTF8.GetBytes("Walk\n"));
            callback.Result = null;
            // Animation paths are separated by |. One missing path fails the whole load even
            // though Walk exists.
            service.LoadAsync(callback, "Models/Knight", "Anims/Missing|Anims/Walk", 1, LifeType.UIState);
            for (int frame = 0; frame < 100 && callback.Result == null; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.Equal(ModelLoadResult.Failure, callback.Result);
        }
    }
}
