/*
 * Moves a child transform between preset poses stored relative to this object. ChangePos stops any
 * earlier coroutine and starts one that cross-fades to the pose's clip and walks the child in a
 * straight line to the target point. The coroutine then smooth-damps the child's local rotation to
 * the pose angles and cross-fades the clip again. UpdatePos is a separate stepper driven by the
 * caller's delta time. Both paths clear _isPlaying through ChangePosFinished when the position is
 * reached.
 */
using System;
using System.Collections;
using UnityEngine;

public class ChildPositions : MonoBehaviour
{
    [Serializable]
    public class PosNodeData
    {
        public Vector3 Position = Vector3.zero;
        public Vector3 EulerAngles = Vector3.zero;
        public Vector3 Scale = Vector3.one;
        /// <summary>
        /// An empty name makes the clip fall back to "idle_show" plus the one-based pose index,
        /// e.g. pose 0 uses "idle_show1".
        /// </summary>
        public string AnimName = string.Empty;
        public float AnimFadeTime = 0.5f;
        public float Speed = 3f;
    }


    public Transform ChildTrans;
    public PosNodeData[] Nodes;

    /// <summary>
    /// Cleared as soon as the position is reached, while the coroutine's rotation phase may still
    /// be running.
    /// </summary>
    private bool _isPlaying = false;
    private int _targetIndex = 0;
    private Coroutine _playCoroutine;

    public void ChangePos(int posIndex)
    {
        if (posIndex < 0 || posIndex >= Nodes.Length)
            return;

        _isPlaying = true;

        if (_playCoroutine != null)
            StopCoroutine(_playCoroutine);

        _playCoroutine = this.StartCoroutine(PlayChangePos(posIndex));
    }

    IEnumerator PlayChangePos(int posIndex)
    {
        if (posIndex < 0 || posIndex >= Nodes.Length)
            yield break;

        var anim = this.GetComponentInChildren<Animation>();
        var targetPosNode = Nodes[posIndex];
        // TransformPoint applies this object's position, rotation and scale to the stored offset.
        var targetPos = this.transform.TransformPoint(targetPosNode.Position);

        //播放移动动作
        string animName = targetPosNode.AnimName == string.Empty ? "idle_show" + (posIndex + 1) : targetPosNode.AnimName;
        // A clip missing from the Animation is skipped, so the pose still moves without it.
        if (anim != null && anim.GetClip(animName) != null)
        {
            anim.CrossFade(animName, targetPosNode.AnimFadeTime);
        }

        //移动角色
        // A speed of zero or less falls back to 3 so the loop always makes progress.
        var speed = targetPosNode.Speed > 0 ? targetPosNode.Speed : 3f;
        while (true)
        {
            var pos = ChildTrans.position;
            var moveVec = targetPos - pos;
            var deltaLen = Time.deltaTime * speed;
            // Snaps once the remaining distance is less than one frame's step. For example, speed
            // 3 at 0.02 s per frame gives a 0.06 step, so with 0.05 left the child lands on the
            // target instead of overshooting.
            if (moveVec.sqrMagnitude < deltaLen * deltaLen)
            {
                ChangePosFinished();
                ChildTrans.position = targetPos;
                break;
            }
            var moveDelta = moveVec.normalized * deltaLen;
            ChildTrans.position = pos + moveDelta;
            yield return null;
        }

        //旋转
        Vector3 vel = Vector3.zero;
        // Each axis eases toward its target angle over about 0.2 seconds, taking the shortest way
        // round. The loop ends only when all three axes are within 0.01 degrees, and then the
        // exact angles are written.
        while (true)
        {
            Vector3 childRot = ChildTrans.localEulerAngles;
            Vector3 targetRot = targetPosNode.EulerAngles;
            // Axes that already match exactly are left alone, so their velocity component is not
            // touched.
            if (childRot.x != targetRot.x)
                childRot.x = Mathf.SmoothDampAngle(childRot.x, targetRot.x, ref vel.x, 0.2f);
            if (childRot.y != targetRot.y)
                childRot.y = Mathf.SmoothDampAngle(childRot.y, targetRot.y, ref vel.y, 0.2f);
            if (childRot.z != targetRot.z)
                childRot.z = Mathf.SmoothDampAngle(childRot.z, targetRot.z, ref vel.z, 0.2f);

            if (Mathf.Abs(Mathf.DeltaAngle(childRot.x, targetRot.x)) < 0.01f && Mathf.Abs(Mathf.DeltaAngle(childRot.y, targetRot.y)) < 0.01f && Mathf.Abs(Mathf.DeltaAngle(childRot.z, targetRot.z)) < 0.01f)
            {
                childRot = targetRot;
                ChildTrans.localEulerAngles = childRot;

                //改回站立动作
                string standAnimName = targetPosNode.AnimName == string.Empty ? "idle_show" + (posIndex + 1) : targetPosNode.AnimName;
                if (anim != null && anim.GetClip(standAnimName) != null)
                {
                    anim.CrossFade(standAnimName, targetPosNode.AnimFadeTime);
                }
                break;
            }
            ChildTrans.localEulerAngles = childRot;
            yield return null;
        }
    }

    /// <summary>
    /// Steps toward this object's position plus the node offset in world axes, without the rotation
    /// and scale the coroutine applies. The step length is deltaTime times the node's own Speed.
    /// </summary>
    public void UpdatePos(float deltaTime)
    {
        if (!_isPlaying)
            return;

        if (_targetIndex < 0 || _targetIndex >= Nodes.Length)
            return;

        var node = Nodes[_targetIndex];
        var pos = ChildTrans.position;
        var targetPos = this.transform.position + node.Position;
        var moveVec = targetPos - pos;
        var deltaLen = deltaTime * node.Speed;
        if (moveVec.sqrMagnitude < deltaLen * deltaLen)
        {
            ChangePosFinished();
            ChildTrans.position = targetPos;
        }
        else
        {
            var moveDelta = moveVec.normalized * deltaLen;
            ChildTrans.position = pos + moveDelta;
        }
    }

    public void ChangePosFinished()
    {
        _isPlaying = false;
    }
}
