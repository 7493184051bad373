/*
 * Keeps a static, reference-counted registry of which channels are in use. Active channels are
 * packed into the front of a fixed pool of eight entries, so each active channel has a compact
 * slot number. AddRef gives a channel the next free slot on its first reference. When a channel's
 * count reaches zero, ReleaseRef shifts the later channels down one slot and moves the freed entry
 * to the end. GetCosmoID turns a channel's slot into a float id.
 */
using Base.Async;
using System.Collections.Generic;
using UnityEngine;
using Game;

/// <summary>
/// 追光通道信息
/// </summary>
public class CosmoChannelInfo
{
    /// <summary>
    /// 通道编号
    /// </summary>
    public SetCosmoID.Channel channel;
    /// <summary>
    /// 引用计数
    /// </summary>
    public int references;

    /// <summary>
    /// 通道信息表，按照引用计数从大到小排序
    /// </summary>
    public static List<CosmoChannelInfo> infoList;
    /// <summary>
    /// 通道索引映射表
    /// </summary>
    public static int[] indexMap;

    static CosmoChannelInfo()
    {
        infoList = new List<CosmoChannelInfo>();
        // indexMap maps a channel number to its slot in infoList, with -1 meaning no slot. Eight
        // map entries and eight preallocated infos let slots be reused rather than allocated.
        indexMap = new int[8];
        for (int i = 0; i < indexMap.Length; ++i)
        {
            indexMap[i] = -1;
            infoList.Add(new CosmoChannelInfo());
        }
    }

    /// <summary>
    /// 通道数
    /// </summary>
    public static int Count
    {
        get;
        private set;
    }

    /// <summary>
    /// 增加引用
    /// </summary>
    /// <param name="channel"></param>
    public static void AddRef(SetCosmoID.Channel channel)
    {
        int index = indexMap[(int)channel];
        if (index != -1)
        {
            ++infoList[index].references;
            return;
        }
        // On the first reference, the entry at slot Count is taken, since it is the first unused
        // one.
        CosmoChannelInfo info = infoList[Count];
        info.channel = channel;
        indexMap[(int)channel] = Count;
        ++info.references;
        ++Count;
    }
    /// <summary>
    /// 释放引用
    /// </summary>
    /// <param name="channel"></param>
    public static void ReleaseRef(SetCosmoID.Channel channel)
    {
        int index = indexMap[(int)channel];
        if (index == -1 || index >= indexMap.Length)
        {
            return;
        }
        CosmoChannelInfo info = infoList[index];
        --info.references;
        if (info.references > 0)
        {
            return;
        }
        // Each later active channel moves down one slot to match the RemoveAt below. For example,
        // releasing slot 1 of three moves the channel in slot 2 to slot 1.
        for (int i = index + 1; i < Count; ++i)
        {
            indexMap[(int)infoList[i].channel] = i - 1;
        }
        if (index <= infoList.Count && index >= 0)
        {
            infoList.RemoveAt(index);
        }

        // The freed entry is re-added at the end, so infoList keeps eight entries for later reuse.
        infoList.Add(info);
        indexMap[(int)channel] = -1;
        info.references = 0;
        --Count;
    }

    /// <summary>
    /// 获取追光ID
    /// </summary>
    /// <param name="channel"></param>
    /// <returns></returns>
    public static float GetCosmoID(SetCosmoID.Channel channel)
    {
        int index = indexMap[(int)channel];
        if (index == -1)
        {
            return 0;
        }
        // Slot 0 gives 0.1 and slot 2 gives 0.3, while a channel with no slot gets 0.
        return (index + 1) * 0.1f;
    }
}
