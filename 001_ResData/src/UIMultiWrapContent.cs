/// <summary>
/// Lays out a pool of child transforms as a grid inside a scrolling panel, with maxPerLine items
/// per line across the scroll axis, and moves children that pass the edge of the pool's span to the
/// opposite end, so the same few children keep filling the view. Child i sits on row i / line and
/// column i % line; rows are spaced by itemSize along the scroll axis and columns by cellWidth
/// across it. Each placement or wrap turns a child's position into a data index (row times line
/// plus column) and queues it through CacheUpdateItem in mCacheUpdateItemData, then hands the queue
/// to UpdateItem. OnMove rebuilds all positions after a jump larger than the pool's span, then
/// wraps; when limit is set, moves that would give an index outside minIndex..maxIndex are refused.
/// </summary>
public class UIMultiWrapContent : UIWrapContent
{
    /// <summary>
    /// Items per line across the scroll axis; zero or negative is treated as 1 everywhere it is
    /// read.
    /// </summary>
    public int maxPerLine;

	/// <summary>
	/// Spacing between columns across the scroll axis, used both to place children and, in
	/// GetRealIndex, to recover a child's column from its position.
	/// </summary>
	public	float   cellWidth =	200f;

	protected override void OnMove(UIPanel panel)
	{
        int line = maxPerLine > 0 ? maxPerLine : 1;
		// Despite its name this is the pool's full span (rows times itemSize, no halving), so a
		// reset happens only when the clip offset has moved further than the whole pool since the
		// last reset. With 12 children, maxPerLine 3 and itemSize 100, that is 4 rows and 400
		// units.
		float halfTotalSize = itemSize * (mChildren.Count / line);
		UnityEngine.Vector2 pco = panel.clipOffset;
		if (Horizontal)
	    {
			if (UnityEngine.Mathf.Abs(pco.x - mLastPanelClipOffset.x)>halfTotalSize)
			{
				ResetChildPositionOnMove();
			}
		}
        else if (UnityEngine.Mathf.Abs(pco.y - mLastPanelClipOffset.y) > halfTotalSize)
        {
            ResetChildPositionOnMove();
        }
        // Runs after any reset so children still out of range are wrapped and culled in the same
        // move.
        WrapContent();
	}


	protected override void ResetChildPositions ()
	{
        int line = maxPerLine > 0 ? maxPerLine : 1;
        float halfTotalSize = itemSize * (mChildren.Count / line) * 0.5f;
		float bufferRange=halfTotalSize * 2f;          
		UnityEngine.Vector2 panelClipOffset = mPanel.clipOffset;
		// Number of whole pool spans the clip offset lies past mOffset, truncated toward zero, so
		// the grid is rebuilt at the block the panel currently shows.
		int offset = mHorizontal ? (int)((panelClipOffset.x - mOffset) / bufferRange) : (int)((panelClipOffset.y - mOffset) / bufferRange);
		mCacheUpdateItemData.Clear();
		for (int i = 0, imax = mChildren.Count; i < imax; i++)
		{
			UnityEngine.Transform child = mChildren[i];
			if (child != null)
			{
                child.localPosition = mHorizontal ? 						
					new UnityEngine.Vector3(i/ line * itemSize + offset * bufferRange + mOffset, -(i % line * cellWidth), 0f) : 
						new UnityEngine.Vector3(i % line * cellWidth, -i / line * itemSize + offset * bufferRange + mOffset, 0f);
				CacheUpdateItem(child,i);
			}
		}
		UpdateItem();
		// Recording the offset here is what OnMove compares against to decide on the next reset.
		mLastPanelClipOffset = panelClipOffset;
	}


