/*
 * Moves an entity's client-side position and facing along a path that comes from the server. A
 * MoveToEvent is either built from a Lua table or passed in directly. StartMove validates it, asks
 * MoveSyncUtil where the server places the entity now, derives a speed correction in AdjustSpeed,
 * and then starts the first segment through NextTick. Once registered with HostUpdator, each
 * UpdateMove first turns _curRotate toward _targetRotate and then advances along the current
 * segment in MoveProcess, interpolating on the XZ plane. Position and rotation changes are handed
 * to a LuaMessageTransfer when one is given, or otherwise sent straight to registered user data,
 * and passing the last path point ends the move through StopMove.
 */
using System;
using System.Linq;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.DataService;
using Assets.Scripts.Logic.MoveSync;
using XLua;
using UnityEngine;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    public class MovementBehaviorHost : BehaviorHost
    {
        /// <summary>
        /// Added to the event's base speed on every segment; AdjustSpeed sets it so the client
        /// covers its own remaining distance in the time the server needs for its remaining
        /// distance.
        /// </summary>
        public float _adjustSpeed;
        public MoveSync.MoveToEvent _evt;
        public Quaternion _targetRotate;
        /// <summary>
        /// Index in _evt.MovePaths of the point currently being walked toward; NextTick increments
        /// it before using it.
        /// </summary>
        public int _moveIndex;
        /// <summary>
        /// Milliseconds spent on the current segment; divided by _moveTotalTick (the segment
        /// duration from NextTick), it gives the interpolation factor in MoveProcess.
        /// </summary>
        public uint _moveCurrentTick;
        public uint _moveTotalTick;
        /// <summary>
        /// Overshoot milliseconds left when the final segment finished; cleared on each successful
        /// StartMove and reported in MoveStateEnd.
        /// </summary>
        public uint _redundancyTime;
        public Vector3 _moveStartPosition;
        public Quaternion _curRotate;
        public bool UseRotSpeed;
        /// <summary>
        /// Degrees per second used by RotateProcess when UseRotSpeed is set: at 600 and a 16 ms
        /// frame, the facing turns at most 9.6 degrees.
        /// </summary>
        public float RotSpeed = 600;
        public Vector3 CurPosition;
        public int EntityID;
        public bool Enable = true;
        public bool OutputLog;

        /// <summary>
        /// Move time accumulated since the last target-rotation notify or stop; a notify can only
        /// fire once this exceeds DuringTimeLimitCheckRot.
        /// </summary>
        public uint MoveDuringTimeForCheckRotNotify;
        public uint DuringTimeLimitCheckRot = 1000;
        public bool EnableRotChangeNotify;
        /// <summary>
        /// Threshold in degrees, compared against Quaternion.Angle between the current and target
        /// rotations.
        /// </summary>
        public float RotChangeNotifyLimit = 150;
        /// <summary>
        /// Copied into CurRotUpdateDelay when a notify fires, so RotateProcess holds the current
        /// facing for that many milliseconds.
        /// </summary>
        public int RotChangeDelayWhenNotify;
        public int CurRotUpdateDelay;

        [DoNotGen]
        public MovementBehaviorHost(LuaTable msgSender, Vector3 position, int entityID, bool useRotSpd, float rotSpd)
            : base(msgSender)
        {
            EntityID = entityID;
            // EntityID is assigned first so that this initial PosChange, sent directly because the
            // transfer is null, carries the right id.
            SetPostion(position, null);

            if (useRotSpd)
            {
                EnableUseRotSpeed(rotSpd);
            }
            else
            {
                DisableUseRotSpeed();
            }
        }

        public void DebugLog(string format, params object[] args)
        {
            if (OutputLog)
            {
                Log.LogD(format, args);
            }
        }
        public override void Initialize()
        {
            // UnInitialize removes the host again.
            Singleton<HostUpdator>.GetInstance().AddMovementControlBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveMovementControlBehaviorHost(this);
        }

        public void EnableTargetRotChangeNotifyFunc(bool enable, float notifyLimit)
        {
            EnableRotChangeNotify = enable;
            RotChangeNotifyLimit = notifyLimit;
        }

        //开启根据速度转向的逻辑
        public void EnableUseRotSpeed(float rotSpd)
        {
            UseRotSpeed = true;
            RotSpeed = rotSpd;
        }

        //开启平滑转向的逻辑
        public void DisableUseRotSpeed()
        {
            UseRotSpeed = false;
        }

        //服务器逻辑设置位置（外部调用）
        public void SetPostion(Vector3 value, LuaMessageTransfer msgTransfer)
        {
            if (CheckNaN(value))
            {
                // Only x and z of value are used, and the height comes from the lookup; if the
                // lookup fails, CurPosition is left unchanged and no PosChange is sent.
                MoveSyncUtil.Result3DPos result3Dpos = MoveSyncUtil.Get3DPosFrom2DPos(value.x, value.z);
                if (result3Dpos.Suc)
                {
                    CurPosition = result3Dpos.Pos;

                    //告诉外部位置改变了
                    if (null != msgTransfer)
                    {
                        msgTransfer.SetCurrentMessage("PosChange", "MovementBehaviorClass", new BehaviorPosChangeMessage { EntityID = EntityID, Pos = CurPosition});
                    }
                    else
                    {
                        SendMessageToRegisterUsrData("PosChange", new BehaviorPosChangeMessage { EntityID = EntityID, Pos = CurPosition });
                    }
                    
                }
            }
        }

        //服务器逻辑设置转向
        public void SetRotate(Quaternion curRot, LuaMessageTransfer msgTransfer)
        {
            // Unity's quaternion equality is approximate, so nearly identical rotations also count
            // as unchanged and produce no RotChange.
            if (_curRotate != curRot)
            {
                _curRotate = curRot;

                //告诉外部转向改变了
                if (null != msgTransfer)
                {
                    msgTransfer.SetCurrentMessage("RotChange", "MovementBehaviorClass", new BehaviorRotChangeMessage { EntityID = EntityID, Rot = _curRotate });
                }
                else
                {
                    SendMessageToRegisterUsrData("RotChange", new BehaviorRotChangeMessage { EntityID = EntityID, Rot = _curRotate });
                }
            }
        }

        public Vector3 GetPosition()
        {
            return CurPosition;
        }

        public Quaternion GetRotate()
        {
            return _curRotate;
        }

        public void _PrintPathLog(CMList<Vector3> movePath)
        {
            string pathString = String.Empty;
            // Starting at 1 leaves the first path point out of the log.
            for (int i = 1; i < movePath.Count; ++i)
            {
                pathString += movePath[i] + ",";
            }

            DebugLog("startMove : {0}", pathString);
        }

        public void _SetMoveToEvent(MoveToEvent evt)
        {
            if (null == evt)
            {
                DebugLog("_SetMoveToEvent evt nil");
            }
            else
            {
                DebugLog("_SetMoveToEvent evt vaild {0} {1}", evt.IsValidate(), evt.MilliSecond);
            }

            _evt = evt;
        }

        public void StopMove(bool ignoreServerStop = false)
        {
            DebugLog("StopMove, _curRotate {0}", _curRotate);

            // Zeroing the timer first means the SetTargetRotate call below can never send a
            // MovementTargetRotChange.
            MoveDuringTimeForCheckRotNotify = 0;

            SetTargetRotate(_curRotate);
            // Clearing the event makes IsMoving false, and UpdateMove stops both rotating and
            // moving.
            _SetMoveToEvent(null);

            SendMessageToRegisterUsrData("MoveStateEnd", new BehaviorMoveStateEndMessage{ RedundancyTime = _redundancyTime, IgnoreServerStop = ignoreServerStop});
        }

        public void StartMoveByLuaTable(LuaTable evtTable)
        {
            DebugLog("StartMoveByLuaTable");
            // Lua arrays are 1-based, and at least two nodes are needed to form one segment.
            LuaTable pathNode = evtTable.Get<LuaTable>("PathNode");
            if (null != pathNode)
            {
                int pathNodeLength = evtTable.Get<int>("PathNodeLength");
                if (pathNodeLength > 1)
                {
                    // common from 1 to next
                    float speedFactor = evtTable.Get<float>("SpeedFactor");

                    //C#分配内存数据
                    MoveToEvent evt = Singleton<DataService.DataService>.GetInstance().MoveSyncData.MoveToEventPool.CreateObject();
                    // With PathNodeLength 3, MovePaths receives nodes 1 to 3, while
                    // MoveSpeedFactors and MoveRotates each receive 2 entries, one for each
                    // segment from point k to point k+1.
                    evt.MovePaths.Add(pathNode.Get<Vector3>(1));
                    for (int i = 2; i <= pathNodeLength; ++i)
                    {
                        evt.MovePaths.Add(pathNode.Get<Vector3>(i));
                        evt.MoveSpeedFactors.Add(speedFactor);
                        // Node i was just stored at list index i-1, so this is the direction of
                        // the segment that ends at it.
                        Vector3 forwardDir = evt.MovePaths[i - 1] - evt.MovePaths[i - 2];
                        float forwardDirSqrLength = forwardDir.sqrMagnitude;
                        // Coincident points give no direction, so the segment faces
                        // Vector3.forward, which is yaw 0.
                        if (forwardDir.magnitude < 0.0001f)
                        {
                            Log.LogE("StartMoveByLuaTable forwardDir zero");
                            forwardDir = Vector3.forward;
                        }
                        else
                        {
                            forwardDir.Normalize();
                        }

                        Quaternion forwardQuaternion = Quaternion.LookRotation(forwardDir);
                        Vector3 forwardQuaternionEuler = forwardQuaternion.eulerAngles;
                        // Only the yaw in degrees is kept.
                        float rotation = forwardQuaternionEuler.y;
                        evt.MoveRotates.Add(rotation);
                    }
                    // Server time at which the move began, used below to find how far along the
                    // path the server already is.
                    evt.MilliSecond = evtTable.Get<UInt64>("Time");
                    evt.Speed = evtTable.Get<float>("Speed");

                    StartMove(evt);
                }
            }
        }

        public void StartMove(MoveToEvent evt)
        {
            DebugLog("StartMove");
            if (null == evt)
            {
                return;
            }

            if (!evt.IsValidate())
            {
                return;
            }

            if (OutputLog)
            {
                _PrintPathLog(evt.MovePaths);
            }
            UInt64 curTickTime = Singleton<MoveSyncTime>.GetInstance().GetServerMilliSecond();

            // 比如MoveTo时空驶
            if (curTickTime < evt.MilliSecond)
            {
                evt.MilliSecond = curTickTime;
            }

            Vector3 position;
            int index;
            // On success, position is the server's current position on the path, and index is
            // treated below as the path point the entity is heading toward.
            if (MoveSyncUtil.CalculateSvrPosition(evt.MovePaths, evt.MoveSpeedFactors, evt.MilliSecond, curTickTime, evt.Speed, out position, out index))
            {
                DebugLog("StartMove Real Start");
                // Compares the client's current position with position to set _adjustSpeed before
                // the first segment is timed.
                AdjustSpeed(evt, index, position);

                if (null != evt && index != -1)
                {
                    LuaTableParam param = LuaService.CreateLuaTableParam();
                    if (param != null)
                    {
                        // MoveStateBegin is sent before the event is stored and the first segment
                        // starts.
                        SendMessageToRegister("MoveStateBegin", ref param);
                    }
                    ResetRedundancyTime();

                    _SetMoveToEvent(evt);
                    // Because NextTick pre-increments, the first segment ends at index; it starts
                    // from the client's own position, and _adjustSpeed makes up the gap to the
                    // server.
                    _moveIndex = index - 1;
                    NextTick(GetPosition(), evt.Speed, null);

                    DebugLog("StartMove Suc End");
                }
            }
            else
            {
                Log.LogE("CalculatePosition Error");
            }
        }

        public void UpdateMove(uint deltaTime, LuaMessageTransfer msgTransfer)
        {
            //处理Rot
            if (null != _evt)
            {
                RotateProcess(deltaTime, msgTransfer);
            }

            //如果RotProcess停止了移动，那这里就不再处理
            if (null != _evt)
            {
                MoveProcess(deltaTime, msgTransfer);
            }
        }

        public void Update(uint delteTime, LuaMessageTransfer msgTransfer)
        {
            UpdateMove(delteTime, msgTransfer);
        }

        public void MoveProcess(uint deltaTime, LuaMessageTransfer msgTransfer)
        {
            if (null != _evt && _evt.IsValidate())
            {
                // Example: with _moveTotalTick 200 and _moveCurrentTick going from 180 to 250, t
                // is 1.25.
                MoveDuringTimeForCheckRotNotify += deltaTime;
                _moveCurrentTick += deltaTime;
                float t = (float)_moveCurrentTick / (float)_moveTotalTick;
                DebugLog("MoveProcess evt {0} t {1}", _evt.MilliSecond, t);
                // The 50 ms overshoot in that example is taken back off the notify timer, NextTick
                // snaps the entity to the segment end, and the recursive call spends the remaining
                // 50 ms on the next segment.
                if (t >= 1f)
                {
                    uint xingyizhilu = MoveSyncUtil.SafeSub(_moveCurrentTick, _moveTotalTick);
                    MoveDuringTimeForCheckRotNotify -= xingyizhilu;
                    bool continueGo = NextTick(_evt.MovePaths[_moveIndex], _evt.Speed, msgTransfer);
                    // A false result means the path ended and StopMove has already run.
                    if (continueGo && t > 1f)
                    {
                        DebugLog("MoveProcess continueGo td {0}", xingyizhilu);
                        MoveProcess(xingyizhilu, msgTransfer);
                    }
                }
                else
                {
                    // The interpolation works on flattened points, and SetPostion then takes the
                    // height from the ground lookup.
                    Vector3 position = Lerp(_moveStartPosition, _evt.MovePaths[_moveIndex], t);
                    SetPostion(position, msgTransfer);
                }
            }
            else
            {
                if (null == _evt)
                {
                    DebugLog("MoveProcess evt nil");
                }
                else
                {
                    DebugLog("MoveProcess evt {0}", _evt.MilliSecond);
                }
            }
        }

        public void SetTargetRotate(Quaternion targetRot)
        {
            // The target is always stored; only the notify below depends on conditions.
            _targetRotate = targetRot;

            if (EnableRotChangeNotify)
            {
                // With the defaults, a turn of at least 150 degrees after more than 1000 ms of
                // movement sends a notify and restarts both the timer and the turn delay.
                if (MoveDuringTimeForCheckRotNotify > DuringTimeLimitCheckRot)
                {
                    float angle = Quaternion.Angle(_curRotate, _targetRotate);
                    if (angle >= RotChangeNotifyLimit)
                    {
                        MoveDuringTimeForCheckRotNotify = 0;

                        CurRotUpdateDelay = RotChangeDelayWhenNotify;
                        SendMessageToRegisterUsrData("MovementTargetRotChange", new BehaviorTargetRotChangeMessage { EntityID = EntityID, TargetRot = _targetRotate });
                    }
                }
            }
        }
        /// <summary>
        /// Places the entity at position, the end of the finished segment, then sets the target yaw
        /// and duration of the next segment. It returns true while a segment with a duration
        /// remains, and false once the path has ended and StopMove has run.
        /// </summary>
        public bool NextTick(Vector3 position, float speed, LuaMessageTransfer msgTransfer)
        {
            DebugLog("NextTick, position {0}, speed {1}", position, speed);

            ++_moveIndex;
            if (_moveIndex >= _evt.MovePaths.Count)
            {
                // Overshoot on the final segment is added to _redundancyTime before StopMove
                // reports it.
                if (_moveCurrentTick > _moveTotalTick)
                {
                    uint xingyizhilu = MoveSyncUtil.SafeSub(_moveCurrentTick, _moveTotalTick);
                    _redundancyTime += xingyizhilu;
                }
                SetPostion(position, msgTransfer);
                DebugLog("NextTick, Finished");
                StopMove();
                return false;
            }

            DebugLog("NextTick Go");

            float rotation = 0f;
            // MoveRotates and MoveSpeedFactors hold one entry per segment, so the segment ending
            // at point _moveIndex uses entry _moveIndex - 1.
            int rotationIndex = _moveIndex - 1;
            if (rotationIndex >= 0 && rotationIndex < _evt.MoveRotates.Count)
            {
                rotation = _evt.MoveRotates[rotationIndex];
            }
            else
            {
                // An out-of-range index is clamped to the first or last entry; an empty list
                // leaves yaw 0.
                Log.LogE("NextTick _moveIndex err In Rotate cur {0}, count {1}", rotationIndex, _evt.MoveRotates.Count);
                if (_evt.MoveRotates.Count > 0)
                {
                    if (rotationIndex < 0)
                    {
                        rotation = _evt.MoveRotates[0];
                    }
                    else
                    {
                        rotation = _evt.MoveRotates[_evt.MoveRotates.Count - 1];
                    }
                }
            }

            SetTargetRotate(Quaternion.Euler(0, rotation, 0));

            float MoveSpeedFactor = 0f;
            int speedIndex = _moveIndex - 1;
            if (speedIndex >= 0 && speedIndex < _evt.MoveSpeedFactors.Count)
            {
                MoveSpeedFactor = _evt.MoveSpeedFactors[speedIndex];
            }
            else
            {
                // Same clamping as for rotation; an empty list leaves the factor at 0, which the
                // check below replaces.
                Log.LogE("NextTick speedIndex err In Speed cur {0}, count {1}", speedIndex, _evt.MoveSpeedFactors.Count);
                if (_evt.MoveSpeedFactors.Count > 0)
                {
                    if (speedIndex < 0)
                    {
                        MoveSpeedFactor = _evt.MoveSpeedFactors[0];
                    }
                    else
                    {
                        MoveSpeedFactor = _evt.MoveSpeedFactors[_evt.MoveSpeedFactors.Count - 1];
                    }
                }
            }

            _moveStartPosition = position;

            CheckNaN(position);
            SetPostion(position, msgTransfer);

            _moveCurrentTick = 0;

            //  设置moveToevt
            // 计算当前位置需要走的距离
            float distance = Distance(_moveStartPosition, _evt.MovePaths[_moveIndex]);
            // Segments shorter than 0.001 units get zero duration and are skipped.
            if (Math.Abs(distance) >= 1e-3f)
            {
                // A zero or negative factor becomes 0.001, so the division below never divides by
                // zero.
                if (MoveSpeedFactor <= 0)
                {
                    Log.LogE("NextTick speedFactor is zero {0}", MoveSpeedFactor);
                    MoveSpeedFactor = 0.001f;
                }

                float movedSpeed = ((speed + _adjustSpeed) * MoveSpeedFactor);
                // Distance in units divided by speed in units per second, expressed in
                // milliseconds. Example: distance 5, speed 4, _adjustSpeed 1 and factor 1 give 5
                // units per second and 1000 ms. The cast truncates, so anything under 1 ms becomes
                // 0.
                _moveTotalTick = (uint)(distance * 1000f / movedSpeed);
            }
            else
            {
                _moveTotalTick = 0;
            }
            
            DebugLog("NextTick Go totalTick {0}", _moveTotalTick);
            if (_moveTotalTick.Equals(0))
            {
                // Recursing with the same position skips zero-duration segments until one with a
                // duration remains or the path ends.
                return NextTick(position, speed, msgTransfer);
            }
            else
            {
                return true;
            }
        }

        [DoNotGen]
        public Vector3 Lerp(Vector3 from, Vector3 to, float t)
        {
            // Height is dropped so slopes do not change the interpolation; SetPostion recomputes
            // it.
            from.y = 0;
            to.y = 0;
            return Vector3.Lerp(from, to, t);
        }
        [DoNotGen]
        public float Distance(Vector3 from, Vector3 to)
        {
            // Measures the flat XZ distance, consistent with Lerp.
            from.y = 0;
            to.y = 0;
            return Vector3.Distance(from, to);
        }
        public void RotateProcess(uint deltaTime, LuaMessageTransfer msgTransfer)
        {
            if (CurRotUpdateDelay > 0)
            {
                // The whole frame is consumed while the delay lasts; the counter may go below
                // zero, and turning resumes on the next update.
                CurRotUpdateDelay -= (int)deltaTime;
                return;
            }

            if (UseRotSpeed)
            {
                float angle = RotSpeed * (float)deltaTime / 1000f;
                SetRotate(Quaternion.RotateTowards(_curRotate, _targetRotate, angle), msgTransfer);
            }
            else
            {
                // Quaternion.Lerp clamps its factor to 1, so long frames snap the facing straight
                // to the target.
                SetRotate(Quaternion.Lerp(_curRotate, _targetRotate, (float)deltaTime * GlobalDebug.MoveSyncDebugConfig.RotationSpeed / 1000.0f), msgTransfer);
            }
        }

        public bool IsMoving()
        {
            return null != _evt;
        }

        public uint GetRedundancyTime()
        {
            return _redundancyTime;
        }

        public void ResetRedundancyTime()
        {
            _redundancyTime = 0;
        }

        public bool CheckNaN(Vector3 value)
        {
            return true;
        }

        /// <summary>
        /// Compares the client's and the server's remaining path length from index to the end.
        /// Example: the server has 8 left and the client has 10, at speed 4; the server needs 2 s,
        /// so the client needs 5 units per second and _adjustSpeed becomes +1.
        /// </summary>
        public void AdjustSpeed(MoveToEvent evt, int index, Vector3 serverPosition)
        {
            if (null == evt || index == -1)
            {
                return;
            }

            //计算剩余路程
            float xingyi0 = 0f;

            for (int i = index; i < evt.MovePaths.Count - 1; ++i)
            {
                xingyi0 += MoveSyncUtil.Distance2D(evt.MovePaths[i], evt.MovePaths[i + 1]);
            }

            float xingyi1 = MoveSyncUtil.Distance2D(GetPosition(), evt.MovePaths[index]) + xingyi0;
            float xingyi2 = MoveSyncUtil.Distance2D(serverPosition, evt.MovePaths[index]) + xingyi0;

            // If the server has no distance left, there is no time to match, and the correction is
            // cleared.
            if (!xingyi2.Equals(0))
            {
                float time = xingyi2 / evt.Speed;
                float speed = xingyi1 / time;
                _adjustSpeed = speed - evt.Speed;
            }
            else
            {
                _adjustSpeed = 0f;
            }
        }
    }
}
