/*
 * Wraps a MixItemSV list controller in a component. Initialize finds or adds the UIScrollView on
 * the same GameObject, subscribes four relay handlers to its drag events, and builds the
 * controller from the inspector fields. Each public wrapper passes its call to the controller, or
 * does nothing and returns 0 or null while there is none, that is before Initialize or after
 * UnInitialize. Update drives the controller every frame. Outside code gets drag events only
 * through the delegates stored by SetScrollViewDragDelegate, so those delegates can be swapped
 * without subscribing to the scroll view again.
 */
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class UIMixItemSV : MonoBehaviour
{
    /// <summary>
    /// 布局方向
    /// </summary>
    public MixItemSV.ArrangeDirection Direction;
    /// <summary>
    /// 单位宽度
    /// </summary>
    public float ItemWidth = 100;
    /// <summary>
    /// 单位高度
    /// </summary>
    public float ItemHeight = 80;

    /// <summary>
    /// item是否表示尺寸是可变的
    /// </summary>
    public bool IsFreeSizeItem = false;

    /// <summary>
    /// item之间的间隔
    /// </summary>
    public float ItemPadding = 10;

    /// <summary>
    /// The concrete type is fixed by the first Initialize: a LoopMixItemList when IsFreeSizeItem is
    /// set, otherwise a plain MixItemSV. Later Initialize calls reuse it even if IsFreeSizeItem has
    /// changed, until UnInitialize clears it.
    /// </summary>
    MixItemSV _mixItemSV;

    UIScrollView _scrollView;
    /// <summary>
    /// These are the callers' drag callbacks, relayed by the Handle methods. Any of them may be
    /// null, and then that event is dropped.
    /// </summary>
    UIScrollView.OnDragNotification _onDragStarted;
    UIScrollView.OnDragNotification _onMomentumMove;
    UIScrollView.OnDragNotification _onDragFinished;
    UIScrollView.OnDragToBound _onDragToBound;

    float _updateDelayTime;

    /// <summary>
    /// 首个元素(Item的GameObject中心点是屏幕的起点)
    /// </summary>
    public MixItemSVItem FirstItem { get { return _mixItemSV != null ? _mixItemSV.FirstItem : null; } }
    /// <summary>
    /// 末尾元素(Item的GameObject中心点是屏幕的起点)
    /// </summary>
    public MixItemSVItem LastItem { get { return _mixItemSV != null ? _mixItemSV.LastItem : null; } }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Initialize()
    {
        _scrollView = gameObject.ExtGetComponent<UIScrollView>();
        if (_scrollView == null) _scrollView = gameObject.ExtAddComponent<UIScrollView>();

        if (_scrollView != null)
        {
            // The scroll view calls the private relay handlers, not the callers' delegates, so
            // SetScrollViewDragDelegate works whether it is called before or after Initialize.
            // Each call to Initialize adds another subscription, so it should run once per
            // UnInitialize, or the handlers fire more than once.
            _scrollView.onDragStarted += HandleDragStarted;
            _scrollView.onMomentumMove += HandleonMomentumMove;
            _scrollView.onDragFinished += HandleonDragFinished;
            _scrollView.onDragToBound += HandleOnDragToBound;
        }

        if (_mixItemSV == null)
            _mixItemSV = IsFreeSizeItem ? new LoopMixItemList() : new MixItemSV();
        // This runs on a reused controller too, with the current Direction, sizes and padding.
        _mixItemSV.Initialize(Direction, _scrollView, ItemWidth, ItemHeight, ItemPadding);
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    public void UnInitialize()
    {
        if (_mixItemSV != null)
        {
            // The controller is shut down before the scroll view handlers are removed.
            _mixItemSV.Uninitialize();
            _mixItemSV = null;
        }

        if (_scrollView != null)
        {
            _scrollView.onDragStarted -= HandleDragStarted;
            _scrollView.onMomentumMove -= HandleonMomentumMove;
            _scrollView.onDragFinished -= HandleonDragFinished;
            _scrollView.onDragToBound -= HandleOnDragToBound;
            _scrollView = null;
        }
        // Only three delegates are cleared here. A later Initialize relays drag start, momentum
        // and finish again only after SetScrollViewDragDelegate supplies them anew.
        _onDragStarted = null;
        _onMomentumMove = null;
        _onDragFinished = null;
    }

    /// <summary>
    /// 获取SVmixitem数据
    /// </summary>
    /// <returns></returns>
    public MixItemSV GetMixItemSV()
    {
        return _mixItemSV;
    }

    /// <summary>
    /// 设置ScrollView提供给外部使用的拖动事件
    /// </summary>
    /// <param name="onDragStarted">拖动开始</param>
    /// <param name="onMomentumMove">拖动过程</param>
    /// <param name="onDragFinished">拖动结束</param>
    public void SetScrollViewDragDelegate(
    		UIScrollView.OnDragNotification onDragStarted, 
    		UIScrollView.OnDragNotification onMomentumMove,
    		UIScrollView.OnDragNotification onDragFinished,
    		UIScrollView.OnDragToBound onDragToBound)
    {
        // All four are replaced at once. Passing null for any of them silences that event.
        _onDragStarted = onDragStarted;
        _onMomentumMove = onMomentumMove;
        _onDragFinished = onDragFinished;
        _onDragToBound = onDragToBound;
    }

    private void HandleDragStarted()
    {
        if (_onDragStarted != null)
        {
            _onDragStarted();
        }
    }

    private void HandleonMomentumMove()
    {
        if (_onMomentumMove != null)
        {
            _onMomentumMove();
        }
    }

    private void HandleonDragFinished()
    {
        if (_onDragFinished != null)
        {
            _onDragFinished();
        }
    }

    private void HandleOnDragToBound(Vector3 constraint)
    {
        if (_onDragToBound != null)
        {
            _onDragToBound(constraint);
        }
    }

    /// <summary>
    /// 注册滚动区域超出界限事件
    /// </summary>
    /// <param name="func">超出收取事件</param>
    public void RegisterOnDragToBound(UIScrollView.OnDragToBound func)
    {
        // This looks up the component again instead of using _scrollView, and never adds one. It
        // assigns rather than adds, so it replaces whatever onDragToBound held, including the
        // HandleOnDragToBound subscription made by Initialize.
        UIScrollView scrollView = gameObject.ExtGetComponent<UIScrollView>();
        if (scrollView != null)
        {
            scrollView.onDragToBound = func;
        }
    }

    void Update()
    {
        // Without a controller there is nothing to drive, so frames before Initialize are skipped.
        if (_mixItemSV == null)
        {
            return;
        }
        _mixItemSV.Update();
    }

    /// <summary>
    /// 刷新指定下标的item
    /// </summary>
    /// <param name="i"></param>
    public void RefreshItemByIndex(int i)
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.RefreshItemByIndex(i);
        }
    }

    /// <summary>
    /// 小果冻
    /// </summary>
    public void RestrictWithinBounds()
    {
        if (_mixItemSV != null)
        {
            // Same as calling RestrictWithinBounds(false).
            _mixItemSV.RestrictWithinBounds(false);
        }
    }

    /// <summary>
    /// 清除所有item及其资源
    /// </summary>
    public void ClearAllItem()
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.ClearAllItem();
        }
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="count">数据总数</param>
    /// <param name="handleCreate">创建完之后对Item的处理函数</param>
    /// <param name="handleRefresh">用于更新可视元素的回调</param>
    public void SetData(int count, MixItemSV.DelegateCreateItem handleCreate, MixItemSV.DelegateRefreshItem handleRefresh, MixItemSV.DelegateDestroyItem handleDestroy)
    {
        if (_mixItemSV != null)
        {
            // Calls made before Initialize are dropped silently, so Initialize must come first.
            _mixItemSV.SetData(count, handleCreate, handleRefresh, handleDestroy);
        }
    }

    /// <summary>
    /// 剔除dataIndex之后的Item
    /// </summary>
    /// <param name="dataIndex"></param>
    public void RemoveItemsAfterDataIndex(int dataIndex)
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.RemoveItemsAfterDataIndex(dataIndex);
        }
    }

    /// <summary>
    /// 聚焦到目标元素的节点
    /// </summary>
    /// <param name="index"></param>
    public void SetFocusIndex(int index)
    {
        // Behaves exactly like FocusIndex below.
        if (_mixItemSV != null)
            _mixItemSV.FocusIndex(index);
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh()
    {
        if (_mixItemSV != null)
            _mixItemSV.Refresh();
    }

    /// <summary>
    /// 设置显示个数，用于无限循环列表
    /// </summary>
    public void SetCount(int count)
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.SetCount(count);
        }
    }

    /// <summary>
    /// 验证
    /// </summary>
    public void Validate()
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.Validate();
        }
    }

    /// <summary>
    /// 获取所有生成的item的数量
    /// </summary>
    /// <returns></returns>
    public int GetAllItemsCount()
    {
        if (_mixItemSV != null)
        {
            // This counts the item objects that were generated, which can differ from the data
            // total returned by GetDataCount.
            return _mixItemSV.GetAllItems().Count;
        }
        return 0;
    }

    /// <summary>
    /// 设置布局方向，目前仅支持 横向 和 纵向
    /// </summary>
    public void SetDirection(MixItemSV.ArrangeDirection direction)
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.SetDirection(direction);
        }
    }

    /// <summary>
    /// 聚焦到目标元素的节点
    /// </summary>
    /// <param name="index"></param>
    public void FocusIndex( int index)
    {
        if (_mixItemSV != null)
            _mixItemSV.FocusIndex(index);
    }

    /// <summary>
    /// 小果冻
    /// </summary>
    public void RestrictWithinBounds(bool isReversePivot)
    {
        if (_mixItemSV != null)
        {
            _mixItemSV.RestrictWithinBounds(isReversePivot);
        }
    }

    /// <summary>
    /// 根据index获取item
    /// </summary>
    /// <param name="idx"></param>
    /// <returns></returns>
    public MixItemSVItem GetItemByIndex(int idx)
    {
        if (_mixItemSV != null)
        {
            return _mixItemSV.GetItemByIndex(idx);
        }
        return null;
    }

    /// <summary>
    /// 获取数据数量
    /// </summary>
    /// <returns></returns>
    public int GetDataCount()
    {
        if (_mixItemSV != null)
        {
            return _mixItemSV.DataCount;
        }
        return 0;
    }

    /// <summary>
    /// 获取所有生成的item
    /// </summary>
    /// <returns></returns>
    public ListView<MixItemSVItem> GetAllItems()
    {
        if (_mixItemSV != null)
        {
            return _mixItemSV.GetAllItems();
        }
        // Returns null rather than an empty list, so callers must check for it.
        return null;
    }

    /// <summary>
    /// Returns the same object as GetMixItemSV.
    /// </summary>
    public MixItemSV GetControl()
    {
        return _mixItemSV;
    }
}