    /// <summary>
    /// Same placement as ResetChildPositions, but each child moves only if its derived index passes
    /// the limit check; a refused child keeps its old position and is not queued for UpdateItem.
    /// </summary>
    protected override void ResetChildPositionOnMove()
    {
        int line = maxPerLine > 0 ? maxPerLine : 1;
        float halfTotalSize = itemSize * (mChildren.Count / line) * 0.5f;
        float bufferRange = halfTotalSize * 2f;
        UnityEngine.Vector2 panelClipOffset = mPanel.clipOffset;
        int offset = mHorizontal ? (int)((panelClipOffset.x - mOffset) / bufferRange) : (int)((panelClipOffset.y - mOffset) / bufferRange);
        mCacheUpdateItemData.Clear();
        for (int i = 0, imax = mChildren.Count; i < imax; i++)
        {
            UnityEngine.Transform child = mChildren[i];
            if (child != null)
            {
                UnityEngine.Vector3 pos = mHorizontal ?
                    new UnityEngine.Vector3(i / line * itemSize + offset * bufferRange + mOffset,-( i % line * cellWidth), 0f) 
                        : new UnityEngine.Vector3(i % line * cellWidth, -i / line * itemSize + offset * bufferRange + mOffset, 0f);
                // The row is read along the axis given by mScroll.movement, negated when reverse
                // is set, and rounded so small float drift still lands on the nearest row.
                int realIndex = mScroll.movement == UIScrollView.Movement.Vertical ? (reverse ? UnityEngine.Mathf.RoundToInt(-(pos.y - mOffset) / itemSize) 
                        : UnityEngine.Mathf.RoundToInt((pos.y - mOffset) / itemSize)) : (reverse ? UnityEngine.Mathf.RoundToInt(-(pos.x - mOffset) / itemSize) 
                        :UnityEngine.Mathf.RoundToInt((pos.x - mOffset) / itemSize));
                int realLine = i % line;
                realIndex = realIndex * line + realLine;
                if (!limit ||(minIndex <= realIndex && realIndex <= maxIndex))
                {
                    child.localPosition = pos;
                    CacheUpdateItem(child, i);
                }
            }
        }
        UpdateItem();
        mLastPanelClipOffset = panelClipOffset;
    }


    /// <summary>
    /// Public entry that reruns the wrap pass against the panel's current clip area.
    /// </summary>
    public void Reposition()
    {
        WrapContent();
    }

