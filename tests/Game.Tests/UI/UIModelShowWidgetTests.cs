/*
 * Checks that a model-show widget loads a hero model from a written HeroResInfo asset, renders it
 * into its supersampled buffer and turns it when a touch drag crosses the screen. Each test writes
 * a one-mesh prefab plus an info asset that points at it, recreates the finger input manager, and
 * builds the widget on an inactive object. It then waits for the asynchronous load and feeds
 * touches one frame at a time through Touch. The second test also turns on shadows and adds a
 * UICamera with nothing selected.
 */
using System.Text;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Logic.DataService;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    public class UIModelShowWidgetTests : UIWorld
    {
        /// <summary>
        /// Sets a single touch for finger 0 at the screen's vertical middle and runs one frame, so
        /// each phase reaches the input manager in its own frame; calling it Began, Moved, Moved,
        /// Ended gives one drag.
        /// </summary>
        private static void Touch(TouchPhase phase, float x)
        {
            Input.SetTouches(new Touch { fingerId = 0, phase = phase, position = new Vector2(x, Screen.height / 2f) });
            PlayerLoop.RunFrame();
        }

        [Fact]
        public void AModelLoadsOntoTheWidgetsRenderTextureAndADragTurnsIt()
        {
            // The prefab text gives a root Knight with a Body child that carries a MeshRenderer.
            // The asset's first line names the HeroResInfo type and the next holds its JSON
            // fields. PrefabPath leaves off the extension, as Resources.Load paths do.
            ResourceFiles.WriteResource("Heroes/Knight/Knight_lod1.prefab", Encoding.UTF8.GetBytes("Knight\n  Body\n    +MeshRenderer\n"));
            ResourceFiles.WriteResource("Heroes/Knight/Info.asset", Encoding.UTF8.GetBytes("Assets.Scripts.Logic.DataService.HeroResInfo\n"
                + "{\"PrefabPath\": \"Heroes/Knight/Knight_lod1\", \"CameraPosFar\": {\"x\": 0, \"y\": 0, \"z\": -5}}\n"));
            // UIWorld.Release does not destroy the FingerInputManager singleton, so the test
            // recreates it here to clear any touch state from an earlier test, and destroys it
            // again at the end.
            Singleton<FingerInputManager>.DestroyInstance();
            Singleton<FingerInputManager>.GetInstance();
            GameObject go = new GameObject("ModelShow");
            // The object stays inactive until the 3D camera and SSAA flags and the size are set,
            // so the widget's activation sees them.
            go.SetActive(false);
            go.transform.SetParent(Singleton<UIPrefabLayerService>.GetInstance().UIRootTransform, false);
            go.AddComponent<UIPanel>();
            UIModelShowWidget widget = go.AddComponent<UIModelShowWidget>();
            widget.mUse3DCamera = true;
            widget.mUseSSAA = true;
            widget.SetDimensions(400, 300);
            go.SetActive(true);

            ModelShowParam param = ModelShowParam.CreateDefaultParam();
            param.resInfo = Resources.Load<HeroResInfo>("Heroes/Knight/Info");
            param.canRotate = true;
            widget.ShowModel(param);
            // Loading takes frames. The loop stops as soon as HeroAsset appears or after 100
            // frames; if it never appears, the next line fails with a null reference.
            for (int frame = 0; frame < 100 && widget.HeroAsset == null; frame++) PlayerLoop.RunFrame();
            // The model's parent is ModelRotate and its grandparent is ModelPosition; the drag is
            // checked on the grandparent.
            Transform rotate = widget.HeroAsset.Tf.parent.parent;
            Assert.Equal("ModelRotate", widget.HeroAsset.Tf.parent.name);
            Assert.Equal("ModelPosition", rotate.name);
            Assert.NotNull(widget.ssaaBuffer);
            // The widget's material draws the supersampled buffer as its main texture.
            Assert.Same(widget.ssaaBuffer, widget.material.mainTexture);

            float center = Screen.width / 2f;
            Touch(TouchPhase.Began, center);
            Touch(TouchPhase.Moved, center + 20f);
            Touch(TouchPhase.Moved, center + 70f);
            Touch(TouchPhase.Ended, center + 70f);
            Input.SetTouches();
            PlayerLoop.RunFrame();
            // The expected angle is 360 − 50 × 1.4 = 290. The 50 equals the step between the two
            // Moved positions (70 − 20). Because localEulerAngles stays in [0, 360), the turn
            // shows as 290. The angle is compared to 2 decimal places.
            Assert.Equal(360f - 50f * 1.4f, rotate.localEulerAngles.y, 2);
            Singleton<FingerInputManager>.DestroyInstance();
        }

        [Fact]
        public void WithShadowsOnAModelWithoutShadowsShowsAndADragOnNoUITurnsIt()
        {
            ResourceFiles.WriteResource("Heroes/Knight/Knight_lod1.prefab", Encoding.UTF8.GetBytes("Knight\n  Body\n    +MeshRenderer\n"));
            ResourceFiles.WriteResource("Heroes/Knight/Info.asset", Encoding.UTF8.GetBytes("Assets.Scripts.Logic.DataService.HeroResInfo\n"
                + "{\"PrefabPath\": \"Heroes/Knight/Knight_lod1\", \"CameraPosFar\": {\"x\": 0, \"y\": 0, \"z\": -5}}\n"));
            Singleton<FingerInputManager>.DestroyInstance();
            Singleton<FingerInputManager>.GetInstance();
            // A UICamera with no selected object means the drag starts over no UI element.
            new GameObject("UICamera").AddComponent<Camera>().gameObject.AddComponent<UICamera>();
            UICamera.selectedObject = null;
            GameObject go = new GameObject("ModelShow");
            go.SetActive(false);
            go.transform.SetParent(Singleton<UIPrefabLayerService>.GetInstance().UIRootTransform, false);
            go.AddComponent<UIPanel>();
            UIModelShowWidget widget = go.AddComponent<UIModelShowWidget>();
            widget.mUse3DCamera = true;
            widget.mUseShadow = true;
            widget.SetDimensions(400, 300);
            go.SetActive(true);

            ModelShowParam param = ModelShowParam.CreateDefaultParam();
            param.resInfo = Resources.Load<HeroResInfo>("Heroes/Knight/Info");
            param.canRotate = true;
            widget.ShowModel(param);
            for (int frame = 0; frame < 100 && widget.HeroAsset == null; frame++) PlayerLoop.RunFrame();
            Assert.True(widget.HeroAsset.Go.activeSelf);

            float center = Screen.width / 2f;
            Touch(TouchPhase.Began, center);
            Touch(TouchPhase.Moved, center + 20f);
            Touch(TouchPhase.Moved, center + 70f);
            Touch(TouchPhase.Ended, center + 70f);
            Input.SetTouches();
            PlayerLoop.RunFrame();
            // With shadows on, only a turn away from zero is checked, not its exact size.
            Assert.NotEqual(0f, widget.HeroAsset.Tf.parent.parent.localEulerAngles.y);
            Singleton<FingerInputManager>.DestroyInstance();
        }
    }
}
