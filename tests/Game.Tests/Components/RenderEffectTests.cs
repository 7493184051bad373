/*
 * Checks camera post effects, a mask atlas processor and a runtime mesh combiner over simulated
 * frames, with the device level forced to high end. The constructor forces the level and Dispose
 * clears it, so every test here sees high-end settings and later classes do not. Post effects are
 * judged by what the camera chain leaves behind: culling masks, a child split camera, the GL
 * viewport and the active render texture.
 */
using Game.Tests.Widgets;
using UnityEngine;
using Xunit;

namespace Game.Tests.Components
{
    public class RenderEffectTests : WidgetWorld, System.IDisposable
    {
        public RenderEffectTests()
        {
            SystemSetting.IsForceDeviceLevel = true;
            SystemSetting.ForceDeviceLevel = SystemSetting.DeviceLevel.Highend;
        }

        /// <summary>
        /// Re-declaring IDisposable on this class maps the interface's Dispose to this method. The
        /// forced level is therefore cleared before the base teardown runs.
        /// </summary>
        public new void Dispose()
        {
            SystemSetting.IsForceDeviceLevel = false;
            base.Dispose();
        }

        [Fact]
        public void PostEffectsJoinTheCameraChainWhileEnabledAndTheChainRunsThem()
        {
            Camera main = new GameObject("Main").AddComponent<Camera>();
            PostStack stack = main.gameObject.AddComponent<PostStack>();
            stack.desturateAmount = 0.5f;
            PostBloom bloom = main.gameObject.AddComponent<PostBloom>();
            LayerSplitRender split = main.gameObject.AddComponent<LayerSplitRender>();
            // Layer 8 is split out: the main camera culls every layer but 8, and the split camera
            // draws only layer 8 into its own texture with the main camera's field of view of 40.
            split.SetLayer(1 << 8);
            main.fieldOfView = 40f;
            // The viewport is zeroed before the frame, so finding it full-screen afterwards shows
            // the chain restored it. RenderTexture.active is expected to be null once the chain is
            // done.
            GL.Viewport(new Rect());

            RunFrames(1);
            Camera splitCamera = main.transform.Find("SplitCamera").GetComponent<Camera>();
            Assert.Equal(~(1 << 8), main.cullingMask);
            Assert.Equal(1 << 8, splitCamera.cullingMask);
            Assert.Equal(40f, splitCamera.fieldOfView);
            Assert.NotNull(splitCamera.targetTexture);
            Assert.Equal(new Rect(0f, 0f, Screen.width, Screen.height), GL.viewport);
            Assert.Null(RenderTexture.active);

            // With all three disabled, the main mask returns to -1 (all layers) and the helper
            // cameras are removed. The zeroed viewport stays as it is because no chain runs.
            split.enabled = false;
            bloom.enabled = false;
            stack.enabled = false;
            main.fieldOfView = 50f;
            GL.Viewport(new Rect());
            RunFrames(1);
            Assert.Equal(-1, main.cullingMask);
            Assert.Null(main.transform.Find("SplitCamera"));
            Assert.Null(main.transform.Find("DisortCamera"));
            Assert.Equal(new Rect(), GL.viewport);
        }

        [Fact]
        public void MaskProcesserRendersIntoItsAtlas()
        {
            MaskTextureProcesser processer = new GameObject("Mask").AddComponent<MaskTextureProcesser>();
            processer.Init(new Texture2D(64, 64), new Texture2D(64, 64));

            // The atlas is a 1024-wide texture named combine_atlas. A later call after a frame
            // returns the same texture object, not a new one, and UnInit drops mainTex.
            Texture atlas = processer.Process(new[] { 3, 50 });
            RunFrames(1);
            Assert.Same(atlas, processer.Process(new[] { 3 }));
            Assert.Equal("combine_atlas", atlas.name);
            Assert.Equal(1024, atlas.width);
            processer.UnInit();
            Assert.Null(processer.mainTex);
        }

        private static MeshFilter Piece(Transform parent, Vector3 position, Material material, int lightmap)
        {
            GameObject go = new GameObject("Piece");
            go.transform.SetParent(parent, false);
            go.transform.localPosition = position;
            MeshFilter filter = go.AddComponent<MeshFilter>();
            // One triangle with lightmap UVs. The tiling-offset scales by 0.5 and shifts u by 0.5,
            // so the combined uv2 values show the transform was applied.
            filter.sharedMesh = new Mesh { vertices = new[] { Vector3.zero, Vector3.right, Vector3.up }, triangles = new[] { 0, 1, 2 },
                uv2 = new[] { Vector2.zero, Vector2.right, Vector2.one } };
            MeshRenderer renderer = go.AddComponent<MeshRenderer>();
            renderer.sharedMaterial = material;
            renderer.lightmapIndex = lightmap;
            renderer.lightmapTilingOffset = new Vector4(0.5f, 0.5f, 0.5f, 0f);
            return filter;
        }

        [Fact]
        public void RuntimeMeshCombineJoinsTheChildMeshesOfOneTexture()
        {
            Material stone = new Material(Shader.Find("Diffuse")) { name = "Stone", mainTexture = new Texture2D(2, 2) };
            RuntimeMeshCombine combine = new GameObject("Town").AddComponent<RuntimeMeshCombine>();
            combine.manmalBatch = true;
            GameObject first = Piece(combine.transform, new Vector3(10f, 0f, 0f), stone, 0).gameObject;
            Piece(combine.transform, new Vector3(20f, 0f, 0f), stone, 0);

            // Three frames of 0.1, 30 and 3 seconds pass before the combined result is checked.
            PlayerLoop.RunFrame(0.1f);
            PlayerLoop.RunFrame(30f);
            PlayerLoop.RunFrame(3f);

            // The original pieces stay active but no longer render themselves.
            Assert.True(first.activeSelf);
            Assert.False(first.GetComponent<MeshRenderer>().enabled);
            Mesh mesh = combine.GetComponentsInChildren<MeshFilter>()[0].sharedMesh;
            // The six indices are the triangles of both pieces. Vertex 4 is the second piece's
            // right corner, (20,0,0)+(1,0,0)=(21,0,0). uv2[5] is its (1,1) scaled by 0.5 and
            // offset by (0.5,0), giving (1,0.5).
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, mesh.triangles);
            Assert.Equal(new Vector3(21f, 0f, 0f), mesh.vertices[4]);
            Assert.Equal(new Vector2(1f, 0.5f), mesh.uv2[5]);
            Assert.Equal(stone, combine.GetComponentInChildren<MeshRenderer>().sharedMaterial);
        }
    }
}
