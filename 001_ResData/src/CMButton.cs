/*
 * Button widget that adds three things on top of UIButtonColor: a press-scale animation driven by
 * an AnimationCurve, audio on press, release or click, and a greyed look when disabled. Awake
 * loads a shared config object once, into static fields, and caches the original scale, collider
 * and colors. Input callbacks go through SetState, which on each state change retargets the press
 * animation and the disabled colors. Update then advances the animation each frame. Pressing plays
 * the first half of the curve's time and releasing plays the second half, while the collider is
 * scaled inversely so its world hit area stays the same.
 */
using System;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

public class CMButton : UIButtonColor
{
    /// <summary>
    /// This path is both the scene object name searched for and the resource path loaded. The
    /// loaded instance is renamed to it, so later lookups find the same instance.
    /// </summary>
    public const string ConfigFilename = "Config/CMButtonConfig";

    #region 句柄

    /// <summary>
    /// These are shared by every button and are filled by LoadConfig from components on the config
    /// object.
    /// </summary>
    private static CMCurve _cmCurve = null;
    private static CMAudio _cmAudio = null;

    public delegate void PlayAudioDelegate(string[] bankName, string eventName);
    /// <summary>
    /// Sounds are only played through this static callback, so when it is null PlayAudio does
    /// nothing.
    /// </summary>
    public static PlayAudioDelegate PlayAudioHandler = null;

    #endregion

    #region 配置参数

    /// <summary>
    /// None turns the behavior off, Preset looks up a named entry in the shared config, and Custom
    /// uses this button's own inspector fields.
    /// </summary>
    public enum BehaviorType
    {
        None,
        Preset,
        Custom,
    }

    /// <summary>
    /// PressCurve is read only for Custom, and PressPresetName only for Preset.
    /// </summary>
    public BehaviorType PressCurveType = BehaviorType.Preset;
    public AnimationCurve PressCurve = null;
    public string PressPresetName = "Normal";

    public enum TriggerType
    {
        None,
        PressDown,
        PressUp,
        Click,
    }

    /// <summary>
    /// Audio plays only when the event that fired matches this trigger.
    /// </summary>
    public TriggerType AudioTrigger = TriggerType.Click;
    public BehaviorType AudioType = BehaviorType.Preset;
    public string[] AudioBankName = null;
    public string AudioEventName = null;
    public string AudioPresetName = "default";

    public UIWidget TargetMain = null;
    public UILabel TargetLabel = null;
    /// <summary>
    /// These colors are applied to TargetLabel only while the state is Disabled.
    /// </summary>
    public Color DisableLabelColorUp = Color.white;
    public Color DisableLabelColorDown = Color.white;
    public Color DisableLabelEffectColor = Color.black;

    #endregion

    #region 缓存变量

    private Transform _cacheTf = null;

    // 缩放
    private Vector3 _originalScale = Vector3.one;

    // 碰撞盒
    private BoxCollider _collider = null;
    private Vector3 _colliderCenter = Vector3.zero;
    private Vector3 _colliderSize = Vector3.one;

    // 设备disable效果
    private Color _originalMainColor = Color.white;
    private Color _originalLabelColorUp = Color.white;
    private Color _originalLabelColorDown = Color.white;
    private Color _originalLabelEffectColor = Color.black;
    /// <summary>
    /// The gradient count is saved here so it can be restored after being zeroed in the disabled
    /// state.
    /// </summary>
    private int _originalLabelGradientExtNum = 0;

    /// <summary>
    /// Stop is at rest, Positive plays the first half of the curve, Half holds at the midpoint
    /// while pressed, and Negative plays the second half back to rest.
    /// </summary>
    private enum PlayType
    {
        Stop,
        Positive,
        Half,
        Negative,
    }
    private PlayType _pressPlayType = PlayType.Stop;
    /// <summary>
    /// This is the current position on the curve's time axis.
    /// </summary>
    private float _pressPlayTime = 0;

    #endregion

    #region 回调函数

