/*
 * Adds bloom on cameras whose device level is at least 2. PreRender redirects rendering into a
 * full-screen temporary texture. PostRender builds three blurred, downsampled levels from it,
 * composites them over a copy of the scene, and blits the result to the screen. Both steps return
 * early unless the Bloom render feature is enabled. Both also need the two shader materials to
 * exist. PostRender uses the texture that PreRender acquired and releases it, so the two must run
 * in pairs each frame.
 */
using Assets.Plugins.Resource;
using Assets.Plugins.Common;
using UnityEngine;


public class PostBloom : MonoBehaviour, DeferredRenderPipe, ForwardRenderPipe
{
    private Camera camThis;

    private Material matBlit;
    private Material matBloom;

    public float blurSize = 2.5f;
    public float emit_threshold = 1.0f;
    public float threshold;
    public float oneminusthreshold = 1;

    public bool debug;
    private RenderTexture realRenderTarget;

    private void OnEnable()
    {
        RenderPipeChain.AttachPostPipe(gameObject, this);
        RenderPipeChain.AttachPrePipe(gameObject, this);

        camThis = GetComponent<Camera>();
        // With no Camera, or an AutoDeviceLevel below 2, ExtDestroy is called on this component.
        if (camThis != null && (int)SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel >= 2)
        { }
        else
        {
            this.ExtDestroy();
        }

        if(matBlit == null)
        {
            Shader shaderBlit = ResourceService.FindShader("Hidden/PostUtil");
            if (shaderBlit != null)
                matBlit = new Material(shaderBlit);
        }

        if (matBloom == null)
        {
            Shader shaderBloom = ResourceService.FindShader("Hidden/FastBloom");
            if (shaderBloom != null)
                matBloom = new Material(shaderBloom);
        }
    }

    private void OnDisable()
    {
        RenderPipeChain.DetachPostPipe(gameObject, this);
        RenderPipeChain.DetachPrePipe(gameObject, this);
    }

    public void PreRender()
    {
        if (!SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderPostFeature.Bloom))
            return;

        // Redirecting happens only when both materials loaded. PostRender checks the same
        // condition before it reads realRenderTarget.
        if (matBloom != null && matBlit != null)
        {
            // The texture is screen-sized with a 24-bit depth buffer, so the camera can depth-test
            // while drawing into it.
            realRenderTarget = RenderTexture.GetTemporary(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
            RenderTexture.active = realRenderTarget;
        }
    }

    public void PostRender()
    {
        if (!SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderPostFeature.Bloom))
            return;