    public override void WrapContent()
	{
        mCacheUpdateItemData.Clear();
        int line = maxPerLine > 0 ? maxPerLine : 1;
        float halfTotalSize = itemSize * (mChildren.Count / line) * 0.5f;
        // The panel's world corners are brought into this object's local space, so the centre and
        // the min/max bounds compare directly with children's localPosition.
        UnityEngine.Vector3[] corners = mPanel.worldCorners;
		for (int i = 0; i < 4; i++)
		{
            UnityEngine.Vector3 v = corners[i];
			v = mTrans.InverseTransformPoint(v);
			corners[i] = v;
		}

		UnityEngine.Vector3 center = UnityEngine.Vector3.Lerp(corners[0], corners[2], 0.5f);
        float bufferRange = halfTotalSize * 2f;
		
		if (mHorizontal)
		{
			float min = corners[0].x - itemSize;
			float max = corners[2].x + itemSize;
			int realIndex = -1;
			
			// X axis
			for (int i = 0, imax = mChildren.Count; i < imax; i++)
			{
                int realLine = i % line;
                UnityEngine.Transform t = mChildren[i];
				float distance = t.localPosition.x - center.x;
				realIndex = -1;
				// A child more than half the pool's span behind the centre is shifted forward by
				// one full span; one ahead by more than half is shifted back. Example: span 400,
				// child 250 below centre moves up 400 to 150 above it.
				if (distance < -halfTotalSize)
				{
                    UnityEngine.Vector3 pos = t.localPosition;
					pos.x += bufferRange;
                    distance = pos.x - center.x;
					
                    realIndex = reverse ? UnityEngine.Mathf.RoundToInt(-(pos.x - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((pos.x - mOffset) / itemSize);
                    realIndex = realIndex * line + realLine;

                    if (!limit || (minIndex <= realIndex && realIndex <= maxIndex))
					{
						t.localPosition = pos;
						CacheUpdateItem(t, i);
					}
				}
				else if (distance > halfTotalSize)
				{
                    UnityEngine.Vector3 pos = t.localPosition;
					pos.x -= bufferRange;
                    distance = pos.x - center.x;

                    realIndex = reverse ? UnityEngine.Mathf.RoundToInt(-(pos.x - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((pos.x - mOffset) / itemSize);
                    realIndex = realIndex * line + realLine;

                    if (!limit || (minIndex <= realIndex && realIndex <= maxIndex))
					{
						t.localPosition = pos;
						CacheUpdateItem(t, i);
					}
				}
				else if (mFirstTime)
				{
					CacheUpdateItem(t,i);
				}

				// A child that was not shifted still needs an index for the culling test, so it is
				// taken from its current position.
				if (realIndex == -1)
				{
                    realIndex = reverse ? UnityEngine.Mathf.RoundToInt(-(t.localPosition.x - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((t.localPosition.x - mOffset) / itemSize);
                    realIndex = realIndex * line + realLine;
				}

				if (cullContent)
				{
					distance += mPanel.clipOffset.x - mTrans.localPosition.x;
                    // The upper bound for visibility under limit is the larger of the range size
                    // and minIndex; an index at or above it is hidden.
                    int max_ = System.Math.Max(maxIndex-minIndex+1, minIndex);
                    bool vis = (distance > min) && (distance < max) && (!limit || realIndex < max_);
                    // A child the camera reports as pressed keeps its current scale, so a press in
                    // progress is not cut off by culling.
                    if (!UICamera.IsPressed(t.gameObject))
					t.localScale = vis ? UnityEngine.Vector3.one : _deactiveScale;
				}
			}
		}
		else
		{
			float min = corners[0].y - itemSize;
            float max = corners[2].y + itemSize;

			// Y axis
			for (int i = 0, imax = mChildren.Count; i < imax; i++)
			{
                int realLine = i % line;
                UnityEngine.Transform t = mChildren[i];
				float distance = t.localPosition.y - center.y;
                int realIndex = -1;
				if (distance < -halfTotalSize)
				{
                    UnityEngine.Vector3 pos = t.localPosition;
					pos.y += bufferRange;
                    distance = pos.y - center.y;

                    realIndex = reverse ? UnityEngine.Mathf.RoundToInt(-(pos.y - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((pos.y - mOffset) / itemSize);
                    realIndex = realIndex * line + realLine;

                    if (!limit || (minIndex <= realIndex && realIndex <= maxIndex))
					{
						t.localPosition = pos;
						CacheUpdateItem(t, i);
					}
				}
				else if (distance > halfTotalSize)
				{
                    UnityEngine.Vector3 pos = t.localPosition;
					pos.y -= bufferRange;
                    distance = pos.y - center.y;

                    realIndex = reverse ? UnityEngine.Mathf.RoundToInt(-(pos.y - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((pos.y - mOffset) / itemSize);
                    realIndex = realIndex * line + realLine;

                    if (!limit || (minIndex <= realIndex && realIndex <= maxIndex))
					{
						t.localPosition = pos;
						CacheUpdateItem(t, i);
					}
				}
				else if (mFirstTime)
				{
					CacheUpdateItem(t,i);
				}

				if (realIndex == -1)
				{
                    realIndex = reverse ? UnityEngine.Mathf.RoundToInt(-(t.localPosition.y - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((t.localPosition.y - mOffset) / itemSize);
                    realIndex = realIndex * line + realLine;
				}

				if (cullContent)
				{
					distance += mPanel.clipOffset.y - mTrans.localPosition.y;
                    int max_ = System.Math.Max(maxIndex - minIndex + 1, minIndex);
                    bool vis = (distance > min) && (distance < max) && (!limit || realIndex < max_);
                    if (!UICamera.IsPressed(t.gameObject))
						t.localScale =  vis ? UnityEngine.Vector3.one : _deactiveScale;
				}
			}
		}
		
		UpdateItem();
	}

	protected override void CacheUpdateItem(UnityEngine.Transform item,int index)
	{
        int realIndex = mScroll.movement == UIScrollView.Movement.Vertical ? (reverse ? UnityEngine.Mathf.RoundToInt(-(item.localPosition.y - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((item.localPosition.y - mOffset) / itemSize))
                        : (reverse ? UnityEngine.Mathf.RoundToInt(-(item.localPosition.x - mOffset) / itemSize)
                        : UnityEngine.Mathf.RoundToInt((item.localPosition.x - mOffset) / itemSize));
        int line = maxPerLine > 0 ? maxPerLine : 1;
        int realLine = index % line;
        // The column comes from the slot index in mChildren, not from the position, unlike
        // GetRealIndex.
        realIndex = realIndex * line + realLine;
        mCacheUpdateItemData.Add(new UpdateItemData { go = item.gameObject, wrapIndex = index, realIndex = realIndex });
	}

    public override int GetRealIndex(UnityEngine.Transform item)
    {
        if (mScroll != null)
        {
            // Figure out the index of this object
            int realIndex = mScroll.movement == UIScrollView.Movement.Vertical ? (reverse ? UnityEngine.Mathf.RoundToInt(-(item.localPosition.y - mOffset) / itemSize) 
                                    : UnityEngine.Mathf.RoundToInt((item.localPosition.y - mOffset) / itemSize)) 
                                    : (reverse ? UnityEngine.Mathf.RoundToInt(-(item.localPosition.x - mOffset) / itemSize) 
                                    :UnityEngine.Mathf.RoundToInt((item.localPosition.x - mOffset) / itemSize));

            // The column is read back from the cross-axis position: x / cellWidth when vertical,
            // -y / cellWidth otherwise. With cellWidth 200, x 200 gives column 1.
            int totalLine = mScroll.movement == UIScrollView.Movement.Vertical ? UnityEngine.Mathf.RoundToInt(item.localPosition.x / cellWidth) 
                                    : UnityEngine.Mathf.RoundToInt(-item.localPosition.y / cellWidth) ;
            int line = maxPerLine > 0 ? maxPerLine : 1;
            realIndex = realIndex * line + totalLine;
            return realIndex;
        }
        // Without a scroll view no axis is known, so -1 marks the index as unavailable.
        return -1;
	}


}
