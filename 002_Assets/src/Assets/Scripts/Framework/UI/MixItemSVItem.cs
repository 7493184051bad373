using System;
using UnityEngine;
using XLua;
using Assets.Scripts.Framework.UI;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// Base entry record for the mixed-size lists. The base returns zero for both center and size,
    /// so a subclass must override them for real layout.
    /// </summary>
    [Hotfix]
    [LuaCallCSharp]
    public class MixItemSVItem
    {
        /// <summary>
        /// 滑动对象
        /// </summary>
        public GameObject Node;
        /// <summary>
        /// 宽度
        /// </summary>
        public UIWidget Widget;

        /// <summary>
        /// 索引
        /// </summary>
        public int DataIndex = 0;

        /// <summary>
        /// prefab创建信息
        /// </summary>
        public UIPrefabClass TargetPrefabClass = null;

        /// <summary>
        /// 获取位置偏移量
        /// </summary>
        /// <returns></returns>
        public virtual Vector2 GetItemCenter()
        {
            // Zero offset from the node's position.
            return Vector2.zero;
        }
        /// <summary>
        /// 获取尺寸
        /// </summary>
        /// <returns></returns>
        public virtual Vector2 GetItemSize()
        {
            return Vector2.zero;
        }
    }
}

/// <summary>
/// Lua用的item
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class MixItemSVItemForLua : MixItemSVItem
{
    /// <summary>
    /// When a callback is set it wins over the stored bounds, so scripts can compute the values
    /// live and SetBounds can pass fixed ones.
    /// </summary>
    private Func<Vector2> _getCenterCallback;
    private Func<Vector2> _getSizeCallback;
    private Vector2 _center;
    private Vector2 _size;
    /// <summary>
    /// 对应的配置信息
    /// </summary>
    public LuaTable LuaPrefabClass;

    /// <summary>
    /// 设置配置信息
    /// </summary>
    /// <param name="prefab"></param>
    public void SetLuaPrefabClass(LuaTable prefab)
    {
        LuaPrefabClass = prefab;
    }

    /// <summary>
    /// 设置回调
    /// </summary>
    /// <param name="centerCallback"></param>
    /// <param name="sizeCallback"></param>
    public void SetCallback(Func<Vector2> centerCallback, Func<Vector2> sizeCallback)
    {
        _getCenterCallback = centerCallback;
        _getSizeCallback = sizeCallback;
    }

    /// <summary>
    /// 设置边界数据
    /// </summary>
    /// <param name="center"></param>
    /// <param name="size"></param>
    public void SetBounds(Vector2 center, Vector2 size)
    {
        _center = center;
        _size = size;
    }

    /// <summary>
    /// 获取位置偏移量
    /// </summary>
    /// <returns></returns>
    public override Vector2 GetItemCenter()
    {
        // A callback set through SetCallback overrides any value given to SetBounds, and it is
        // asked again on every call.
        if (_getCenterCallback != null)
            return _getCenterCallback();
        return _center;
    }
    /// <summary>
    /// 获取尺寸
    /// </summary>
    /// <returns></returns>
    public override Vector2 GetItemSize()
    {
        // Same rule as the center: the callback takes priority and the stored size is only the
        // fallback.
        if (_getSizeCallback != null)
            return _getSizeCallback();
        return _size;
    }
}
