using Assets.Plugins.Common;
using Assets.Scripts.Logic.MoveSync;
using XLua;
using UnityEngine;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    /// <summary>
    /// Moves the locally controlled entity along the paddle direction. HostUpdator calls Update
    /// every frame but flushes each host only every third frame, so the time is gathered in
    /// elapseTime and spent in one step on the flush.
    /// </summary>
    public class LocalControlBehaviorHost : BehaviorHost
    {
        public bool Enable = true;
        public uint elapseTime;
        public bool _isMoving;
        /// <summary>
        /// Ground-plane direction of the paddle; its length scales the speed.
        /// </summary>
        public Vector3 _paddleDir;
        public float _curSpeed;
        public float _curBaseSpeedFactor = 1f;
        public Vector3 _curPos;
        public float _maxSpeed;
        public Vector3 _deadPosOffset;

        public LocalControlBehaviorHost(LuaTable msgSender, float maxSpeed, Vector3 deadPosOffset)
            : base(msgSender)
        {
            _maxSpeed = maxSpeed;
            _deadPosOffset = deadPosOffset;
        }

        public override void Initialize()
        {
            Singleton<HostUpdator>.GetInstance().AddLocalControlBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveLocalControlBehaviorHost(this);
        }

        public void Update(uint deltaTime, bool flush)
        {
            elapseTime += deltaTime;
            if (flush)
            {
                _UpdateInternel(elapseTime);
                elapseTime = 0;
            }
        }

        /// <summary>
        /// Speed is in units a second, capped by the ctor's maxSpeed when that is set; the height
        /// comes from the ground under the new x/z, and a spot with no ground under it is not
        /// taken.
        /// </summary>
        public void _UpdateInternel(uint elapseTime)
        {
            if (!Enable || !_isMoving)
            {
                return;
            }
            float speed = _curSpeed * _curBaseSpeedFactor;
            if (_maxSpeed > 0 && speed > _maxSpeed)
            {
                speed = _maxSpeed;
            }
            Vector3 dir = _paddleDir;
            dir.y = 0;
            Vector3 next = _curPos + dir * (speed * elapseTime / 1000f);
            MoveSyncUtil.Result3DPos result = MoveSyncUtil.Get3DPosFrom2DPos(next.x, next.z);
            if (result.Suc)
            {
                _curPos = result.Pos;
                SendMessageToRegisterUsrData("PosChange", new BehaviorPosChangeMessage { Pos = _curPos });
            }
        }
    }
}
