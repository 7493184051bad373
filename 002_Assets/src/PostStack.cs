/*
 * Chains radius blur, distortion and desaturation into one full-screen shader pass. Callers switch
 * the two effects on through reference-counted properties. These toggle the shader keywords, and
 * both are forced off while the GuideLighting render feature is disabled. PreRender can render
 * layer 4 into a quarter-resolution distortion texture. If any effect is active, it then redirects
 * the camera into a temporary full-screen texture. PostRender composites that texture to the
 * screen through blitMat and releases it.
 */
using System;
using UnityEngine;

/// <summary>
/// 后处理效果串联，现在有径向模糊、扭曲两种特效。
/// 扭曲特效用到了额外的两个摄像机，空间换时间。目前只使用一个摄像机渲染背景到RenderTexture。
/// 渲染出了扭曲贴图后，用专有的shader脚本把RenderTexture的内容抄到屏幕上。
/// </summary>
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class PostStack : MonoBehaviour, DeferredRenderPipe , ForwardRenderPipe
{
    /// <summary>
    /// This is acquired in PreRender and released in PostRender within the same frame, under the
    /// same condition.
    /// </summary>
    private RenderTexture realRenderTarget;
    /// <summary>
    /// The distortion texture is created on first use and then kept, not released each frame.
    /// </summary>
    private RenderTexture disortRenderTarget;
    private Material blitMat;
    private Camera _camera;
    private Camera _glowCamera;

    [NonSerialized]
    public float desturateAmount;

    private bool disortantionFx;
    private bool radiusBlurFx;

    [NonSerialized]
    public float blurScale = 1;
    [NonSerialized]
    public Vector3 blurCenter = Vector3.zero;

    /// <summary>
    /// The getter reports false whenever GuideLighting is disabled, whatever the request count. The
    /// setter counts requests: true adds one, false removes one, and the count is clamped at zero.
    /// For example, true, true, false leaves a count of 1, so the effect stays on. Shader keywords
    /// are rebuilt only when the on/off state actually flips.
    /// </summary>
    public bool DisortantionEnable
    {
        get
        {
            if (!Assets.Plugins.Common.SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderPostFeature.GuideLighting))
                return false;

            return disortantionFx;
        }

        set
        {
            if (value)
                disortEnableRequest++;
            else
                disortEnableRequest--;

            if (disortEnableRequest <= 0)
            {
                disortEnableRequest = 0;
            }

            bool disortEnableReq = disortEnableRequest != 0;

            if (disortEnableReq != disortantionFx)
            {
                disortantionFx = disortEnableReq;
                RebuildShader();
            }
        }
    }

    /// <summary>
    /// This uses the same request counting and GuideLighting gate as DisortantionEnable, with its
    /// own counter.
    /// </summary>
    public bool RadiusBlurEnable
    {
        get
        {
            if (!Assets.Plugins.Common.SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderPostFeature.GuideLighting))
                return false;

            return radiusBlurFx;
        }

        set
        {
            if (value)
                radiusEnableRequest++;
            else
                radiusEnableRequest--;

            if (radiusEnableRequest <= 0)
            {
                radiusEnableRequest = 0;
            }

            bool radiusEnableReq = radiusEnableRequest != 0;

            if (radiusEnableReq != radiusBlurFx)
            {
                radiusBlurFx = radiusEnableReq;
                RebuildShader();
            }
        }
    }

    private int disortEnableRequest;
    private int radiusEnableRequest;

    protected void Awake()
    {
        // The camera is cached once. PreRender and PostRender read its settings and projection
        // through this field.
        _camera = camera;
    }

    protected void OnEnable()
    {
        RenderPipeChain.AttachPostPipe(gameObject, this);
        RenderPipeChain.AttachPrePipe(gameObject, this);

		Transform trans = transform;

        // An existing child named DisortCamera is reused, so enabling again does not create a
        // second one.
        Transform trCameraGlow = trans.FindChild("DisortCamera");
        if (trCameraGlow == null)
        {
            GameObject cameraGlow = new GameObject("DisortCamera");
            trCameraGlow = cameraGlow.transform;
            trCameraGlow.parent = trans;
        }
        

        _glowCamera = trCameraGlow.GetComponent<Camera>();
        if (_glowCamera == null)
        {
            _glowCamera = trCameraGlow.gameObject.AddComponent<Camera>();
        }
        // The camera stays disabled and renders only through the explicit Render call in
        // PreRender.
        _glowCamera.enabled = false;

        if (blitMat == null)
        {
            blitMat = new Material(Assets.Plugins.Resource.ResourceService.FindShader("Hidden/PostStack"));
        }


        // The keywords must match the current flags as soon as the material exists.
        RebuildShader();
    }

    /// <summary>
    /// Keywords are reapplied when values change in the editor. ExecuteInEditMode lets the effect
    /// run there.
    /// </summary>
    private void OnValidate()
    {
        RebuildShader();
    }

    /// <summary>
    /// CIRCLE follows the distortion flag and TRIANGLE follows the radius-blur flag. Nothing
    /// happens before blitMat is created in OnEnable.
    /// </summary>
    protected void RebuildShader()
    {
        if (blitMat != null)
        {
            if (disortantionFx )
            {
                blitMat.EnableKeyword("CIRCLE");
            }
            else
            {
                blitMat.DisableKeyword("CIRCLE");
            }

            if (radiusBlurFx )
            {
                blitMat.EnableKeyword("TRIANGLE");
            }
            else
            {
                blitMat.DisableKeyword("TRIANGLE");
            }
        }
    }

    protected void OnDisable()
    {
        RenderPipeChain.DetachPostPipe(gameObject, this);
        RenderPipeChain.DetachPrePipe(gameObject, this);
        if (_glowCamera != null)
        {
            Destroy(_glowCamera.gameObject);
            _glowCamera = null;
        }
    }


    public void PreRender()
    {
        if (DisortantionEnable)
        {
            // Copying from the main camera is done every frame, then overridden: a black clear,
            // the VertexLit path, the same projection, and a cull mask of 1 << 4, which is 16.
            _glowCamera.CopyFrom(_camera);
            _glowCamera.backgroundColor = Color.black;
            _glowCamera.clearFlags = CameraClearFlags.Color;
            _glowCamera.renderingPath = RenderingPath.VertexLit;
            _glowCamera.projectionMatrix = _camera.projectionMatrix;
            _glowCamera.cullingMask = 1 << 4;
            // The active target is saved and restored around the extra render, so the main
            // camera's target is not disturbed.
            RenderTexture tmp = RenderTexture.active;

            if (disortRenderTarget == null)
            {
                // The texture is a quarter of the screen size, for example 480x270 on a 1920x1080
                // screen, with a 16-bit depth buffer.
                disortRenderTarget = new RenderTexture(Screen.width / 4, Screen.height / 4, 16)
                {
                    generateMips = false,
                    filterMode = FilterMode.Bilinear
                };
            }

            _glowCamera.targetTexture = disortRenderTarget;
            _glowCamera.Render();
			_glowCamera.targetTexture = null;
			RenderTexture.active = tmp;
        }

        // Desaturation below 0.0001 counts as off, so the redirect is skipped when no effect is
        // active.
        if (RadiusBlurEnable || DisortantionEnable || desturateAmount > 0.0001f)
        {
            realRenderTarget = RenderTexture.GetTemporary(Screen.width, Screen.height, 24, RenderTextureFormat.Default);
            RenderTexture.active = realRenderTarget;
        }
    }

    public int GetForwardOrder()
    {
        return -100;
    }

    public void PostRender()
    {
        // This must match the PreRender condition, because realRenderTarget is only acquired
        // there.
        if (RadiusBlurEnable || DisortantionEnable || desturateAmount > 0.0001f)
        {
            RenderTexture.active = null;
            GL.Clear(true, true, Color.black);
            if (blitMat != null)
            {
                // The desaturation amount is clamped to 0..1 before it reaches the shader.
                blitMat.SetFloat("p_desaturate", Mathf.Clamp01( desturateAmount));

                if (DisortantionEnable)
                {
                    blitMat.SetTexture("_DistortTex", disortRenderTarget);
                }
                else
                {
                    // The texture slot is cleared when distortion is off, so a stale distortion
                    // texture is not sampled.
                    blitMat.SetTexture("_DistortTex", null);
                }

                

                blitMat.SetFloat("_blurScale", this.blurScale);
                // The world-space blurCenter is converted to viewport coordinates, 0..1 across the
                // screen, for the shader.
                var centerPos = _camera.WorldToViewportPoint(blurCenter);
                blitMat.SetVector("_blurCenter", centerPos);

                // Pass 0 draws realRenderTarget to the back buffer set active above.
                Graphics.Blit(realRenderTarget, blitMat, 0);
            }
            // The texture is released even when blitMat is missing, which leaves the cleared
            // screen.
            RenderTexture.ReleaseTemporary(realRenderTarget);
        }
    }

    public int GetDeferredOrder()
    {
        return 99999; // 确保进入前的最后一个渲染管道，
    }
}
