// Stands in for NGUI: UISlider, a progress bar the user drags; a pan moves its value along the bar.
using UnityEngine;

public class UISlider : UIProgressBar
{
    /// <summary>True when its collider can take touches.</summary>
    public bool isColliderEnabled
    {
        get { Collider c = GetComponent<Collider>(); return c != null && c.enabled; }
    }

    /// <summary>A pan of delta pixels moves the value by delta over the bar's length.</summary>
    public void OnPan(Vector2 delta)
    {
        if (!enabled || !isColliderEnabled || mFG == null) return;
        bool vertical = mFill == FillDirection.BottomToTop || mFill == FillDirection.TopToBottom;
        UIWidget bar = mBG != null ? mBG : mFG;
        float length = vertical ? bar.height : bar.width;
        if (length <= 0f) return;
        float change = (vertical ? delta.y : delta.x) / length;
        value = mValue + (isInverted ? -change : change);
    }
}
