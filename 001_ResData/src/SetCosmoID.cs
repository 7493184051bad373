/*
 * Per-object component that enables the effect keyword on its child renderers' materials and holds
 * one reference on its chosen channel in CosmoChannelInfo. Each frame it writes that channel's id
 * to _CosmoID. lastChannel stores the channel currently referenced, or -1 for none, which makes
 * AddRef and ReleaseRef count only once. That covers both Start and OnEnable running, or OnDisable
 * followed by OnDestroy. Update moves the reference when channel changes at runtime.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 设置追光ID
/// </summary>
public class SetCosmoID : MonoBehaviour
{
    /// <summary>
    /// 使用的材质
    /// </summary>
    private List<Material> mats = new List<Material>();

    /// <summary>
    /// 追光通道
    /// </summary>
    public Channel channel;

    /// <summary>
    /// 上次使用的追光通道，用于优化，防止重复引用和释放
    /// </summary>
    int lastChannel = -1;

    private void Start()
    {
        InitMats();
        EnableCosmo(true);
        AddRef();
    }

    private void OnEnable()
    {
        InitMats();
        EnableCosmo(true);
        AddRef();
    }

    private void OnDisable()
    {
        EnableCosmo(false);
        ReleaseRef();
        mats.Clear();
    }

    private void OnDestroy()
    {
        EnableCosmo(false);
        ReleaseRef();
        mats.Clear();
    }

    /// <summary>
    /// 初始化材质
    /// </summary>
    private void InitMats()
    {
        mats.Clear();

        Renderer[] rs = GetComponentsInChildren<Renderer>();
        foreach (Renderer r in rs)
        {
            // Renderers with no shared material or shader are skipped.
            if (r.sharedMaterial == null || r.sharedMaterial.shader == null)
            {
                continue;
            }
            // Reading r.material gives this renderer its own material instance, so keyword and
            // _CosmoID changes do not reach other objects sharing the asset.
            mats.Add(r.material);
        }
    }

    /// <summary>
    /// 开启或关闭追光效果
    /// </summary>
    /// <param name="enable"></param>
    private void EnableCosmo(bool enable)
    {
        for (int i = 0; i < mats.Count; ++i)
        {
            Material m = mats[i];
            if (m == null)
            {
                continue;
            }
            if (enable)
            {
                m.EnableKeyword("_COSMO_EFFECT_ON");
            }
            else
            {
                m.DisableKeyword("_COSMO_EFFECT_ON");
            }
        }
    }

    private void AddRef()
    {
        if (lastChannel == (int)channel)
        {
            return;
        }

        lastChannel = (int)channel;
        CosmoChannelInfo.AddRef(channel);
    }

    private void ReleaseRef()
    {
        if (lastChannel == -1)
        {
            return;
        }

        lastChannel = -1;
        CosmoChannelInfo.ReleaseRef(channel);
    }

    private void Update()
    {
        // Nothing happens until a reference is held and at least one material was found.
        if (lastChannel == -1 || mats == null || mats.Count == 0)
        {
            return;
        }
        if (lastChannel != (int)channel)
        {
            // The old channel is released before the new one is added, so its slot is freed first.
            CosmoChannelInfo.ReleaseRef((Channel)lastChannel);
            CosmoChannelInfo.AddRef(channel);
            lastChannel = (int)channel;
        }

        // The id is 0 if the channel is unregistered. For example, a channel in slot 1 writes 0.2.
        var id = CosmoChannelInfo.GetCosmoID(channel);

        for (int i = 0; i < mats.Count; ++i)
        {
            Material m = mats[i];
            if (m != null)
            {
                m.SetFloat("_CosmoID", id);
            }
        }
    }

    /// <summary>
    /// 追光通道编号
    /// </summary>
    public enum Channel
    {
        /// <summary>
        /// These values index indexMap and channelArray, which hold eight entries each, so every
        /// value must stay below 8.
        /// </summary>
        Channel0 = 0,
        Channel1 = 1,
        Channel2 = 2,
    };
}
