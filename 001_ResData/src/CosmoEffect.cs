/*
 * Camera post-process that draws coloured glows around objects tagged with a channel id.
 * OnRenderImage takes three quarter-size temporary textures into rts, which Render and
 * SetBlendParams share and which are released before the method returns. Each Render pass
 * downsamples by id thresholds, blurs an inner and an outer ring, distorts the inner result with
 * noise, then blends four channels' colours over the source. Channels are handled four slots at a
 * time: slots 0–3 first, then slots 4–7 when more than four are registered. Start must run first,
 * because it builds channelArray and loads the materials in a fixed order: 0 noise, 1 downsample,
 * 2 blur, 3 and 4 blend.
 */
using System;
using UnityEngine;

using Assets.Plugins.Resource;

/// <summary>
/// 追光
/// </summary>
public class CosmoEffect : MonoBehaviour
{
    /// <summary>
    /// 手动指定材质
    /// </summary>
    Material[] mats;
    /// <summary>
    /// If left unassigned, LoadShaders fills this from Resources.
    /// </summary>
    public Texture noiseTex;

    /// <summary>
    /// 内环大小
    /// </summary>
    public float innerSize = 0.5f;
    /// <summary>
    /// 外环大小
    /// </summary>
    public float outerSize = 2.5f;
    /// <summary>
    /// 噪声X重复数
    /// </summary>
    public float NoiseTilingX = 8.0f;
    /// <summary>
    /// 噪声Y重复数
    /// </summary>
    public float NoiseTilingY = 2.0f;
    /// <summary>
    /// 噪声X速度
    /// </summary>
    public float NoiseSpeedX;
    /// <summary>
    /// 噪声Y速度
    /// </summary>
    public float NoiseSpeedY = -0.3f;
    /// <summary>
    /// 噪声X强度
    /// </summary>
    public float NoiseStrengthX = 0.05f;
    /// <summary>
    /// 噪声Y强度
    /// </summary>
    public float NoiseStrengthY = 0.05f;
    /// <summary>
    /// 噪声偏移
    /// </summary>
    public float NoiseOffsetX = 0.5f;

    /// <summary>
    /// 调试输出编号
    /// </summary>
    public int debugOutputIndex = 2;

    /// <summary>
    /// 外环模糊数量，默认为1
    /// </summary>
    [Range(1, 2)]
    public int OuterBlurCount = 1;

    /// <summary>
    /// 通道列表
    /// </summary>
    CosmoChannel[] channelArray;
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel0 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel1 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel2 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel3 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel4 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel5 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel6 = new CosmoChannel();
    /// <summary>
    /// 通道
    /// </summary>
    public CosmoChannel channel7 = new CosmoChannel();

    /// <summary>
    /// 图层
    /// </summary>
    private RenderTexture[] rts = new RenderTexture[3];

    private void Start()
    {
        // channelArray is indexed by channel number, which lets SetBlendParams map a slot's
        // channel to its colour settings.
        channelArray = new CosmoChannel[] { channel0, channel1, channel2, channel3, channel4, channel5, channel6, channel7 };
        LoadShaders();
    }

    /// <summary>
    /// 加载着色器
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private Material loadShader(string name)
    {
        // When the shader is not found, a log line is written and a null material is returned.
        Shader s = ResourceService.FindShader(name);
        if (s == null)
        {
            Debug.Log("Load shader failed, filename= " + name);
            return null;
        }

        // The runtime material is hidden from the hierarchy and is not saved in the editor.
        return new Material(s)
        {
            hideFlags = HideFlags.HideInHierarchy | HideFlags.DontSaveInEditor | HideFlags.NotEditable
        };
    }

    private void LoadShaders()
    {
        // This guard ensures the materials are built only once.
        if (mats != null)
        {
            return;
        }
        mats = new Material[] {
            loadShader("taldanex/post/cosmo"),
            loadShader("taldanex/post/cosmo_downsample"),
            loadShader("taldanex/post/cosmo_blur"),
            loadShader("taldanex/post/cosmo_blend"),
            loadShader("taldanex/post/cosmo_blend2"),
        };

        // 有默认噪声图就用，没有就从目录中寻找
        if (noiseTex == null)
        {
            noiseTex = Resources.Load<Texture>("Shaders/post/cosmo/noise");
        }
    }

    /// <summary>
    /// 设置模糊向量
    /// </summary>
    /// <param name="sizeX"></param>
    /// <param name="sizeY"></param>
    private void SetBlurVectors(float sizeX, float sizeY)
    {
        // Offsets of 0.5, 1.5, 2.5 and 3.5 steps in both directions give the blur shader taps
        // along one axis. For example, innerSize 0.5 on width 480 gives a step of about 0.00104.
        Vector4 blurDir = new Vector4(sizeX, sizeY, -sizeX, -sizeY);

        mats[2].SetVector("_BlurDir1", blurDir * 0.5f);
        mats[2].SetVector("_BlurDir2", blurDir * 1.5f);
        mats[2].SetVector("_BlurDir3", blurDir * 2.5f);
        mats[2].SetVector("_BlurDir4", blurDir * 3.5f);
    }

