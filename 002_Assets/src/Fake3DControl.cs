/*
 * Drives a layered 2.5D parallax view. Input moves TargetNode, and each Update FollowNode chases
 * it with SmoothDamp. RefreshNodePos then places every ChildNodes layer at FollowNode's local
 * position times its Factor and scales it between OriginScale and CurScale by that same Factor.
 * Positions are clamped to a rectangle built from LimitRect and widened as CurScale rises; the
 * inner band set by ScrollBackRate marks where scroll-back pulls the target back. Focus animations
 * (scale focus in Update, position focus and fade-in in coroutines) set flags that stop Update's
 * limit handling while they run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.Plugins.Common;
using XLua;

/// <summary>
/// 2.5D节点容器&控制器
/// </summary>
[ExecuteInEditMode]
public class Fake3DControl : MonoBehaviour
{
    #region Public
    /// <summary>
    /// Parallax layers; RefreshNodePos indexes this directly, so it must be assigned and its
    /// entries' Trans non-null.
    /// </summary>
    public Fake3DNode[] ChildNodes = null;

    /// <summary>
    /// Position written by drag input and focus code; always re-clamped to the hard limit rectangle
    /// by SetTargetNodePosition.
    /// </summary>
    public Transform TargetNode = null;

    /// <summary>
    /// Lagging copy of TargetNode; its local position, not TargetNode's, is what the layers are
    /// offset from.
    /// </summary>
    public Transform FollowNode = null;

    /// <summary>
    /// Its local corners 0 and 2 plus its local position define the limit rectangle in
    /// GetScrollBackLimitLocalPos.
    /// </summary>
    public UIWidget LimitRect = null;

    /// <summary>
    /// Bounds applied by SetCurScale; MaxScale is also the target of a scale focus-in.
    /// </summary>
    public float MaxScale = 1.5f;
    public float MinScale = 0.9f;
    /// <summary>
    /// Neutral scale: layers with any Factor get exactly this scale when CurScale equals it, and
    /// focus-out returns here.
    /// </summary>
    public float OriginScale = 1f;
	/// <summary>
	/// 节点被操控时的大小Scale
	/// </summary>
    public float CurScale = 1f;

    /// <summary>
    /// Maps elapsed seconds to a 0..1 blend from MinScale to OriginScale; its last key's time sets
    /// the animation length.
    /// </summary>
    public AnimationCurve FadeInCurve = null;

    /// <summary>
    /// Maps how deep (0..1) the target sits in the outer band to a return speed in local units per
    /// second.
    /// </summary>
    public AnimationCurve ScrollBackCurve = null;
	/// <summary>
	/// 曲线的长度占总区域长度的百分比
	/// </summary>
    public float ScrollBackRate = 0.6f;
	/// <summary>
	/// 进入传送门的放大动画
	/// </summary>
    public AnimationCurve FocusInCurve = null;
	/// <summary>
	/// 退出传送门的缩小动画
	/// </summary>
    public AnimationCurve FocusOutCurve = null;
	/// <summary>
	/// 目标节点的移动曲线
	/// </summary>
    public AnimationCurve SlowMovingCurve = null;

    /// <summary>
    /// SmoothDamp smooth time in seconds for FollowNode; larger values make it trail further
    /// behind.
    /// </summary>
    public float FollowFactor = 0.1f;

    [HideInInspector]
    private Vector3 _curPos = Vector3.zero;
    [HideInInspector]
    private Vector3 _moveOffset = Vector3.zero;
    [HideInInspector]
    private Vector3 _followSpeed = Vector3.zero;

    /// <summary>
    /// Extra transforms kept attached to a layer; entries are matched by Node reference and
    /// duplicates are allowed.
    /// </summary>
    private ListView<ExtendFollowNodeData> _externalFollowDatas = new ListView<ExtendFollowNodeData>();

    /// <summary>
    /// While true, Update skips both scroll-back and hard clamping; stays true after a focus-in
    /// onto a registered node.
    /// </summary>
    private bool _isInFocus = false;

    /// <summary>
    /// True while Update is stepping a SetScaleFocus animation.
    /// </summary>
    private bool _isNeedFocus = false;

    private ExtendFollowNodeData _curFocusFollowNodeData = null;

    /// <summary>
    /// Length of the current scale focus, taken from the curve's last key or 0.3 s when the curve
    /// has fewer than two keys.
    /// </summary>
    private float _focusTotalTime = 0;

    private float _curFocusTime = 0;

    private Vector3 _focusTargetPos = Vector3.zero;

    /// <summary>
    /// TargetNode local position when the latest SetScaleFocus started; a later focus-out uses it
    /// as its destination.
    /// </summary>
    private Vector3 _startFocusPos = Vector3.zero;

    private Action _focusFinishCallback = null;

    private Action _focusToNodeFinishCallback = null;

    private float _targetFocusScale = 0;

    private float _startFocusScale = 0;

    private AnimationCurve _focusCurve = null;
    /// <summary>
    /// 是否使用滑动限制（区域外回弹效果
    /// </summary>
    private bool _canUseLimit = false;

    /// <summary>
    /// Last actual movement speed from SetTargetNodeDelta, measured after clamping.
    /// </summary>
    Vector3 _lastDeltaSpeed = Vector3.zero;
    Vector3 _startUseLimitSpeed = Vector3.zero;

    private bool _isEnable = true;

    /// <summary>
    /// True while CoroutineFocusToNode runs; Update returns right after follow smoothing so the
    /// coroutine alone moves the target.
    /// </summary>
    private bool _isInPosFocus = false;

    /// <summary>
    /// Depth ratio into the outer band per axis; written only while the target is outside the inner
    /// band, so it keeps its last value once back inside.
    /// </summary>
    private Vector2 _limitAreaRate = Vector2.zero;

    private Coroutine _focusToNodeCoroutine = null;
    
    private Coroutine _fadeInCoroutine = null;

    /// <summary>
    /// SmoothDamp velocity, carried between frames so the follow eases rather than restarting each
    /// call.
    /// </summary>
    private Vector3 FollowNodeFollowSpeed;
    #endregion
    #region method

    public void SetControlEnable(bool enable)
    {
        _isEnable = enable;
    }

    /// <summary>
    /// Turning limits on snapshots the latest drag speed; Update zeroes an axis of that snapshot
    /// once scroll-back acts on it.
    /// </summary>
    public void SetCanUseLimit(bool canUseLimit)
    {
        _canUseLimit = canUseLimit;
        if (canUseLimit)
        {
            _startUseLimitSpeed = _lastDeltaSpeed;
        }
    }

    /// <summary>
    /// Snaps TargetNode onto the hard limit edges named by the flags; layers are not refreshed
    /// here, FollowNode catches up in later Updates.
    /// </summary>
    public void SetTargetNodeToLimit(NodePosLimitType limitType)
    {
        Vector3 minPos;
        Vector3 maxPos;
        Vector3 minLimitPos;
        Vector3 maxLimitPos;

        GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);

        Vector3 targetPos = TargetNode.localPosition;

        if ((limitType & NodePosLimitType.Left) > 0)
        {
            targetPos.x = minLimitPos.x;
        }
        // Checked after Left, so if both flags are set the right edge wins; likewise Top wins over
        // Bottom.
        if ((limitType & NodePosLimitType.Right) > 0)
        {
            targetPos.x = maxLimitPos.x;
        }
        if ((limitType & NodePosLimitType.Bottom) > 0)
        {
            targetPos.y = minLimitPos.y;
        }
        if ((limitType & NodePosLimitType.Top) > 0)
        {
            targetPos.y = maxLimitPos.y;
        }
        TargetNode.localPosition = targetPos;
    }

    /// <summary>
    /// Builds a linear curve lasting time seconds; any running position focus is stopped first and
    /// its callback replaced without being called.
    /// </summary>
    public void SetFocus(Transform target, Action finishedCallback, float time = 1)
    {
        StopFocusToNodeAnimtion();
        _focusToNodeFinishCallback = finishedCallback;
        _focusToNodeCoroutine = StartCoroutine(CoroutineFocusToNode(target, AnimationCurve.Linear(0, 0, time, 1)));
    }

    private void StopFocusToNodeAnimtion()
    {
        if (null != _focusToNodeCoroutine)
        {
            StopCoroutine(_focusToNodeCoroutine);
            _isInPosFocus = false;
            _focusToNodeCoroutine = null;
        }
    }

    /// <summary>
    /// Moves TargetNode in world x toward TargetNode.position minus node.position, frame by frame;
    /// the callback runs even when node or curve is null, in which case it fires at once.
    /// </summary>
    private IEnumerator CoroutineFocusToNode(Transform node, AnimationCurve focusCurve)
    {
        if (node != null && focusCurve != null)
        {
            _isInPosFocus = true;

            //取出节点左下角和右上角的坐标
            Vector3 minPos;
            Vector3 maxPos;
            Vector3 minLimitPos;
            Vector3 maxLimitPos;

            GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);

            Vector3 startPos = TargetNode.position;
            // Computed once at the start, so later drags during the animation don't change the
            // destination.
            Vector3 targetPos = TargetNode.position - node.position;

            float time = 0;

            // A curve with one key or none runs for 1 second.
            float totalTime = 1;
            if (focusCurve.keys.Length > 1)
            {
                totalTime = focusCurve.keys[focusCurve.keys.Length - 1].time;
            }

            float scale = CurScale;

            while (true)
            {
                time += Time.deltaTime;

                float lerpT = focusCurve.Evaluate(time);
                Vector3 pos = (targetPos - startPos) * lerpT + startPos;
                //不改变y轴方向，降低动态测试难度
                pos.y = TargetNode.position.y;
                pos.z = TargetNode.position.z;
                TargetNode.position = pos;
                // Clamps to the inner band first, then SetTargetNodePosition applies the outer
                // hard limit and refreshes layers.
                TargetNode.localPosition = Vector3.Min(maxPos, Vector3.Max(minPos, TargetNode.localPosition));
                SetTargetNodePosition(TargetNode.localPosition);

                // Checked after moving, so one extra frame past the last key is applied before
                // stopping.
                if (time > totalTime)
                {
                    break;
                }

                yield return 1;
            }
            _isInPosFocus = false;
        }
        if (null != _focusToNodeFinishCallback)
        {
            _focusToNodeFinishCallback();
            _focusToNodeFinishCallback = null;
        }
    }
    
    /// <summary>
    /// With a target, animates scale up to MaxScale and, if the target is registered, pans so it
    /// lands at TargetNode's origin; with null, animates back to OriginScale and the previous start
    /// position.
    /// </summary>
    public void SetScaleFocus(Transform target, Action finishCallback)
    {
        if (target != null)
        {
            ExtendFollowNodeData data = null;
            for (int i = 0; i < _externalFollowDatas.Count; i++)
            {
                if (_externalFollowDatas[i].Node == target)
                {
                    data = _externalFollowDatas[i];
                    break;
                }
            }
            if (_curFocusFollowNodeData != data)
            {
                _curFocusFollowNodeData = data;
            }

            if (_curFocusFollowNodeData != null)
            {
                // Target's offset in TargetNode's local space; subtracting it from the current
                // position gives where TargetNode must go. If target isn't registered,
                // _focusTargetPos keeps its previous value.
                Vector3 temp = TargetNode.InverseTransformPoint(_curFocusFollowNodeData.Node.position);
                _focusTargetPos = TargetNode.localPosition - temp;
            }
            _isInFocus = true;
            _targetFocusScale = MaxScale;
            _focusCurve = FocusInCurve;
        }
        else
        {
            _focusCurve = FocusOutCurve;
            _curFocusFollowNodeData = null;
            // Must read _startFocusPos before the assignment below overwrites it, so focus-out
            // returns to where the previous focus started.
            _focusTargetPos = _startFocusPos;
            _targetFocusScale = OriginScale;
        }
        _startFocusScale = CurScale;
        _isNeedFocus = true;
        _focusFinishCallback = finishCallback;
        _startFocusPos = TargetNode.localPosition;
        // A curve with two or more keys ends at its last key's time; e.g. keys at 0 and 0.5 give
        // 0.5 s.
        if (_focusCurve != null && _focusCurve.keys.Length > 1)
        {
            _focusTotalTime = _focusCurve.keys[_focusCurve.keys.Length - 1].time;
        }
        else
        {
            _focusTotalTime = 0.3f;
        }
        _curFocusTime = 0;

        // Applies the starting frame immediately rather than waiting for the next Update.
        UpdateFocus(0);
    }

    /// <summary>
    /// Despite the name this moves TargetNode: SetTargetNodePosition assigns the clamped position
    /// and refreshes layers. Unlike SetTargetNodeDelta it doesn't stop fade-in or record speed.
    /// </summary>
    public NodePosLimitType CheckTargetNodeDelta(Vector3 delta)
    {
        Vector3 oldPos = TargetNode.localPosition;
        Vector3 wantPos = oldPos;
        wantPos += delta;
        NodePosLimitType type = SetTargetNodePosition(wantPos);
        return type;
    }

    /// <summary>
    /// Main drag entry: cancels fade-in, moves TargetNode by delta, clamps it to the hard limit and
    /// returns which edges were hit.
    /// </summary>
    public NodePosLimitType SetTargetNodeDelta(Vector3 delta)
    {
        StopPlayFadeInAnimation();

        Vector3 oldPos = TargetNode.localPosition;
        Vector3 wantPos = oldPos;
        wantPos += delta;
        TargetNode.localPosition = wantPos;
        NodePosLimitType nHolderDragLimit = SetTargetNodePosition(TargetNode.localPosition);
        Vector3 newFollowPos = FollowNode.localPosition;
        NodePosLimitType followerLimitType = LimitTargetNodePos(ref newFollowPos);
        // Speed uses the clamped displacement, so pushing against an edge yields zero on that
        // axis; zero deltaTime gives zero instead of dividing.
        _lastDeltaSpeed = Time.deltaTime > 0 ? (TargetNode.localPosition - oldPos) / Time.deltaTime : Vector3.zero;
        return nHolderDragLimit;

    }
    /// <summary>
    /// lua用接口
    /// </summary>
    public int SetTargetNodeDeltaForLua(float x, float y, float z)
    {
        // Returns the edge flags as an int for Lua callers.
        return (int)SetTargetNodeDelta(new Vector3(x, y, z));
    }

    public NodePosLimitType SetTargetNodeDeltaVector2(Vector2 delta)
    {
        Vector3 deltaV = delta;
        return SetTargetNodeDelta(deltaV);
    }

    public void ClearExternalFollowNodes()
    {
        _externalFollowDatas.Clear();
    }

    public Vector2 GetLimitAreaRate()
    {
        return _limitAreaRate;
    }

    /// <summary>
    /// Offset is measured now, relative to this control and divided by OriginScale; RefreshNodePos
    /// later multiplies it by the layer's current scale.
    /// </summary>
    public void AddExternalFollowNode(Transform node, int layerIndex, bool allowScale = true)
    {
        ExtendFollowNodeData data = new ExtendFollowNodeData();
        data.FollowIndex = layerIndex;
        data.Offset = (node.position - transform.position)/OriginScale;
        data.Node = node;
        data.AllowScale = allowScale;
        _externalFollowDatas.Add(data);
    }

    /// <summary>
    /// Removes entries whose Node matches the given transform.
    /// </summary>
    public void RemoveExternalFollowNode(Transform node)
    {
        for (int i = 0; i < _externalFollowDatas.Count; i++)
        {
            if (_externalFollowDatas[i].Node == node)
            {
                _externalFollowDatas.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Returns null for indexes outside ChildNodes, which RefreshNodePos uses to skip external
    /// nodes with a bad layer index.
    /// </summary>
    public Transform GetLayerNode(int index)
    {
        if (index >= 0 && index < ChildNodes.Length)
        {
            return ChildNodes[index].Trans;
        }
        return null;
    }

    [ContextMenu("PlayFadeInAnim")]
    public void PlayFadeInAnimation()
    {
        // Restarting cancels any fade already running so only one coroutine changes the scale.
        StopPlayFadeInAnimation();
        _fadeInCoroutine = StartCoroutine(CoroutinePlayFadeInAnimation());
    }

    public void StopPlayFadeInAnimation()
    {
        if (_fadeInCoroutine != null)
        {
            StopCoroutine(_fadeInCoroutine);
            _isInFocus = false;
            _fadeInCoroutine = null;
        }
    }

    /// <summary>
    /// Puts TargetNode on FollowNode's world position so the follower doesn't glide on the first
    /// frame.
    /// </summary>
    public void Start()
    {
        _curPos = FollowNode.position;
        TargetNode.position = _curPos;
    }

    /// <summary>
    /// Grows scale from MinScale to OriginScale along FadeInCurve using Time.time elapsed; a curve
    /// with no keys skips the loop and just sets OriginScale.
    /// </summary>
    IEnumerator CoroutinePlayFadeInAnimation()
    {
        float time = 0;
        float totalTime = 0;

        float startTime = Time.time;

        if (FadeInCurve.keys.Length > 0)
        {
            totalTime = FadeInCurve[FadeInCurve.keys.Length - 1].time;
        }

        // Blocks Update's limit handling so it doesn't fight the position clamping done here.
        _isInFocus = true;

        while (time < totalTime)
        {
            time = Time.time - startTime;
            float evResult = FadeInCurve.Evaluate(time);
            float scale = (OriginScale - MinScale) * evResult + MinScale;

            SetCurScale(scale);

            //取出节点左下角和右上角的坐标
            Vector3 minPos;
            Vector3 maxPos;
            Vector3 minLimitPos;
            Vector3 maxLimitPos;

            GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);
            // Scale changes move the limit rectangle, so the target is re-clamped to the inner
            // band each frame.
            TargetNode.localPosition = Vector3.Min(maxPos, Vector3.Max(minPos, TargetNode.localPosition));
            SetTargetNodePosition(TargetNode.localPosition);
            yield return 1;
        }
        _isInFocus = false;

        // Ends exactly at OriginScale even if the last evaluated sample fell short.
        SetCurScale(OriginScale);
    }

    [ContextMenu("ExecuteFollow")]
    private void ExecuteFollow()
    {
        SetTargetNodePosition(TargetNode.localPosition);
    }

    /// <summary>
    /// Moves FollowNode one SmoothDamp step toward TargetNode's local position.
    /// </summary>
    private void UpdateFollowNodePos()
    {
        //先重设Follower的位置！
        Vector3 outFollowPos = FollowNode.localPosition;
        Vector3 tempFollowPos = TargetNode.localPosition;

        Vector3 FollowNodeResultPos = outFollowPos;

        //当在编辑器模式下，需要进行非平滑追踪，这样可以不受时间帧的影响。
        if (Application.isPlaying)
        {
            // In play mode SmoothDamp uses Time.deltaTime internally, so the follow speed depends
            // on real frame time.
            FollowNodeResultPos = Vector3.SmoothDamp(outFollowPos, tempFollowPos, ref FollowNodeFollowSpeed, FollowFactor);
        }
        else
        {
            //在编辑器模式的情况下，使用固定的时间步长进行追踪。
            FollowNodeResultPos = Vector3.SmoothDamp(outFollowPos, tempFollowPos, ref FollowNodeFollowSpeed, FollowFactor, float.PositiveInfinity, 1f);
        }

        FollowNode.localPosition = FollowNodeResultPos;
    }

    /// <summary>
    /// Sets scale to a linear blend of start and target scale by focusRate, then places the view
    /// between the start and focus positions plus an extra term that shrinks to zero as scale
    /// reaches its target.
    /// </summary>
    private void UpdateFocus(float focusRate)
    {
        float result = (_targetFocusScale - _startFocusScale) * focusRate + _startFocusScale;
        SetCurScale(result);

        Vector3 target = TargetNode.localPosition;
        // Example: start 0, focus 100, scales 1 to 1.5, rate 0.5: result 1.25, addValue 25, target
        // 75; at rate 1 addValue is 0 and target is 100.
        Vector3 addValue = (_focusTargetPos - _startFocusPos) * (_targetFocusScale - result);
        target = (_focusTargetPos - _startFocusPos) * focusRate + _startFocusPos + addValue;

        // Written directly so the layers jump to the focus path instead of trailing via
        // SmoothDamp.
        FollowNode.localPosition = target;
        SetTargetNodePosition(target);
    }

    /// <summary>
    /// Per frame: follow smoothing, then either the scale-focus step, or, when no focus is active,
    /// scroll-back or hard clamping.
    /// </summary>
    public void Update()
    {
        if (!_isEnable)
        {
            return;
        }

        // In edit mode this re-applies the target position every Update so inspector edits show up
        // in the layers.
        if (!Application.isPlaying)
        {
            SetTargetNodePosition(TargetNode.localPosition);
        }

        UpdateFollowNodePos();

        // Position focus owns the target; running scroll-back here too would pull against it.
        if (_isInPosFocus)
        {
            return;
        }

        if (_isNeedFocus)
        {
            _curFocusTime += Time.deltaTime;

            float result = _focusCurve.Evaluate(_curFocusTime);
            UpdateFocus(result);

            //提前播放finish回调播放一些专场的特效等
            if (_curFocusTime > _focusTotalTime - 0.1f && _focusFinishCallback != null)
            {
                // Fires once when within 0.1 s of the end; a focus shorter than 0.1 s fires it on
                // the first frame.
                _focusFinishCallback();
                _focusFinishCallback = null;
            }

            if (_curFocusTime > _focusTotalTime)
            {
                _isNeedFocus = false;
                SetCurScale(_targetFocusScale);
                // Only a focus-out or an unregistered target clears _isInFocus; a focus onto a
                // registered node keeps limits suspended.
                if (_curFocusFollowNodeData == null)
                {
                    _isInFocus = false;
                }
            }
        }
        else if (!_isInFocus)
        {
            // Soft mode: past the inner band the target is pulled back at a speed from
            // ScrollBackCurve instead of being clamped.
            if (_canUseLimit)
            {
                bool usedX = false;
                bool usedY = false;
                // Needs at least three world corners; otherwise soft mode does nothing this frame.
                if (LimitRect != null && LimitRect.worldCorners.Length >= 3)
                {
                    Vector3 cur = TargetNode.localPosition;

                    //取出节点左下角和右上角的坐标
                    Vector3 minPos;
                    Vector3 maxPos;
                    Vector3 minLimitPos;
                    Vector3 maxLimitPos;

                    GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);

                    // Example: minPos.x -360, minLimitPos.x -600, cur.x -480 gives rate 120/240 =
                    // 0.5; if the curve returns 200 and deltaTime is 0.02, x moves 4 units to
                    // -476.
                    if(cur.x < minPos.x)
                    {
                        float difValue = cur.x - minPos.x;
                        float rate = Mathf.Abs(difValue/(minLimitPos.x - minPos.x));
                        _limitAreaRate.x = rate;
                        float value = ScrollBackCurve.Evaluate(rate);
                        cur.x += value * Time.deltaTime;
                        // Stops at the inner edge so a large step can't overshoot into the band.
                        cur.x = Mathf.Min(minPos.x, cur.x);
                        usedX = true;
                    }
                    else if (cur.x > maxPos.x)
                    {
                        float difValue = cur.x - maxPos.x;
                        float rate = Mathf.Abs(difValue / (maxLimitPos.x - maxPos.x));
                        _limitAreaRate.x = rate;
                        float value = ScrollBackCurve.Evaluate(rate);
                        cur.x -= value * Time.deltaTime;
                        cur.x = Mathf.Max(maxPos.x, cur.x);
                        usedX = true;
                    }

                    if (cur.y < minPos.y)
                    {
                        float difValue = cur.y - minPos.y;
                        float rate = Mathf.Abs(difValue / (minLimitPos.y - minPos.y));
                        _limitAreaRate.y = rate;
                        float value = ScrollBackCurve.Evaluate(rate);
                        cur.y += value * Time.deltaTime;
                        cur.y = Mathf.Min(minPos.y, cur.y);
                        usedY = true;
                    }
                    else if (cur.y > maxPos.y)
                    {
                        float difValue = cur.y - maxPos.y;
                        float rate = Mathf.Abs(difValue / (maxLimitPos.y - maxPos.y));
                        _limitAreaRate.y = rate;
                        float value = ScrollBackCurve.Evaluate(rate);
                        cur.y -= value * Time.deltaTime;
                        cur.y = Mathf.Max(maxPos.y, cur.y);
                        usedY = true;
                    }
                    if (usedX)
                    {
                        _startUseLimitSpeed.x = 0;
                    }
                    if (usedY)
                    {
                        _startUseLimitSpeed.y = 0;
                    }
                    TargetNode.localPosition = cur;
                    SetTargetNodePosition(TargetNode.localPosition);
                }
            }
            else
            {
                // Hard mode: the target is clamped straight to the outer limit, while depth ratios
                // are still recorded for GetLimitAreaRate.
                Vector3 cur = TargetNode.localPosition;

                //取出节点左下角和右上角的坐标
                Vector3 minPos;
                Vector3 maxPos;
                Vector3 minLimitPos;
                Vector3 maxLimitPos;

                GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);

                Vector3 constraint = Vector3.Min(maxLimitPos, Vector3.Max(minLimitPos, cur));
                
                if (cur.x < minPos.x)
                {
                    float difValue = cur.x - minPos.x;
                    float rate = Mathf.Abs(difValue / (minLimitPos.x - minPos.x));
                    _limitAreaRate.x = rate;
                }
                else if (cur.x > maxPos.x)
                {
                    float difValue = cur.x - maxPos.x;
                    float rate = Mathf.Abs(difValue / (maxLimitPos.x - maxPos.x));
                    _limitAreaRate.x = rate;
                }

                if (cur.y < minPos.y)
                {
                    float difValue = cur.y - minPos.y;
                    float rate = Mathf.Abs(difValue / (minLimitPos.y - minPos.y));
                    _limitAreaRate.y = rate;
                }
                else if (cur.y > maxPos.y)
                {
                    float difValue = cur.y - maxPos.y;
                    float rate = Mathf.Abs(difValue / (maxLimitPos.y - maxPos.y));
                    _limitAreaRate.y = rate;
                }

                // Clamps to the outer limit only, so the target may rest inside the scroll-back
                // band in this mode.
                TargetNode.localPosition = constraint;
                SetTargetNodePosition(TargetNode.localPosition);
            }
        }
    }

    /// <summary>
    /// Only the layers are refreshed; TargetNode isn't re-clamped to the limits the new scale
    /// implies, so callers that need that clamp it themselves.
    /// </summary>
    public void SetCurScale(float scale)
    {
        this.CurScale = Mathf.Max(MinScale, Mathf.Min(MaxScale, scale));

        RefreshNodePos();
    }

    /// <summary>
    /// Flags each edge the position reaches or passes (equality counts), then clamps it to the
    /// outer rectangle. Example: maxLimitPos.x 600, wantPos.x 650 sets Right and x becomes 600.
    /// </summary>
    private NodePosLimitType LimitTargetNodePos(ref Vector3 wantPos)
    {
        NodePosLimitType limitType = NodePosLimitType.None;

        //取出节点左下角和右上角的坐标
        Vector3 minPos;
        Vector3 maxPos;
        Vector3 minLimitPos;
        Vector3 maxLimitPos;

        GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);

        if (wantPos.x >= maxLimitPos.x)
        {
            limitType |= NodePosLimitType.Right;
        }
        if (wantPos.x <= minLimitPos.x)
        {
            limitType |= NodePosLimitType.Left;
        }
        if (wantPos.y >= maxLimitPos.y)
        {
            limitType |= NodePosLimitType.Top;
        }
        if (wantPos.y <= minLimitPos.y)
        {
            limitType |= NodePosLimitType.Bottom;
        }

        wantPos = Vector3.Min(maxLimitPos, Vector3.Max(minLimitPos, wantPos));

        return limitType;
    }

	/// <summary>
	/// 获取当前跟随对象的限制类型
	/// </summary>
	/// <returns>The current node limit type.</returns>
    public NodePosLimitType GetCurNodeLimitType()
    {
        // Uses the lagging FollowNode, so it can report an edge a few frames after TargetNode has
        // left it.
        return GetNodeLimitType(FollowNode.localPosition);
    }

    /// <summary>
    /// Same edge tests as LimitTargetNodePos, without clamping.
    /// </summary>
    private NodePosLimitType GetNodeLimitType(Vector3 wantPos)
    {
        NodePosLimitType limitType = NodePosLimitType.None;

        //取出节点左下角和右上角的坐标
        Vector3 minPos;
        Vector3 maxPos;
        Vector3 minLimitPos;
        Vector3 maxLimitPos;

        GetScrollBackLimitLocalPos(out minPos, out maxPos, out minLimitPos, out maxLimitPos);

        if (wantPos.x >= maxLimitPos.x)
        {
            limitType |= NodePosLimitType.Right;
        }

        if (wantPos.x <= minLimitPos.x)
        {
            limitType |= NodePosLimitType.Left;
        }

        if (wantPos.y >= maxLimitPos.y)
        {
            limitType |= NodePosLimitType.Top;
        }

        if (wantPos.y <= minLimitPos.y)
        {
            limitType |= NodePosLimitType.Bottom;
        }
        return limitType;
    }

    /// <summary>
    /// Common path for moving the target: clamp, assign, refresh layers; returns the edge flags.
    /// </summary>
    private NodePosLimitType SetTargetNodePosition(Vector3 newPos)
    {
        NodePosLimitType limitType = NodePosLimitType.None;
        limitType = LimitTargetNodePos(ref newPos);
        TargetNode.localPosition = newPos;
        RefreshNodePos();
        return limitType;
    }

    /// <summary>
    /// Layers follow FollowNode, not TargetNode, so they show the smoothed position.
    /// </summary>
    private void RefreshNodePos()
    {
        Vector3 cur = FollowNode.localPosition;

        for (int i = 0; i < ChildNodes.Length; i++)
        {
            Fake3DNode node = ChildNodes[i];

            // Factor scales both the parallax offset and the zoom; e.g. Factor 0.5, OriginScale 1,
            // CurScale 1.4 gives scale 1.2.
            ChildNodes[i].Trans.localPosition = cur * node.Factor;

            float curScale = (CurScale - OriginScale) * node.Factor + OriginScale;

            ChildNodes[i].Trans.localScale = Vector3.one * curScale;
        }

        for (int i = 0; i < _externalFollowDatas.Count; i++)
        {
            ExtendFollowNodeData eData = _externalFollowDatas[i];
            Transform fT = GetLayerNode(eData.FollowIndex);
            if (eData.Node != null && fT != null)
            {
                // Entries whose layer index is out of range or whose transform is null were
                // already skipped by the check above.
                float curScale = OriginScale;
                if (eData.FollowIndex >= 0 && eData.FollowIndex < ChildNodes.Length)
                {
                    curScale = (CurScale - OriginScale) * ChildNodes[eData.FollowIndex].Factor + OriginScale;
                }
				if (eData.AllowScale)
				{
					eData.Node.localScale = Vector3.one * curScale;
				}
	            // Position is always updated; AllowScale only controls whether the node's own
	            // scale changes.
	            eData.Node.position = fT.position + eData.Offset * curScale;
            }
        }
    }

    /// <summary>
    /// Builds two rectangles in LimitRect's parent space: the outer hard limit
    /// (minLimitPos..maxLimitPos), widened as CurScale grows, and the inner band (minPos..maxPos)
    /// covering ScrollBackRate of it.
    /// </summary>
    private void GetScrollBackLimitLocalPos(out Vector3 minPos, out Vector3 maxPos,
        out Vector3 minLimitPos, out Vector3 maxLimitPos)
    {
        //LimitRect中点的位置进行修正
        Vector3 center = LimitRect.transform.localPosition;
        minLimitPos = LimitRect.localCorners[0];
        maxLimitPos = LimitRect.localCorners[2];
        //缩小的那部分区域
        Vector3 size = maxLimitPos - minLimitPos;
        // Example: width 1000, OriginScale 1, CurScale 1.25 gives 800, so singleMol.x is -100 and
        // the limit grows from -500..500 to -600..600.
        Vector3 molecular = size * OriginScale / CurScale;
        //单边
        Vector3 singleMol = (molecular - size) * 0.5f;
        minLimitPos = minLimitPos + singleMol;
        maxLimitPos = maxLimitPos - singleMol;

        // Continuing the example with ScrollBackRate 0.6: offset 1200 * 0.4 * 0.5 = 240, so the
        // inner band is -360..360.
        Vector3 singleOffset = (maxLimitPos - minLimitPos) * (1 - ScrollBackRate) * 0.5f;
        minPos = minLimitPos + singleOffset;
        maxPos = maxLimitPos - singleOffset;
        // Corners are relative to the widget, so its local position is added to bring all four
        // values into the same space as TargetNode.
        minLimitPos = minLimitPos + center;
        maxLimitPos = maxLimitPos + center;
        minPos = minPos + center;
        maxPos = maxPos + center;
    }

    #endregion
}
