/*
 * Singleton that shows full-screen effects built from a snapshot of the current frame. There are
 * three display modes. The common mode puts the capture on a UITexture under the UI root, using a
 * library material. The camera mode hands it to a prefab with its own camera, parked away from the
 * scene. The custom mode uses a caller's prefab placed in front of the UI camera. Each Play method
 * captures, hands the RenderTexture to its display, activates it and calls ShowCutInput(true).
 * Stop hides the displays and releases their captures. Initialize must run first, because it
 * creates the root transform and the quad mesh. The two common prefabs stay loaded between plays
 * until Uninitialize; the custom prefab is unloaded by Stop.
 */
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.UI;

namespace Assets.Scripts.Framework.GFX
{
    public class GfxService : Assets.Plugins.Common.Singleton<GfxService>
    {
        /// <summary>
        /// Parent of the camera-mode and custom prefabs; kept across scene loads.
        /// </summary>
        private Transform _rootTf;
        /// <summary>
        /// Unit quad shared by the camera-mode and custom prefabs; it is created in Initialize and
        /// destroyed in Uninitialize.
        /// </summary>
        private Mesh _screenMesh;
        private BaseAsset _commonAsset;
        private UITexture _commonTexture;
        private BaseAsset _commonWithCameraAsset;
        private GfxAdapter _commonWithCameraAdapter;
        /// <summary>
        /// Holds the custom prefab; while it is set, PlayCustom refuses a second play.
        /// </summary>
        private BaseAsset _asset;
        private GfxAdapter _adapter;
        private RuntimeTextureBatcher _rtTexBatcher;

        /// <summary>
        /// Created on first request and dropped in Uninitialize.
        /// </summary>
        public RuntimeTextureBatcher GetRuntimeTexBatcher()
        {
            if (_rtTexBatcher == null)
            {
                _rtTexBatcher = new RuntimeTextureBatcher();
            }
            return _rtTexBatcher;
        }

        public BaseAsset CommonAsset
        {
            get
            {
                return _commonAsset;
            }
        }

        public GfxAdapter CommonWithCameraAdapter
        {
            get
            {
                return _commonWithCameraAdapter;
            }
        }

        public GfxAdapter Adapter
        {
            get
            {
                return _adapter;
            }
        }

        public override bool Initialize()
        {
            _rootTf = new GameObject("Gfx").transform;
            Object.DontDestroyOnLoad(_rootTf.gameObject);

            // The quad spans -0.5 to 0.5 on x and y, so a transform scale equals its size in world
            // units. The two triangles (0,1,3) and (3,1,2) share the diagonal from the
            // bottom-right corner to the top-left corner. The UVs map each corner to the matching
            // corner of the texture.
            _screenMesh = new Mesh()
            {
                vertices = new Vector3[]
                {
                    new Vector3(-0.5f, -0.5f),
                    new Vector3(-0.5f, 0.5f),
                    new Vector3(0.5f, 0.5f),
                    new Vector3(0.5f, -0.5f)
                },
                triangles = new int[]
                {
                    0, 1, 3, 3, 1, 2
                },
                uv = new Vector2[]
                {
                    new Vector2(0, 0),
                    new Vector2(0, 1),
                    new Vector2(1, 1),
                    new Vector2(1, 0)
                }
            };
            RenderAdapter.CharacterRenderAdapter.PrecacheStaticRes();
            return true;
        }

        public override void Uninitialize()
        {
            // Stop runs first so every capture still on screen is released before the assets are
            // unloaded.
            Stop();
            if(_commonAsset != null)
            {
                AssetService.AssetService.GetInstance().Unload(_commonAsset);
            }
            _commonAsset = null;
            _commonTexture = null;
            if(_commonWithCameraAsset != null)
            {
                // Clears the quad from the filters before the prefab goes, since the mesh itself
                // is destroyed a few lines later.
                _commonWithCameraAdapter.SetScreenMesh(null);
                AssetService.AssetService.GetInstance().Unload(_commonWithCameraAsset);
                _commonWithCameraAsset = null;
            }
            Object.Destroy(_rootTf.gameObject);
            _rootTf = null;
            Object.Destroy(_screenMesh);
            _screenMesh = null;
            Effect.MaterialLibrary.Destroy();
            _rtTexBatcher = null;
        }

