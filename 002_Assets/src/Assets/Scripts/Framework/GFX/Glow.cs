/*
 * Adds a glow effect to a camera and registers with RenderPipeChain both before and after
 * rendering. PreRender uses a hidden child camera to draw objects in the split layer mask with a
 * replacement shader into a low-resolution texture, then blurs it; on high-end devices it also
 * shrinks and blurs a second, smaller copy. PostRender blits these textures through a composite
 * material onto the active render target. Both steps do nothing while the Glow render feature is
 * off.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.GFX
{
    [RequireComponent(typeof(Camera)), ExecuteInEditMode]
    public class Glow : MonoBehaviour, DeferredRenderPipe, ForwardRenderPipe
    {
        /// <summary>
        /// Layers drawn into the glow texture; the next PreRender uses whatever SetSplitLayer last
        /// set.
        /// </summary>
        private LayerMask splitLayer = new LayerMask { value = 540673 };

        private Camera _camera;
        private Camera _glowCamera;
        private Shader _objectShader;

        private Material _blurMaterial;
        private Material _BlitMaterial;

        protected void Awake ()
        {
            _camera = camera;
        }

        private bool _maxFallback;

        /// <summary>
        /// Reuses a child named GlowCamera if one exists. The camera stays disabled so Unity never
        /// draws it on its own; PreRender renders it by hand.
        /// </summary>
        protected void OnEnable ()
        {
            RenderPipeChain.AttachPostPipe(gameObject, this);
            RenderPipeChain.AttachPrePipe(gameObject, this);
            Transform selfTransform = transform;
            Transform glowCamera = selfTransform.FindChild("GlowCamera");
            if (glowCamera == null)
            {
                GameObject glowCameraGo = new GameObject("GlowCamera");
                glowCamera = glowCameraGo.transform;
                glowCamera.parent = selfTransform;
            }
            _glowCamera = glowCamera.GetComponent<Camera>();
            if (_glowCamera == null)
            {
                _glowCamera = glowCamera.gameObject.AddComponent<Camera>();
            }
            _glowCamera.enabled = false;
            _objectShader = Assets.Plugins.Resource.ResourceService.FindShader("Hidden/Glow/Object");
            _blurMaterial = new Material(Assets.Plugins.Resource.ResourceService.FindShader("Hidden/Glow/Blur"));
            _BlitMaterial = new Material(Assets.Plugins.Resource.ResourceService.FindShader("Hidden/PostUtil"));
        }

        /// <summary>
        /// Because _renderTarget becomes null, the next PreRender allocates all textures again.
        /// </summary>
        protected void OnDisable ()
        {
            RenderPipeChain.DetachPostPipe(gameObject, this);
            RenderPipeChain.DetachPrePipe(gameObject, this);
            if (_glowCamera != null)
            {
                DestroyObject(_glowCamera.gameObject);
                _glowCamera = null;
            }
            if (_BlitMaterial != null)
            {
                Destroy(_BlitMaterial);
                _BlitMaterial = null;
            }
            if (_blurMaterial != null)
            {
                Destroy(_blurMaterial);
                _blurMaterial = null;
            }
            if (_renderTarget != null)
            {
                _renderTarget.Release();
                Destroy(_renderTarget);
                _renderTarget = null;
            }
            if(_renderTargetTmp != null)
            {
                _renderTargetTmp.Release();
                Destroy(_renderTargetTmp);
                _renderTargetTmp = null;
            }
            if (_renderTargetDownScale != null)
            {
                _renderTargetDownScale.Release();
                Destroy(_renderTargetDownScale);
                _renderTargetDownScale = null;
            }
            if (_renderTargetDownScaleTemp != null)
            {
                _renderTargetDownScaleTemp.Release();
                Destroy(_renderTargetDownScaleTemp);
                _renderTargetDownScaleTemp = null;
            }
        }

        private RenderTexture _renderTarget;
        private RenderTexture _renderTargetTmp;

        private RenderTexture _renderTargetDownScale;
        private RenderTexture _renderTargetDownScaleTemp;

        /// <summary>
        /// Runs a two-pass blur that leaves the result back in rt: pass 0 writes rt into temp, and
        /// pass 1 writes temp back into rt. Callers pass a temp the same size as rt.
        /// </summary>
        private void Blur(RenderTexture rt, RenderTexture temp)
        {
                float offset1 = 1.3846154f;
                float offset2 = 3.2307692f;
                _blurMaterial.SetFloat("_offset1", offset1);
                _blurMaterial.SetFloat("_offset2", offset2);
                temp.DiscardContents();
                Graphics.Blit(rt, temp, _blurMaterial, 0);
                rt.DiscardContents();
                _blurMaterial.SetFloat("_offset1", offset1);
                _blurMaterial.SetFloat("_offset2", offset2);
                Graphics.Blit(temp, rt, _blurMaterial, 1);
        }

        /// <summary>
        /// Passing null reverts to the camera on this GameObject.
        /// </summary>
        public void SetCamera (Camera cam)
        {
            if (cam == null)
            {
                _camera = camera;
            }
            else
            {
                _camera = cam;
            }
        }

        /// <summary>
        /// Returns early until PreRender has created _renderTarget. High end uses pass 1 with the
        /// smaller blurred texture bound as _SecondTex; other devices use pass 0 with the glow
        /// texture alone.
        /// </summary>
        public void PostRender ()
        {
            if (!SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderFeature.Glow, false))
            {
                return;
            }

            if (_BlitMaterial == null || _renderTarget == null)
            {
                return;
            }

            if(SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel == SystemSetting.DeviceLevel.Highend)
            {
                _BlitMaterial.SetTexture("_SecondTex", _renderTargetDownScale);
                Graphics.Blit(_renderTarget, _BlitMaterial, 1);
            }
            else
            {
                Graphics.Blit(_renderTarget, _BlitMaterial, 0);
            }
        }

        public void PreRender ()
        {
            if (!SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderFeature.Glow, false))
            {
                return;
            }
            // OnDisable destroys the glow camera, so it is rebuilt here if PreRender runs after
            // that.
            if (_glowCamera == null)
            {
                OnEnable();
            }
            if(_glowCamera == null)
            {
                return;
            }

            // Textures are created only when none exist, so a later change of screen size or
            // device level takes effect only after OnDisable frees them.
            if (_renderTarget == null)
            {
                if (_renderTargetDownScale != null)
                {
                    _renderTargetDownScale.Release();
                    Destroy(_renderTargetDownScale);
                    _renderTargetDownScale = null;

                    _renderTargetDownScaleTemp.Release();
                    Destroy(_renderTargetDownScaleTemp);
                    _renderTargetDownScaleTemp = null;
                }

                if (SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel == SystemSetting.DeviceLevel.Highend)
                {
                    // On high end, the glow texture and its temp are a quarter of the screen, and
                    // a second pair is one twelfth: 1920x1080 gives 480x270 and 160x90. Only the
                    // texture the camera renders into has a depth buffer.
                    _renderTarget = new RenderTexture(Screen.width / 4, Screen.height / 4, 16)
                    {
                        generateMips = false,
                        filterMode = FilterMode.Bilinear
                    };
                    _renderTargetTmp = new RenderTexture(Screen.width / 4, Screen.height / 4, 0)
                    {
                        generateMips = false,
                        filterMode = FilterMode.Bilinear
                    };
                    _renderTargetDownScale = new RenderTexture(Screen.width / 12, Screen.height / 12, 0)
                    {
                        generateMips = false,
                        filterMode = FilterMode.Bilinear
                    };
                    _renderTargetDownScaleTemp = new RenderTexture(Screen.width / 12, Screen.height / 12, 0)
                    {
                        generateMips = false,
                        filterMode = FilterMode.Bilinear
                    };
                }
                else
                {
                    // Other devices get one pair at an eighth of the screen, 240x135 for
                    // 1920x1080, and no small pair.
                    _renderTarget = new RenderTexture(Screen.width / 8, Screen.height / 8, 16)
                    {
                        generateMips = false,
                        filterMode = FilterMode.Bilinear
                    };
                    _renderTargetTmp = new RenderTexture(Screen.width / 8, Screen.height / 8, 0)
                    {
                        generateMips = false,
                        filterMode = FilterMode.Bilinear
                    };
                }
            }

            // Copies the main camera's view, then clears to black so that only objects in the
            // split layers, drawn with the shader picked by their RenderType tag, show in the
            // texture.
            _glowCamera.CopyFrom(_camera);
            _glowCamera.backgroundColor = Color.black;
            _glowCamera.clearFlags = CameraClearFlags.SolidColor;
            _glowCamera.renderingPath = RenderingPath.VertexLit;
            _glowCamera.SetReplacementShader(_objectShader, "RenderType");
            _glowCamera.projectionMatrix = _camera.projectionMatrix;
            _glowCamera.cullingMask = splitLayer;
            // Rendering and Blit change the active target, so it is saved here and restored at the
            // end.
            RenderTexture rtOld = RenderTexture.active;
            _renderTarget.DiscardContents();
            _glowCamera.targetTexture = _renderTarget;
            _glowCamera.Render();
            _glowCamera.targetTexture = null;

            Blur(_renderTarget, _renderTargetTmp);

            if (SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel == SystemSetting.DeviceLevel.Highend)
            {
                // The blurred glow is downsampled and blurred again, giving a wider copy for
                // PostRender.
                _renderTargetDownScale.DiscardContents();
                Graphics.Blit(_renderTarget, _renderTargetDownScale);
                Blur(_renderTargetDownScale, _renderTargetDownScaleTemp);
            }
            RenderTexture.active = rtOld;
        }

        public int GetDeferredOrder ()
        {
            return 999;
        }

        public int GetForwardOrder ()
        {
            return -999;
        }

        public LayerMask GetSplitLayer ()
        {
            return splitLayer;
        }

        public void SetSplitLayer (LayerMask layer)
        {
            splitLayer = layer;
        }
    }
}
