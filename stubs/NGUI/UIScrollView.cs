// Stands in for NGUI: UIScrollView, which scrolls the content of its panel: the panel moves and its clip offset moves
// back, so the view stays where it is on screen while the content slides under it.
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public Movement movement = Movement.Horizontal;

    protected Transform mTrans;
    protected UIPanel mPanel;

    public UIPanel panel { get { if (mPanel == null) Awake(); return mPanel; } }

    void Awake()
    {
        mTrans = transform;
        mPanel = GetComponent<UIPanel>();
    }

    /// <summary>Moves the content by relative (local units).</summary>
    public virtual void MoveRelative(Vector3 relative)
    {
        if (mPanel == null) Awake();
        mTrans.localPosition += relative;
        Vector2 co = mPanel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        mPanel.clipOffset = co;
    }

    /// <summary>Moves the content to where a drag of delta (in the movement's axes) takes it.</summary>
    public void Scroll(Vector2 delta)
    {
        if (movement == Movement.Horizontal) delta.y = 0f;
        else if (movement == Movement.Vertical) delta.x = 0f;
        MoveRelative(new Vector3(delta.x, delta.y, 0f));
    }

    public delegate void OnDragNotification();
    public delegate void OnDragToBound(Vector3 constraint);

    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;
    public OnDragNotification onMomentumMove;
    /// <summary>Told how far the content lay past its bounds when it was pulled back.</summary>
    public OnDragToBound onDragToBound;
    public bool smoothDragStart = true;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

    /// <summary>There is no touch input to drag the content.</summary>
    public bool isDragging { get { return false; } }

    /// <summary>The bounds of the content (the widgets below the panel), in the panel's space.</summary>
    public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform); } }

    /// <summary>Moves the content back so it covers the view where it can (along the axes asked for); true when it
    /// moved.</summary>
    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        if (mPanel == null) Awake();
        Bounds b = bounds;
        Vector4 r = mPanel.finalClipRegion;
        Vector3 offset = Vector3.zero;
        if (horizontal) offset.x = Constrain(b.min.x, b.max.x, r.x - r.z * 0.5f, r.x + r.z * 0.5f);
        if (vertical) offset.y = Constrain(b.min.y, b.max.y, r.y - r.w * 0.5f, r.y + r.w * 0.5f);
        if (offset.sqrMagnitude < 0.0001f) return false;
        if (onDragToBound != null) onDragToBound(offset);
        MoveRelative(offset);
        return true;
    }

    // How far content spanning min..max must move to cover the view viewMin..viewMax (or, when smaller, to sit at its
    // start).
    static float Constrain(float min, float max, float viewMin, float viewMax)
    {
        if (max - min < viewMax - viewMin) return viewMax - max;
        if (max < viewMax) return viewMax - max;
        if (min > viewMin) return viewMin - min;
        return 0f;
    }

    /// <summary>Puts the content back at its start (the panel at its first place).</summary>
    public void ResetPosition()
    {
        if (mPanel == null) Awake();
        MoveRelative(new Vector3(mPanel.clipOffset.x, mPanel.clipOffset.y, 0f));
    }

    public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }
}
