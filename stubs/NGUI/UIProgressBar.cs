// Stands in for NGUI: UIProgressBar, a value from 0 to 1 shown by its foreground widget (fill amount of a filled sprite,
// else the widget's width); a change runs onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public enum FillDirection
    {
        LeftToRight,
        RightToLeft,
        BottomToTop,
        TopToBottom,
    }

    public delegate void OnDragFinished();

    /// <summary>The bar whose onChange delegates are running.</summary>
    public static UIProgressBar current;

    public int numberOfSteps = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected UIWidget mFG;
    [SerializeField] protected UIWidget mBG;
    [SerializeField] protected FillDirection mFill = FillDirection.LeftToRight;
    [SerializeField] protected float mValue = 1f;

    [System.NonSerialized] int mFullWidth = -1;

    public UIWidget foregroundWidget { get { return mFG; } set { if (mFG != value) { mFG = value; mFullWidth = -1; ForceUpdate(); } } }
    public FillDirection fillDirection { get { return mFill; } set { if (mFill != value) { mFill = value; ForceUpdate(); } } }

    public bool isHorizontal { get { return mFill == FillDirection.LeftToRight || mFill == FillDirection.RightToLeft; } }
    public bool isInverted { get { return mFill == FillDirection.RightToLeft || mFill == FillDirection.TopToBottom; } }

    /// <summary>The value, snapped to numberOfSteps when set; a change is shown and runs onChange.</summary>
    public float value
    {
        get { return numberOfSteps > 1 ? Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1) : mValue; }
        set
        {
            float before = this.value;
            mValue = Mathf.Clamp01(value);
            if (before == this.value) return;
            ForceUpdate();
            if (current == null && NGUITools.GetActive(this) && EventDelegate.IsValid(onChange))
            {
                current = this;
                try { EventDelegate.Execute(onChange); }
                finally { current = null; }
            }
        }
    }

    protected void Start() { ForceUpdate(); }

    /// <summary>Shows the value on the foreground widget.</summary>
    public virtual void ForceUpdate()
    {
        if (mFG == null) return;
        UIBasicSprite sprite = mFG as UIBasicSprite;
        if (sprite != null && sprite.type == UIBasicSprite.Type.Filled)
        {
            sprite.fillAmount = value;
            return;
        }
        if (mFullWidth < 0) mFullWidth = mFG.width;
        mFG.width = Mathf.Max(1, Mathf.RoundToInt(mFullWidth * value));
    }
}
