/*
 * Keeps a scrolling list on a UIScrollView holding only the items near the panel's visible clip
 * area, while the owner supplies a data count and callbacks that create, fill and destroy item
 * objects. Initialize binds the scroll view and its UIPanel and sets the axis and pivot from the
 * arrangement direction. SetData stores the count and callbacks, then builds items and snaps the
 * content into bounds. Each Update calls Validate, which runs up to four passes of
 * CheckCreateItem; each pass may add or drop one item at each end of the list, placing new items
 * next to their neighbour through AddToFront or AddToBack. _itemsList is kept in ascending
 * DataIndex order with FirstItem at its head and LastItem at its tail, and each method that adds
 * or removes items updates those two references to match.
 */
using Assets.Plugins.Common;
using Common.Utils;
using UnityEngine;
using System;


namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// Has no Unity base class, so nothing calls Update automatically; the owner must call it every
    /// frame, after Initialize and SetData.
    /// </summary>
    public class MixItemSV
    {
        /// <summary>
        /// 排列方式
        /// </summary>
        public enum ArrangeDirection
        {
            Left_to_Right,
            Right_to_Left,
            Up_to_Down,
            Down_to_Up,
        }

        ///<summary>
        /// 委托.依照index返回Item
        ///</summary>
        public delegate MixItemSVItem DelegateCreateItem(int index);
        ///<summary>
        /// 委托.设置Item的数据值
        ///</summary>
        public delegate void DelegateRefreshItem(MixItemSVItem item, int index);
        ///<summary>
        /// 委托.销毁Item
        ///</summary>
        public delegate void DelegateDestroyItem(MixItemSVItem item);

        /// <summary>
        /// Only a default; Initialize overwrites it through SetDirection.
        /// </summary>
        protected ArrangeDirection _direction = ArrangeDirection.Up_to_Down;
        /// <summary>
        /// When true, SetDirection pins the content to the edge opposite the one the arrangement
        /// starts from.
        /// </summary>
        protected bool _isReversePivot;

        protected UIScrollView _scrollView = null;

        /// <summary>
        /// Fallback size used by GetItemSize for every item unless a subclass overrides it; the
        /// padding is the gap added between neighbouring items.
        /// </summary>
        protected float _itemWidth = 100;
        protected float _itemHeight = 50;
        protected float _itemPadding = 0;

        /// <summary>
        /// Distance an end item must move past the padded panel boundary before it is destroyed.
        /// The gap between the create edge and the delete edge stops an item being made and
        /// destroyed on alternate frames. Example: with MaxY 400 and threshold 200, a front item
        /// that grows upward is only deleted once its y passes 600.
        /// </summary>
        public float DeleteItemThreshold = 200;

        protected DelegateCreateItem _itemCreateDelegate = null;
        protected DelegateRefreshItem _itemRefreshDelegate = null;
        protected DelegateDestroyItem _itemDestroyDelegate = null;

        protected int _dataCount = 0;

       
        /// <summary>
        /// Ordered like the data: front creation inserts at position 0 and back creation appends,
        /// so DataIndex rises from head to tail.
        /// </summary>
        protected ListView<MixItemSVItem> _itemsList = new ListView<MixItemSVItem>();

        public MixItemSVItem FirstItem = null;
        public MixItemSVItem LastItem = null;
        

        /// <summary>
        /// Read by GetPanelBoundary without a null check, so Initialize must have set it before
        /// Validate or CheckCreateItem runs.
        /// </summary>
        private UIPanel _cachedPanel;

        /// <summary>
        /// Time in realtimeSinceStartup seconds, refreshed whenever data is set or refreshed and on
        /// every frame while the user is dragging.
        /// </summary>
        protected float _lastDragTime = 0f;

        public int DataCount
        {
            get
            {
                return _dataCount;
            }
        }

        //合并原来的ItemUtility中的ItemList过来。
        public ListView<MixItemSVItem> ItemList
        {
            get
            {
                return _itemsList;
            }
        }


        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void Initialize( ArrangeDirection direction, UIScrollView scrollView, float itemWidth, float itemHeight, float itemPadding)
        {
            _scrollView = scrollView;

            _itemWidth = itemWidth;
            _itemHeight = itemHeight;
            _itemPadding = itemPadding;

            if (_scrollView != null)
            {
                // Turns off the scroll view's smooth drag start for this list.
                _scrollView.smoothDragStart = false;
                // The clip rectangle of this panel is the visible area that every create and
                // delete decision is measured against.
                _cachedPanel = _scrollView.ExtGetComponent<UIPanel>();
            }


            // Runs after _scrollView is set, because SetDirection only configures movement and
            // pivot when a scroll view is present.
            SetDirection(direction);
        }


        public virtual void Uninitialize()
        {
            // References are dropped first; ClearAllItem does not use them, and it still invokes
            // the destroy callback for each item.
            _cachedPanel = null;

            _scrollView = null;

            ClearAllItem();
        }


        /// <summary>
        /// 清理掉当前存在的所有Item
        /// </summary>
        public  void ClearAllItem()
        {
            if (_itemsList != null)
            {
                // Each item goes through the destroy callback before the list is emptied; the
                // callbacks and data count remain for later reuse.
                for (int i = 0; i < _itemsList.Count; i++)
                {
                    MixItemSVItem item = _itemsList[i];
                    DestroyItem(item);
                }

                _itemsList.Clear();
            }
            // Nulling both ends makes the next Validate reseed the list through CreateLastItem.
            FirstItem = LastItem = null;
        }

        /// <summary>
        /// 依照index索引检索对应的Item
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public virtual MixItemSVItem GetItemByIndex(int index)
        {
            // Linear search over the items that exist, so any index outside the built window
            // returns null.
            for (int i = 0; i < _itemsList.Count; i++)
            {
                MixItemSVItem item = _itemsList[i];
                if (item != null && item.DataIndex == index)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 设置排版方式
        /// </summary>
        /// <param name="direction"></param>
        public virtual void SetDirection(ArrangeDirection direction)
        {
            _direction = direction;
            if( _scrollView != null)
            {
                // Picks the scroll axis and the content pivot. Example: Up_to_Down without reverse
                // pivot gives vertical movement with the Top pivot, so content anchors to the top
                // edge.
                switch (_direction)
                {
                    case ArrangeDirection.Left_to_Right:
                        _scrollView.movement = UIScrollView.Movement.Horizontal;
                        _scrollView.contentPivot = _isReversePivot ? UIWidget.Pivot.Right : UIWidget.Pivot.Left;
                        break;
                    case ArrangeDirection.Right_to_Left:
                        _scrollView.movement = UIScrollView.Movement.Horizontal;
                        _scrollView.contentPivot = _isReversePivot ? UIWidget.Pivot.Left : UIWidget.Pivot.Right;
                        break;
                    case ArrangeDirection.Up_to_Down:
                        _scrollView.movement = UIScrollView.Movement.Vertical;
                        _scrollView.contentPivot = _isReversePivot ? UIWidget.Pivot.Bottom : UIWidget.Pivot.Top;
                        break;
                    case ArrangeDirection.Down_to_Up:
                        _scrollView.movement = UIScrollView.Movement.Vertical;
                        _scrollView.contentPivot = _isReversePivot ? UIWidget.Pivot.Top : UIWidget.Pivot.Bottom;
                        break;
                }
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="itemCount"></param>
        public virtual void SetData(int itemCount, DelegateCreateItem createItemCallback, DelegateRefreshItem refreshItemCallback, DelegateDestroyItem destroyItemCallback)
        {
            _dataCount = itemCount;
            _itemCreateDelegate = createItemCallback;
            _itemRefreshDelegate = refreshItemCallback;
            _itemDestroyDelegate = destroyItemCallback;
            if (_scrollView == null)
            {
                // Only logs; the callbacks are still stored, and Validate then returns early
                // because there is no scroll view.
                Debug.LogError("MixItemSV.Init 有属性设置错误中赋值");
            }
            _lastDragTime = Time.realtimeSinceStartup;
            // Items are built first so RestrictWithinBounds snaps against real content rather than
            // an empty panel.
            Validate();
            RestrictWithinBounds();
        }

        public ListView<MixItemSVItem> GetAllItems()
        {
            return _itemsList;
        }

        /// <summary>
        /// 设置数量
        /// </summary>
        /// <param name="count"></param>
        public virtual void SetCount(int count)
        {
            // Only changes the count: no item is created or removed here. The next Validate grows
            // toward a larger count, and Refresh renumbers or drops items past a smaller one.
            _dataCount = count;
            _lastDragTime = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// 限制MixItemSV中的ListView组件的显示游标范围到Item集合的范围内
        /// </summary>
        public virtual void RestrictWithinBounds(bool isReversePivot = false)
        {
            if (_scrollView == null)
            { return; }
            // Restriction and reset are then applied only along the axis the list scrolls on.
            bool isVertical = _scrollView.movement == UIScrollView.Movement.Vertical;
            
            if (isReversePivot)
            {
                // The pivot is flipped just for the restrict and reset, then restored, so the
                // pivot chosen by SetDirection stays in effect afterward.
                var originPivot = _scrollView.contentPivot;
                var reversePivot = originPivot.GetReversePivot(isVertical);
                _scrollView.contentPivot = reversePivot;
                _scrollView.RestrictWithinBounds(true, !isVertical, isVertical);
                _scrollView.ResetPosition();
                _scrollView.contentPivot = originPivot;
            }
            else
            {
                _scrollView.RestrictWithinBounds(true, !isVertical, isVertical);
                _scrollView.ResetPosition();
            }
        }

        ///<summary>
        ///设置位置。依照index确定位置
        ///</summary>
        public virtual void FocusIndex(int index)
        {
            // Indices outside the data range are ignored.
            if (index < 0 || index >= _dataCount)
            { return; }
            // Does nothing while no items exist; Validate must have seeded the list first.
            if (FirstItem == null || LastItem == null || _itemsList == null)
            { return; }

            // 没有超过屏幕的话，不动MixItemSV的位置信息。单纯刷新View信息
            if (_dataCount <= _itemsList.Count || (index >= FirstItem.DataIndex && index <= LastItem.DataIndex))
            {
                // Refreshes in place without moving content; if no built item carries that index,
                // GetItemByIndex returns null and nothing happens.
                RefreshItemByIndex(index);
            }
            else
            {
                // Drops the whole window and reseeds a single item at the target index; the
                // following Validate passes build its neighbours around it.
                ClearAllItem();
                // 这里需要反向排列创建Item才能正确显示。
                CreateLastItem(index);
            }
        }

        public void CreateLastItem(int index = -1)
        {
            // With no data, nothing is created and the list stays empty.
            if (_dataCount <= 0)
            { return; }
            // Seeds from the given data index, else from the last data entry.
            int lastItemIndex = index >= 0 ? index : _dataCount - 1;
            var item = CreateItem(lastItemIndex);
            if (item != null)
            {
                RefreshItem(item, lastItemIndex);
                // The seed is both ends at once, so later front and back growth both start from
                // it.
                LastItem = FirstItem = item;
                _itemsList.Add(item);
            }
            // A null from the create callback leaves the list empty, so the next CheckCreateItem
            // pass tries to seed again.
            if (item == null)
            { return; }

            var itemSize = FirstItem.GetItemSize();
            RectBoundary panelBoundary = GetPanelBoundary();
            Vector3 newPosition = Vector3.zero;
            if (_scrollView.movement == UIScrollView.Movement.Vertical)
            {
                if (_direction == ArrangeDirection.Up_to_Down)
                {
                    newPosition = new Vector3(0, panelBoundary.MinY + itemSize.y);
                }
                else
                {
                    newPosition = new Vector3(0, panelBoundary.MaxY);
                }
            }
            else
            {
                if (_direction == ArrangeDirection.Left_to_Right)
                {
                    newPosition = new Vector3(panelBoundary.MaxX - itemSize.x * 0.5f, 0);
                }
                else
                {
                    newPosition = new Vector3(panelBoundary.MinX + itemSize.x * 0.5f, 0);
                }
            }

            // The seed sits at the content origin, and every other item is placed relative to it
            // by AddToFront and AddToBack.
            FirstItem.Node.transform.localPosition = Vector3.zero;
        }

        /// <summary>
        /// 刷新指定的Item
        /// </summary>
        /// <param name="index"></param>
        public virtual void RefreshItemByIndex(int index)
        {
            // Works only for items that exist; it does not create or focus an item.
            var item = GetItemByIndex(index);
            if (item != null)
            {
                RefreshItem(item, item.DataIndex);
            }
        }

        /// <summary>
        /// 刷新最后一个Item
        /// </summary>
        public virtual void RefreshLastItem()
        {
            // Both ends are checked, so an empty list makes this a no-op; RefreshFirstItem below
            // uses the same guard.
            if (LastItem == null || FirstItem == null)
            { return; }
            RefreshItem(LastItem, LastItem.DataIndex);
        }

        /// <summary>
        /// 刷新第一个Item
        /// </summary>
        public virtual void RefreshFirstItem()
        {
            if (LastItem == null || FirstItem == null)
            { return; }
            RefreshItem(FirstItem, FirstItem.DataIndex);
        }

        /// <summary>
        /// 删除大于DataIndex的Item
        /// </summary>
        /// <param name="dataIndex"></param>
        public virtual void RemoveItemsAfterDataIndex(int dataIndex)
        {
            // Finds the list position holding dataIndex. If no item has that index, nothing is
            // removed.
            int removeStartIndex = -1;
            for (int i = 0; i < _itemsList.Count; i++)
            {
                if (_itemsList[i].DataIndex == dataIndex)
                {
                    removeStartIndex = i;
                    break;
                }
            }
            if (removeStartIndex != -1)
            {
                // Walks backward from the tail so that RemoveAt does not shift positions still to
                // be visited. Example: items 5 to 9 and dataIndex 7 destroy 9 then 8, leaving 7 as
                // LastItem; FirstItem is left as it is.
                for (int i = _itemsList.Count - 1; i > removeStartIndex; i--)
                {
                    DestroyItem(_itemsList[i]);
                    _itemsList.RemoveAt(i);
                }
                LastItem = _itemsList[removeStartIndex];
            }
        }

        /// <summary>
        /// 刷新所有的Item
        /// </summary>
        public virtual void Refresh()
        {
            // With no items built there is nothing to renumber, so it only builds fresh items.
            if (LastItem == null || FirstItem == null)
            {
                Validate();
                return;
            }
            // Renumbering is needed only when the count has shrunk below the tail's DataIndex.
            if (LastItem.DataIndex >= _dataCount)
            {
                int orderIndex = 0;
                while (orderIndex < _itemsList.Count)
                {
                    var item = _itemsList[orderIndex];

                    // The first branch gives the items the last N data indices, dropping items
                    // from the head while the computed index is negative. Example: count 3, six
                    // items, Down_to_Up: indices -3, -2 and -1 come out in turn and each head item
                    // is destroyed as the list shrinks, after which the three remaining items
                    // become 0, 1 and 2.
                    if (_dataCount > _itemsList.Count - 1 || _direction == ArrangeDirection.Right_to_Left || _direction == ArrangeDirection.Down_to_Up)
                    {
                        int reverseIndex = _dataCount - _itemsList.Count + orderIndex;
                        if (reverseIndex < 0)
                        {
                            DestroyItem(item);
                            _itemsList.Remove(item);
                            // Keeps FirstItem and LastItem on the current head and tail after a
                            // removal.
                            ResetFirstLastItem();
                            //orderIndex不做变化
                        }
                        else
                        {
                            item.DataIndex = reverseIndex;
                            orderIndex++;
                        }
                    }
                    else
                    {
                        // In the other branch each item takes its list position as its index, and
                        // items past the end of the data are removed. Example: count 3 with six
                        // items sets 0, 1 and 2, then destroys the three tail items one by one.
                        int rightIndex = orderIndex;
                        if (rightIndex > _dataCount - 1)
                        {
                            DestroyItem(item);
                            _itemsList.Remove(item);
                            ResetFirstLastItem();
                            //orderIndex不做变化
                        }
                        else
                        {
                            item.DataIndex = rightIndex;
                            orderIndex++;
                        }
                    }
                }
            }
              
            // Every remaining item is refilled through the refresh callback with its possibly new
            // index; positions are left unchanged.
            for (int i = 0; i < _itemsList.Count; i++)
            {
                MixItemSVItem item = _itemsList[i];
                RefreshItem(item, item.DataIndex);
            }

            _lastDragTime = Time.realtimeSinceStartup;
            Validate();
        }

        /// <summary>
        /// 验证Item位置 创建/删除Item
        /// </summary>
        public virtual void Update()
        {
            // Does nothing until Initialize has supplied a scroll view.
            if (_scrollView != null)
            {
                Validate();
                if (_scrollView.isDragging)
                {
                    _lastDragTime = Time.realtimeSinceStartup;
                }
            }
        }
        /// <summary>
        /// Null-guarded wrapper around IsPositionInPanel using the item node's local position.
        /// </summary>
        private bool IsItemVisible(MixItemSVItem item, UIPanel panel)
        {
            if (item == null || null == panel)
            { return false; }
            return IsPositionInPanel(item.Node.transform.localPosition, panel);
        }


        /// <summary>
        /// 验证列表显示范围中，应有Item的显示情况
        /// </summary>
        public void Validate()
        {
            // Skips all work when there is no data, no list or no scroll view.
            if (_dataCount <= 0 || _itemsList == null || _scrollView == null)
            { return; }

            int maxCount = 0;
            // At most four passes per call. A pass adds or removes at most one item at each end,
            // so filling a tall viewport from a single seed can take several frames.
            while (CheckCreateItem())
            {
                maxCount++;
                if (maxCount > 3)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// One pass: it may seed an empty list, then checks the front end and the back end once
        /// each; it returns true when anything was added or removed.
        /// </summary>
        public bool CheckCreateItem()
        {
            bool isChanged = false;

            var boundary = GetPanelBoundary();

            // An empty list is seeded at the last data index, and the window then grows toward
            // lower indices through front creation.
            if (_itemsList.Count == 0)
            {
                CreateLastItem();
            }

            bool isVertical = IsVertical();

            if (FirstItem != null)
            {
                //是否要往前添加 20->30 往NextItem数据加
                Vector3 firstItemPos = FirstItem.Node.transform.localPosition;
                // True when going outward from this end raises the coordinate, so the tests below
                // choose the panel edge that lies in the direction the list grows.
                bool isFrontAddition = CheckIsAddition(true);
                // Data index 0 has no predecessor, so a front item is only added while the head
                // index is above 0.
                if (FirstItem.DataIndex > 0)
                {
                    bool isNeedAppend = false;
                    if (isFrontAddition)
                    {
                        // A new front item is needed while the head has not yet reached the panel
                        // edge on its growing side. Example: Up_to_Down, head at y 300 and MaxY
                        // 400: the item with the next lower index is created above it.
                        if ((!isVertical && firstItemPos.x < boundary.MaxX) || (isVertical && firstItemPos.y < boundary.MaxY))
                        {
                            isNeedAppend = true;
                        }
                    }
                    else if (!isFrontAddition)
                    { 
                        if ((!isVertical && firstItemPos.x > boundary.MinX) || (isVertical && firstItemPos.y > boundary.MinY))
                        {
                            isNeedAppend = true;
                        }
                    }
                    if (isNeedAppend)
                    {
                        CreateItemToFront();
                        isChanged = true;
                    }
                }
                //是否要往前删除
                bool isNeedDelete = false;
                // The head is dropped once it has gone past that same edge by more than
                // DeleteItemThreshold.
                if (isFrontAddition)
                {
                    if ((!isVertical && firstItemPos.x > boundary.MaxX + DeleteItemThreshold) || (isVertical && firstItemPos.y > boundary.MaxY + DeleteItemThreshold))
                    {
                        isNeedDelete = true;
                    }
                }
                else if (!isFrontAddition)
                {
                    if ((!isVertical && firstItemPos.x < boundary.MinX - DeleteItemThreshold) || (isVertical && firstItemPos.y < boundary.MinY - DeleteItemThreshold))
                    {
                        isNeedDelete = true;
                    }
                }
                if (isNeedDelete)
                {
                    DeleteFrontItem();
                    isChanged = true;
                }
            }

            if (LastItem != null && LastItem.Node != null)
            {
                Vector3 lastItemPos = LastItem.Node.transform.localPosition;
                // Called with false, so it gives the opposite sign to the front end and the tail
                // grows away from the head.
                bool isFrontAddition = CheckIsAddition(false);
                // Only grows while data exists beyond the tail's index.
                if (LastItem.DataIndex < DataCount - 1)
                {
                    bool isNeedAppend = false;
                    if (isFrontAddition)
                    {
                        if ((!isVertical && lastItemPos.x < boundary.MaxX) || (isVertical && lastItemPos.y < boundary.MaxY))
                        {
                            isNeedAppend = true;
                        }
                    }
                    else if (!isFrontAddition)
                    {
                        if ((!isVertical && lastItemPos.x > boundary.MinX) || (isVertical && lastItemPos.y > boundary.MinY))
                        {
                            isNeedAppend = true;
                        }
                    }
                    if (isNeedAppend)
                    {
                        int itemIndex = LastItem.DataIndex + 1;
                        var item = CreateItem(itemIndex);
                        if (item != null)
                        {
                            RefreshItem(item, itemIndex);
                            // Positioned next to the old tail before LastItem and the list are
                            // updated, so the list order and positions stay in step.
                            AddToBack(LastItem, item);
                            LastItem = item;
                            _itemsList.Add(item);
                        }
                        // Marked changed even when the callback returned null; in that case only
                        // Validate's pass cap ends the loop.
                        isChanged = true;
                    }
                }
                bool isNeedDelete = false;
                if (isFrontAddition)
                {
                    if ((!isVertical && lastItemPos.x > boundary.MaxX + DeleteItemThreshold) || (isVertical && lastItemPos.y > boundary.MaxY + DeleteItemThreshold))
                    {
                        isNeedDelete = true;
                    }
                }
                else if (!isFrontAddition)
                {
                    if ((!isVertical && lastItemPos.x < boundary.MinX - DeleteItemThreshold) || (isVertical && lastItemPos.y < boundary.MinY - DeleteItemThreshold))
                    {
                        isNeedDelete = true;
                    }
                }
                if (isNeedDelete)
                {
                    // The tail is removed from the list before the destroy callback runs, and the
                    // new tail becomes LastItem.
                    _itemsList.Remove(LastItem);
                    DestroyItem(LastItem);
                    
                    if (_itemsList.Count > 0)
                    {
                        LastItem = _itemsList[_itemsList.Count - 1];
                    }
                    else
                    {
                        LastItem = null;
                    }
                    isChanged = true;
                }
            }

            return isChanged;
        }

        /// <summary>
        /// Scrollview的滑动是垂直滑动吗
        /// </summary>
        /// <returns></returns>
        private bool IsVertical()
        {
            return _scrollView.movement == UIScrollView.Movement.Vertical;
        }

        /// <summary>
        /// 前端添加Item
        /// </summary>
        private void CreateItemToFront()
        {
            // The new item takes the index just below the head and is inserted at position 0,
            // which keeps the list sorted.
            int itemIndex = FirstItem.DataIndex - 1;
            var item = CreateItem(itemIndex);
            if (item != null)
            {
                RefreshItem(item, itemIndex);
                AddToFront(FirstItem, item);
                FirstItem = item;
                _itemsList.Insert(0, item);
            }
        }

        /// <summary>
        /// 移除前端的Item
        /// </summary>
        private void DeleteFrontItem()
        {
            // Removes the head, runs the destroy callback, and moves FirstItem to the new head, or
            // to null if the list is empty.
            _itemsList.Remove(FirstItem);
            DestroyItem(FirstItem);
            if (_itemsList.Count > 0)
            {
                FirstItem = _itemsList[0];
            }
            else
            {
                FirstItem = null;
            }
        }

        /// <summary>
        /// 创建一个Item
        /// </summary>
        /// <returns>返回Item实例或者null,null表示创建失败</returns>
        protected MixItemSVItem CreateItem(int index)
        {
            // Returns null when no callback is set or when the callback itself returns null; every
            // caller checks for null before using the result.
            DelegateCreateItem del = _itemCreateDelegate;
            if (del != null)
            {
                MixItemSVItem item = del(index);
                return item;
            }
            return null;
        }

        /// <summary>
        /// 刷新Item
        /// </summary>
        protected void RefreshItem(MixItemSVItem item, int dataIndex)
        {
            if (item == null)
            { return; }
            // DataIndex is set before the callback runs, so the callback and later lookups already
            // see the new index.
            item.DataIndex = dataIndex;
            DelegateRefreshItem del = _itemRefreshDelegate;
            if (del != null)
            {
                del(item, dataIndex);
            }
        }

        /// <summary>
        /// 销毁Item
        /// </summary>
        protected void DestroyItem(MixItemSVItem item)
        {
            // Only runs the callback; removing the item from _itemsList is left to the caller.
            DelegateDestroyItem del = _itemDestroyDelegate;
            if (del != null)
            {
                del(item);
            }
        }

        /// <summary>
        /// Overridable offset of an item's centre. With the default zero, horizontal spacing
        /// reduces to the sum of the two half-widths plus padding.
        /// </summary>
        protected virtual Vector2 GetItemCenter(MixItemSVItem item)
        {
            return Vector2.zero;
        }
        /// <summary>
        /// Same size for every item unless a subclass overrides it.
        /// </summary>
        protected virtual Vector2 GetItemSize(MixItemSVItem item)
        {
            return new Vector2(_itemWidth, _itemHeight);
        }

        /// <summary>
        /// Places newItem on the front side of backItem. Vertical, height 50, padding 10:
        /// Up_to_Down puts it at back.y + 60 and Down_to_Up at back.y - 60; in Down_to_Up the back
        /// item's height sets the gap.
        /// </summary>
        protected virtual void AddToFront(MixItemSVItem backItem, MixItemSVItem newItem)
        {
            if (_scrollView == null || backItem == null || newItem == null)
            { return; }

            Vector3 backItemSize = GetItemSize(backItem);
            Vector3 newItemSize = GetItemSize(newItem);
            Vector3 offset = Vector3.zero;
            if (_scrollView.movement == UIScrollView.Movement.Vertical)
            {
                if (_direction == ArrangeDirection.Down_to_Up)
                {
                    offset.y = -backItemSize.y;
                    offset.y -= _itemPadding;
                }
                else
                {
                    offset.y = newItemSize.y;
                    offset.y += _itemPadding;
                }

                newItem.Node.transform.ExtSetLocalPosition(backItem.Node.transform.localPosition + offset);
            }
            else
            {
                Vector3 newCenter = GetItemCenter(newItem);
                Vector3 backCenter = GetItemCenter(backItem);
                Vector3 newHalfSize = newItemSize * 0.5f;
                Vector3 backHalfSize = backItemSize * 0.5f;
                // Horizontal, width 100, zero centres, padding 10: offset.x is 50 + 50 + 10 = 110,
                // so Left_to_Right puts the new item at back.x - 110, and the sign flip for
                // Right_to_Left puts it at back.x + 110.
                if (_direction == ArrangeDirection.Right_to_Left)
                {
                    offset = newHalfSize - newCenter + (backHalfSize + backCenter);
                    offset.x += _itemPadding;
                    offset *= -1;
                }
                else
                {
                    offset = newHalfSize + newCenter + (backHalfSize - backCenter);
                    offset.x += _itemPadding;
                }
                newItem.Node.transform.ExtSetLocalPosition(backItem.Node.transform.localPosition - new Vector3(offset.x, 0, 0));
            }
        }
        /// <summary>
        /// Mirror of AddToFront for the tail. Vertical, height 50, padding 10: Up_to_Down puts the
        /// new item at prior.y - 60 and Down_to_Up at prior.y + 60; horizontal Left_to_Right puts
        /// it at prior.x + 110.
        /// </summary>
        protected virtual void AddToBack(MixItemSVItem priorItem, MixItemSVItem newItem)
        {
            if (_scrollView == null || priorItem == null || newItem == null)
            { return; }

            Vector3 priorItemSize = GetItemSize(priorItem);
            Vector3 newItemSize = GetItemSize(newItem);
            Vector3 offset = Vector3.zero;
            if (_scrollView.movement == UIScrollView.Movement.Vertical)
            {
                if (_direction == ArrangeDirection.Down_to_Up)
                {
                    offset.y = -newItemSize.y;
                    offset.y -= _itemPadding;
                }
                else
                {
                    offset.y = priorItemSize.y;
                    offset.y += _itemPadding;
                }
                newItem.Node.transform.ExtSetLocalPosition(priorItem.Node.transform.localPosition - new Vector3(0, offset.y, 0));
            }
            else
            {
                Vector3 newCenter = GetItemCenter(newItem);
                Vector3 priorCenter = GetItemCenter(priorItem);
                Vector3 newHalfSize = newItemSize * 0.5f;
                Vector3 priorHalfSize = priorItemSize * 0.5f;
                if (_direction == ArrangeDirection.Right_to_Left)
                {
                    offset = newHalfSize + newCenter + (priorHalfSize - priorCenter);
                    offset.x += _itemPadding;
                    offset *= -1;
                }
                else
                {
                    offset = newHalfSize - newCenter + (priorHalfSize + priorCenter);
                    offset.x += _itemPadding;
                }
                newItem.Node.transform.ExtSetLocalPosition(priorItem.Node.transform.localPosition + new Vector3(offset.x, 0, 0));
            }
        }

        //provide for front & tail delete && create Item
        /// <summary>
        /// Item个数更新设置时 是否需要做相加运算
        /// </summary>
        /// <param name="isFront"></param>
        /// <returns></returns>
        private bool CheckIsAddition(bool isFront)
        {
            // Vertical: the front grows toward larger y unless the direction is Down_to_Up, and
            // the back does the opposite. Horizontal: the front grows toward larger x unless the
            // direction is Left_to_Right, and the back does the opposite.
            bool isAddition = true;
            if (_scrollView.movement == UIScrollView.Movement.Vertical)
            {
                if ((_direction == ArrangeDirection.Down_to_Up) != isFront)
                {
                    isAddition = true;
                }
                else
                {
                    isAddition = false;
                }
            }
            else
            {
                if ((_direction == ArrangeDirection.Left_to_Right) != isFront)
                {
                    isAddition = true;
                }
                else
                {
                    isAddition = false;
                }
            }
            return isAddition;
        }

        /// <summary>
        /// Item个数更新设置时 计算Item的偏移。
        /// </summary>
        /// <param name="item"></param>
        /// <param name="isFront"></param>
        /// <returns></returns>
        private Vector3 TestGetNewItemPos(MixItemSVItem item, bool isFront)
        {
            // Moves the item's position by one item size along the scroll axis, forward when
            // CheckIsAddition is true and backward otherwise. Example: vertical, growing up,
            // height 50, padding 10 gives y + 60.
            if (_scrollView == null || item == null)
            { return Vector3.zero; }
            bool isAddition = CheckIsAddition(isFront);
            Vector3 itemSize = GetItemSize(item);
            var offset = itemSize;
            Vector3 itemPaddingOffset = new Vector3(_itemPadding,_itemPadding);
            if (isAddition)
            {
                offset.y += _itemPadding;
            }
            else
            {
                offset *= -1;
                offset.y -= _itemPadding;
            }
            if (_scrollView.movement == UIScrollView.Movement.Vertical)
            {
                return item.Node.transform.localPosition + new Vector3(0, offset.y, 0);
            }
            else
            {
                return item.Node.transform.localPosition + new Vector3(offset.x, 0, 0);
            }
        }

        protected void ResetFirstLastItem()
        {
            // Resyncs both ends from the list head and tail, or sets them to null for an empty
            // list.
            FirstItem = _itemsList.Count > 0 ? _itemsList[0] : null;
            LastItem = _itemsList.Count - 1 >= 0 ? _itemsList[_itemsList.Count - 1] : null;
        }

        /// <summary>
        /// The clip rectangle is centred at clipOffset plus the region's x and y, with the region's
        /// z and w as width and height; it is widened by 200 above and below but not at the sides.
        /// </summary>
        private bool IsPositionInPanel(Vector3 pos, UIPanel panel)
        {
            var bounds = LastItem.Widget.CalculateBounds();
            var panelOffset = panel.clipOffset;
            var clipRegion = panel.baseClipRegion;

            if (pos.x < panelOffset.x + clipRegion.x - clipRegion.z * 0.5f
                || pos.x > panelOffset.x + clipRegion.x + clipRegion.z * 0.5f
                || pos.y < panelOffset.y + clipRegion.y - clipRegion.w * 0.5f - 200
                || pos.y > panelOffset.y + clipRegion.y + clipRegion.w * 0.5f + 200)
            {  
                return false;
            }
            return true;
        }

        private RectBoundary GetPanelBoundary()
        {
            // Same clip rectangle with 100 added above and below only, so vertical lists build
            // items slightly beyond the visible edge. Example: clipOffset (0, -120) and region (0,
            // 0, 600, 800) give x from -300 to 300 and y from -620 to 380.
            var panelOffset = _cachedPanel.clipOffset;
            var clipRegion = _cachedPanel.baseClipRegion;
            float minX = panelOffset.x + clipRegion.x - clipRegion.z * 0.5f;
            float maxX = panelOffset.x + clipRegion.x + clipRegion.z * 0.5f;
            float minY = panelOffset.y + clipRegion.y - clipRegion.w * 0.5f - 100;
            float maxY = panelOffset.y + clipRegion.y + clipRegion.w * 0.5f + 100;
            return new RectBoundary(minX, minY, maxX, maxY);
        }

        /// <summary>
        /// Item是否要添加到列表后
        /// </summary>
        /// <param name="item"></param>
        /// <param name="panel"></param>
        /// <returns></returns>
        private bool IsNeedAppend(MixItemSVItem item, UIPanel panel, bool isFront)
        {
            // Uses a 200 margin; the item counts as needing a neighbour if either coordinate is
            // short of the edge on its growing side.
            if(item == null || item.Node == null)
            { return false; }

            Vector3 itemPos = item.Node.transform.localPosition;
            var bounds = LastItem.Widget.CalculateBounds();
            var panelOffset = panel.clipOffset;
            var clipRegion = panel.baseClipRegion;

            float minX = panelOffset.x + clipRegion.x - clipRegion.z * 0.5f;
            float maxX = panelOffset.x + clipRegion.x + clipRegion.z * 0.5f;
            float minY = panelOffset.y + clipRegion.y - clipRegion.w * 0.5f - 200;
            float maxY = panelOffset.y + clipRegion.y + clipRegion.w * 0.5f + 200;

            bool isAddition = CheckIsAddition(isFront);
            if (isAddition)
            {
                return itemPos.x < maxX || itemPos.y < maxY;
            }
            else
            {
                return itemPos.x > minX || itemPos.y > minY;
            }
        }
    }
}
