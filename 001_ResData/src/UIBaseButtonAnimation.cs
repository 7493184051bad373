/*
 * Adds scaling feedback on top of button colouring. A press tweens toward pressedScale times the
 * base scale, and a release tweens back to the base or hover scale. A click plays a curve-driven
 * bounce that Update evaluates each frame. The base scale mScale is captured once, in Init on the
 * first OnEnable, and OnDisable restores it and stops any tween or bounce unless notAnim is set.
 */
using System;
using UnityEngine;
public class UIBaseButtonAnimation : UIButtonColor
{
    private float mClickAnimaitonTotalTime;

    public bool ignoreTimeScale;

    protected bool mIsPlayingClickAnimation;

    private float mCurrentClickAnimationTime;

    protected Vector3 mScale;

    protected bool mStarted;

    private bool mBaseInit;

    [NonSerialized]
    [HideInInspector]
    public bool notAnim;

    public AnimationCurve clickAnimationCurve = new AnimationCurve(new Keyframe(0f, 0.8998f, 3.5f, 3.5f), new Keyframe(0.277f, 0.996804f, 2.92f, 2.92f), new Keyframe(0.2f, 1f, 0.176f, 0.176f));

    public float animationDuration = 0.2f;

    public bool enableScale = true;

    private float pressedScale = 0.9f;

    protected float hoverScale = 1f;

    public virtual void Init()
    {
        if (!mBaseInit)
        {
            mScale = gameObject.transform.localScale;
            Keyframe[] keys = clickAnimationCurve.keys;
            // The bounce length is the time of the last element of the returned keys array.
            mClickAnimaitonTotalTime = keys[keys.Length - 1].time;
            mBaseInit = true;
        }
    }

    private void Update()
    {
        if (mIsPlayingClickAnimation)
        {
            float num = 0f;
            num = ((!ignoreTimeScale) ? Time.deltaTime : RealTime.deltaTime);
            mCurrentClickAnimationTime += num;
            // Clamping to the end makes the last frame evaluate the final time exactly, then stops
            // playback.
            if (mCurrentClickAnimationTime >= mClickAnimaitonTotalTime)
            {
                mCurrentClickAnimationTime = mClickAnimaitonTotalTime;
                mIsPlayingClickAnimation = false;
            }
            float f = clickAnimationCurve.Evaluate(mCurrentClickAnimationTime);
            // For example, a curve value of 0.9 on a base scale of (1,1,1) sets (0.9,0.9,0.9).
            gameObject.transform.localScale = f * mScale;
        }
    }

    public virtual void OnClick()
    {
        if (enableScale)
        {
            mCurrentClickAnimationTime = 0f;
            mIsPlayingClickAnimation = true;
            // An active TweenScale would also write localScale, so it is switched off while the
            // bounce plays.
            TweenScale component = gameObject.GetComponent<TweenScale>();
            if (null != component)
            {
                component.enabled = false;
            }
        }
    }

    protected override void OnPress(bool isPressed)
    {
        base.OnPress(isPressed);
        if (enableScale)
        {
            // Pressed targets mScale × 0.9. Released while highlighted targets mScale × hoverScale
            // (1 by default). Otherwise the target is mScale.
            TweenScale tweenScale = TweenScale.Begin(gameObject, animationDuration, (!isPressed) ? ((!UICamera.IsHighlighted(gameObject)) ? mScale : (mScale * hoverScale)) : (mScale * pressedScale));
            tweenScale.ignoreTimeScale = ignoreTimeScale;
        }
    }

    protected override void OnHover(bool isOver)
    {
        base.OnHover(isOver);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Init runs on the first enable only, so mScale keeps the original scale rather than one
        // caught mid-animation.
        if (!mStarted)
        {
            Init();
            mStarted = true;
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        if (!notAnim && mStarted && enableScale)
        {
            TweenScale component = gameObject.GetComponent<TweenScale>();
            if (component != null)
            {
                component.scale = mScale;
                component.enabled = false;
            }
            mIsPlayingClickAnimation = false;
            base.transform.localScale = mScale;
        }
    }

    protected virtual void OnDragUp(bool isSelf)
    {
        // The scale tweens back only when the drag is released over a different object.
        if (enableScale && !isSelf)
        {
            TweenScale.Begin(gameObject, animationDuration, mScale);
        }
    }
}