    protected void Awake()
    {
        // The config must load first so that preset curve and audio lookups can resolve.
        LoadConfig();

        _cacheTf = transform;

        // 缩放
        _originalScale = _cacheTf.localScale;

        // 碰撞盒
        _collider = _cacheTf.ExtGetComponent<BoxCollider>();
        if (_collider != null)
        {
            _colliderCenter = _collider.center;
            _colliderSize = _collider.size;
        }

        // 设置disable效果
        if (TargetMain != null)
        {
            _originalMainColor = TargetMain.color;
        }

        if (TargetLabel != null)
        {
            // With a gradient the top and bottom colors are saved; without one, the plain color is
            // stored in both fields.
            _originalLabelColorUp = TargetLabel.applyGradient ? TargetLabel.gradientTop : TargetLabel.color;
            _originalLabelColorDown = TargetLabel.applyGradient ? TargetLabel.gradientBottom : TargetLabel.color;
            _originalLabelEffectColor = TargetLabel.effectColor;
            _originalLabelGradientExtNum = TargetLabel.GradientExtNum;
        }
    }

    /// <summary>
    /// The reset is instant so scale and collider snap back, because Update does not run on a
    /// disabled component to finish the animation.
    /// </summary>
    protected override void OnDisable()
    {
        if (mInitDone)
        {
            SetState(State.Normal, true);
        }
    }

    protected override void OnHover(bool isOver)
    {
        if (!isEnabled)
        {
            return;
        }

        if (!mInitDone)
        {
            OnInit();
        }

        SetState(isOver ? State.Hover : State.Normal, false);
    }

    protected override void OnPress(bool isPressed)
    {
        if (UICamera.currentTouch == null)
        {
            return;
        }

        if (!isEnabled)
        {
            return;
        }

        if (!mInitDone)
        {
            OnInit();
        }

        if (isPressed)
        {
            SetState(State.Pressed, false);
        }
        else
        {
            // A release over this object returns to Hover for controller input, or for mouse input
            // when the cursor is still over it. Otherwise the state becomes Normal.
            if (UICamera.currentTouch.current == gameObject)
            {
                if (UICamera.currentScheme == UICamera.ControlScheme.Controller)
                {
                    SetState(State.Hover, false);
                }
                else if (UICamera.currentScheme == UICamera.ControlScheme.Mouse &&
                         UICamera.hoveredObject == gameObject)
                {
                    SetState(State.Hover, false);
                }
                else
                {
                    SetState(State.Normal, false);
                }
            }
            else
            {
                SetState(State.Normal, false);
            }
        }

        // Release audio fires even when the touch ended away from the button.
        PlayAudio(isPressed ? TriggerType.PressDown : TriggerType.PressUp);
    }

    protected override void OnDragOver()
    {
        if (!isEnabled)
        {
            return;
        }

        if (!mInitDone)
        {
            OnInit();
        }

        SetState(State.Pressed, false);
    }

    protected override void OnDragOut()
    {
        if (!isEnabled)
        {
            return;
        }

        if (!mInitDone)
        {
            OnInit();
        }

        SetState(State.Normal, false);
    }

    protected virtual void OnClick()
    {
        PlayAudio(TriggerType.Click);
    }

    /// <summary>
    /// Work happens only on an actual change, so repeating the same state neither restarts the
    /// animation nor reapplies colors.
    /// </summary>
    public override void SetState(State s, bool instant)
    {
        if (!mInitDone)
        {
            mInitDone = true;
            OnInit();
        }

        if (mState != s)
        {
            mState = s;
            UpdatePressScale(instant);
            UpdateDisableColor();
        }
    }

    protected void Update()
    {
        // Half holds the pressed pose and needs no per-frame work.
        if (_pressPlayType == PlayType.Stop || _pressPlayType == PlayType.Half)
        {
            return;
        }

        AnimationCurve curve = GetPressCurve();
        if (curve == null)
        {
            return;
        }

        // The last key's time is the full length. For example, a curve ending at 0.4 animates the
        // press over 0 to 0.2 and the release over 0.2 to 0.4.
        Keyframe keyframeRight = curve[curve.length - 1];
        float halfTime = keyframeRight.time * 0.5f;
        _pressPlayTime += Time.deltaTime;

        if (_pressPlayType == PlayType.Positive)
        {
            // Clamping makes a large frame delta land exactly on the midpoint, so the
            // Approximately check switches to Half.
            _pressPlayTime = Mathf.Clamp(_pressPlayTime, 0, halfTime);
            float figure = curve.Evaluate(_pressPlayTime);
            _cacheTf.localScale = _originalScale * figure;

            // The collider gets the inverse factor, and the guard avoids dividing by zero. For
            // example, figure 0.9 scales the collider by about 1.11, so 0.9 × 1.11 leaves its
            // world size unchanged.
            if (_collider != null && figure > 0)
            {
                figure = 1 / figure;
                _collider.center = _colliderCenter * figure;
                _collider.size = _colliderSize * figure;
            }

            if (Mathf.Approximately(_pressPlayTime, halfTime))
            {
                _pressPlayType = PlayType.Half;
                _pressPlayTime = halfTime;
            }
        }
        else if (_pressPlayType == PlayType.Negative)
        {
            _pressPlayTime = Mathf.Clamp(_pressPlayTime, halfTime, keyframeRight.time);
            // At the end, the exact original values are restored instead of the curve's last
            // value.
            if (Mathf.Approximately(_pressPlayTime, keyframeRight.time))
            {
                _cacheTf.localScale = _originalScale;

                _pressPlayType = PlayType.Stop;
                _pressPlayTime = 0;

                if (_collider != null)
                {
                    _collider.center = _colliderCenter;
                    _collider.size = _colliderSize;
                }
            }
            else
            {
                float figure = curve.Evaluate(_pressPlayTime);
                _cacheTf.localScale = _originalScale * figure;

                if (_collider != null && figure > 0)
                {
                    figure = 1 / figure;
                    _collider.center = _colliderCenter * figure;
                    _collider.size = _colliderSize * figure;
                }
            }
        }
    }

