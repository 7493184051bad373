/*
 * Draws a rating as one tiled UISprite whose tile count equals the number of stars, laid out
 * horizontally or vertically from the chosen pivot and limited to MaxLength. Callers use Set or
 * SetSprite to mark it dirty. LateUpdate then rebuilds the sprite's pivot, tile counts and size in
 * Refresh, in edit mode too. When MaxStarCount is above 1, the length of a full bar sets the
 * spacing for the stars shown. With a Left pivot, an optional tween is played once at the last
 * star's position.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class UIStars : MonoBehaviour
{
    public enum EPivot
    {
        Left,
        CenterX,
        Right,
        Top,
        CenterY,
        Bottom
    }
    public UISprite SprStar;
    public EPivot Pivot = EPivot.CenterX;
    public int MaxLength;
    public int DefaultOffset;
    public int StarCount;
    public int MaxStarCount;
    public bool NeedRefresh;

    public UISprite ShowAniSpirte;
    public Vector3 StartPos;
    public CMTweener ShowTweener;
    public bool NeedPlayAni;

    private void Awake()
    {
        NeedRefresh = true;
    }

    private void LateUpdate()
    {
        if (NeedRefresh)
        {
            Refresh();
        }
    }

    /// <summary>
    /// Shows the MaxLength extent in local space from the pivot, so Top extends downward and Bottom
    /// extends upward.
    /// </summary>
    private void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        Gizmos.matrix = this.transform.localToWorldMatrix;
        switch (Pivot)
        {
            case EPivot.Left:
                Gizmos.DrawLine(new Vector3(0, 0, 0), new Vector3(MaxLength, 0, 0));
                break;

            case EPivot.CenterX:
                Gizmos.DrawLine(new Vector3(MaxLength * -0.5f, 0, 0), new Vector3(MaxLength * 0.5f, 0, 0));
                break;

            case EPivot.Right:
                Gizmos.DrawLine(new Vector3(-MaxLength, 0, 0), new Vector3(0, 0, 0));
                break;

            case EPivot.Top:
                Gizmos.DrawLine(new Vector3(0, -MaxLength, 0), new Vector3(0, 0, 0));
                break;

            case EPivot.CenterY:
                Gizmos.DrawLine(new Vector3(0, MaxLength * -0.5f, 0), new Vector3(0, MaxLength * 0.5f, 0));
                break;

            case EPivot.Bottom:
                Gizmos.DrawLine(new Vector3(0, 0, 0), new Vector3(0, MaxLength, 0));
                break;
        }
    }

    public void Refresh()
    {
        // Cleared first so the early returns below do not retry every frame. Zero stars or an
        // empty sprite size hide the sprite instead.
        NeedRefresh = false;
        if (SprStar == null)
        {
            return;
        }
        if (StarCount <= 0)
        {
            SprStar.enabled = false;
            return;
        }

        Vector2 size = SprStar.SpriteSize;
        if (size == Vector2.zero)
        {
            SprStar.enabled = false;
            return;
        }

        SprStar.enabled = true;
        SprStar.type = UIBasicSprite.Type.Tiled;
        bool isXDirection = true;
        UIWidget.Pivot pivot = UIWidget.Pivot.Center;
        switch (Pivot)
        {
            case EPivot.Left:
                pivot = UIWidget.Pivot.Left;
                isXDirection = true;
                break;

            case EPivot.CenterX:
                pivot = UIWidget.Pivot.Center;
                isXDirection = true;
                break;

            case EPivot.Right:
                pivot = UIWidget.Pivot.Right;
                isXDirection = true;
                break;

            case EPivot.Top:
                pivot = UIWidget.Pivot.Top;
                isXDirection = false;
                break;

            case EPivot.CenterY:
                pivot = UIWidget.Pivot.Center;
                isXDirection = false;
                break;

            case EPivot.Bottom:
                pivot = UIWidget.Pivot.Bottom;
                isXDirection = false;
                break;
        }
        SprStar.pivot = pivot;
        // A MaxLength of 0 or less removes the length limit.
        int maxSize = MaxLength > 0 ? MaxLength : int.MaxValue;
        if (isXDirection)
        {
            SprStar.TileCountY = 1;
            SprStar.height = (int)(size.y + 0.5f);
            if (MaxStarCount > 1)
            {
                // Example: star width 20, MaxStarCount 5, DefaultOffset 4 and MaxLength 100. The
                // full bar of 116 is capped to 100, so the gap becomes (100 - 100) / 4 = 0 and 3
                // stars take 60. Without the cap the gap stays 4 and 3 stars take 68.
                float width = Mathf.Min(maxSize, size.x * MaxStarCount + DefaultOffset * (MaxStarCount - 1));
                float offset = (width - size.x * MaxStarCount) / (MaxStarCount - 1);
                // Stars beyond MaxStarCount are not drawn.
                var okCount = Mathf.Min(StarCount, MaxStarCount);
                SprStar.TileCountX = okCount;
                SprStar.width = Mathf.Min(maxSize, (int)(size.x * okCount + offset * (okCount - 1) + 0.5f));
            }
            else
            {
                // With MaxStarCount of 0 or 1, DefaultOffset is the gap and only MaxLength limits
                // the length.
                SprStar.TileCountX = StarCount;
                SprStar.width = Mathf.Min(maxSize, (int)(size.x * StarCount + DefaultOffset * (StarCount - 1) + 0.5f));
            }
        }
        else
        {
            // The vertical case mirrors the horizontal one, using height and TileCountY.
            SprStar.TileCountX = 1;
            SprStar.width = (int)(size.x + 0.5f);
            if (MaxStarCount > 1)
            {
                float height = Mathf.Min(maxSize, size.y * MaxStarCount + DefaultOffset * (MaxStarCount - 1));
                float offset = (height - size.y * MaxStarCount) / (MaxStarCount - 1);
                var okCount = Mathf.Min(StarCount, MaxStarCount);
                SprStar.TileCountY = okCount;
                SprStar.height = Mathf.Min(maxSize, (int)(size.y * okCount + offset * (okCount - 1) + 0.5f));
            }
            else
            {
                SprStar.TileCountY = StarCount;
                SprStar.height = Mathf.Min(maxSize, (int)(size.y * StarCount + DefaultOffset * (StarCount - 1) + 0.5f));
            }
        }

        // Plays only once per Set call with needPlayAni, because NeedPlayAni is cleared here.
        if (ShowAniSpirte != null && ShowTweener != null && Pivot == EPivot.Left && NeedPlayAni)
        {
            NeedPlayAni = false;
            int offset = 0;
            if (StarCount > 1)
            {
                // Start x of the last star using DefaultOffset spacing: star width 20, 3 stars and
                // DefaultOffset 4 give 68 - 20 = 48.
                int mySize = Mathf.Min(maxSize, (int)(size.x * StarCount + DefaultOffset * (StarCount - 1) + 0.5f));
                int oneWidth = Mathf.Min(maxSize, (int)size.x);
                offset = mySize - oneWidth;
            }

            ShowAniSpirte.transform.localPosition = StartPos + new Vector3(offset, 0, 0);
            ShowAniSpirte.gameObject.SetActive(true);
            ShowTweener.Play();
        }
    }

    public void SetSprite(string spriteName)
    {
        if (SprStar != null && SprStar.spriteName != spriteName)
        {
            SprStar.spriteName = spriteName;
            NeedRefresh = true;
        }
    }

    /// <summary>
    /// Only marks the component dirty, so the sprite changes on the next LateUpdate. A maxLevel of
    /// 0 lays the stars out without a maximum.
    /// </summary>
    public void Set(uint level, uint maxLevel = 0, bool needPlayAni = false)
    {
        StarCount = (int)level;
        MaxStarCount = (int)maxLevel;
        NeedRefresh = true;
        NeedPlayAni = needPlayAni;
    }

    public void SetColor(Color color)
    {
        if (SprStar == null)
        {
            return;
        }
        SprStar.color = color;
    }
}
