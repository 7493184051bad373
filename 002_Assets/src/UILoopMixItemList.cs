/*
 * Puts a LoopMixItemList on this GameObject and lets it drive the UIScrollView here, finding that
 * scroll view or adding one if it is missing. Update, SetFocusIndex and Refresh pass their calls
 * to the list, and they do nothing before Initialize or after Uninitialize.
 */
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class UILoopMixItemList : MonoBehaviour
{
    public MixItemSV.ArrangeDirection Direction;

    /// <summary>
    /// item之间的间隔
    /// </summary>
    public float ItemPadding = 10;

    LoopMixItemList _scrollView;
    public LoopMixItemList ScrollView
    {
        get {
            return _scrollView;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Initialize()
    {
        var scrollView = gameObject.ExtGetComponent<UIScrollView>();
        if (scrollView == null) scrollView = gameObject.ExtAddComponent<UIScrollView>();
        // The list is created only once and then reused, but its Initialize runs again on every
        // call. The values 300 and 50 go in the slots that UIMixItemSV fills with ItemWidth and
        // ItemHeight.
        if (_scrollView == null)
            _scrollView = new LoopMixItemList();
        _scrollView.Initialize(Direction, scrollView, 300, 50, ItemPadding);
    }
    /// <summary>
    /// 反初始化
    /// </summary>
    public void Uninitialize()
    {
        if (_scrollView != null)
        {
            _scrollView.Uninitialize();
            // Once the list is set to null, Update stops driving it, and the next Initialize
            // builds a new one.
            _scrollView = null;
        }
    }

    void Update()
    {
        if (_scrollView != null)
        {
            _scrollView.Update();
        }
    }

    /// <summary>
    /// 聚焦到目标元素的节点
    /// </summary>
    /// <param name="index"></param>
    public void SetFocusIndex(int index)
    {
        if (_scrollView != null)
            _scrollView.FocusIndex(index);
    }

    /// <summary>
    /// 刷新
    /// </summary>
    internal void Refresh()
    {
        if (_scrollView != null)
            _scrollView.Refresh();
    }
}