        /// <summary>
        /// Sizes the capture as a fraction of the screen, with the float-to-int cast truncating.
        /// For example, scale 0.5 at 1920x1080 gives 960x540. A scale small enough to make both
        /// sizes 0 makes the helper fall back to full screen size.
        /// </summary>
        public RenderTexture CaptureSynchronous(float scale, Camera camera = null, int depth = 0, int format = (int)RenderTextureFormat.Default)
        {
            return CaptureSynchronous(camera,
                (int)(Screen.width * scale),
                (int)(Screen.height * scale),
                depth,
                (RenderTextureFormat)format);
        }

        public RenderTexture CaptureSynchronous(Camera camera = null, int width = 0, int height = 0, int depth = 0, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            return GfxHelper.CaptureSynchronous(
                camera,
                width,
                height,
                depth,
                format);
        }

        public void ReleaseRenderTexture(RenderTexture rt)
        {
            GfxHelper.ReleaseRenderTexture(rt);
        }

        public Material PlayCommon(string shader, float captureScale, Camera camera = null, int depth = 0, int format = (int)RenderTextureFormat.Default)
        {
            if (!LoadCommonAsset())
            {
                return null;
            }
            var material = Effect.MaterialLibrary.GetMaterial(shader);
            if (material == null)
            {
                return null;
            }
            var captured_rt = CaptureSynchronous(captureScale, camera, depth, format);
            if (captured_rt == null)
            {
                return null;
            }
            // A previous capture may still be on the UITexture if Stop was not called; it is
            // detached and released so it does not leak.
            if (_commonTexture.material != null)
            {
                var old_rt = _commonTexture.material.mainTexture as RenderTexture;
                _commonTexture.material.mainTexture = null;
                ReleaseRenderTexture(old_rt);
            }
            // The library material gets the capture as its main texture, so the shader reads the
            // snapshot.
            material.mainTexture = captured_rt;
            _commonTexture.material = material;
            _commonAsset.RootGo.SetActive(true);
            if(Singleton<UIPrefabLayerService>.IsValidate())
            {
                UIPrefabLayerService.GetInstance().ShowCutInput(true);
            }
            return material;
        }

        public RenderTexture PlayCommonWithCamera(float cameraDepth, float scale, Camera camera = null, int depth = 0, int format = (int)RenderTextureFormat.Default)
        {
            if (!LoadCommonWithCameraAsset())
            {
                return null;
            }
            var captured_rt = CaptureSynchronous(scale, camera, depth, format);
            if (captured_rt == null)
            {
                return null;
            }
            _commonWithCameraAdapter.SetCameraDepth(cameraDepth);
            // The texture returned is the one from the previous play, if any, and is released
            // here.
            var old_rt = _commonWithCameraAdapter.SetScreenTexture(captured_rt);
            ReleaseRenderTexture(old_rt as RenderTexture);
            _commonWithCameraAsset.RootGo.SetActive(true);
            if (Singleton<UIPrefabLayerService>.IsValidate())
            {
                UIPrefabLayerService.GetInstance().ShowCutInput(true);
            }
            return captured_rt;
        }

