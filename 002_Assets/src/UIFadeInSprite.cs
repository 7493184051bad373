/*
 * A sprite whose alpha fades from a start value down to zero, either over a number of updates or
 * over a set time. In custom mode it instead follows a rate that a callback supplies on every
 * update. Play arms the fade and turns AlphaStartValue (0..255) into the starting alpha. OnUpdate
 * then lowers the alpha linearly until the frame count or time is reached and finally sets it to
 * exactly 0. CurrentMode holds a FadeMode value as an int.
 */
using UnityEngine;

public class UIFadeInSprite : UISprite
{
    const int MaxAlphaValue = 255;

    public enum FadeMode
    {
        FrameStyle,	//按fadein帧数100%显示
        TimeStyle,	//按fadein时间比率100%显示
        CustomStyle,    //自定义比率控制
    };

    public int ID;
    public int CurrentMode;
    public int TotalFrame = 10;
    public float FadeInTime = 0.0f;
    public int AlphaStartValue = MaxAlphaValue;

    bool _fadeInAniEnable;
    float _fadeInDuringTime;
    int _fadeInFrame;
    float _fadeInStartValue = 1.0f;

    public delegate float RateGetterCallback(int id);
    RateGetterCallback _customRateGetter;

    protected override void OnUpdate()
    {
        // Custom mode wins over any armed fade; with no callback the alpha is forced to 0 on each
        // update.
        if (CurrentMode == (int)FadeMode.CustomStyle)
        {
            if (null != _customRateGetter)
            {
                float alphaValue = _customRateGetter(ID);
                // The callback result is clamped to 0..1.
                this.alpha = Mathf.Max(0, Mathf.Min(1, alphaValue));
            }
            else
            {
                this.alpha = 0;
            }
            return;
        }

        if (_fadeInAniEnable)
        {
            if (CurrentMode == (int)FadeMode.TimeStyle)
            {
                // With FadeInTime 0 or less the fade stays armed but the alpha does not change.
                if (FadeInTime > 0f)
                {
                    _fadeInDuringTime += Time.deltaTime;
                    // Example: start 1 with FadeInTime 2 gives alpha 0.75 after 0.5s.
                    this.alpha = _fadeInStartValue * (1 - _fadeInDuringTime / FadeInTime);
                    if (_fadeInDuringTime >= FadeInTime)
                    {
                        _fadeInAniEnable = false;
                        this.alpha = 0f;
                    }
                }
            }
            else if (CurrentMode == (int)FadeMode.FrameStyle)
            {
                if (TotalFrame > 0)
                {
                    _fadeInFrame++;
                    // Example: TotalFrame 10 with start 0.5 gives 0.5 * 0.6 = 0.3 after 4 updates.
                    this.alpha = _fadeInStartValue * (1 - (_fadeInFrame * 1.0f) / TotalFrame);
                    if (_fadeInFrame >= TotalFrame)
                    {
                        _fadeInAniEnable = false;
                        this.alpha = 0f;
                    }
                }
            }
        }
        else
        {
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    public void Play()
    {
        _fadeInAniEnable = true;
        _fadeInDuringTime = 0f;
        _fadeInFrame = 0;

        if (AlphaStartValue > MaxAlphaValue)
        {
            AlphaStartValue = MaxAlphaValue;
        }
        else if (AlphaStartValue < 0)
        {
            AlphaStartValue = 0;
        }
        // Example: 128 becomes about 0.502.
        _fadeInStartValue = AlphaStartValue * 1.0f / MaxAlphaValue;

        this.alpha = _fadeInStartValue;
    }

    public void Stop()
    {
        this.alpha = 0f;
        _fadeInAniEnable = false;
    }

    /// <summary>
    /// Only acts in custom mode, and the next OnUpdate overwrites this alpha with the callback
    /// result, or 0 if there is none.
    /// </summary>
    public void CustomChg(float alphaValue = 1.0f)
    {
        if (CurrentMode == (int)FadeMode.CustomStyle)
        {
            if (_fadeInAniEnable)
            {
                _fadeInAniEnable = false;
            }
            this.alpha = alphaValue;
        }
    }

    //回调设置
    public void SetCustomRateGetter(RateGetterCallback callback)
    {
        _customRateGetter = callback;
        if(_customRateGetter == null)
        {
            this.alpha = 0;
        }
    }
}
