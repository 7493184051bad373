/*
 * Plays a list of per-target tweens on Transforms: uniform scale, move, z rotation, random z
 * shake, two-axis scale, two-axis random position shake, and UIRect alpha. The Add methods append
 * Data entries only while idle. Play resets each entry's clock to minus its delay, and Update then
 * advances all entries through UpdateFrame until every entry is in the Stop state. A per-entry
 * callback fires as each entry finishes, and the whole-list callbacks fire at the end. Preset
 * types get their curves by name from a CMCurve component that LoadConfig loads once and all
 * instances share.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

public class CMTweener : MonoBehaviour
{
    /// <summary>
    /// One tween entry. The serialized fields are its setup, and the NonSerialized ones are runtime
    /// state rebuilt by Play and UpdateFrame. Because it is a value type, code that reads Datas[i]
    /// edits a copy and must store it back with Datas[i] = data.
    /// </summary>
    [Serializable]
    public struct Data
    {
        public Transform Target;
        /// <summary>
        /// Seconds to wait after Play before this entry starts; Play turns it into a negative
        /// starting PlayTime.
        /// </summary>
        public float Delay;
        /// <summary>
        /// One of the TweenType constants; it picks both where the curve comes from and which
        /// property of the target is driven.
        /// </summary>
        public int TweenType;
        /// <summary>
        /// Key looked up in the shared CMCurve for preset types; custom types use CurveParameter
        /// instead.
        /// </summary>
        public String PresetName;
        public AnimationCurve CurveParameter;
        /// <summary>
        /// Second curve, used only by the two-axis types: it drives y while CurveParameter drives
        /// x.
        /// </summary>
        public AnimationCurve HyperbolaCurveParameter;
        /// <summary>
        /// Offset used by move types: the target sits at Original plus this offset where the curve
        /// reads 0, and at Original where it reads 1.
        /// </summary>
        public Vector3 VecParameter;
        /// <summary>
        /// Bitmask of FunctionType flags, e.g. 1 | 2 hides the target when Play is called and again
        /// when this entry ends.
        /// </summary>
        public int Function;
        public float FunctionParameter;
        public Vector4 Reserve;
        /// <summary>
        /// Audio bank and event passed to PlayAudioHandler when the entry starts; no sound is
        /// requested if EventName is null or empty.
        /// </summary>
        public string[] BankName;
        public string EventName;
        
        [System.NonSerialized]
        public Vector3 Original;
        [System.NonSerialized]
        public int State;
        [System.NonSerialized]
        public float PlayTime;
        [System.NonSerialized]
        public int RuntimeData;
        [System.NonSerialized]
        public UIRect RuntimeUIRect;
    }

    /// <summary>
    /// Entries played together. The Add, Clear and Remove methods refuse to edit it while playing.
    /// </summary>
    public List<Data> Datas = new List<Data>();
    /// <summary>
    /// Bitmask of CommandType flags read by Start, OnEnable, OnDisable and Update; Play can replace
    /// it.
    /// </summary>
    public int Command = 0;
    /// <summary>
    /// Callbacks run through EventDelegate.Execute each time the whole list finishes, after the
    /// action passed to Play.
    /// </summary>
    public List<EventDelegate> OnAllCompleted = new List<EventDelegate>();
    
    /// <summary>
    /// TweenType values come in preset/custom pairs. UpdateFrame and the helpers group them by
    /// family with case labels, so a new type needs an entry in each switch.
    /// </summary>
    public const int TweenTypePresetScale               = 0;        //预设缩放效果
    public const int TweenTypeCustomScale               = 100;      //自定义缩放效果
    public const int TweenTypePresetMove                = 101;      //预设移动效果
    public const int TweenTypeCustomMove                = 200;      //自定义移动效果
    public const int TweenTypePresetRotation            = 201;      //预设旋转效果
    public const int TweenTypeCustomRotation            = 300;      //自定义旋转效果
    public const int TweenTypePresetRotationShake       = 301;      //预设随机角度抖动效果
    public const int TweenTypeCustomRotationShake       = 310;      //自定义随机角度抖动效果
    public const int TweenTypePresetAlpha               = 311;      //预设透明度效果
    public const int TweenTypeCustomAlpha               = 320;      //自定义透明度效果
    public const int TweenTypePresetHyperbolaScale      = 1001;     //预设双曲线缩放效果
    public const int TweenTypeCustomHyperbolaScale      = 1010;     //自定义双曲线缩放效果
    public const int TweenTypePresetHyperbolaPositionShake    = 1011;     //预设双曲线位移抖动效果
    public const int TweenTypeCustomHyperbolaPositionShake    = 1020;     //自定义双曲线位移抖动效果

    /// <summary>
    /// Function flags are single bits and may be combined.
    /// </summary>
    public const int FunctionTypeHideOnStartPlay        = 1;        //开始播放时隐藏
    public const int FunctionTypeHideOnEndPlay          = 2;        //播放结束时隐藏
    public const int FunctionTypeNoRestoreOnEndPlay     = 4;        //播放结束时不恢复
    public const int FunctionTypeNoAutoShowOnPlay       = 8;       //播放时不自动显示

    /// <summary>
    /// Command flags are single bits and may be combined, e.g. 1 | 4 starts from Start and repeats.
    /// </summary>
    public const int CommandTypeAutoPlayOnStart         = 1;         //初始化时自动播放
    public const int CommandTypeAutoPlayOnEnable        = 2;        //激活时自动播放
    public const int CommandTypeLoop                    = 4;        //循环播放
    public const int CommandTypeAutoStopOnDisable       = 8;        //隐藏时自动停止

    /// <summary>
    /// An entry moves from Ready to Playing on its first frame past its delay. It moves to Stop at
    /// its curve end or as soon as its curve is missing.
    /// </summary>
    private const int StateFlagReady                    = 0;        //准备
    private const int StateFlagPlaying                  = 1;        //播放中
    private const int StateFlagStop                     = 2;        //停止

    /// <summary>
    /// Static hook shared by all instances for starting an entry's sound; while it is null no audio
    /// is played.
    /// </summary>
    public delegate void PlayAudioDelegate(string[] bankName, string eventName);
    /// <summary>
    /// Receives the index in Datas of the entry that just finished.
    /// </summary>
    public delegate void OnCompleted(int index);
    public static PlayAudioDelegate PlayAudioHandler = null;

    public const String ConfigFilename = "Config/CMTweenerConfig";

    /// <summary>
    /// Shared by every CMTweener and filled once by LoadConfig; while it is null, preset entries
    /// get no curve.
    /// </summary>
    private static CMCurve _cmCurve = null;     //配置曲线文件

    private OnCompleted _completedEventHandler = null;      //单曲线播放完成事件

    private Action<CMTweener> _allCompletedEventHandler = null;   //多曲线播放完成事件
    
    /// <summary>
    /// Extra countdown in seconds, set by Play, that runs for the whole list before any entry's
    /// clock moves.
    /// </summary>
    private float _delayPlayTime = 0;            //延时开始播放时间

    private Boolean _pause = true;              //是否处于暂停状态

    private bool _playing = false;              //是否处于播放状态
    
    /// <summary>
    /// Multiplier on Time.deltaTime in Update, so it scales both delays and curve time. A value of
    /// 2 plays twice as fast, and 0 freezes the tweens while they still count as playing.
    /// </summary>
    private float _animSpeed = 1.0f;              //速度倍率

    public bool IsPlaying
    {
        get { return _playing; }
    }

    /// <summary>
    /// Play overwrites this handler with its own argument, which is null by default. A value set
    /// here only survives if it is set after Play starts.
    /// </summary>
    public Action<CMTweener> AllCompletedEventHandler
    {
        set
        {
            _allCompletedEventHandler = value;
        }
    }


    /// <summary>
    /// 增加缩放效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">延时</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">自定义曲线</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddScale(Transform target, float delay, int type, String presetName, AnimationCurve curve, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        // Invalid requests are dropped silently. That covers a null target, a negative delay, a
        // type outside this method's pair, a preset with no name, a custom curve with fewer than
        // two keys, and any call while playing.
        if (target == null || delay < 0 || (type != TweenTypePresetScale && type != TweenTypeCustomScale) || (type == TweenTypePresetScale && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomScale && (curve == null || curve.length < 2)) || _playing)
            return;

        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = null;
        data.VecParameter = Vector3.zero;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        // Placeholder only; UpdateFrame replaces Original with the target's real value when the
        // entry starts.
        data.Original = Vector3.one;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;

        Datas.Add(data);
    }

    /// <summary>
    /// 增加位置移动效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">延时</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">自定义曲线</param>
    /// <param name="offset">偏移量</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddMove(Transform target, float delay, int type, String presetName, AnimationCurve curve, Vector3 offset, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        if (target == null || delay < 0 || (type != TweenTypePresetMove && type != TweenTypeCustomMove) || (type == TweenTypePresetMove && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomMove && (curve == null || curve.length < 2)) || _playing)
            return;

        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = null;
        // The offset is the displacement where the curve reads 0. For example, offset (0,-200,0)
        // with a curve from 0 to 1 moves the target up 200 units into its starting position.
        data.VecParameter = offset;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        data.Original = Vector3.one;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;

        Datas.Add(data);
    }

    /// <summary>
    /// 增加旋转效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">延时</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">自定义曲线</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddRotation(Transform target, float delay, int type, String presetName, AnimationCurve curve, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        if (target == null || delay < 0 || (type != TweenTypePresetRotation && type != TweenTypeCustomRotation) || (type == TweenTypePresetRotation && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomRotation && (curve == null || curve.length < 2)) || _playing)
            return;

        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = null;
        data.VecParameter = Vector3.zero;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        data.Original = Vector3.zero;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;

        Datas.Add(data);
    }

    /// <summary>
    /// 增加抖动效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">延时</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">自定义曲线</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddSwing(Transform target, float delay, int type, String presetName, AnimationCurve curve, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        if (target == null || delay < 0 || (type != TweenTypePresetRotationShake && type != TweenTypeCustomRotationShake) || (type == TweenTypePresetRotationShake && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomRotationShake && (curve == null || curve.length < 2)) || _playing)
            return;

        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = null;
        data.VecParameter = Vector3.zero;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        data.Original = Vector3.zero;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;
        
        Datas.Add(data);
    }

    /// <summary>
    /// 增加透明度效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">播放延时,延时前透明度保持为0</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">曲线(自定义曲线时必须要> 2个控制点)</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddAlpha(Transform target, float delay, int type, String presetName, AnimationCurve curve, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        if (target == null || delay < 0 || (type != TweenTypePresetAlpha && type != TweenTypeCustomAlpha) || (type == TweenTypePresetAlpha && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomAlpha && (curve == null || curve.length < 2)) || _playing)
            return;

        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = null;
        data.VecParameter = Vector3.zero;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        data.Original = Vector3.zero;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;

        Datas.Add(data);
    }

    /// <summary>
    /// 增加双曲线缩放效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">延时</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">自定义x轴曲线</param>
    /// <param name="hyperbolaCurve">自定义y轴曲线</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddHyperbolaScale(Transform target, float delay, int type, String presetName, AnimationCurve curve, AnimationCurve hyperbolaCurve, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        // The custom two-axis type is accepted when at least one of the two curves has two or more
        // keys. The other curve may be missing, and then its axis keeps its captured scale.
        if (target == null || delay < 0 || (type != TweenTypePresetHyperbolaScale && type != TweenTypeCustomHyperbolaScale) || (type == TweenTypePresetHyperbolaScale && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomHyperbolaScale && ((curve == null || curve.length < 2) && (hyperbolaCurve == null || hyperbolaCurve.length < 2))) || _playing)
            return;
        
        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = hyperbolaCurve;
        data.VecParameter = Vector3.zero;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        data.Original = Vector3.zero;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;

        Datas.Add(data);
    }

    /// <summary>
    /// 增加双曲线抖动效果
    /// </summary>
    /// <param name="target">目标</param>
    /// <param name="delay">延时</param>
    /// <param name="type">类型</param>
    /// <param name="presetName">使用预设时配置文件中的名字</param>
    /// <param name="curve">x轴双曲线</param>
    /// <param name="hyperbolaCurve">y轴双曲线</param>
    /// <param name="function">要执行的功能</param>
    /// <param name="functionParameter">功能参数</param>
    /// <param name="bankName">音频bank</param>
    /// <param name="eventName">音频事件</param>
    public void AddHyperbolaShake(Transform target, float delay, int type, String presetName, AnimationCurve curve, AnimationCurve hyperbolaCurve, int function, float functionParameter, string[] bankName = null, string eventName = null)
    {
        // A custom two-axis shake is accepted when either curve is usable. With only one curve,
        // UpdateFrame shakes only that axis, with an alternating sign.
        if (target == null || delay < 0 || (type != TweenTypePresetHyperbolaPositionShake && type != TweenTypeCustomHyperbolaPositionShake) || (type == TweenTypePresetHyperbolaPositionShake && String.IsNullOrEmpty(presetName)) || (type == TweenTypeCustomHyperbolaPositionShake && ((curve == null || curve.length < 2) && (hyperbolaCurve == null || hyperbolaCurve.length < 2))) || _playing)
            return;

        Data data;
        data.Target = target;
        data.Delay = delay;
        data.TweenType = type;
        data.PresetName = presetName;
        data.CurveParameter = curve;
        data.HyperbolaCurveParameter = hyperbolaCurve;
        data.VecParameter = Vector3.zero;
        data.Function = function;
        data.FunctionParameter = functionParameter;
        data.Reserve = Vector4.zero;
        data.BankName = bankName;
        data.EventName = eventName;
        data.Original = Vector3.zero;
        data.State = StateFlagReady;
        data.PlayTime = 0;
        data.RuntimeData = 0;
        data.RuntimeUIRect = null;

        Datas.Add(data);
    }

    /// <summary>
    ///  清除
    /// </summary>
    public void Clear()
    {
        if (_playing)
            return;

        Stop(true);

        Datas.Clear();
    }

    public void Remove(Transform target)
    {
        if (_playing)
            return;

        Stop(true);

        // Walks backward so RemoveAt does not shift entries that have not been checked yet; every
        // entry for the target is removed.
        for (int i = Datas.Count - 1; i >= 0; --i)
        {
            if (Datas[i].Target == target)
            {
                Datas.RemoveAt(i);
            }
        }
    }

    /// <summary>
    ///  开始播放
    /// </summary>
    /// <param name="completdEventHandler">播放单条曲线完成时触发事件</param>
    /// <param name="allCompletedEventHandler">播放多条曲线完成后触发事件</param>
    /// <param name="command">命令</param>
    public void Play(OnCompleted completdEventHandler = null, Action<CMTweener> allCompletedEventHandler = null, int command = -1, float delayPlayTime = 0)
    {
        // Does nothing with an empty list or while already playing, so a second Play call does not
        // restart a running tween.
        if (Datas.Count == 0 || _playing)
            return;

        for (int i = 0; i < Datas.Count; ++i)
        {
            Data data = Datas[i];

            // A null or destroyed target aborts the whole Play after logging; entries earlier in
            // the list have already been reset by then.
            if (data.Target == null)
            {
                Assets.Plugins.Common.Log.LogE("CMTweener.Play error : target is null. gameObject = {0}", gameObject.name);
                return;
            }

            data.State = StateFlagReady;
            // Starting the clock at minus the delay lets UpdateFrame count the delay and the curve
            // with one value. For example, delay 0.5 gives -0.5, and the entry starts once 0.5 s
            // of scaled time has passed.
            data.PlayTime = -data.Delay;
            Datas[i] = data;

            // When the entry has a delay, this keeps the target hidden until its start frame.
            // There it is shown again unless FunctionTypeNoAutoShowOnPlay is set.
            if ((data.Function & FunctionTypeHideOnStartPlay) != 0)
            {
                data.Target.gameObject.ExtSetActive(false);
            }
        }

        // A command of -1 keeps the current Command.
        if (command != -1)
            Command = command;

        _completedEventHandler = completdEventHandler;
        _allCompletedEventHandler = allCompletedEventHandler;

        _delayPlayTime = delayPlayTime;
        _playing = true;
        _pause = false;
        // Runs a zero-length frame at once. Unless delayPlayTime is positive, entries with no
        // delay capture their Original and apply their first curve value in the same frame as
        // Play.
        UpdateFrame(0);
    }

    public void Pause(bool pause)
    {
        // Only has effect while playing; while paused, Update skips frames and no clock advances.
        if (!_playing)
            return;

        _pause = pause;
    }

    /// <summary>
    /// 停止
    /// </summary>
    /// <param name="immediateEnd">是否立即结束</param>
    public void Stop(bool immediateEnd = true)
    {
        if (!_playing)
            return;
        
        // Handlers are dropped so a stopped run reports no completion.
        _completedEventHandler = null;
        _allCompletedEventHandler = null;

        _playing = false;
        _pause = true;

        // With immediateEnd, every entry gets its end handling from its Function flags, and
        // entries still in Ready state keep their current values. Without immediateEnd, the
        // targets stay where the tween left them.
        if (immediateEnd)
        {
            for (int i = 0; i < Datas.Count; ++i)
            {
                Data data = Datas[i];
                ProcessFunctionOnEndPlay(ref data);
            }
        }
    }

    public void AdjustAnimSpeed(float speed)
    {
        _animSpeed = speed;
    }

    protected void Awake()
    {
        // Loading in Awake means the shared curve config is in place before Start or OnEnable can
        // auto-play.
        LoadConfig();
    }

    protected void Start()
    {
        // OnEnable runs before Start on first activation. With both auto-play flags set, the Play
        // here finds the tween already playing and does nothing.
        if ((Command & CommandTypeAutoPlayOnStart) != 0)
        {
            Play();
        }
    }

    protected void OnEnable()
    {
        if ((Command & CommandTypeAutoPlayOnEnable) != 0)
        {
            Play();
        }
    }

    protected void OnDisable()
    {
        // Stops with immediate end, so targets are restored or hidden as their Function flags say.
        if ((Command & CommandTypeAutoStopOnDisable) != 0)
        {
            Stop();
        }
    }

    protected void Update()
    {
        if (!_playing || _pause)
            return;

        // UpdateFrame returns true once every entry is in the Stop state.
        if (UpdateFrame(Time.deltaTime * _animSpeed))
        {
            // Cleared before the callbacks so a callback can call Play to start a new run.
            _playing = false;

            // The handlers are moved into locals and cleared so each fires once and can be handed
            // to Play again for looping. The per-entry handler is not called here; it is only kept
            // for the looped Play.
            OnCompleted tempOnComplete = _completedEventHandler;
            _completedEventHandler = null;

            Action<CMTweener> tempOnAllCompleted = _allCompletedEventHandler;
            _allCompletedEventHandler = null;
            if (tempOnAllCompleted != null)
            {
			    tempOnAllCompleted(this);
            }

            // Runs the callbacks in OnAllCompleted after the code handler. If the Loop flag is set
            // and no callback has started playback again, Play restarts all entries with the same
            // handlers, the current Command and no list delay.
            EventDelegate.Execute(OnAllCompleted);
            
            // Is the tween supposed to loop?

            if ((Command & CommandTypeLoop) != 0 && !_playing && !_pause)
                Play(tempOnComplete, tempOnAllCompleted);            
        }
    }

    private void LoadConfig()
    {
        // Loading happens once for all instances; later Awake calls see _cmCurve set and skip it.
        // If no CMCurve component is found, loading is tried again on the next Awake.
        if (_cmCurve == null)
        {
            // An instance from an earlier load is reused by name before the code falls back to the
            // resource service.
            GameObject go = GameObject.Find(ConfigFilename);
            if (go == null)
            {
                CResource cr = MonoSingleton<ResourceService>.GetInstance().GetResource(ConfigFilename);
                if (cr != null)
                {
                    // The asset is instantiated first and its resource is unloaded afterwards. The
                    // instance is kept across scene loads so later tweeners can find it.
                    go = ExtObject.ExtInstantiate(cr.Content) as GameObject;
                    MonoSingleton<ResourceService>.GetInstance().UnloadResource(cr, true);
                }
				if(null != go)
	                ExtObject.ExtDontDestroyOnLoad(go);
            }

            if (go != null)
            {
                // Renamed to the lookup name because Unity's Instantiate adds a clone suffix, so
                // the GameObject.Find above can match it.
                go.name = CMTweener.ConfigFilename;
                _cmCurve = go.ExtGetComponent<CMCurve>();
            }
        }
    }

    /// <summary>
    /// Advances every entry by deltaTime, applies its curve to the target, and returns true once
    /// all entries have reached Stop. Entries still inside their delay only accumulate time. Each
    /// entry starts, captures Original and plays its sound on the first frame its clock reaches
    /// zero.
    /// </summary>
    private bool UpdateFrame(float deltaTime)
    {
        // The list-wide delay uses up whole frames. For example, 0.3 s with 0.2 s frames skips one
        // frame. On the second frame the countdown reaches -0.1, and that frame's full 0.2 s goes
        // to every entry's clock.
        if (_delayPlayTime > 0)
        {
            _delayPlayTime -= deltaTime;
            if (_delayPlayTime > 0)
                return false;
        }

        // Counts entries in the Stop state, including those that finished in earlier frames; the
        // run is complete when the count equals the list size.
        int ReadyCount = 0;
        for (int i = 0; i < Datas.Count; ++i)
        {
            Data data = Datas[i];

            if (data.State == StateFlagStop)
            {
                ++ReadyCount;
                continue;
            }

            data.PlayTime += deltaTime;

            // Still inside this entry's delay: only the advanced clock is stored.
            if (data.PlayTime < 0)
            {
                Datas[i] = data;
                continue;
            }
            
            // First frame past the delay: captures the value to animate from, so changes made to
            // the target during the delay are kept as the base.
            if (data.State == StateFlagReady)
            {
                switch (data.TweenType)
                {
                    case TweenTypePresetScale:
                    case TweenTypeCustomScale:
                    case TweenTypePresetHyperbolaScale:
                    case TweenTypeCustomHyperbolaScale:
                        data.Original = data.Target.localScale;
                        break;

                    case TweenTypePresetMove:
                    case TweenTypeCustomMove:
                    case TweenTypePresetHyperbolaPositionShake:
                    case TweenTypeCustomHyperbolaPositionShake:
                        data.Original = data.Target.localPosition;
                        break;

                    case TweenTypePresetRotation:
                    case TweenTypeCustomRotation:
                    case TweenTypePresetRotationShake:
                    case TweenTypeCustomRotationShake:
                        data.Original = data.Target.localEulerAngles;
                        break;

                    case TweenTypePresetAlpha:
                    case TweenTypeCustomAlpha:
                        // Only a UIRect on the target itself is used. Without one, the entry just
                        // runs its clock and changes nothing.
                        data.RuntimeUIRect = data.Target.GetComponent<UIRect>();
                        if (data.RuntimeUIRect != null)
                        {
                            data.Original.x = data.RuntimeUIRect.alpha;
                        }
                        break;
                }
            
                // Auto-show runs before the sound, so a target hidden by
                // FunctionTypeHideOnStartPlay can still play audio. With
                // FunctionTypeNoAutoShowOnPlay set, an inactive target plays no sound.
                if (!data.Target.gameObject.activeSelf && (data.Function & FunctionTypeNoAutoShowOnPlay) == 0)
                {
                    data.Target.gameObject.ExtSetActive(true);
                }

                if (data.Target.gameObject.activeSelf && PlayAudioHandler != null && !String.IsNullOrEmpty(data.EventName))
                {
                    PlayAudioHandler(data.BankName, data.EventName);
                }

                data.State = StateFlagPlaying;
            }
            
			// Curves are fetched every frame, so preset entries follow the shared config by name,
			// and a null result on any frame stops the entry.
			AnimationCurve curve = GetCurve(ref data);
			AnimationCurve hyperbolaCurve = GetHyperbolaCurve(ref data);

            // Single-curve types need the main curve; two-axis types need at least one of the two
            // curves.
            bool curveInvalid = false;
            switch (data.TweenType)
            {
                case TweenTypePresetScale:
                case TweenTypePresetMove:
                case TweenTypePresetRotation:
                case TweenTypePresetRotationShake:
                case TweenTypePresetAlpha:
                    curveInvalid = (curve == null);
                    break;
                
                case TweenTypeCustomScale:
                case TweenTypeCustomMove:
                case TweenTypeCustomRotation:
                case TweenTypeCustomRotationShake:
                case TweenTypeCustomAlpha:
                    curveInvalid = (curve == null);
                    break;

                case TweenTypePresetHyperbolaScale:
                case TweenTypeCustomHyperbolaScale:
                    curveInvalid = (curve == null && hyperbolaCurve == null);
                    break;

                case TweenTypePresetHyperbolaPositionShake:
                case TweenTypeCustomHyperbolaPositionShake:
                    curveInvalid = (curve == null && hyperbolaCurve == null);
                    break;
            }

            // A missing curve ends the entry at once without restoring or hiding the target, and
            // it is still reported as finished.
            if (curveInvalid)
            {
                data.State = StateFlagStop;
                Datas[i] = data;
                ++ReadyCount;

                if (_completedEventHandler != null)
                {
                    _completedEventHandler(i);
                }

                continue;
            }


            // The entry ends at the later of its curves' last-key times. For example, keys ending
            // at 1.0 on x and at 1.5 on y give an end time of 1.5.
            float endTime = 0.0f;
            if (curve != null)
            {
                var key = curve[curve.length - 1];
                endTime = key.time;
            }

            if (hyperbolaCurve != null)
            {
                var hypKey = hyperbolaCurve[hyperbolaCurve.length - 1];
                if (hypKey.time > endTime) endTime = hypKey.time;
            }
            
            // Clamping puts the final frame exactly on endTime, so the end check below fires on
            // the frame the clock passes it, without overshooting the curve.
            data.PlayTime = Mathf.Clamp(data.PlayTime, 0.0f, endTime);

            switch (data.TweenType)
            {
                case TweenTypePresetScale:
                case TweenTypeCustomScale:
                    if (curve != null)
                    {
                        // Scales the captured scale uniformly: Original (2,2,1) with curve value
                        // 0.5 gives (1,1,0.5). The z value is forced positive, so a negative curve
                        // value mirrors only x and y.
                        Vector3 scale = data.Original * curve.Evaluate(data.PlayTime);
                        scale.z = Mathf.Abs(scale.z);
                        data.Target.localScale = scale;
                    }
                    break;

                case TweenTypePresetMove:
                case TweenTypeCustomMove:
                    if (curve != null)
                    {
                        // The offset's weight is 1 minus the curve value: a value of 0 puts the
                        // target at Original plus the full offset, and a value of 1 puts it at
                        // Original.
                        data.Target.localPosition = data.Original + data.VecParameter * (1 - curve.Evaluate(data.PlayTime));
                    }
                    break;

                case TweenTypePresetRotation:
                case TweenTypeCustomRotation:
                    if (curve != null)
                    {
                        Vector3 eulerAngles = data.Original;
                        // The curve value counts turns about z, so 0.25 adds 90 degrees to the
                        // captured angles; x and y stay as captured.
                        eulerAngles.z += curve.Evaluate(data.PlayTime) * 360;
                        data.Target.localRotation = Quaternion.Euler(eulerAngles);
                    }
                    break;

                case TweenTypePresetRotationShake:
                case TweenTypeCustomRotationShake:
                    if (curve != null)
                    {
                        // RuntimeData starts at 0, so the first frame sets it to -1 and the flip
                        // below makes it 1; each later frame alternates the sign.
                        if (data.RuntimeData != 1 && data.RuntimeData != -1)
                        {
                            data.RuntimeData = -1;
                        }
                        
                        data.RuntimeData = -data.RuntimeData;

                        Vector3 eulerAngles = data.Original;
                        // Picks a random angle between 0 and the curve value times 360 degrees, in
                        // the alternating direction. For example, a value of 0.02 gives up to 7.2
                        // degrees each way.
                        eulerAngles.z += UnityEngine.Random.Range(0.0f, curve.Evaluate(data.PlayTime) * 360) * data.RuntimeData;
                        data.Target.localRotation = Quaternion.Euler(eulerAngles);
                    }
                    break;

                case TweenTypePresetHyperbolaScale:
                case TweenTypeCustomHyperbolaScale:
                    {
                        // Each axis is scaled by its own curve; an axis without a curve keeps its
                        // captured value, and z never changes.
                        Vector3 scale = data.Original;
                        if (curve != null) scale.x *= curve.Evaluate(data.PlayTime);
                        if (hyperbolaCurve != null) scale.y *= hyperbolaCurve.Evaluate(data.PlayTime);
                        
                        data.Target.localScale = scale;
                    }
                    break;

                case TweenTypePresetHyperbolaPositionShake:
                case TweenTypeCustomHyperbolaPositionShake:
                    {
                        // This factor scales curve values to local units, so a value of 0.1 allows
                        // offsets of up to 10 units.
                        float distance = 100.0f;
                        Vector3 localPosition = data.Original;
                        // With both curves, each axis gets its own random sign. With one curve,
                        // that axis uses the alternating RuntimeData sign, as the rotation shake
                        // does.
                        if (curve != null && hyperbolaCurve != null)
                        {
                            localPosition.x += UnityEngine.Random.Range(0.0f, curve.Evaluate(data.PlayTime) * distance) * (UnityEngine.Random.value < 0.5f ? -1 : 1);
                            localPosition.y += UnityEngine.Random.Range(0.0f, hyperbolaCurve.Evaluate(data.PlayTime) * distance) * (UnityEngine.Random.value < 0.5f ? -1 : 1);
                        }
                        else
                        {
                            if (data.RuntimeData != 1 && data.RuntimeData != -1)
                            {
                                data.RuntimeData = -1;
                            }

                            data.RuntimeData = -data.RuntimeData;
                            if (curve != null)
                            {
                                localPosition.x += UnityEngine.Random.Range(0.0f, curve.Evaluate(data.PlayTime) * distance) * data.RuntimeData;
                            }
                            else if (hyperbolaCurve != null)
                            {
                                localPosition.y += UnityEngine.Random.Range(0.0f, hyperbolaCurve.Evaluate(data.PlayTime) * distance) * data.RuntimeData;
                            }
                        }

                        data.Target.localPosition = localPosition;
                    }
                    break;
                
                case TweenTypePresetAlpha:
                case TweenTypeCustomAlpha:
                    if (data.RuntimeUIRect != null && curve != null)
                    {
                        // Multiplies the starting alpha, so a curve from 0 to 1 fades in to the
                        // alpha the widget had; the result is clamped to 0..1.
                        data.RuntimeUIRect.alpha = Mathf.Clamp01(data.Original.x * curve.Evaluate(data.PlayTime));
                    }
                    break;
            }

            // Stored before the end check; the end branch stores the entry again after changing
            // State.
            Datas[i] = data;

            // Because PlayTime is clamped, this is true from the frame the clock reaches endTime.
            // The entry then gets its end handling and stops, and the handler receives its index.
            if (Mathf.Approximately(data.PlayTime, endTime))
            {
                ProcessFunctionOnEndPlay(ref data);
                data.State = StateFlagStop;
                Datas[i] = data;
                ++ReadyCount;

                if (_completedEventHandler != null)
                {
                    _completedEventHandler(i);
                }
            }
        }

        return ReadyCount == Datas.Count;
    }

    /// <summary>
    /// Returns the main curve for an entry. Preset types look it up by PresetName in the shared
    /// CMCurve, and custom types use the entry's own curve. A curve with fewer than two keys counts
    /// as none.
    /// </summary>
    private static AnimationCurve GetCurve(ref Data data)
    {
        AnimationCurve curve = null;
        switch (data.TweenType)
        {
            case TweenTypePresetScale:
            case TweenTypePresetMove:
            case TweenTypePresetRotation:
            case TweenTypePresetRotationShake:
            case TweenTypePresetAlpha:
            case TweenTypePresetHyperbolaPositionShake:
            case TweenTypePresetHyperbolaScale:
                curve = _cmCurve != null ? _cmCurve.GetCurve(data.PresetName) : null;
                break;

            case TweenTypeCustomScale:
            case TweenTypeCustomMove:
            case TweenTypeCustomRotation:
            case TweenTypeCustomRotationShake:
            case TweenTypeCustomAlpha:
            case TweenTypeCustomHyperbolaScale:
            case TweenTypeCustomHyperbolaPositionShake:
                curve = data.CurveParameter;
                break;

            default:
                break;
        }

        return (curve == null || curve.length < 2) ? null : curve;
    }

    /// <summary>
    /// Returns the y curve for the two-axis types only, from the shared config or from the entry.
    /// Other types, and curves with fewer than two keys, give null.
    /// </summary>
    private static AnimationCurve GetHyperbolaCurve(ref Data data)
    {
        AnimationCurve curve = null;

        switch (data.TweenType)
        {
            case TweenTypePresetHyperbolaPositionShake:
            case TweenTypePresetHyperbolaScale:
                curve = _cmCurve != null ? _cmCurve.GetHyperbolaCurve(data.PresetName) : null;
                break;

            case TweenTypeCustomHyperbolaScale:
            case TweenTypeCustomHyperbolaPositionShake:
                curve = data.HyperbolaCurveParameter;
                break;

            default:
                break;
        }

        if (curve == null || curve.length < 2)
            return null;

        return curve;
    }
    
    /// <summary>
    /// Applies the end-of-play Function flags. It restores Original unless
    /// FunctionTypeNoRestoreOnEndPlay is set, then hides the target if FunctionTypeHideOnEndPlay is
    /// set. Entries still in Ready state are not restored because their Original was never
    /// captured. Only the target is changed, so callers need not store the copy back.
    /// </summary>
    private static void ProcessFunctionOnEndPlay(ref Data data)
    {
        if ((data.Function & FunctionTypeNoRestoreOnEndPlay) == 0)
        {
            if (data.State != StateFlagReady)
            {
                switch (data.TweenType)
                {
                    case TweenTypeCustomScale:
                    case TweenTypeCustomHyperbolaScale:
                    case TweenTypePresetScale:
                    case TweenTypePresetHyperbolaScale:
                        data.Target.localScale = data.Original;
                        break;

                    case TweenTypeCustomMove:
                    case TweenTypeCustomHyperbolaPositionShake:
                    case TweenTypePresetMove:
                    case TweenTypePresetHyperbolaPositionShake:
                        data.Target.localPosition = data.Original;
                        break;

                    case TweenTypeCustomRotation:
                    case TweenTypeCustomRotationShake:
                    case TweenTypePresetRotation:
                    case TweenTypePresetRotationShake:
                        // Restores all three captured Euler angles, which undoes both the turn and
                        // the shake.
                        data.Target.localEulerAngles = data.Original;
                        break;

                    case TweenTypePresetAlpha:
                    case TweenTypeCustomAlpha:
                        if (data.RuntimeUIRect != null)
                        {
                            // Alpha entries keep their starting alpha in Original.x.
                            data.RuntimeUIRect.alpha = data.Original.x;
                        }
                        break;
                }
            }
        }
        
        if ((data.Function & FunctionTypeHideOnEndPlay) != 0)
        {
            data.Target.gameObject.ExtSetActive(false);
        }
    }
}
