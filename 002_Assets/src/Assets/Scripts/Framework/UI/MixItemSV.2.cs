/*
 * Keeps a scroll view's children limited to a set of live items for a longer data list, placing
 * each item from its data index and creating, refreshing or destroying items as the view moves.
 * Initialize stores the scroll view, item size and spacing and sets the clip length. SetData then
 * supplies the data count and the create, refresh and destroy callbacks, and CheckCreateItem is
 * called repeatedly to add or drop items. FirstItem and LastItem track the lowest and highest data
 * index among live items and are kept current by RefreshNewItem and DestroyItem. FocusIndex
 * springs the scroll view so a chosen item lands near the panel centre, and Uninitialize releases
 * items, callbacks and the view.
 */
using UnityEngine;
using Framework.Ui;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// 混合ScrollView 横向或竖向（数据量可以不相等）滚动都需要创建若干(Scroll方向显示范围)ViewItem子物体，
    /// 然后再管理列表时，会复用这些ViewItem，ViewItem显示的数据也会发生改变
    /// </summary>
    public class MixItemSV
    {
        /// <summary>
        /// Called to obtain the GameObject for a data index. pItemIndex is the list slot it will be
        /// inserted at, or -1 to append, and this class always passes null as oldGo. The returned
        /// object must carry a MixItemSVItem; otherwise CreateNewItem logs an error and adds
        /// nothing.
        /// </summary>
        public delegate GameObject DelegateCreateItem(int pDataIndex, int pItemIndex, GameObject oldGo);
        /// <summary>
        /// Called after an item has been positioned, with the item's data index and its Index
        /// property; this class always passes null for pItemData.
        /// </summary>
        public delegate void DelegateRefreshItem(int pDataIndex, int pItemIndex, object pItemData);
        /// <summary>
        /// When set, it replaces Object.Destroy for every item removed by DestroyItem or
        /// ClearAllItem, so the callback takes over disposal of the GameObject.
        /// </summary>
        public delegate void DelegateDestroyItem(MixItemSVItem pItem);
        /// <summary>
        /// Selects the axis used for positions and clipping: Horizontal places items along +x,
        /// Vertical along -y.
        /// </summary>
        public enum ArrangeDirection
        {
            /// <summary>
            /// 横向排列
            /// </summary>
            Horizontal,
            /// <summary>
            /// 纵向排列
            /// </summary>
            Vertical
        }
        /// <summary>
        /// 滚动方向
        /// </summary>
        private ArrangeDirection mDirection;
        /// <summary>
        /// 滚动容器
        /// </summary>
        private UIScrollView mScrollView;
        /// <summary>
        /// 每一个Item所占宽度
        /// </summary>
        private float mItemSize = 1;
        /// <summary>
        /// 数据总数量
        /// </summary>
        private int mDataCount = 1;
        /// <summary>
        /// 子物体间距
        /// </summary>
        private float mWidthSpace;
        /// <summary>
        /// Item的Size
        /// </summary>
        private float mItemW;
        /// <summary>
        /// 所有子物体队列
        /// </summary>
        private ListView<MixItemSVItem> mItemList;
        /// <summary>
        /// Holds the count given to SetData or SetCount. The tail check in CheckCreateItem creates
        /// nothing at or beyond this index.
        /// </summary>
        public int DataCount
        {
            get
            {
                return mDataCount;
            }
        }
        /// <summary>
        /// Returns the same live list object as GetAllItems, not a copy, so changes to it act on
        /// the view's bookkeeping.
        /// </summary>
        public ListView<MixItemSVItem> ItemList
        {
            get
            {
                return mItemList;
            }
        }
        //底部向上提前多少个Item开始删除
        public float DeleteItemThreshold = 3;
        /// <summary>
        /// Points to the item with the lowest data index seen by RefreshNewItem. DestroyItem moves
        /// it to the list head, or to null when the list empties, and CheckCreateItem treats both
        /// ends being null as the empty state.
        /// </summary>
        public MixItemSVItem FirstItem { get; set; }
        public MixItemSVItem LastItem { get; set; }
        /// <summary>
        /// 数据创建Item后通过委托回调
        /// </summary>
        private DelegateCreateItem mCreateItemDelegate;
        /// <summary>
        /// 数据刷新视图后通过委托回调
        /// </summary>
        private DelegateRefreshItem mRefreshItemDelegate;
        /// <summary>
        /// 数据销毁后通过视图委托回调
        /// </summary>
        private DelegateDestroyItem mDestroyItemDelegate;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="pScrollView">滚动容器</param>
        /// <param name="pItemSize">子物体宽度</param>
        /// <param name="pWidthSpace">子物体间距</param>
        /// <param name="pScrollViewSize">滚动容器大小</param>
        public void Initialize(ArrangeDirection pDirection, UIScrollView pScrollView, float pItemSize, float pWidthSpace, float pScrollViewSize)
        {
            // Must run before any other member, because mItemList is created here and most methods
            // dereference the list or the scroll view.
            this.mScrollView = pScrollView;
            mDirection = pDirection;
            this.mItemSize = pItemSize;
            this.mWidthSpace = pWidthSpace;
            this.mItemList = new ListView<MixItemSVItem>();
            // Direction is assigned before this call because ApplyScrollViceSize picks the clip
            // axis from it.
            ApplyScrollViceSize(pScrollViewSize);
        }
        /// <summary>
        /// 反初始化
        /// </summary>
        public void Uninitialize()
        {
            // ClearAllItem runs while the list and destroy callback are still set, so items are
            // released through the callback when one was given.
            ClearAllItem();
            mItemList = null;
            mCreateItemDelegate = null;
            mRefreshItemDelegate = null;
            mDestroyItemDelegate = null;
            mScrollView = null;
        }
        /// <summary>
        /// 清除所有的Item
        /// </summary>
        public void ClearAllItem()
        {
            // Items go straight to the destroy callback or Object.Destroy without DestroyItem's
            // per-item removal, so the list is cleared only once after the loop.
            for (int i = 0, max = mItemList.Count; i < max; i++)
            {
                if (mDestroyItemDelegate != null)
                {
                    mDestroyItemDelegate(mItemList[i]);
                }
                else
                {
                    Object.Destroy(mItemList[i].CachedGameObject);
                }
            }
            // FirstItem and LastItem are reset, so CheckCreateItem takes its empty-list path.
            mItemList.Clear();
            FirstItem = null;
            LastItem = null;
        }
        public MixItemSVItem GetItemByIndex(int pIndex)
        {
            // pIndex is a position in mItemList, not a data index. A null list or an index at or
            // past Count yields null.
            if (mItemList != null && pIndex < mItemList.Count)
            {
                return mItemList[pIndex];
            }
            return null;
        }
        public void SetDirection(ArrangeDirection pDirection)
        {
            mDirection = pDirection;
        }
        public void SetData(int pDataCount, DelegateCreateItem pCreateItem, DelegateRefreshItem pRefreshItem, DelegateDestroyItem pDestroyItem)
        {
            // Only stores the count and callbacks; no item exists until CheckCreateItem or
            // CreateLastItem runs.
            mDataCount = pDataCount;
            mCreateItemDelegate = pCreateItem;
            mRefreshItemDelegate = pRefreshItem;
            mDestroyItemDelegate = pDestroyItem;
        }
        /// <summary>
        /// 获取所有的ScrollViewItem
        /// </summary>
        /// <returns>The all items.</returns>
        public ListView<MixItemSVItem> GetAllItems()
        {
            return mItemList;
        }
        /// <summary>
        /// 设置数据数量（数据有增加和减少 都调用这个方法）
        /// </summary>
        /// <param name="pDataCount"></param>
        public void SetCount(int pDataCount)
        {
            //delete view
            int lCount = 0;
            // Tail items are destroyed one at a time until the list is no longer than the new
            // count. For example, 10 items and pDataCount 6 remove the last 4, while 3 items and
            // pDataCount 6 remove none.
            while (mItemList != null && (lCount = mItemList.Count) > pDataCount)
            {
                DestroyItem(mItemList[lCount - 1]);
            }
            // A shorter list is not filled here. The mismatch is only logged, and the new count is
            // still stored.
            if (mItemList != null && mItemList.Count != pDataCount)
            {
                Logger.Error("Current Item Count is {0}, But declared count is {1}", mItemList.Count, pDataCount);
            }
            this.mDataCount = pDataCount;
        }
        /// <summary>
        /// Sets a value indicating whether this <see cref="MixItemSV"/> restrict within bounds.
        /// </summary>
        /// <param name="isWindowDisabled">Disable window at the same time</param>
        public void RestrictWithinBounds(bool isWindowDisabled = false)
        {
            // Passes false to the scroll view, so the correction is not instant. The scroll view
            // is then enabled only when isWindowDisabled is false.
            mScrollView.RestrictWithinBounds(false);
            mScrollView.enabled = !isWindowDisabled;
        }

        /// <summary>
        /// Focuses the index.
        /// </summary>
        /// <param name="pIndex">P index.</param>
        public void FocusIndex(int pIndex)
        {
            // The offset is added to the current local position, and only its scroll-axis
            // component is applied through ChangeX or ChangeY before the spring starts.
            Vector3 lPos = mScrollView.transform.localPosition;
            Vector3 lOffSet = mScrollView.transform.localPosition + CaculateMoveOffset(pIndex);
            if (mDirection == ArrangeDirection.Horizontal)
            {
                SetSpringPanelPos(lPos.ChangeX(lOffSet.x));
            }
            else
            {
                SetSpringPanelPos(lPos.ChangeY(lOffSet.y));
            }
        }
        //创建尾部Item
        public void CreateLastItem()
        {
            // LastItem must be set. Passing mItemList.Count as the slot makes CreateNewItem append
            // an item with the data index one past LastItem; DataCount is not checked.
            CreateNewItem(LastItem.DataIndex + 1, mItemList.Count);
        }
        //刷新Item
        public void RefreshItemByIndex(int pIndex)
        {
            //first item's index in the particular direction
            int lFirstItemIndexD = GetVectorIndex(FirstItem.CachedTransform.localPosition);

            // Indexes before the first item's slot are ignored. The list slot is pIndex minus that
            // slot: for example, a vertical first item at slot 2 and pIndex 4 refresh
            // mItemList[2].
            if (pIndex < lFirstItemIndexD)
                return;

            RefreshNewItem(mItemList[pIndex - lFirstItemIndexD]);
        }

        public void RefreshLastItem()
        {
            // Re-runs positioning and the refresh callback for the highest-index item; LastItem
            // must not be null.
            RefreshNewItem(LastItem);
        }

        public void RefreshFirstItem()
        {
            RefreshNewItem(FirstItem);
        }
        /// <summary>
        /// 方法找到第一个对象超过pDataIndex的数据项，进行删除
        /// </summary>
        /// <param name="pDataIndex"></param>
        public void RemoveItemsAfterDataIndex(int pDataIndex)
        {
            int lCount = 0;
            // Removes tail items while their data index is greater than pDataIndex.
            while(mItemList != null && (lCount = mItemList.Count) > 0 && mItemList[lCount - 1].DataIndex > pDataIndex)
            {
                // Stops on an empty list or at the first tail item whose data index is at most
                // pDataIndex. DestroyItem keeps LastItem on the new tail.
                DestroyItem(mItemList[lCount - 1]);
            }
        }
        public void Refresh()
        {
            mScrollView.UpdatePosition();
        }
        public void Update()
        {
            mScrollView.UpdateScrollbars();
        }
        public void Validate()
        {
            // Passes true, so the scroll view also recalculates its bounds, unlike Update.
            mScrollView.UpdateScrollbars(true);
        }
        public bool CheckCreateItem()
        {
            // Becomes true when this pass creates or removes at least one item.
            bool lNeedCheckCreate = false;
            MixItemSVItem lNewItem;
            int lDataIndex = 0;
            //底部
            if (FirstItem == null && LastItem == null)
            {
                // Empty state: only data index 0 is created and the method returns at once. It
                // reports true even if the create callback gave no item.
                CreateNewItem(0);
                lNeedCheckCreate = true;
                Logger.Debug("底部");
                return lNeedCheckCreate;
            }
            
            //check when drag up or normal state
            int lLastItemIndexD = GetVectorIndex(LastItem.CachedTransform.localPosition);
            int lFirstItemIndexD = GetVectorIndex(FirstItem.CachedTransform.localPosition);

            // Example: vertical, item size 100, spacing 0, LastItem at data 5 with y -525 (slot 5)
            // and FirstItem at data 2 with y -225 (slot 2) give lDataIndex = 5 - (5 - 2) = 2.
            lDataIndex = LastItem.DataIndex - (lLastItemIndexD - lFirstItemIndexD);

            //底部还没达到物体
            if (lDataIndex <= DataCount - 1 && dataIndexToViewIndex(lDataIndex) < mItemList.Count)
            {
                Logger.Debug("底部还没达到物体，插入下一个index:" + lDataIndex);
                // Created only when the index is below DataCount and its view index lies inside
                // the list. With 4 items and the example above, dataIndexToViewIndex(2) = 4 - 3 -
                // 1 = 0.
                lNewItem = CreateNewItem(lDataIndex, dataIndexToViewIndex(lDataIndex));
                lNeedCheckCreate = true;
            }
            
            //check when drag down
            if (mDirection == ArrangeDirection.Horizontal)
            {
                // While an earlier data index exists, a front item is added whenever the panel x
                // minus the first item's x, half the panel width and the pivot offset is under
                // half an item size.
                while (FirstItem.DataIndex > 0 && mScrollView.panel.transform.localPosition.x - FirstItem.CachedTransform.localPosition.x - mScrollView.panel.width / 2 - mScrollView.contentPivotOffset.x < mItemSize / 2)
                {
                    CreateAdvanceFirstItem();
                    Logger.Debug("CreateAdvanceFirstItem");
                    lNeedCheckCreate = true;
                }

                //当前顶部超出数量
                while (FirstItem != null && mScrollView.panel.transform.localPosition.x - FirstItem.CachedTransform.localPosition.x - mScrollView.panel.width / 2 - mScrollView.contentPivotOffset.x - DeleteItemThreshold * mItemSize > mScrollView.panel.width)
                {
                    // Front items are removed while that same distance, reduced by
                    // DeleteItemThreshold item sizes, exceeds the panel width. For example, size
                    // 100 and threshold 3 allow 300 extra units. The loop rechecks FirstItem for
                    // null because removal can empty the list.
                    RemoveFirstItem();
                    Logger.Debug("删除顶部");
                    lNeedCheckCreate = true;
                }
            }
            // Mirrors the horizontal checks with y and panel height, measuring from the first
            // item's y down to the panel's y.
            if(mDirection == ArrangeDirection.Vertical)
            {
                while (FirstItem.DataIndex > 0 && FirstItem.CachedTransform.localPosition.y - mScrollView.panel.transform.localPosition.y - mScrollView.panel.height / 2 - mScrollView.contentPivotOffset.y < mItemSize / 2)
                {
                    CreateAdvanceFirstItem();
                    Logger.Debug("CreateAdvanceFirstItem");
                    lNeedCheckCreate = true;
                }

                //当前顶部超出数量
                while (FirstItem != null && FirstItem.CachedTransform.localPosition.y - mScrollView.panel.transform.localPosition.y - mScrollView.panel.height / 2 - mScrollView.contentPivotOffset.y - DeleteItemThreshold * mItemSize > mScrollView.panel.height)
                {
                    // Follows the same removal rule as the horizontal branch, tested against panel
                    // height.
                    RemoveFirstItem();
                    Logger.Debug("删除顶部");
                    lNeedCheckCreate = true;
                }
            }

            return lNeedCheckCreate;
        }
        /// <summary>
        /// 计算物体在scroll上滑动多大距离的offset才能居中
        /// </summary>
        /// <param name="pIndex"></param>
        /// <returns></returns>
        private Vector3 CaculateMoveOffset(int pIndex)
        {
            int lDataIndex = pIndex;
            // A target outside the live range is clamped to FirstItem's or LastItem's data index,
            // so focus moves only as far as the nearest live end.
            if (lDataIndex < FirstItem.DataIndex || lDataIndex > LastItem.DataIndex)
            {
                lDataIndex = lDataIndex < FirstItem.DataIndex ? FirstItem.DataIndex : LastItem.DataIndex;
            }

            //last item's index in the particular direction
            int lLastItemIndexD = GetVectorIndex(LastItem.CachedTransform.localPosition);
            //first item's index in the particular direction
            int lFirstItemIndexD = GetVectorIndex(FirstItem.CachedTransform.localPosition);

            // Gives the target's slot, counted back from the last item's slot.
            int lDataIndex2ItemIndex = lLastItemIndexD - (LastItem.DataIndex - lDataIndex);
            // Uses the panel size along the scroll direction.
            float lScrollViewCenter = lFirstItemIndexD * mItemSize + (mDirection == ArrangeDirection.Horizontal ? mScrollView.panel.width : mScrollView.panel.height) / 2;
            // Slot spacing here uses mItemSize plus mWidthSpace, matching the layout.
            float lOffSet = lScrollViewCenter - mItemSize / 2 - lDataIndex2ItemIndex * (mItemSize + mWidthSpace);
            // Example: vertical, size 100, spacing 10, panel height 400, FirstItem at data 2 with
            // y -245 (slot 2), LastItem at data 6 with y -685 (slot 6), pIndex 4. That gives slot
            // 4, centre 2*100+200 = 400, offset 400 - 50 - 4*110 = -90, returned as (0, 90, 0).
            return mDirection == ArrangeDirection.Horizontal ? lOffSet * Vector3.right : lOffSet * Vector3.down;
        }
        /// <summary>
        /// 应用scroll大小
        /// </summary>
        /// <param name="pScrollViewSize"></param>
        private void ApplyScrollViceSize(float pScrollViewSize)
        {
            // baseClipRegion is a Vector4 struct, so it is copied, its width (z) or height (w) is
            // changed, and the whole value is assigned back. Setting a component directly on the
            // property would not compile.
            if (mDirection == ArrangeDirection.Horizontal)
            {
                Vector4 lClip = mScrollView.panel.baseClipRegion;
                lClip.z = pScrollViewSize;
                mScrollView.panel.baseClipRegion = lClip;
            }
            else
            {
                Vector4 lClip = mScrollView.panel.baseClipRegion;
                lClip.w = pScrollViewSize;
                mScrollView.panel.baseClipRegion = lClip;
            }
        }
        /// <summary>
        /// 修改移动的位置,必须加这一句，不然matrix cache不同步，会引起那个match的异常
        /// </summary>
        /// <param name="pPos">滚动的位置</param>
        private void SetSpringPanelPos(Vector3 pPos)
        {
            //停止本来的拖拽
            mScrollView.Press(false);
            //缓动到新位置
            SpringPanel.Begin(mScrollView.gameObject, pPos, 40f);
            Refresh();
        }
        //创建顶部Item
        private void CreateAdvanceFirstItem()
        {
            int lFirstIndex = 0;
            // An empty list gives data index 0; otherwise the new item takes the index one before
            // the head's. CheckCreateItem calls this only while FirstItem.DataIndex > 0.
            if (mItemList.Count > 0)
            {
                // Takes the data index before the list's first entry, inserted at slot 0.
                lFirstIndex = mItemList[0].DataIndex - 1;
            }
            else
            {
                lFirstIndex = 0;
            }
            CreateNewItem(lFirstIndex, 0);
        }
        //移除底部ITEM（drag up时）
        private MixItemSVItem RemoveFirstItem()
        {
            // The list must not be empty. DestroyItem then moves FirstItem to the new head.
            return DestroyItem(mItemList[0]);
        }

        private int dataIndexToViewIndex(int dataIdx)
        {
            // Maps a data index to a list slot by counting back from the tail. For example, 5
            // items with LastItem at data 9 map data 7 to 5 - 2 - 1 = 2.
            return mItemList.Count - (LastItem.DataIndex - dataIdx) - 1;
        }
        /// <summary>
        /// get vector.x or vector.y by direction
        /// </summary>
        /// <param name="pPos"></param>
        /// <returns></returns>
        private int GetVectorIndex(Vector3 pPos)
        {
            // The cast truncates toward zero: y -245 with size 100 gives (int)2.45 = 2. Horizontal
            // items sit at positive x, so their result is zero or negative.
            return (int)(mDirection == ArrangeDirection.Horizontal ? -pPos.x / mItemSize : -pPos.y / mItemSize);
        }
        /// <summary>
        /// set vector.x or vector.y by direction
        /// </summary>
        /// <param name="pPos"></param>
        /// <param name="tSize"></param>
        /// <returns></returns>
        private void SetVectorIndex(Transform pTransform, Vector3 pPos, float tSize)
        {
            Vector3 lTmpPos = mDirection == ArrangeDirection.Horizontal ? Vector3.right * tSize : Vector3.down * tSize;
            lTmpPos += pTransform.localPosition;
            pTransform.localPosition = lTmpPos;
        }

        /// <summary>
        /// 创建新的Item
        /// </summary>
        /// <param name="pDataIndex"></param>
        /// <returns></returns>
        private MixItemSVItem CreateNewItem(int pDataIndex, int insertIdx = -1)
        {
            GameObject lItem = null;
            if (mCreateItemDelegate != null)
            {
                // insertIdx is passed on unchanged, so the callback sees -1 for an append.
                lItem = mCreateItemDelegate(pDataIndex, insertIdx, null);
            }

            if (lItem == null)
            {
                Logger.Error("Create Item [{0}] null", pDataIndex);
                return null;
            }
            MixItemSVItem lSVItem = lItem.GetComponent<MixItemSVItem>();
            if (lSVItem == null)
            {
                Logger.Error("Create Item [{0}] contain no MixItemSVItem", pDataIndex);
                return null;
            }
            // DataIndex is set first because positioning and the FirstItem/LastItem updates read
            // it.
            lSVItem.DataIndex = pDataIndex;
            RefreshNewItem(lSVItem);

            // If the callback returned an item already in the list, it is repositioned and
            // refreshed but not added again.
            if (mItemList.Exists(a => a == lSVItem))
                return lSVItem;
            
            // -1 or any slot at or past Count appends; any other slot inserts and shifts later
            // items back.
            if (insertIdx >= mItemList.Count || insertIdx < 0)
            {
                mItemList.Add(lSVItem);
            }
            else
            {
                mItemList.Insert(insertIdx, lSVItem);
            }
            return lSVItem;
        }
        /// <summary>
        /// 刷新ScrollViewItem
        /// </summary>
        /// <param name="pItem"></param>
        private void RefreshNewItem(MixItemSVItem pItem)
        {
            float lSize = 0;
            // Halves the half-size offset, so every item is shifted by a quarter of mItemSize
            // along the axis.
            float lParentSize = 0.5f;

            if (mDirection == ArrangeDirection.Horizontal)
            {
                // The ends are only widened by data index here, never narrowed.
                if (FirstItem == null || FirstItem.DataIndex > pItem.DataIndex) FirstItem = pItem;
                if (LastItem == null || LastItem.DataIndex < pItem.DataIndex) LastItem = pItem;

                // Example: size 100, spacing 10, data 3 gives x = 3*110 + 25 = 355; the vertical
                // branch gives y = -355 for the same values.
                lSize = (pItem.DataIndex) * (mItemSize + mWidthSpace) + (mItemSize / 2) * lParentSize;
                pItem.CachedTransform.localPosition = new Vector3(lSize, pItem.CachedTransform.localPosition.y, pItem.CachedTransform.localPosition.z);
            }
            else
            {
                if (FirstItem == null || FirstItem.DataIndex > pItem.DataIndex) FirstItem = pItem;
                if (LastItem == null || LastItem.DataIndex < pItem.DataIndex) LastItem = pItem;

                lSize = (pItem.DataIndex) * (mItemSize + mWidthSpace) * -1 - (mItemSize / 2) * lParentSize;
                pItem.CachedTransform.localPosition = new Vector3(pItem.CachedTransform.localPosition.x, lSize, pItem.CachedTransform.localPosition.z);
            }

            if (mRefreshItemDelegate != null)
            {
                mRefreshItemDelegate(pItem.DataIndex, pItem.Index, null);
            }
        }
        /// <summary>
        /// 删除一个Item
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        private MixItemSVItem DestroyItem(MixItemSVItem pItem)
        {
            // The item leaves the list before the ends are reassigned, so they point to the new
            // head and tail, or to null when the list is empty.
            mItemList.Remove(pItem);
            if (pItem == FirstItem) FirstItem = mItemList.Count > 0 ? mItemList[0] : null;
            if (pItem == LastItem) LastItem = mItemList.Count > 0 ? mItemList[mItemList.Count - 1] : null;

            if (mDestroyItemDelegate != null)
            {
                mDestroyItemDelegate(pItem);
            }
            else
            {
                Object.Destroy(pItem.CachedGameObject);
            }
            pItem = null;
            // Always returns null, so RemoveFirstItem also returns null.
            return null;
        }
    }
}