    #endregion

    #region 私有方法

    /// <summary>
    /// This runs only while the shared curve is unset. It first reuses a scene object with the
    /// config name; otherwise it instantiates the resource, unloads the loaded resource, and keeps
    /// the instance across scene loads. If the object has no CMCurve, later buttons repeat the
    /// lookup.
    /// </summary>
    private void LoadConfig()
    {
        if (_cmCurve == null)
        {
            GameObject prefabGameObject = GameObject.Find(ConfigFilename);
            if (prefabGameObject == null)
            {
                CResource resource = ResourceService.GetInstance().GetResource(ConfigFilename);
                if (resource != null)
                {
                    prefabGameObject = resource.Content.ExtInstantiate() as GameObject;
                    ResourceService.GetInstance().UnloadResource(resource, true);
                }

                if (null != prefabGameObject)
                {
                    prefabGameObject.ExtDontDestroyOnLoad();
                }
            }

            if (prefabGameObject != null)
            {
                prefabGameObject.name = ConfigFilename;
                _cmCurve = prefabGameObject.ExtGetComponent<CMCurve>();
                _cmAudio = prefabGameObject.ExtGetComponent<CMAudio>();
            }
        }
    }

    /// <summary>
    /// An instant change jumps straight to the pressed or rest pose. Otherwise only the play mode
    /// and start time change, and Update animates from there.
    /// </summary>
    private void UpdatePressScale(bool instant)
    {
        AnimationCurve curve = GetPressCurve();
        if (curve == null)
        {
            return;
        }

        Keyframe keyframeRight = curve[curve.length - 1];
        float halfTime = keyframeRight.time * 0.5f;

        bool press = mState == State.Pressed;
        if (instant)
        {
            if (press)
            {
                if (_pressPlayType != PlayType.Half)
                {
                    float figure = curve.Evaluate(halfTime);
                    _cacheTf.localScale = _originalScale * figure;

                    _pressPlayType = PlayType.Half;
                    _pressPlayTime = halfTime;

                    if (_collider != null && figure > 0)
                    {
                        figure = 1 / figure;
                        _collider.center = _colliderCenter * figure;
                        _collider.size = _colliderSize * figure;
                    }
                }
            }
            else
            {
                if (_pressPlayType != PlayType.Stop)
                {
                    _cacheTf.localScale = _originalScale;

                    _pressPlayType = PlayType.Stop;
                    _pressPlayTime = 0;

                    if (_collider != null)
                    {
                        _collider.center = _colliderCenter;
                        _collider.size = _colliderSize;
                    }
                }
            }
            return;
        }

        switch (_pressPlayType)
        {
            case PlayType.Stop:
                {
                    if (press)
                    {
                        _pressPlayType = PlayType.Positive;
                        _pressPlayTime = 0;
                    }
                }
                break;
            case PlayType.Positive:
                {
                    if (!press)
                    {
                        _pressPlayType = PlayType.Negative;
                        // When released mid-press, this searches the second half for the time
                        // whose value matches the current scale, so the reversal does not jump. If
                        // no match is found, it starts at the midpoint.
                        if (!GetCurveTime(curve, halfTime, keyframeRight.time, curve.Evaluate(_pressPlayTime), out _pressPlayTime))
                        {
                            _pressPlayTime = halfTime;
                        }
                    }
                }
                break;
            case PlayType.Half:
                {
                    if (!press)
                    {
                        _pressPlayType = PlayType.Negative;
                        _pressPlayTime = halfTime;
                    }
                }
                break;
            case PlayType.Negative:
                {
                    if (press)
                    {
                        _pressPlayType = PlayType.Positive;
                        // When pressed again during release, this searches the first half for a
                        // matching value, falling back to the curve start.
                        if (!GetCurveTime(curve, 0, halfTime, curve.Evaluate(_pressPlayTime), out _pressPlayTime))
                        {
                            _pressPlayTime = 0;
                        }
                    }
                }
                break;
        }
    }