        public BaseAsset PlayCustom(string prefab, float scale, Camera camera = null, int depth = 0, int format = (int)RenderTextureFormat.Default)
        {
            // Only one custom effect can run at a time; a second call returns null until Stop
            // unloads the first.
            if (string.IsNullOrEmpty(prefab) || _asset != null)
            {
                return null;
            }
            var captured_rt = CaptureSynchronous(scale, camera, depth, format);
            if (captured_rt == null)
            {
                return null;
            }
            _asset = AssetService.AssetService.GetInstance().LoadInstantiateAsset(prefab, 1, null);
            if(_asset == null)
            {
                // Each failure path releases the capture and undoes the steps taken so far,
                // leaving _asset and _adapter null.
                ReleaseRenderTexture(captured_rt);
                return null;
            }
            _adapter = _asset.RootGo.GetComponent<GfxAdapter>();
            if (_adapter == null)
            {
                ReleaseRenderTexture(captured_rt);
                AssetService.AssetService.GetInstance().Unload(_asset);
                _asset = null;
                _adapter = null;
                return null;
            }
            _asset.RootTf.SetParent(_rootTf, false);
            var ui_cam = UICamera.FindCameraForLayer(_asset.RootGo.layer);
            if (ui_cam == null || ui_cam.cachedCamera == null)
            {
                ReleaseRenderTexture(captured_rt);
                AssetService.AssetService.GetInstance().Unload(_asset);
                _asset = null;
                _adapter = null;
                return null;
            }
            // Sizes the quad to the UI camera's orthographic view. The height is twice the
            // orthographic size and the width is that height times the aspect. For example, size 1
            // and aspect 16/9 give 2 by about 3.56; z stays 1 from Vector3.forward.
            var scale_v = Vector3.forward;
            scale_v.y = ui_cam.cachedCamera.orthographicSize * 2;
            scale_v.x = scale_v.y * ui_cam.cachedCamera.aspect;
            _adapter.SetScale(scale_v);
            var screen_pos = ui_cam.transform.position;
            // Moves the quad along world z by the near clip distance plus one, for example 1.1 for
            // a near plane of 0.1.
            screen_pos.z += ui_cam.cachedCamera.nearClipPlane + 1;
            _asset.RootTf.position = screen_pos;
            _adapter.SetScreenMesh(_screenMesh);
            _adapter.SetScreenTexture(captured_rt);
            // Queue 32000 puts the quad after ordinary geometry and transparent objects, so it
            // draws over them.
            _adapter.SetQueue(32000);
            _asset.RootGo.SetActive(true);
            if (Singleton<UIPrefabLayerService>.IsValidate())
            {
                UIPrefabLayerService.GetInstance().ShowCutInput(true);
            }
            return _asset;
        }

        public void Stop()
        {
            if (Singleton<UIPrefabLayerService>.IsValidate())
            {
                UIPrefabLayerService.GetInstance().ShowCutInput(false);
            }
            // The activeSelf checks make repeated Stop calls harmless: a display that is already
            // hidden has had its capture released.
            if (_commonAsset != null && _commonAsset.RootGo.activeSelf)
            {
                _commonAsset.RootGo.SetActive(false);
                var material = _commonTexture.material;
                _commonTexture.material = null;
                RenderTexture rt = null;
                if (material != null)
                {
                    rt = material.mainTexture as RenderTexture;
                    material.mainTexture = null;
                }
                ReleaseRenderTexture(rt);
            }
            if(_commonWithCameraAsset != null && _commonWithCameraAsset.RootGo.activeSelf)
            {
                _commonWithCameraAsset.RootGo.SetActive(false);
                var captured_rt = _commonWithCameraAdapter.SetScreenTexture(null);
                ReleaseRenderTexture(captured_rt as RenderTexture);
            }
            if (_asset != null)
            {
                _asset.RootGo.SetActive(false);
                _adapter.SetScreenMesh(null);
                // Unity treats -1 as "use the shader's own queue", undoing the 32000 set by
                // PlayCustom.
                _adapter.SetQueue(-1);
                var captured_rt = _adapter.SetScreenTexture(null);
                ReleaseRenderTexture(captured_rt as RenderTexture);
                AssetService.AssetService.GetInstance().Unload(_asset);
                _asset = null;
                _adapter = null;
            }
        }

