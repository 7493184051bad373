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

        // Settings and state the scripts read and write; the methods below use the ones they name.
        public int MaxValue;
        public int _lastOriginalDirectionIndex;
        public int _lastFixedDirectionIndex;
        public int _lastLastFixedDirectionIndex;
        public int _fixedTime;
        public int _sendMoveMsgTime;
        public bool _sendImmediate;
        public float DstProbeRadius;
        public bool _isAutoMoveToDest;
        public Vector3 _autoMoveDest;
        public Vector3 _autoMoveEnd;
        public bool _isAutoDestIsEnd;
        public int AutoMoveMaxPathNode;
        public bool UseFixDirNewWay;
        public int _passableMask;
        public bool _isLastLeftFixed;
        public bool _executeForceStopMove;
        /// <summary>
        /// The camera's turn on the ground (NormalCameraBehaviorHost sends it as PaddleDirQuadChange): the paddle's
        /// directions are in its space.
        /// </summary>
        public Quaternion PaddleDirQuad = Quaternion.identity;

        public bool SendImmediate { get { return _sendImmediate; } set { _sendImmediate = value; } }
        public bool IsAutoMoveToDest { get { return _isAutoMoveToDest; } }
        public bool IsMoving { get { return _isMoving; } set { _isMoving = value; } }
        public Vector3 PaddleDir { get { return _paddleDir; } set { _paddleDir = value; } }
        public Vector3 CurPos { set { _curPos = value; } }
        public float CurSpeed { set { _curSpeed = value; } }
        public float CurBaseSpeedFactor { set { _curBaseSpeedFactor = value; } }

        public LocalControlBehaviorHost(LuaTable msgSender, float maxSpeed, Vector3 deadPosOffset)
            : base(msgSender)
        {
            _maxSpeed = maxSpeed;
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
        /// taken. A forced stop asked for is carried out first; an automatic move that reaches its
        /// destination in this step ends on it and stops.
        /// </summary>
        public void _UpdateInternel(uint elapseTime)
        {
            if (_executeForceStopMove)
            {
                ForceStopMoveInternal();
            }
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
            Vector3 left = _autoMoveDest - _curPos;
            left.y = 0;
            if (_isAutoMoveToDest && (next - _curPos).sqrMagnitude >= left.sqrMagnitude)
            {
                next = _autoMoveDest;
                CancelAutoMove();
                StopMove();
            }
            MoveSyncUtil.Result3DPos result = MoveSyncUtil.Get3DPosFrom2DPos(next.x, next.z);
            if (result.Suc)
            {
                _curPos = result.Pos;
                SendMessageToRegisterUsrData("PosChange", new BehaviorPosChangeMessage { Pos = _curPos });
            }
        }

        /// <summary>
        /// The share of the paddle's push (deltaDir) that lies along the move direction, 0 to 1.
        /// </summary>
        public float _CalSpeedFactor(Vector3 moveDir, Vector3 deltaDir)
        {
            return Mathf.Clamp01(Vector3.Dot(moveDir.normalized, deltaDir));
        }

        /// <summary>
        /// Starts the automatic move to dest, which becomes the ground point under it: the paddle turns towards it and the
        /// move runs. A dest with no ground under it is refused: forceStop is set and the direction is zero.
        /// </summary>
        public Vector3 MoveToDest(ref Vector3 dest, float maxTime, bool manual, ref bool forceStop)
        {
            Vector3 ground;
            if (!GetValidateDestination(_curPos, dest, out ground, 0f))
            {
                forceStop = true;
                return Vector3.zero;
            }
            dest = ground;
            _autoMoveDest = dest;
            _autoMoveEnd = dest;
            _isAutoDestIsEnd = true;
            _isAutoMoveToDest = true;
            Vector3 dir = dest - _curPos;
            dir.y = 0;
            _paddleDir = dir.normalized;
            _isMoving = true;
            return _paddleDir;
        }

        public void CancelAutoMove()
        {
            _isAutoMoveToDest = false;
        }

        /// <summary>
        /// Asks for a forced stop (or takes the request back); the next update carries it out (ForceStopMoveInternal).
        /// </summary>
        public void ForceStopMove(bool bStop)
        {
            _executeForceStopMove = bStop;
        }

        public void ForceStopMoveInternal()
        {
            _executeForceStopMove = false;
            CancelAutoMove();
            StopMove();
        }

        /// <summary>
        /// One step of deltaPos from the current position onto the ground: blocked where there is no ground, and then the
        /// position stays (factor 0, the share of the step taken).
        /// </summary>
        public bool MoveOn(Vector3 deltaPos, out bool bBlocked, out Vector3 dstPos, out float factor)
        {
            Vector3 next = _curPos + deltaPos;
            MoveSyncUtil.Result3DPos result = MoveSyncUtil.Get3DPosFrom2DPos(next.x, next.z);
            bBlocked = !result.Suc;
            dstPos = result.Suc ? result.Pos : _curPos;
            factor = result.Suc ? 1f : 0f;
            return result.Suc;
        }

        /// <summary>
        /// As FormartDirection, but the former fixed direction is kept while the new one stays within maxAngle of it.
        /// </summary>
        public Vector3 AdjustFixDir(Vector3 formerFixDir, Vector3 newMoveDir, float maxAngle, out int fixedDirectionIndex, out int indexCount)
        {
            Vector3 fixedDir = FormartDirection(formerFixDir, newMoveDir, maxAngle, out fixedDirectionIndex, out indexCount);
            if (formerFixDir != Vector3.zero && Vector3.Angle(formerFixDir, newMoveDir) < maxAngle)
            {
                return FormartDirection(formerFixDir, formerFixDir, maxAngle, out fixedDirectionIndex, out indexCount);
            }
            return fixedDir;
        }

        /// <summary>
        /// moveDir on the ground turned to the nearest of indexCount fixed directions, maxAngle apart; index 0 is +z and
        /// the index grows clockwise seen from above.
        /// </summary>
        public Vector3 FormartDirection(Vector3 formerFixDir, Vector3 moveDir, float maxAngle, out int fixedDirectionIndex, out int indexCount)
        {
            indexCount = Mathf.Max(1, Mathf.RoundToInt(360f / maxAngle));
            float step = 360f / indexCount;
            float angle = Mathf.Atan2(moveDir.x, moveDir.z) * Mathf.Rad2Deg;
            fixedDirectionIndex = (int)Mathf.Repeat(Mathf.Round(angle / step), indexCount);
            return Quaternion.Euler(0f, fixedDirectionIndex * step, 0f) * Vector3.forward;
        }

        /// <summary>
        /// The fixed direction changes only once moveDir has kept to a new one for fixIndexTime calls (counted in
        /// _fixedTime); true when it changed, with the new one. Otherwise the last fixed one stays.
        /// </summary>
        public bool FormartDirection(Vector3 formerFixDir, Vector3 moveDir, float maxAngle, int fixIndexTime, out int fixedDirectionIndex, out Vector3 newDir)
        {
            int indexCount;
            newDir = FormartDirection(formerFixDir, moveDir, maxAngle, out fixedDirectionIndex, out indexCount);
            _fixedTime = fixedDirectionIndex == _lastOriginalDirectionIndex ? _fixedTime + 1 : 1;
            _lastOriginalDirectionIndex = fixedDirectionIndex;
            if (fixedDirectionIndex == _lastFixedDirectionIndex || _fixedTime < fixIndexTime)
            {
                fixedDirectionIndex = _lastFixedDirectionIndex;
                newDir = formerFixDir;
                return false;
            }
            _lastLastFixedDirectionIndex = _lastFixedDirectionIndex;
            _lastFixedDirectionIndex = fixedDirectionIndex;
            return true;
        }

        /// <summary>
        /// The paddle's direction from camera space to the world: turned by PaddleDirQuad.
        /// </summary>
        public void _TransCamSpaceDirToWorld(ref Vector3 dir)
        {
            dir = PaddleDirQuad * dir;
        }

        /// <summary>
        /// The ground point under destination; false (and pos) when there is none.
        /// </summary>
        public bool GetValidateDestination(Vector3 pos, Vector3 destination, out Vector3 validatedDestination, float finalAngle)
        {
            MoveSyncUtil.Result3DPos result = MoveSyncUtil.Get3DPosFrom2DPos(destination.x, destination.z);
            validatedDestination = result.Suc ? result.Pos : pos;
            return result.Suc;
        }

        public float GetProbeDistance(float finalAngle)
        {
            return DstProbeRadius;
        }

        public Vector3 GetDestination(Vector3 start, Vector3 finalDir, float probeDist)
        {
            return start + finalDir.normalized * probeDist;
        }

        /// <summary>
        /// Turns the paddle's direction into the world (to the nearest fixed direction when bFixedDir) and, when it
        /// differs from the current one, sends it as the move.
        /// </summary>
        public void _TryToChangeMove(bool bFixedDir, ref Vector3 moveDir, ref Vector3 deltaDir, float maxAngle, Vector3 vPos)
        {
            _TransCamSpaceDirToWorld(ref moveDir);
            if (bFixedDir)
            {
                int index, count;
                moveDir = FormartDirection(_paddleDir, moveDir, maxAngle, out index, out count);
            }
            if (moveDir != _paddleDir)
            {
                _SendMoveEvent(ref moveDir, ref deltaDir, _curSpeed, vPos, false);
            }
        }

        /// <summary>
        /// Takes the move the update carries out (direction, speed, position); moving while the direction is not zero.
        /// bForce, or SendImmediate, sends the position at once (PosChange).
        /// </summary>
        public void _SendMoveEvent(ref Vector3 moveDir, ref Vector3 deltaDir, float speed, Vector3 vPos, bool bForce)
        {
            _paddleDir = moveDir;
            _curSpeed = speed;
            _curPos = vPos;
            _isMoving = moveDir != Vector3.zero;
            if (bForce || _sendImmediate)
            {
                SendMessageToRegisterUsrData("PosChange", new BehaviorPosChangeMessage { Pos = _curPos });
            }
        }

        public void StopMove()
        {
            _isMoving = false;
        }

        public void ChangePassable(int passableMask)
        {
            _passableMask = passableMask;
        }
    }
}
