/*
 * Collects tween components on a MonoBehaviour and plays them as a group. Each Add method builds
 * one component, gives it a function name, the shared target, duration, function type, curve and
 * insert settings, then its own timing values, and passes it to PushComponent with a command type
 * and an optional insert node. Play marks the tweener as playing, resorts the components,
 * announces command index 0 and calls Restart. LateUpdate then feeds each frame's delta time to
 * Step. Stop, Clear, Pause and AdjustAnimSpeed work on the shared flags, timers and component
 * lists that those calls read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CustomEffectPlayer;

/// <summary>
/// CM动画
/// 与tweener不同的地方在于，可以做这事先做好声明，需要时再播放，播放后可以再继续添加新的动画效果
/// 
/// </summary>
public partial class CMTweener : MonoBehaviour
{
    public delegate void OnCompleted();

    public const int FunctionTypeNoAutoShowOnPlay = 8;//播放时，置为不可见，然后开始播放
    public const int CommandTypeAutoStopOnDisable = 8;//不可用时，自动停止

    /// <summary>
    /// Completion listeners. Clear empties this list but Stop leaves it alone. Lua can read the
    /// list or replace it through the wrapper.
    /// </summary>
    public List<EventDelegate> OnAllCompleted = new List<EventDelegate>();

    /// <summary>
    /// The getter is private, so outside code can only assign this handler. Play overwrites it only
    /// when it is given a non-null handler. Stop takes the handler and clears it before calling it
    /// once.
    /// </summary>
    public Action<CMTweener> AllCompletedEventHandler { private get; set; }

    /// <summary>
    /// Every Add method runs the same steps in the same order: create, name, SetParams,
    /// type-specific details, then PushComponent. This way the component is fully configured before
    /// PushComponent receives it.
    /// </summary>
    public void AddScale(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve,
        int keepTime, 
        float scaleOffsetTime, 
        string[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenScale scale = new CMTweenScale();
        scale.SetFuncName("AddScale");
        scale.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        scale.SetScaleDetials(keepTime, scaleOffsetTime);
        PushComponent(scale, cmdType, insertNameNode);
    }

    public void AddMove(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve,
        Vector3 newPos,
        int keepTime,
        float moveOffsetTime,
        string[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenMove mComponent = new CMTweenMove();
        mComponent.SetFuncName("AddMove");
        mComponent.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        mComponent.SetMoveDetails(newPos, keepTime, moveOffsetTime);
        PushComponent(mComponent, cmdType, insertNameNode);
    }

    public void AddRotation(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve,
        int keepTime,
        float rotateOffsetTime,
        String[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenRot rComponent = new CMTweenRot();
        rComponent.SetFuncName("AddRotation");
        rComponent.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        rComponent.SetRotDetails(keepTime, rotateOffsetTime);
        PushComponent(rComponent, cmdType, insertNameNode);
    }

    public void AddSwing(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve,
        int keepTime,
        float rotateOffsetTime,
        String[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenSwing rComponent = new CMTweenSwing();
        rComponent.SetFuncName("AddSwing");
        rComponent.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        rComponent.SetSwingDetials(keepTime, rotateOffsetTime);
        PushComponent(rComponent, cmdType, insertNameNode);
    }

    public void AddAlpha(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve,
        int keepTime,
        float rotateOffsetTime,
        String[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenAlpha cComponent = new CMTweenAlpha();
        cComponent.SetFuncName("AddAlpha");
        cComponent.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        cComponent.SetAlphaDetials(keepTime, rotateOffsetTime);
        PushComponent(cComponent, cmdType, insertNameNode);
    }

    /// <summary>
    /// Takes a second curve, verticalCurve, which is set through SetScaleShake after the scale
    /// timing. animCurve still goes through SetParams.
    /// </summary>
    public void AddHyperbolaScale(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve, AnimationCurve verticalCurve, int keepTime,
        float rotateOffsetTime,
        String[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenHyperbolaScale shComponent = new CMTweenHyperbolaScale();
        shComponent.SetFuncName("AddHyperbolaScale");
        shComponent.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        shComponent.SetScaleDetials(keepTime, rotateOffsetTime);
        shComponent.SetScaleShake(verticalCurve);
        PushComponent(shComponent, cmdType, insertNameNode);
    }

    /// <summary>
    /// Registers under the function name AddHyperbolaShake but builds a CMTweenHyperbolaMove. Its
    /// second curve is set with SetVerticalCure.
    /// </summary>
    public void AddHyperbolaShake(Transform target, float duration, int functionType, string cmdType,
        AnimationCurve animCurve, AnimationCurve verticalCurve, int keepTime,
        float rotateOffsetTime,
        String[] InsertCmds = null,
        String insertNameNode = null)
    {
        CMTweenHyperbolaMove hmove = new CMTweenHyperbolaMove();
        hmove.SetFuncName("AddHyperbolaShake");
        hmove.SetParams(target, duration, functionType, animCurve, InsertCmds, insertNameNode);
        hmove.SetMoveDetails(keepTime, rotateOffsetTime);
        hmove.SetVerticalCure(verticalCurve);
        PushComponent(hmove, cmdType, insertNameNode);
    }

    /// <summary>
    /// Only Play and Pause(false) set this to true. Pause(true), Stop and Clear set it to false.
    /// </summary>
    private bool mIsPlaying;
    public bool IsPlaying { get { return mIsPlaying; } }

    /// <summary>
    /// Returns the tweener to an empty, stopped state and calls GenerateRoot last. Unlike Stop, it
    /// leaves AllCompletedEventHandler and mCompletedCallback untouched.
    /// </summary>
    public void Clear()
    {
        mPlayingComponents.Clear();
        mCMTweeners.Clear();
        OnAllCompleted.Clear();
        mPlayTimeCount = 0f;
        mIsPlaying = false;

        GenerateRoot();
    }

    public void Remove(Transform target) {
        // Loops over a snapshot, so the loop still visits exactly the components present at the
        // start even if a component's Remove changes mCMTweeners.
        List<CMTweenComponent> tempList = new List<CMTweenComponent>(mCMTweeners);
        for (int i = 0; i < tempList.Count; i++)
        {
            tempList[i].Remove(target);
        }
    }

    /// <summary>
    /// 开始动画
    /// </summary>
    /// <param name="delayTime">延迟时间</param>
    public void Play(OnCompleted completedCallback = null, Action<CMTweener> completedHandler = null, int specifyType = -1, float delayTime = 0f)
    {
        mDelayStartTime = delayTime;

        mIsPlaying = true;
        // The state is set, the components are resorted and index 0 is announced through
        // mOnCommandStarted, all before Restart runs.
        ResortComponent();

        mCurPlayingCommandIndex = 0;
        if (mOnCommandStarted != null)
            mOnCommandStarted(mCurPlayingCommandIndex);

        // A null argument keeps the callback or handler set earlier, so a plain Play() reuses a
        // previous one that Stop has not cleared.
        if(completedCallback != null) {
            mCompletedCallback = completedCallback;
        }

        if (completedHandler != null)
        {
            AllCompletedEventHandler = completedHandler;
        }

        Restart();
    }

    public void Pause(bool pause)
    {
        // Returns unless the request changes the state. Pause(true) while playing sets the flag
        // false, and Pause(false) while not playing sets it true. Pause(true) on a stopped tweener
        // does nothing.
        if (pause != mIsPlaying)
            return;

        if (pause)
        {
            mIsPlaying = false;
        }
        else
        {
            mIsPlaying = true;
        }
    }

    public void Stop(bool callCompleteFunc = true)
    {
        mDelayStartTime = 0f;
        mPlayTimeCount = 0f;
        mIsPlaying = false;
        // The pending OnCompleted callback is dropped without being called.
        mCompletedCallback = null;

        // The handler is captured and cleared first, so it runs at most once per Stop. It runs
        // only after every playing component has been reset and the list emptied.
        Action<CMTweener> completedHandler = AllCompletedEventHandler;
        if (AllCompletedEventHandler != null)
        {
            AllCompletedEventHandler = null;
        }

        for (int i = 0; i < mPlayingComponents.Count; i++)
        {
            mPlayingComponents[i].Reset();
        }

        mPlayingComponents.Clear();

        if (callCompleteFunc && completedHandler != null)
            completedHandler(this);
    }

    void LateUpdate()
    {
        // Unity calls LateUpdate once per frame while the component is enabled, so Step advances
        // by that frame's delta time.
        Step(Time.deltaTime);
    }

    /// <summary>
    /// 调整动画速度
    /// </summary>
    /// <param name="manModify">新速度</param>
    public void AdjustAnimSpeed(float manModify)
    {
        // Only a changed value is applied. For example, calling with 2 and then 2 again touches
        // the components once. The new speed reaches only the components in mPlayingComponents at
        // that moment, through a snapshot copy.
        if (mDeltaMod != manModify)
        {
            List<CMTweenComponent> tempList = new List<CMTweenComponent>(mPlayingComponents);
            for (int i = 0; i < tempList.Count; i++)
            {
                tempList[i].ModifySpeed(manModify);
            }
            mDeltaMod = manModify;
        }
    }
}
