using System;
using UnityEngine;

/// <summary>
/// 追光通道参数：CosmoEffect 把外环和内环的参数传给合成着色器
/// </summary>
[Serializable]
public class CosmoChannel
{
    /// <summary>
    /// 外环参数
    /// </summary>
    public Vector4 OuterShaderParam;
    /// <summary>
    /// 内环参数
    /// </summary>
    public Vector4 InnerShaderParam;
}