    private AnimationCurve GetPressCurve()
    {
        AnimationCurve curve = null;
        switch (PressCurveType)
        {
            case BehaviorType.Preset:
                {
                    curve = _cmCurve != null ? _cmCurve.GetCurve(PressPresetName) : null;
                }
                break;
            case BehaviorType.Custom:
                {
                    curve = PressCurve;
                }
                break;
        }
        // Curves with fewer than three keys are treated as absent, which disables the animation.
        return curve != null && curve.length >= 3 ? curve : null;
    }

    /// <summary>
    /// This samples the curve at 0.02 steps from startTime up to endTime. Whether the value at
    /// startTime is above or below the target decides which direction counts as reaching it. It
    /// returns the first sample time that reaches the target, or false if none does.
    /// </summary>
    private bool GetCurveTime(AnimationCurve curve, float startTime, float endTime, float value, out float time)
    {
        time = 0;
        bool down = value < curve.Evaluate(startTime);
        for (; startTime < endTime; startTime += 0.02f)
        {
            startTime = Mathf.Clamp(startTime, 0, endTime);
            float curvalue = curve.Evaluate(startTime);
            if (down && curvalue <= value || !down && curvalue >= value)
            {
                time = startTime;
                return true;
            }
        }
        return false;
    }

    private void PlayAudio(TriggerType triggerType)
    {
        if (triggerType != AudioTrigger)
        {
            return;
        }

        string[] bankName = null;
        string eventName = null;
        switch (AudioType)
        {
            case BehaviorType.None:
                {
                }
                break;
            case BehaviorType.Preset:
                {
                    if (_cmAudio != null)
                    {
                        _cmAudio.GetAudio(AudioPresetName, out bankName, out eventName);
                    }
                }
                break;
            case BehaviorType.Custom:
                {
                    bankName = AudioBankName;
                    eventName = AudioEventName;
                }
                break;
        }

        // Both a bank array and a non-empty event name are required. A failed preset lookup leaves
        // them null and nothing plays.
        if (bankName == null || string.IsNullOrEmpty(eventName))
        {
            return;
        }

        if (PlayAudioHandler != null)
        {
            PlayAudioHandler(bankName, eventName);
        }
    }

    /// <summary>
    /// Main and label greyScale is set to 0.1 while Disabled and to 1 otherwise. Label colors
    /// switch between the inspector's disable colors and the values saved in Awake.
    /// </summary>
    private void UpdateDisableColor()
    {
        if (TargetMain != null)
        {
            if (mState == State.Disabled)
            {
                TargetMain.greyScale = 0.1f;
            }
            else
            {
                TargetMain.greyScale = 1.0f;
            }
        }

        if (TargetLabel != null)
        {
            if (mState == State.Disabled)
            {
                if (TargetLabel.applyGradient)
                {
                    // The gradient count is zeroed while disabled and restored from the saved
                    // value afterward.
                    TargetLabel.GradientExtNum = 0;
                    TargetLabel.gradientTop = DisableLabelColorUp;
                    TargetLabel.gradientBottom = DisableLabelColorDown;
                }
                else
                {
                    TargetLabel.color = DisableLabelColorUp;
                }
                TargetLabel.effectColor = DisableLabelEffectColor;
                TargetLabel.greyScale = 0.1f;
            }
            else
            {
                if (TargetLabel.applyGradient)
                {
                    TargetLabel.GradientExtNum = _originalLabelGradientExtNum;
                    TargetLabel.gradientTop = _originalLabelColorUp;
                    TargetLabel.gradientBottom = _originalLabelColorDown;
                }
                else
                {
                    TargetLabel.color = _originalLabelColorUp;
                }
                TargetLabel.effectColor = _originalLabelEffectColor;
                TargetLabel.greyScale = 1.0f;
            }
        }
    }

    #endregion
}
