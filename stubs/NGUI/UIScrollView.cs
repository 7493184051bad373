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

    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    public bool disableDragIfFits = false;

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
}
