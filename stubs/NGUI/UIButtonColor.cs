// Stands in for NGUI: UIButtonColor, a button's state (normal, hover, pressed, disabled) driven by the touch events it
// receives, shown by its target widget's colour.
using UnityEngine;

public class UIButtonColor : UIWidgetContainer
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    /// <summary>The object whose widget shows the state; this object when not set.</summary>
    public GameObject tweenTarget;
    public Color hover = new Color(0.88f, 0.88f, 0.88f, 1f);
    public Color pressed = new Color(0.7f, 0.7f, 0.7f, 1f);
    public Color disabledColor = new Color(0.5f, 0.5f, 0.5f, 1f);
    public float duration = 0.2f;

    [System.NonSerialized] protected State mState = State.Normal;
    [System.NonSerialized] protected bool mInitDone = false;
    [System.NonSerialized] protected Color mDefaultColor;
    [System.NonSerialized] protected UIWidget mWidget;

    public State state { get { return mState; } set { SetState(value, false); } }

    /// <summary>Enabled, and its collider (if any) enabled: a touch can reach it. Setting it switches the collider
    /// (or, without one, the script) and shows the Disabled state.</summary>
    public virtual bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
        set
        {
            if (isEnabled == value) return;
            Collider col = GetComponent<Collider>();
            if (col != null)
            {
                col.enabled = value;
                SetState(value ? State.Normal : State.Disabled, false);
            }
            else enabled = value;
        }
    }

    protected virtual void OnInit()
    {
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        mWidget = tweenTarget.GetComponent<UIWidget>();
        if (mWidget != null) mDefaultColor = mWidget.color;
    }

    protected virtual void OnEnable()
    {
        if (mInitDone) OnHover(UICamera.IsHighlighted(gameObject));
    }

    protected virtual void OnDisable()
    {
        if (mInitDone && tweenTarget != null) SetState(State.Normal, true);
    }

    protected virtual void OnHover(bool isOver)
    {
        if (isEnabled)
        {
            if (!mInitDone) OnInit();
            SetState(isOver ? State.Hover : State.Normal, false);
        }
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (isEnabled && UICamera.currentTouch != null)
        {
            if (!mInitDone) OnInit();
            if (isPressed) SetState(State.Pressed, false);
            else SetState(UICamera.IsHighlighted(gameObject) ? State.Hover : State.Normal, false);
        }
    }

    protected virtual void OnDragOver()
    {
        if (isEnabled)
        {
            if (!mInitDone) OnInit();
            SetState(State.Pressed, false);
        }
    }

    protected virtual void OnDragOut()
    {
        if (isEnabled)
        {
            if (!mInitDone) OnInit();
            SetState(State.Normal, false);
        }
    }

    /// <summary>Changes the state and shows it on the target widget's colour (at once: nothing is animated).</summary>
    public virtual void SetState(State state, bool instant)
    {
        if (!mInitDone) OnInit();
        if (mState == state) return;
        mState = state;
        if (mWidget == null) return;
        switch (state)
        {
            case State.Hover: mWidget.color = hover; break;
            case State.Pressed: mWidget.color = pressed; break;
            case State.Disabled: mWidget.color = disabledColor; break;
            default: mWidget.color = mDefaultColor; break;
        }
    }
}
