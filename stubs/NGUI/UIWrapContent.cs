// Stands in for NGUI: UIWrapContent, which keeps a few children filling a long scrolled list: children that scroll
// out past one end move to the other, and each child's update says which entry (realIndex) it now shows.
// In the game's version, updates are cached first and handed out together (UpdateItem, which calls onInitializeItem
// once for a batch that isn't empty; the handler reads the cached updates before they are cleared), entries past
// minIndex..maxIndex can be refused (limit), the index can run backwards (reverse) and culled children shrink to
// _deactiveScale instead of being hidden.
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem();

    public class UpdateItemData
    {
        public GameObject go;
        public int wrapIndex;
        public int realIndex;
    }

    /// <summary>Spacing of the children along the scroll axis.</summary>
    public int itemSize = 100;
    /// <summary>Shrinks the children out of view.</summary>
    public bool cullContent = true;
    public int minIndex = 0;
    public int maxIndex = 0;
    /// <summary>Refuses to move a child to an entry outside minIndex..maxIndex.</summary>
    public bool limit = false;
    /// <summary>Entries count along the negative axis (down a vertical list, left along a horizontal one).</summary>
    public bool reverse = false;
    public OnInitializeItem onInitializeItem;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    protected bool mFirstTime = true;
    /// <summary>Position of entry 0 along the scroll axis: the panel's clip offset when the list was set up.</summary>
    protected float mOffset = 0f;
    protected Vector2 mLastPanelClipOffset;
    protected Vector3 _deactiveScale = Vector3.zero;
    protected List<Transform> mChildren = new List<Transform>();
    protected List<UpdateItemData> mCacheUpdateItemData = new List<UpdateItemData>();

    public bool Horizontal { get { return mHorizontal; } }

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mScroll != null) mPanel.onClipMove = OnMove;
        mFirstTime = false;
    }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    /// <summary>Takes the children in their order along the scroll axis and lays them out from entry 0.</summary>
    public void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        mChildren.Clear();
        foreach (Transform t in mTrans) mChildren.Add(t);
        if (mHorizontal) mChildren.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
        else mChildren.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
        ResetChildPositions();
    }

    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        mHorizontal = mScroll.movement == UIScrollView.Movement.Horizontal;
        mOffset = mHorizontal ? mPanel.clipOffset.x : mPanel.clipOffset.y;
        return true;
    }

    protected virtual void ResetChildPositions()
    {
        mCacheUpdateItemData.Clear();
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize + mOffset, 0f, 0f) : new Vector3(0f, -i * itemSize + mOffset, 0f);
            CacheUpdateItem(t, i);
        }
        UpdateItem();
        mLastPanelClipOffset = mPanel.clipOffset;
    }

    protected virtual void ResetChildPositionOnMove() { ResetChildPositions(); }

    /// <summary>Moves the children that are more than half the list away from the view's centre by the whole list.</summary>
    public virtual void WrapContent()
    {
        if (mPanel == null) return;
        mCacheUpdateItemData.Clear();
        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        for (int i = 0; i < 4; ++i) corners[i] = mTrans.InverseTransformPoint(corners[i]);
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        float min = Along(corners[0]) - itemSize;
        float max = Along(corners[2]) + itemSize;
        Vector3 step = mHorizontal ? new Vector3(extents * 2f, 0f, 0f) : new Vector3(0f, extents * 2f, 0f);

        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            float distance = Along(t.localPosition) - Along(center);
            if (distance < -extents || distance > extents)
            {
                Vector3 pos = distance < 0f ? t.localPosition + step : t.localPosition - step;
                int realIndex = RealIndexAt(Along(pos));
                if (!limit || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    CacheUpdateItem(t, i);
                }
            }
            else if (mFirstTime) CacheUpdateItem(t, i);

            if (cullContent && !UICamera.IsPressed(t.gameObject))
            {
                float p = Along(t.localPosition);
                int index = RealIndexAt(p);
                bool vis = p > min && p < max && (!limit || (minIndex <= index && index <= maxIndex));
                t.localScale = vis ? Vector3.one : _deactiveScale;
            }
        }
        UpdateItem();
    }

    float Along(Vector3 v) { return mHorizontal ? v.x : v.y; }

    int RealIndexAt(float pos)
    {
        return reverse ? Mathf.RoundToInt(-(pos - mOffset) / itemSize) : Mathf.RoundToInt((pos - mOffset) / itemSize);
    }

    protected virtual void CacheUpdateItem(Transform item, int index)
    {
        mCacheUpdateItemData.Add(new UpdateItemData { go = item.gameObject, wrapIndex = index, realIndex = GetRealIndex(item) });
    }

    /// <summary>Hands the cached updates out: one onInitializeItem call for a batch that isn't empty.</summary>
    protected void UpdateItem()
    {
        if (onInitializeItem != null && mCacheUpdateItemData.Count > 0) onInitializeItem();
        mCacheUpdateItemData.Clear();
    }

    /// <summary>The entry a child shows, from its position along the scroll axis; -1 without a scroll view.</summary>
    public virtual int GetRealIndex(Transform item)
    {
        if (mScroll == null) return -1;
        return RealIndexAt(mScroll.movement == UIScrollView.Movement.Vertical ? item.localPosition.y : item.localPosition.x);
    }
}
