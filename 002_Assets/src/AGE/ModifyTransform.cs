/*
 * Moves the action object named by targetId from its local position, rotation and scale at Enter
 * to the event's translation, rotation and scaling over the event's span. Enter snapshots the
 * start values, Process blends toward the targets, and Leave applies the final pose and drops the
 * target.
 */
using UnityEngine;

namespace AGE
{
    /// <summary>
    /// 修改目标变换的持续事件: over its span the target moves from where it was at the start to the local position,
    /// rotation and scale given, and stays there.
    /// </summary>
    public class ModifyTransform : DurationEvent
    {
        [ObjectTemplate]
        public int targetId = -1;
        public Vector3 translation = Vector3.zero;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 scaling = Vector3.one;

        private Transform _target;
        private Vector3 _startPos;
        private Quaternion _startRot;
        private Vector3 _startScale;

        public override void Enter(Action _action, Track _track)
        {
            GameObject go = _action.GetGameObject(targetId);
            _target = (go != null) ? go.transform : null;
            // Without a target, Process and Leave do nothing.
            if (_target == null)
            {
                return;
            }
            _startPos = _target.localPosition;
            _startRot = _target.localRotation;
            _startScale = _target.localScale;
        }

        public override void Process(Action _action, Track _track, float _localTime)
        {
            if (_target == null)
            {
                return;
            }
            // With Start 1, End 3 and time 2, t is 0.5, so the target is halfway. A zero-length
            // span gives t = 1, a jump straight to the end pose.
            float t = (End > Start) ? Mathf.Clamp01((_localTime - Start) / (End - Start)) : 1f;
            _target.localPosition = Vector3.Lerp(_startPos, translation, t);
            _target.localRotation = Quaternion.Slerp(_startRot, rotation, t);
            _target.localScale = Vector3.Lerp(_startScale, scaling, t);
        }

        public override void Leave(Action _action, Track _track)
        {
            // Passing End gives t = 1, so the target ends exactly at the given pose even when
            // Track.LeaveAll ends the event early.
            Process(_action, _track, End);
            _target = null;
        }

        protected override void CopyData(BaseEvent src)
        {
            base.CopyData(src);
            ModifyTransform evt = src as ModifyTransform;
            targetId = evt.targetId;
            translation = evt.translation;
            rotation = evt.rotation;
            scaling = evt.scaling;
        }

        protected override void ClearData()
        {
            base.ClearData();
            targetId = -1;
            translation = Vector3.zero;
            rotation = Quaternion.identity;
            scaling = Vector3.one;
            _target = null;
        }
    }
}
