/*
 * Covers graphics features in a UI world. These are a scene's GfxSetting pushing fog and
 * height-fog globals, pipes on a camera's render chain, Glow's helper camera and box blur offsets.
 * They also include character shell effects loaded from ShellEffectInfo assets and the common
 * full-screen overlays. The device level is forced to high end inside try/finally, and the
 * GfxService singleton is rebuilt so cached materials and overlays do not leak between tests.
 * Shell effects load over several frames, so those checks run frames until the adapter reports the
 * effect or the material returns.
 */
using System.Collections.Generic;
using System.Text;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.GFX;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using Assets.Scripts.Framework.UI;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Gfx
{
    public class GfxTests : UI.UIWorld
    {
        /// <summary>
        /// One object fills both pipe roles and records the order of its calls.
        /// </summary>
        private class CountingPipe : ForwardRenderPipe, DeferredRenderPipe
        {
            public readonly List<string> Calls = new List<string>();
            public void PreRender() { Calls.Add("pre"); }
            public int GetForwardOrder() { return 0; }
            public void PostRender() { Calls.Add("post"); }
            public int GetDeferredOrder() { return 0; }
        }

        [Fact]
        public void SettingsApplyPipesRunEachFrameAndTheShellEffectSetsItsMaterial()
        {
            Singleton<GfxService>.DestroyInstance();
            SystemSetting.IsForceDeviceLevel = true;
            SystemSetting.ForceDeviceLevel = SystemSetting.DeviceLevel.Highend;
            try
            {
                // The scene's GfxSetting applies its fog and height fog while enabled, and takes the fog back after.
                GameObject scene = new GameObject("Scene");
                // The scene stays inactive while it is configured, so the settings are applied on
                // enable with every field already set.
                scene.SetActive(false);
                GfxSetting setting = scene.AddComponent<GfxSetting>();
                setting.FogSetting = setting.Fog = true;
                setting.FogColor = Color.red;
                setting.heightFogEnable = true;
                setting.heightFogMaxHeight = 10f;
                setting.heightFogDensity = 4f;
                scene.SetActive(true);
                Assert.True(RenderSettings.fog);
                Assert.Equal(Color.red, RenderSettings.fogColor);
                Assert.True(Shader.IsKeywordEnabled("HEIGHT_FOG"));
                // The expected height-fog vector comes from a max height of 10 and a density of 4.
                Assert.Equal(new Vector4(0f, 0.1f, 0.25f, 20f), Shader.GetGlobalVector("_heightFogParams"));

                // Glow and another pipe on the camera's chain run before and after it draws, each frame, until detached.
                GameObject main = new GameObject("Main");
                main.AddComponent<Camera>();
                Glow glow = main.AddComponent<Glow>();
                CountingPipe pipe = new CountingPipe();
                // The same pipe is attached on both sides, so each frame should log pre and then
                // post.
                RenderPipeChain.AttachPrePipe(main, pipe);
                RenderPipeChain.AttachPostPipe(main, pipe);
                PlayerLoop.RunFrame();
                PlayerLoop.RunFrame();
                Assert.Equal(new[] { "pre", "post", "pre", "post" }, pipe.Calls);
                Camera glowCamera = main.transform.Find("GlowCamera").GetComponent<Camera>();
                // The glow camera draws only Glow's split layer, using the replacement shader.
                Assert.Equal(glow.GetSplitLayer().value, glowCamera.cullingMask);
                Assert.Equal("Hidden/Glow/Object", glowCamera.replacementShader.name);
                RenderPipeChain.DetachPrePipe(main, pipe);
                RenderPipeChain.DetachPostPipe(main, pipe);
                // After detaching and disabling Glow, another frame adds no calls and removes
                // GlowCamera.
                glow.enabled = false;
                PlayerLoop.RunFrame();
                Assert.Equal(4, pipe.Calls.Count);
                Assert.Null(main.transform.Find("GlowCamera"));

                RenderTexture rt = new RenderTexture(64, 32, 0);
                // The blur offset is the spread over the texture size: 2/64 = 0.03125 and 2/32 =
                // 0.0625.
                Singleton<GfxService>.GetInstance().BlurBox(rt, 2f, 4);
                Assert.Equal(new Vector4(2f / 64, 2f / 32, 0f, 0f), Singleton<GfxService>.GetInstance().GetMaterial("Hidden/Blur/Box").GetVector("_BlurOffset"));

                // A shell effect (its ShellEffectInfo asset) goes over the model's own material, tinted, with its texture.
                ResourceFiles.WriteResource("ShellEffect/7.asset", Encoding.UTF8.GetBytes(
                    "ShellEffectInfo\n{\"mainMat\": {\"name\": \"Frozen\"}, \"fakeGlowColor\": {\"r\": 0, \"g\": 0.5, \"b\": 1, \"a\": 1}, \"useMainTex\": true, \"isShellFX\": true}\n"));
                // The model has one body renderer whose material carries the skin texture that the
                // shell should reuse.
                GameObject model = new GameObject("Hero");
                GameObject body = new GameObject("Body");
                body.transform.SetParent(model.transform, false);
                Texture2D skin = new Texture2D(4, 4);
                MeshRenderer renderer = body.AddComponent<MeshRenderer>();
                renderer.sharedMaterial = new Material(Shader.Find("AlphaGame/Hero_Show3")) { mainTexture = skin };
                CharacterRenderAdapter adapter = model.AddComponent<CharacterRenderAdapter>();
                adapter.SetShellEffect(7);
                // The shell loads over frames, so the loop waits up to 10 frames for the adapter
                // to report 7.
                for (int i = 0; i < 10 && adapter.GetShellEffect() != 7; i++)
                {
                    PlayerLoop.RunFrame();
                }
                Assert.Equal(7, adapter.GetShellEffect());
                Material[] materials = renderer.sharedMaterials;
                // The shell adds a second material. The first keeps the skin, and the second is
                // tinted by fakeGlowColor through _Tin_Color and, because useMainTex is true, also
                // uses the skin.
                Assert.Equal(2, materials.Length);
                Assert.Same(skin, materials[0].mainTexture);
                Assert.Equal(new Color(0f, 0.5f, 1f, 1f), materials[1].GetColor("_Tin_Color"));
                Assert.Same(skin, materials[1].mainTexture);
                // Restore drops the shell and leaves only the model's own material.
                adapter.Restore();
                Assert.Single(renderer.sharedMaterials);

                // Disabling the scene takes the fog back.
                scene.SetActive(false);
                Assert.False(RenderSettings.fog);
            }
            finally
            {
                // Cleared in finally, so a failing assertion cannot leave the device level forced
                // for later tests.
                SystemSetting.IsForceDeviceLevel = false;
            }
        }

        [Fact]
        public void AShellThatFailsToLoadOrIsRestoredWhileLoadingGivesTheModelItsMaterialBack()
        {
            GameObject model = new GameObject("Hero");
            MeshRenderer renderer = model.AddComponent<MeshRenderer>();
            renderer.sharedMaterial = new Material(Shader.Find("AlphaGame/Hero_Show3"));
            CharacterRenderAdapter adapter = model.AddComponent<CharacterRenderAdapter>();

            // There is no ShellEffect/98: the model is empty while it loads, and gets its material back when the load fails.
            adapter.SetShellEffect(98);
            Assert.Empty(renderer.sharedMaterials);
            for (int i = 0; i < 30 && renderer.sharedMaterials.Length == 0; i++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.Single(renderer.sharedMaterials);

            // Restoring while the second load is still pending returns the material at once,
            // without waiting on the load.
            adapter.SetShellEffect(98);
            adapter.Restore();
            Assert.Single(renderer.sharedMaterials);
        }

        [Fact]
        public void TheCommonOverlaysShowTheCaptureUntilStopped()
        {
            Singleton<GfxService>.DestroyInstance();
            GfxService gfx = Singleton<GfxService>.GetInstance();
            Transform uiRoot = Singleton<UIPrefabLayerService>.GetInstance().UIRootTransform;

            // The material sits on a UITexture under the UI root, and its main texture is a
            // RenderTexture capture.
            Material material = gfx.PlayCommon("Hidden/Blur/Box", 0.5f);
            Assert.NotNull(material);
            Assert.Same(uiRoot, gfx.CommonAsset.RootTf.parent);
            Assert.Same(material, gfx.CommonAsset.RootGo.GetComponentInChildren<UITexture>().material);
            Assert.IsType<RenderTexture>(material.mainTexture);

            // The camera overlay's camera gets depth 5, and its screen material shows the returned
            // capture.
            RenderTexture capture = gfx.PlayCommonWithCamera(5f, 0.5f);
            Assert.NotNull(capture);
            Assert.Equal(5f, gfx.CommonWithCameraAdapter.Camera[0].depth);
            Assert.True(gfx.CommonWithCameraAdapter.gameObject.activeSelf);
            Material screen = gfx.CommonWithCameraAdapter.ScreenRender[0].sharedMaterial;
            Assert.Same(capture, screen.mainTexture);

            // Stop hides both overlays and clears both main textures. The instance is destroyed
            // afterwards so the cleared overlays do not reach other tests.
            gfx.Stop();
            Assert.False(gfx.CommonAsset.RootGo.activeSelf);
            Assert.False(gfx.CommonWithCameraAdapter.gameObject.activeSelf);
            Assert.Null(material.mainTexture);
            Assert.Null(screen.mainTexture);
            Singleton<GfxService>.DestroyInstance();
        }
    }
}