    /// <summary>
    /// 渲染追光
    /// </summary>
    /// <param name="source"></param>
    /// <param name="destination"></param>
    /// <param name="startChannelIndex"></param>
    private void Render(RenderTexture source, RenderTexture destination, int startChannelIndex)
    {
        // 缩放4倍
        var width = source.width >> 2;
        // Quarter resolution, so a width of 1920 becomes 480.
        var height = source.height >> 2;

        // 通道阈值
        var threshold0 = 0.95f - (startChannelIndex * 0.1f);
        // Each threshold is 0.1 below the previous one. Start index 0 gives 0.95 down to 0.55, and
        // start index 4 gives 0.55 down to 0.15.
        var threshold1 = threshold0 - 0.1f;
        var threshold2 = threshold1 - 0.1f;
        var threshold3 = threshold2 - 0.1f;
        var threshold4 = threshold3 - 0.1f;

        mats[1].SetFloat("_CosmoThreshold0", threshold0);
        mats[1].SetFloat("_CosmoThreshold1", threshold1);
        mats[1].SetFloat("_CosmoThreshold2", threshold2);
        mats[1].SetFloat("_CosmoThreshold3", threshold3);
        mats[1].SetFloat("_CosmoThreshold4", threshold4);

        // 图小，用临近采样模式保证像素不合并，看起来会更清晰
        source.filterMode = FilterMode.Point;
        // 降低分辨率之后的目标图
        Graphics.Blit(source, rts[0], mats[1], 0);
        // 图变大了拉伸，用双线性采样模式就会模糊效果更好
        source.filterMode = FilterMode.Bilinear;

        // 内环横向模糊
        SetBlurVectors(innerSize / width, 0);
        // The pass ping-pongs between rts[0] and rts[1], so after the vertical pass the finished
        // inner blur is back in rts[0].
        Graphics.Blit(rts[0], rts[1], mats[2], 0);
        // 内环纵向模糊
        SetBlurVectors(0, innerSize / height);
        Graphics.Blit(rts[1], rts[0], mats[2], 0);

        // 第一次由图层0（已经完成内环模糊）参与外环，之后由图层2参与外环
        for (int i = 0; i < OuterBlurCount; i++)
        {
            // On the second iteration the outer result in rts[2] is blurred again, so
            // OuterBlurCount 2 widens the outer ring.
            int texIndex = i == 0 ? 0 : 2;

            // 外环横向模糊
            SetBlurVectors(outerSize / width, 0);
            Graphics.Blit(rts[texIndex], rts[1], mats[2], 0);

            // 外环纵向模糊，得到完整外环
            SetBlurVectors(0, outerSize / height);
            Graphics.Blit(rts[1], rts[2], mats[2], 0);
        }

        // 噪声参数
        mats[0].SetVector("_Params1", new Vector4(NoiseTilingX, NoiseTilingY, NoiseSpeedX, NoiseSpeedY));
        mats[0].SetVector("_Params2", new Vector4(NoiseOffsetX, 0, NoiseStrengthX, NoiseStrengthY));
        mats[0].SetTexture("_NoiseTex", noiseTex);

        // 噪声扰动亮度图
        Graphics.Blit(rts[0], rts[1], mats[0], 0);

        // 选择不同的合成策略
        var blendMat = startChannelIndex == 0 ? mats[3] : mats[4];
        SetBlendParams(blendMat, startChannelIndex);
        // 两张图颜色叠加
        Graphics.Blit(source, destination, blendMat);
    }

    private void SetBlendParams(Material m, int startChannelIndex)
    {
        // 图0，内环模糊
        m.SetTexture("_BlurTex0", rts[0]);
        // 图1，内环模糊加噪声扰动亮度
        m.SetTexture("_BlurTex1", rts[1]);
        // 图2，外环模糊
        m.SetTexture("_BlurTex2", rts[2]);

        // 从当前层级开始的四个通道数据
        var c0 = channelArray[(int)CosmoChannelInfo.infoList[startChannelIndex++].channel];
        var c1 = channelArray[(int)CosmoChannelInfo.infoList[startChannelIndex++].channel];
        var c2 = channelArray[(int)CosmoChannelInfo.infoList[startChannelIndex++].channel];
        var c3 = channelArray[(int)CosmoChannelInfo.infoList[startChannelIndex++].channel];

        m.SetVector("_OuterColor0", c0.OuterShaderParam);
        m.SetVector("_InnerColor0", c0.InnerShaderParam);
        m.SetVector("_OuterColor1", c1.OuterShaderParam);
        m.SetVector("_InnerColor1", c1.InnerShaderParam);
        m.SetVector("_OuterColor2", c2.OuterShaderParam);
        m.SetVector("_InnerColor2", c2.InnerShaderParam);
        m.SetVector("_OuterColor3", c3.OuterShaderParam);
        m.SetVector("_InnerColor3", c3.InnerShaderParam);
    }

    /// <summary>
    /// 渲染
    /// </summary>
    /// <param name="source">源图</param>
    /// <param name="destination">目标图</param>
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // 缩放4倍
        var width = source.width >> 2;
        var height = source.height >> 2;

        // 获取临时渲染纹理
        rts[0] = RenderTexture.GetTemporary(width, height, 0);
        rts[1] = RenderTexture.GetTemporary(width, height, 0);
        rts[2] = RenderTexture.GetTemporary(width, height, 0);

        Render(source, destination, 0);
        // 有多余的四个颜色需要渲染
        if (CosmoChannelInfo.Count > 4)
        {
            Render(source, destination, 4);
        }

        // 释放所有渲染纹理
        for (var i = 0; i < rts.Length; i++)
        {
            // Entries are reset to null after release so no released texture stays referenced.
            if (rts[i] != null)
            {
                RenderTexture.ReleaseTemporary(rts[i]);
                rts[i] = null;
            }
        }
    }
}