        if (matBloom != null && matBlit != null)
        {
            // The bloom pyramid has a fixed size whatever the screen size: 256, 128 and 64 texels
            // square.
            int width = 256;
            int height = 256;

            // With x at 0, y carries emit_threshold for the extraction pass 1 below.
            matBloom.SetVector("_Parameter", new Vector4(0.0f, emit_threshold, threshold, oneminusthreshold));

            // A plain copy of the scene is kept for the final composite, because realRenderTarget
            // is discarded and then overwritten.
            RenderTexture threshRT = RenderTexture.GetTemporary(realRenderTarget.width, realRenderTarget.height, 0, realRenderTarget.format);
            Graphics.Blit(realRenderTarget, threshRT);

            RenderTexture lv0RT = RenderTexture.GetTemporary(width, height, 0, realRenderTarget.format);
            lv0RT.filterMode = FilterMode.Bilinear;

            RenderTexture lv1RT = RenderTexture.GetTemporary(width / 2, height / 2, 0, realRenderTarget.format);
            lv1RT.filterMode = FilterMode.Bilinear;

            RenderTexture lv2RT = RenderTexture.GetTemporary(width / 4, height / 4, 0, realRenderTarget.format);
            lv2RT.filterMode = FilterMode.Bilinear;

            // Pass 1 downsamples the full-screen image into the 256 level, using the parameters
            // set above.
            Graphics.Blit(realRenderTarget, lv0RT, matBloom, 1);

            realRenderTarget.DiscardContents();

            // Passes 1+blurpass and 2+blurpass, which are 4 and 5, run as a pair at each level.
            // They ping-pong between a level texture and a same-sized temporary.
            int blurpass = 3;

            float scaleToSceen = 1;
            // The blur offsets are +blurSize and -blurSize. With the default 2.5 this gives (2.5,
            // -2.5, threshold, oneminusthreshold).
            matBloom.SetVector("_Parameter", new Vector4(blurSize * scaleToSceen, -blurSize * scaleToSceen, threshold, oneminusthreshold));
            RenderTexture div0 = RenderTexture.GetTemporary(width, height, 0, realRenderTarget.format);
            div0.filterMode = FilterMode.Bilinear;
            Graphics.Blit(lv0RT, div0, matBloom, 1 + blurpass);
            // The level texture is released and acquired again before it receives the second blur
            // pass, because the first pass reads from it.
            RenderTexture.ReleaseTemporary(lv0RT);
            lv0RT = RenderTexture.GetTemporary(width, height, 0, realRenderTarget.format);

            Graphics.Blit(div0, lv0RT, matBloom, 2 + blurpass);
            RenderTexture.ReleaseTemporary(div0);

            // The blurred 256 level is copied down into the 128 level, and that level is then
            // blurred the same way.
            Graphics.Blit(lv0RT, lv1RT);

            matBloom.SetVector("_Parameter", new Vector4(blurSize * scaleToSceen, -blurSize * scaleToSceen, threshold, oneminusthreshold));

            RenderTexture div1 = RenderTexture.GetTemporary(width / 2, height / 2, 0, realRenderTarget.format);
            div1.filterMode = FilterMode.Bilinear;
            Graphics.Blit(lv1RT, div1, matBloom, 1 + blurpass);
            RenderTexture.ReleaseTemporary(lv1RT);
            lv1RT = RenderTexture.GetTemporary(width / 2, height / 2, 0, realRenderTarget.format);

            Graphics.Blit(div1, lv1RT, matBloom, 2 + blurpass);
            RenderTexture.ReleaseTemporary(div1);

            // The blurred 128 level is copied down into the 64 level for the last pair of blur
            // passes.
            Graphics.Blit(lv1RT, lv2RT);

            matBloom.SetVector("_Parameter", new Vector4(blurSize * scaleToSceen, -blurSize * scaleToSceen, threshold, oneminusthreshold));

            RenderTexture div2 = RenderTexture.GetTemporary(width / 4, height / 4, 0, realRenderTarget.format);
            div2.filterMode = FilterMode.Bilinear;
            Graphics.Blit(lv2RT, div2, matBloom, 1 + blurpass);
            RenderTexture.ReleaseTemporary(lv2RT);
            lv2RT = RenderTexture.GetTemporary(width / 4, height / 4, 0, realRenderTarget.format);


            Graphics.Blit(div2, lv2RT, matBloom, 2 + blurpass);
            RenderTexture.ReleaseTemporary(div2);

            // The parameters are restored to the extraction form for the composite, and all three
            // levels are bound as textures.
            matBloom.SetVector("_Parameter", new Vector4(0.0f, emit_threshold, threshold, oneminusthreshold));
            matBloom.SetTexture("_Bloom256", lv0RT);
            matBloom.SetTexture("_Bloom128", lv1RT);
            matBloom.SetTexture("_Bloom64", lv2RT);

            // Debug selects pass 6, not the normal composite pass 0.
            if (debug)
            {
                Graphics.Blit(threshRT, realRenderTarget, matBloom, 5 + 1);
            }
            else
            {
                // Pass 0 reads the scene copy in threshRT plus the three bloom textures, and
                // writes into realRenderTarget.
                Graphics.Blit(threshRT, realRenderTarget, matBloom, 0);
            }

            RenderTexture.ReleaseTemporary(lv0RT);
            RenderTexture.ReleaseTemporary(lv1RT);
            RenderTexture.ReleaseTemporary(lv2RT);
            RenderTexture.ReleaseTemporary(threshRT);

            // Setting active to null returns output to the back buffer. The viewport is reset to
            // the full screen before matBlit pass 2 copies the result.
            RenderTexture.active = null;
            GL.Viewport(new Rect(0, 0, Screen.width, Screen.height));
            Graphics.Blit(realRenderTarget, matBlit, 2);
            // Releases the texture acquired in PreRender.
            RenderTexture.ReleaseTemporary(realRenderTarget);

        }
    }

    public int GetForwardOrder()
    {
        // Forward step -100, ahead of steps with higher numbers, such as ClearPipe's -1.
        return -100;
    }

    public int GetDeferredOrder()
    {
        return 99999; // 确保进入前的最后一个渲染管道，
    }

}