        public void BlurBox(RenderTexture rt, float size, int iterator)
        {
            // Integer division halves the count, so 5 becomes 2.
            Effect.Blur.Box(rt, size, iterator / 2);
        }

        public Material GetMaterial(string shaderName)
        {
            if (string.IsNullOrEmpty(shaderName))
            {
                Log.LogE("GfxService.GetMaterial : invalid parameter");
                return null;
            }
            return Effect.MaterialLibrary.GetMaterial(shaderName);
        }

        /// <summary>
        /// Ping-pongs between rt and a temporary texture scaled by scale, and makes iterator * 2
        /// passes. An even pass count means the last Blit writes back into rt. For iterator 1, rt
        /// goes to the temp and the temp goes back to rt; the temp, left in dst_rt, is then
        /// returned. With iterator 0, rt is untouched.
        /// </summary>
        public void RenderIterate(RenderTexture rt, Material material, int iterator, float scale)
        {
            var src_rt = rt;
            var dst_rt = RenderTexture.GetTemporary((int)(src_rt.width * scale), (int)(src_rt.height * scale), 0);
            dst_rt.DiscardContents();
            for (int i = 0; i < iterator * 2; ++i)
            {
                Graphics.Blit(src_rt, dst_rt, material);
                // The source just read is discarded, because the next pass overwrites it
                // completely.
                src_rt.DiscardContents();
                var tmp = src_rt;
                src_rt = dst_rt;
                dst_rt = tmp;
            }
            RenderTexture.ReleaseTemporary(dst_rt);
        }

        // ------------------------------------------------------utils------------------------------------------------------

        private bool LoadCommonAsset()
        {
            // The prefab is loaded once and reused by later plays until Uninitialize.
            if(_commonAsset != null)
            {
                return true;
            }
            _commonAsset = AssetService.AssetService.GetInstance().LoadInstantiateAsset("Gfx/Common", 3, null);
            if(_commonAsset == null)
            {
                return false;
            }
            _commonAsset.RootTf.SetParent(UIPrefabLayerService.GetInstance().UIRootTransform, false);
            var texture = _commonAsset.RootGo.GetComponentsInChildren<UITexture>(true);
            // The prefab must contain exactly one UITexture, counting inactive children; otherwise
            // it is unloaded and the play fails.
            if(texture == null || texture.Length != 1 || texture[0] == null)
            {
                AssetService.AssetService.GetInstance().Unload(_commonAsset);
                _commonAsset = null;
                return false;
            }
            _commonTexture = texture[0];
            return true;
        }

        private bool LoadCommonWithCameraAsset()
        {
            if (_commonWithCameraAsset != null)
            {
                return true;
            }
            _commonWithCameraAsset = AssetService.AssetService.GetInstance().LoadInstantiateAsset("Gfx/CommonWithCamera", 3, null);
            if (_commonWithCameraAsset == null)
            {
                return false;
            }
            _commonWithCameraAsset.RootTf.SetParent(_rootTf, false);
            // Parks the prefab far from the origin so its screen quad is seen only by its own
            // camera and not by scene cameras.
            _commonWithCameraAsset.RootTf.localPosition = new Vector3(-1000, -1000, -1000);
            _commonWithCameraAdapter = _commonWithCameraAsset.RootGo.GetComponent<GfxAdapter>();
            if (_commonWithCameraAdapter == null)
            {
                AssetService.AssetService.GetInstance().Unload(_commonWithCameraAsset);
                _commonWithCameraAsset = null;
                return false;
            }
            // Scales the quad to 2 units high and the screen's aspect wide; for example, 1920x1080
            // gives about 3.56 by 2.
            _commonWithCameraAdapter.SetScale(new Vector3((float)Screen.width / Screen.height * 2, 2, 1));
            _commonWithCameraAdapter.SetScreenMesh(_screenMesh);
            return true;
        }
    }
}
