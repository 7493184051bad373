/*
 * Moves a camera transform through a queued list of waypoints, each with its own position, look-at
 * point and smoothing time. Nodes are added first, and Play seeds the current look-at from the
 * camera's facing. Update then smooth-damps both the position and the look-at point toward the
 * current node, advancing when both are close enough. When the list runs out, it stops and calls
 * the Play callback once. Stop instead clears the nodes and drops the callback without calling it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 按路点依次移动的相机组件
///
/// 参数：移动路线点(pos, lookatpos, smoothTime)，回调函数
/// 按次序移动到这些点，到最后一个点停下，相机留在那个点，不移动
///
/// 说明：
/// 1、加载配置的路点
/// 2、开始移动，每帧进行平滑变化，当误差小于阈值进入下一个点
/// </summary>
public class CameraNodeMove : MonoBehaviour
{
    /// <summary>
    /// Caps the speed passed to both SmoothDamp calls, in units per second.
    /// </summary>
    public float MaxCameraMoveSpeed = 10f;
    public float SmoothTime = 0.1f;
    public Transform TargetCameraNode;
    public float[] FloatParams;
    private System.Action _onAnimationEnd = null;

    private class CameraNodeData
    {
        public Vector3 Pos;
        public Vector3 LookAt;
        public float SmoothTime;

        public CameraNodeData(Vector3 pos, Vector3 lookat, float smoothTime)
        {
            this.Pos = pos;
            this.LookAt = lookat;
            this.SmoothTime = smoothTime;
        }
    }

    //相机移动的路点集合
    List<CameraNodeData> _nodeDatas = new List<CameraNodeData>();
    int _currentNodeIndex = 0;
    bool _isPlaying = false;

    /// <summary>
    /// These velocities are not reset between nodes or plays, so motion carries its speed from one
    /// waypoint into the next.
    /// </summary>
    Vector3 _posVelocity = Vector3.zero;
    Vector3 _lookatVelocity = Vector3.zero;
    Vector3 _curLookat = Vector3.zero;

    public void ClearNodes()
    {
        _nodeDatas.Clear();
    }

    public void AddNode(Vector3 pos, Vector3 lookat, float smoothTime)
    {
        _nodeDatas.Add(new CameraNodeData(pos, lookat, smoothTime));
    }

    #region utils

    public bool IsPlaying()
    {
        return _isPlaying;
    }

    public bool CanPlay()
    {
        if (_isPlaying)
            return false;
        return true;
    }

    /// <summary>
    /// With an empty node list, Play still succeeds, and the first Update ends the play and calls
    /// the callback.
    /// </summary>
    public bool Play(System.Action callback)
    {
        if (!CanPlay())
            return false;

        _onAnimationEnd = callback;
        _currentNodeIndex = 0;
        _curLookat = GetLookAt(TargetCameraNode);
        _isPlaying = true;
        return true;
    }

    public void Stop()
    {
        ClearNodes();
        _isPlaying = false;
        _onAnimationEnd = null;
        _currentNodeIndex = 0;
    }
    #endregion

    public void SetCameraState(Vector3 pos, Vector3 lookat)
    {
        TargetCameraNode.position = pos;
        SetLookAt(TargetCameraNode, lookat);
        // Keeps the smoothed look-at in step with the snap if a play is running. Play itself
        // reseeds _curLookat from the camera's facing.
        _curLookat = lookat;
    }

    private Vector3 GetLookAt(Transform tf)
    {
        // The starting look-at is approximated as a point 20 units ahead, so look-at targets are
        // first smoothed from that point.
        return tf.position + tf.forward * 20f;
    }

    private void SetLookAt(Transform tf, Vector3 lookatPos)
    {
        // Only the roll (euler z) from before LookAt is kept, so the transform turns toward the
        // point without changing its roll.
        var curZ = tf.eulerAngles;
        var curQ = tf.rotation;

        tf.LookAt(lookatPos, Vector3.up);

        var targetZ = tf.eulerAngles;
        targetZ.z = curZ.z;
        tf.eulerAngles = targetZ;
    }

    void Update()
    {
        if (_isPlaying)
        {
            //播放到了最后，停止播放
            if (_currentNodeIndex >= _nodeDatas.Count || _currentNodeIndex < 0)
            {
                // Clearing the flag here lets the else branch below fire the callback in this same
                // frame.
                _isPlaying = false;
            }

            //移动过程中
            if (_isPlaying)
            {
                var data = _nodeDatas[_currentNodeIndex];
                var curLookat = _curLookat;
                Vector3 pos = Vector3.SmoothDamp(TargetCameraNode.position, data.Pos, ref _posVelocity, data.SmoothTime, MaxCameraMoveSpeed, Time.deltaTime);
                Vector3 lootat = Vector3.SmoothDamp(curLookat, data.LookAt, ref _lookatVelocity, data.SmoothTime, MaxCameraMoveSpeed, Time.deltaTime);
                TargetCameraNode.position = pos;
                SetLookAt(TargetCameraNode, lootat);
                _curLookat = lootat;

                //移动完成，切换到下一个点
                float deltaLen = 0.01f;
                // deltaLen is compared with squared lengths, so both the position and the look-at
                // must be within 0.1 units before the index advances.
                Vector3 posDeltaVec = pos - data.Pos;
                if (posDeltaVec.sqrMagnitude < deltaLen)
                {
                    Vector3 lookatDeltaVec = lootat - data.LookAt;
                    if (lookatDeltaVec.sqrMagnitude < deltaLen)
                    {
                        ++_currentNodeIndex;
                    }
                }
            }
            else
            {
                if (_onAnimationEnd != null)
                {
                    _onAnimationEnd();
                    _onAnimationEnd = null;
                }
            }
        }
    }
}
