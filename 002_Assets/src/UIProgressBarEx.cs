/*
 * Extends NGUI's progress bar with a second foreground, mPreFG, drawn from its own value,
 * preValue. Setting preValue clamps and step-snaps it like the main value. ForceUpdate redraws
 * both bars: the base bar first, then mPreFG, either as a filled sprite or by cutting its draw
 * region along the bar's orientation and inversion.
 */
using System;
using Assets.Plugins.Common;
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/NGUI Progress Bar Ex")]
[ExecuteInEditMode]
public class UIProgressBarEx : UIProgressBar
{
    [SerializeField]
    [HideInInspector]
    protected UIWidget mPreFG;

    [HideInInspector]
    [SerializeField]
    protected float mPreValue = 1f;

    public float preValue
    {
        get
        {
            // With steps, the stored value snaps to the nearest step: 5 steps give increments of
            // 0.25, so 0.3 reads as round(1.2)/4 = 0.25.
            if (numberOfSteps > 1)
            {
                return Mathf.Round(this.mPreValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            }
            return this.mPreValue;
        }
        set
        {
            float val = Mathf.Clamp01(value);
            if (this.mPreValue != val)
            {
                float oldValue = this.preValue;
                this.mPreValue = val;
                // The snapped old and new values are compared, so a change inside one step neither
                // redraws nor fires onChange. When the value does change, the bar's own onChange
                // handlers run with UIProgressBar.current set to this bar.
                if (oldValue != this.preValue)
                {
                    this.ForceUpdate();
                    if (NGUITools.GetActive(this) && EventDelegate.IsValid(this.onChange))
                    {
                        UIProgressBar.current = this;
                        EventDelegate.Execute(this.onChange);
                        UIProgressBar.current = null;
                    }
                }
            }
        }
    }

    public override void ForceUpdate()
    {
        base.ForceUpdate();

        var needShowZeroFrame = false;

        if (mPreFG != null)
        {
            var pre_imgae = mPreFG as UIBasicSprite;

            if (this.isHorizontal)
            {
                if (pre_imgae != null && pre_imgae.type == UIBasicSprite.Type.Filled)
                {
                    // Radial fills keep their direction; only a linear fill is turned to match the
                    // bar's orientation.
                    if (pre_imgae.fillDirection == UIBasicSprite.FillDirection.Horizontal || pre_imgae.fillDirection == UIBasicSprite.FillDirection.Vertical)
                    {
                        pre_imgae.fillDirection = UIBasicSprite.FillDirection.Horizontal;
                        pre_imgae.invert = base.isInverted;   
                    }

                    pre_imgae.fillAmount = preValue;
                }
                else
                {
                    // The draw region is (left, bottom, right, top) in 0..1. A preValue of 0.4
                    // gives (0,0,0.4,1), or (0.6,0,1,1) when inverted, so the filled part grows
                    // from the inverted end.
                    mPreFG.drawRegion = this.isInverted ? new Vector4(1f - this.preValue, 0f, 1f, 1f) : new Vector4(0f, 0f, this.preValue, 1f);
                    mPreFG.enabled = true;
                    // The widget is enabled first, then disabled again below for values under
                    // 0.001, so an empty region draws nothing.
                    needShowZeroFrame = this.preValue < 0.001f;
                }
            }
            else
            {
                if (pre_imgae != null && pre_imgae.type == UIBasicSprite.Type.Filled)
                {
                    if (pre_imgae.fillDirection == UIBasicSprite.FillDirection.Horizontal || pre_imgae.fillDirection == UIBasicSprite.FillDirection.Vertical)
                    {
                        pre_imgae.fillDirection = UIBasicSprite.FillDirection.Vertical;
                        pre_imgae.invert = base.isInverted;   
                    }

                    pre_imgae.fillAmount = preValue;
                }
                else
                {
                    // Vertical counterpart: 0.4 gives (0,0,1,0.4), or (0,0.6,1,1) when inverted.
                    mPreFG.drawRegion = this.isInverted ? new Vector4(0f, 1f - this.preValue, 1f, 1f) : new Vector4(0f, 0f, 1f, this.preValue);
                    mPreFG.enabled = true;
                    needShowZeroFrame = this.preValue < 0.001f;
                }
            }

            if (needShowZeroFrame)
            {
                mPreFG.enabled = false;
            }
        }
    }
}
