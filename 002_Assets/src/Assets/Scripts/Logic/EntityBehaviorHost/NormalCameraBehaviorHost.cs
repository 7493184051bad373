/*
 * Drives a camera transform that tracks a target point. TargetPos, TargetSpeed and IsTargetMoving
 * are public inputs that this code does not write after construction. Drag, pinch, explicit angle
 * or distance calls, and trigger events edit the goal values in CameraActionInfo (TargetQuad,
 * TargetDistTo, TargetCamPosDir). RefreshCamTraceTarget copies those goals into the CamTrace*
 * values that the camera actually follows. Update eases the transform's rotation and then its
 * position toward the pose built from the CamTrace* values, with a dead-zone box before tracking
 * starts, and _GetTargetPosInner pulls the wanted position in front of obstacles by raycasting.
 * Each time the horizontal facing is recomputed, a "PaddleDirQuadChange" message goes out through
 * the Lua sender.
 */
using Adic;
using Assets.Plugins.Common;
using Assets.Scripts.Common;
using Assets.Scripts.Common.CommonUI;
using Assets.Scripts.Common.Managers;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.NetService;
using Assets.Scripts.Framework.Tools;
using Assets.Scripts.GameSystem;
using Assets.Scripts.GameSystem.NetWorkModule;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.Managers;
using Assets.Scripts.Logic.Plaza.Components;
using Assets.Scripts.Logic.Plaza.Components.EntityControl;
using Assets.Scripts.Logic.Plaza.Entitys;
using Assets.Scripts.MapConfig;
using Assets.Scripts.UI;
using Assets.Scripts.UI.ExpressionPanel;
using Assets.Scripts.UI.ExtendModule;
using MissionLogicData;
using MissionReplayData;
using PlazaCommonData;
using PlazaMessageData;
using Pravite;
using CodeGenerated;
using System;
using System.Collections.Generic;
using TableData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    public class NormalCameraBehaviorHost : BehaviorHost
    {
        /// <summary>
        /// Builds the starting CameraActionInfo from the transform's current pose. For RotateFollow
        /// the distance and direction are measured from camRotateFollowCenter; for other types they
        /// are measured from lookAtPos. The final ReBuildTargetToCamByDrag(0, 0) only acts on the
        /// Rotate type, where it clamps pitch, drops roll and replaces TargetCamPosDir with the
        /// back direction of the current rotation.
        /// </summary>
        public NormalCameraBehaviorHost(XLua.LuaTable msgSender, Transform controlTf, Vector3 lookAtPos, Vector3 lookAtOffset,
            Vector3 camTraceBound, float camTraceSpeed, Vector3 camTraceSpeedFactor, float camRotAngleSpeed, float camRotAngleFactor,
            Vector3 camRotateFollowCenter, int cameraType ) : base( msgSender )
        {
            this.ControlTf = controlTf;

            this.TargetPos = Vector3.zero;
            this.TargetOffsetPos = lookAtOffset;

            this.TargetSpeed = 0;
            this.CamToTargetDis = InvalidValue;

            this.IsTargetMoving = false;

            // FollowX keeps the camera on this z value, and _GetTargetPosInner writes it into
            // every FollowX goal unless told to ignore the camera type.
            this.initCameraZ = ControlTf.position.z;

            this.AdjustPaddleDirQuad();

            this.CamerActionInfo = new CameraActionInfo();
            this.CamerActionInfo.CamerType = ( NormalCameraType )cameraType;
            this.CamerActionInfo.TargetQuad = this.ControlTf.transform.rotation;
            this.CamerActionInfo.CamTraceTargetPos = this.TargetPos;
            this.CamerActionInfo.EnableTrace = false;
            this.CamerActionInfo.CamTraceTargetQuad = this.CamerActionInfo.TargetQuad;

            this.CamerActionInfo.CamTraceBound = camTraceBound;

            this.CamerActionInfo.CamTracePosSpeed = camTraceSpeed;
            this.CamerActionInfo.CamTracePosSpeedFactor = camTraceSpeedFactor;

            this.CamerActionInfo.CamRotAngleSpeed = camRotAngleSpeed;
            this.CamerActionInfo.CamRotAngleFactor = camRotAngleFactor;

            this.CamerActionInfo.RotateFollowCenter = camRotateFollowCenter;

            // RotateFollow orbits a fixed center. The flattened center-to-lookAtPos direction
            // becomes the yaw reference that UpdateCameraActionInCircleTrigger compares against
            // each frame to turn the camera along with the target.
            if( this.CamerActionInfo.CamerType == NormalCameraType.RotateFollow )
            {
                Vector3 dir = this.ControlTf.position - CamerActionInfo.RotateFollowCenter;
                this.CamerActionInfo.TargetDistTo = dir.magnitude;
                this.CamerActionInfo.TargetCamPosDir = dir.normalized;

                // 1. initial targetposindir == cameratransdir 
                // 2. cameratransdir = rotate( camera.xz , targetxz )
                // diffRotation = cameraTransdir.xz * inverse(targetdir.xz)  
                CamerActionInfo.RotateFollowCenterToTargetLastDir = lookAtPos - CamerActionInfo.RotateFollowCenter;
                // Zeroing y before Normalize keeps the reference horizontal, so only yaw is
                // measured.
                CamerActionInfo.RotateFollowCenterToTargetLastDir.y = 0;
                CamerActionInfo.RotateFollowCenterToTargetLastDir.Normalize();
            }
            else
            {
                Vector3 dir = this.ControlTf.position - lookAtPos;
                this.CamerActionInfo.TargetDistTo = dir.magnitude;
                this.CamerActionInfo.TargetCamPosDir = dir.normalized;
            }

            // Seeding LastCamTraceTargetCamPosDir equal to the trace direction means Update sees
            // no direction change on its first frame.
            this.CamerActionInfo.CamTraceTargetDistTo = this.CamerActionInfo.TargetDistTo;
            this.CamerActionInfo.CamTraceTargetCamPosDir = this.CamerActionInfo.TargetCamPosDir;
            this.CamerActionInfo.LastCamTraceTargetCamPosDir = this.CamerActionInfo.TargetCamPosDir;

            this.ReBuildTargetToCamByDrag( 0, 0 );
        }

        /// <summary>
        /// Write-only; Update reads the backing field to decide whether the trace target follows
        /// TargetPos or tracing is switched off.
        /// </summary>
        public bool IsTargetMoving { set { this._isTargetMoving = value; } }

        /// <summary>
        /// Turns the horizontal facing into a rotation and posts it to the registered Lua listener;
        /// the ref argument is only read. If the service returns no table, nothing is sent.
        /// </summary>
        public void SendMsgAdjustPaddleDirQuad( ref Vector3 adjustDir )
        {
            LuaTableParam table = LuaService.CreateLuaTableParam();
            if( null != table )
            {
                table.ParamTable.Add("PaddleDirQuad", Quaternion.LookRotation( adjustDir, Vector3.up ) );
                SendMessageToRegister( "PaddleDirQuadChange", ref table );
            }
        }

        /// <summary>
        /// A positive disDelta moves the camera closer and a negative one moves it away, scaled by
        /// PinchDisSpeed and frame time, then clamped to the min/max distance. The result is pushed
        /// into the trace values at once. Example: distance 10, PinchDisSpeed 5, disDelta 2 and
        /// deltaTime 0.1 give 10 − 1 = 9 before clamping.
        /// </summary>
        public void ChangeTargetDistByPinch( float disDelta )
        {
            CamerActionInfo.TargetDistTo = Mathf.Clamp( CamerActionInfo.TargetDistTo - this.CamerActionInfo.PinchDisSpeed * disDelta * Time.deltaTime, CamerActionInfo.CamMinDistance, CamerActionInfo.CamMaxDistance ) ;
            this.RefreshCamTraceTarget() ;
        }


        /// <summary>
        /// Only records a clamped goal and arms the flag; the distance changes over later frames in
        /// UpdateTargetDistanceIfNeed, which Update calls.
        /// </summary>
        public void ChangeTargetDist( float targetDistance )
        {
            _targetDistance = Mathf.Clamp( targetDistance, CamerActionInfo.CamMinDistance, CamerActionInfo.CamMaxDistance );
            _targetDistanceAmount = 0.0f;
            _bSetTargetDistance = true;
        }

        /// <summary>
        /// Each frame lerps the current distance toward the goal by a fraction that starts at 0 and
        /// grows by PinchDisSpeed·deltaTime·0.1, capped at 1, so the approach speeds up. The
        /// fraction is raised after the lerp, so the first frame moves nothing. Example: from 10
        /// toward 5 with PinchDisSpeed 10 and deltaTime 0.02, the second frame reaches 9.9. The
        /// flag clears once the gap is within 0.01.
        /// </summary>
        public void UpdateTargetDistanceIfNeed()
        {
            if( _bSetTargetDistance )
            {
                if( Mathf.Abs( _targetDistance - CamerActionInfo.TargetDistTo ) > 0.01 )
                {
                    CamerActionInfo.TargetDistTo = Mathf.Lerp( CamerActionInfo.TargetDistTo, _targetDistance, _targetDistanceAmount );
                    RefreshCamTraceTarget();
                    _targetDistanceAmount += CamerActionInfo.PinchDisSpeed * Time.deltaTime * 0.1f;
                    _targetDistanceAmount = Mathf.Clamp( _targetDistanceAmount, 0.0f, 1.0f );
                }
                else
                {
                    _bSetTargetDistance = false;
                }
            }
        }

        /// <summary>
        /// Only the Rotate type reacts to drag. deltaX turns yaw and deltaY turns pitch, each
        /// scaled by frame time, drag speed and an attenuation. The result becomes TargetQuad with
        /// zero roll, plus the matching back direction and an immediate trace refresh.
        /// </summary>
        public void ReBuildTargetToCamByDrag( float deltaX, float deltaY )
        {
            if( CamerActionInfo.CamerType == NormalCameraType.Rotate )
            {
                Vector3 targetEulerAngle = CamerActionInfo.TargetQuad.eulerAngles;
                float angleX = targetEulerAngle.x;
                float angleY = targetEulerAngle.y;

                // 2017/1/1   drift影响角度阻尼计算，导致转动缓慢
                float deltaCurProc = Quaternion.Angle( this.ControlTf.rotation, CamerActionInfo.TargetQuad ); // deltatime 短暂不明显，不考虑两位点之间连续drag
                // deltaCurProc is how far the camera still lags its goal rotation, 0 to 180
                // degrees. Negating it keeps the exponent non-positive, so atten falls from 1 at
                // no lag to about 0.03 at 180 degrees. At 50 degrees of lag it is about 0.37, so
                // new drag adds less while the camera is catching up.
                float signDeltaProc = deltaCurProc;
                if( signDeltaProc > 0 )
                {
                    signDeltaProc = -signDeltaProc;
                }
                float atten = ( float )Math.Exp( 0.02f * signDeltaProc );  // 防止drag drift同时让角度很小时，drag不会产生很大的增量


                float delta = deltaX * Time.deltaTime * this.CamerActionInfo.DragYSpeed * atten;

                // If the lag plus this yaw step would pass 170 degrees, the whole drag is dropped,
                // pitch included, so the goal never runs that far ahead of the camera.
                if( Mathf.Abs( deltaCurProc + Mathf.Abs( delta ) ) > 170 )
                {
                    return;
                }

                angleX -= deltaY * Time.deltaTime * this.CamerActionInfo.DragXSpeed * atten;
                angleY += delta;

                // eulerAngles reports pitch in 0..360, so looking up comes back as, for example,
                // 350. Shifting 180 and above down by 360 turns that into -10, so the clamp
                // against CamMinXRotate/CamMaxXRotate works on a signed range.
                if( angleX >= 180 )
                {
                    angleX -= 360;
                }
                angleX = Mathf.Clamp( angleX, CamerActionInfo.CamMinXRotate, CamerActionInfo.CamMaxXRotate );

                CamerActionInfo.TargetQuad = Quaternion.Euler( angleX, angleY, 0 );
                // TargetQuad applied to the back vector gives the target-to-camera direction that
                // the position code scales by the distance.
                CamerActionInfo.TargetCamPosDir = CamerActionInfo.TargetQuad * -Vector3.forward;

                this.RefreshCamTraceTarget( );
            }
        }

        /// <summary>
        /// Same as the drag version for the Rotate type, but in screen pixels. The change is
        /// deltaX·AngleYPerPixel and deltaY·AngleXPerPixel, with no frame-time scaling and no lag
        /// attenuation; the 170-degree guard still applies.
        /// </summary>
        public void ReBuildTargetToCamByDragInPixel( float deltaX, float deltaY )
        {
            if( CamerActionInfo.CamerType == NormalCameraType.Rotate )
            {
                Vector3 targetEulerAngle = CamerActionInfo.TargetQuad.eulerAngles;
                float angleX = targetEulerAngle.x;
                float angleY = targetEulerAngle.y;

                // 2017/1/1   drift影响角度阻尼计算，导致转动缓慢
                float deltaCurProc = Quaternion.Angle( this.ControlTf.rotation, CamerActionInfo.TargetQuad ); // deltatime 短暂不明显，不考虑两位点之间连续drag

                float delta = deltaX * CamerActionInfo.AngleYPerPixel;

                if( Mathf.Abs( deltaCurProc + Mathf.Abs( delta ) ) > 170 )
                {
                    return;
                }

                angleX -= deltaY * CamerActionInfo.AngleXPerPixel;
                angleY += delta;

                if( angleX >= 180 )
                {
                    angleX -= 360;
                }
                angleX = Mathf.Clamp( angleX, CamerActionInfo.CamMinXRotate, CamerActionInfo.CamMaxXRotate );

                CamerActionInfo.TargetQuad = Quaternion.Euler( angleX, angleY, 0 );
                CamerActionInfo.TargetCamPosDir = CamerActionInfo.TargetQuad * -Vector3.forward;

                this.RefreshCamTraceTarget( );
            }
        }

        /// <summary>
        /// Sets the goal from pitch x and yaw y in degrees. Pitch is wrapped and clamped as in the
        /// drag methods; yaw is not. With immediate set, the transform snaps to the new rotation
        /// and to GetTargetPos instead of easing there in Update.
        /// </summary>
        public void ChangeCameraTargetQuad( float x, float y, bool immediate = true )
        {
            if( x >= 180 )
            {
                x -= 360;
            }
            x = Mathf.Clamp( x, CamerActionInfo.CamMinXRotate, CamerActionInfo.CamMaxXRotate );

            CamerActionInfo.TargetQuad = Quaternion.Euler( x, y, 0 );
            CamerActionInfo.TargetCamPosDir = CamerActionInfo.TargetQuad * -Vector3.forward;

            this.RefreshCamTraceTarget();

            if( immediate )
            {
                // CamTraceTargetQuad was just copied from TargetQuad by RefreshCamTraceTarget, so
                // the refresh has to come first.
                this.ControlTf.rotation = CamerActionInfo.CamTraceTargetQuad;
                this.AdjustPaddleDirQuad();
                this.ControlTf.localPosition = this.GetTargetPos();
            }
        }

        /// <summary>
        /// Re-measures distance and direction from the camera's current position, making the
        /// current pose the new goal. A boxed Vector3 argument serves as the target point; anything
        /// else falls back to TargetPos. For RotateFollow the measurement is always taken from the
        /// follow center, and the yaw reference is reset to the current TargetPos so no leftover
        /// angle gets applied.
        /// </summary>
        public void ReBuildTargetToCam( object targetPosParam )
        {
            this.AdjustPaddleDirQuad();

            if( CamerActionInfo != null )
            {
                Vector3 dir = Vector3.zero;
                if( targetPosParam != null && targetPosParam is Vector3 )
                {
                    dir = this.ControlTf.position - ( Vector3 )targetPosParam;
                }
                else
                {
                    dir = this.ControlTf.position - this.TargetPos;
                }

                if( CamerActionInfo.CamerType == NormalCameraType.RotateFollow )
                {
                    dir = this.ControlTf.position - CamerActionInfo.RotateFollowCenter;

                    CamerActionInfo.RotateFollowCenterToTargetLastDir = this.TargetPos - CamerActionInfo.RotateFollowCenter;
                    CamerActionInfo.RotateFollowCenterToTargetLastDir.y = 0;
                    CamerActionInfo.RotateFollowCenterToTargetLastDir.Normalize();
                }

                CamerActionInfo.TargetDistTo = dir.magnitude;
                CamerActionInfo.TargetCamPosDir = dir.normalized;

                this.RefreshCamTraceTarget();
            }
        }

        /// <summary>
        /// Registers with the HostUpdator singleton; UnInitialize removes the same instance, so
        /// each Initialize should be matched by one UnInitialize.
        /// </summary>
        public override void Initialize()
        {
            Singleton< HostUpdator >.GetInstance().AddNormalCamBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveNormalCamBehaviorHost(this) ;
        }

        // 只考虑进入不同范围，会有状态顺序处理转换
        // 若 进入 -》 进入 -》 退出 -》 退出  #不处理# 
        //    进入 -》 进入 -》 退出 -》 退出  @处理@
        public void OnCameraEnterTrigger(EventArg arg)
        {
            // The cast assumes a CutSceneEnterCameraTriggerArg; any other argument type throws
            // InvalidCastException.
            var param = ( EventDeclare.CutSceneEnterCameraTriggerArg )arg;
            // The counter lets trigger volumes overlap, and while it is above zero Update
            // re-evaluates the camera path each frame. The look infos and box are overwritten
            // here, so the most recently entered trigger defines the path.
            this.CamerActionInfo.ActiveTriggerCount++;
            this.CamerActionInfo.BeginLookInfo = param.BeginLookInfo;
            this.CamerActionInfo.EndLookInfo = param.EndLookInfo;
            this.CamerActionInfo.Box = param.Box;
        }

        public void OnCameraExitTrigger(EventArg arg)
        {
            // After the decrement, one more UpdateCameraAction runs even if the count has reached
            // zero. Leaving a trigger therefore sets the goal from the target's final position on
            // that path.
            this.CamerActionInfo.ActiveTriggerCount--;
            this.UpdateCameraAction();
        }

        public void OnEnterCameraTriggerInCircle( EventArg arg )
        {
            // Records the circle center and the flattened center-to-target direction at entry.
            // UpdateCameraActionInCircleTrigger then turns the camera goal by how far that
            // direction sweeps.
            var param = ( EventDeclare.CutSceneEnterCameraTriggerInCircleArg )arg;
            CamerActionInfo.InCircleTrigger = true;
            CamerActionInfo.CircleTriggerCenter = param.CenterInCircle;
            CamerActionInfo.CenterToTargetBeginDir = CamerActionInfo.CamTraceTargetPos - param.CenterInCircle;
            CamerActionInfo.CenterToTargetBeginDir.y = 0;
            CamerActionInfo.CenterToTargetBeginDir.Normalize(); 
        }

        public void OnExitCameraTriggerInCircle( EventArg arg )
        {
            // The last update runs before the flag clears, so the final bit of angular movement is
            // still applied.
            this.UpdateCameraActionInCircleTrigger();
            CamerActionInfo.InCircleTrigger = false;
        }

        /// <summary>
        /// Returns the trace rotation rather than TargetQuad, so only goals that have been
        /// refreshed show up here.
        /// </summary>
        public Quaternion GetTargetQuad()
        {
            // 自定义的处理，目前三种镜头类型的处理暂时相同
            return this.CamerActionInfo.CamTraceTargetQuad;
        }

        /// <summary>
        /// Picks the pivot and direction for the camera type; Rotate and any other value fall
        /// through to the rotation-based variant. ignorCameraFollowType only matters for FollowX,
        /// where it skips pinning z.
        /// </summary>
        public Vector3 GetTargetPos( bool ignorCameraFollowType = false )
        {
            if( CamerActionInfo.CamerType == NormalCameraType.Follow )
            {
                return GetTargetPosInFollowCameraType();
            }
            else if( CamerActionInfo.CamerType == NormalCameraType.RotateFollow )
            {
                return GetTargetPosInRotateFollowCameraType();
            }
            else if( CamerActionInfo.CamerType == NormalCameraType.FollowX )
            {
                return GetTargetPosInFollowXCameraType( ignorCameraFollowType );
            }

            return GetTargetPosInRotateCameraType();
        }

        public Vector3 GetTargetPosInRotateFollowCameraType()
        {
            // The pivot is the fixed follow center, not the tracked point, so the camera orbits
            // the center and the target only changes the angle.
            Vector3 targetPos = CamerActionInfo.RotateFollowCenter + TargetOffsetPos;
            return _GetTargetPosInner( CamerActionInfo.CamTraceTargetCamPosDir, targetPos );
        }

        public Vector3 GetTargetPosInFollowCameraType()
        {
            Vector3 targetPos = CamerActionInfo.CamTraceTargetPos + TargetOffsetPos;
            return _GetTargetPosInner( CamerActionInfo.CamTraceTargetCamPosDir, targetPos );
        }

        public Vector3 GetTargetPosInFollowXCameraType( bool ignorCameraFollowType = false )
        {
            Vector3 targetPos = CamerActionInfo.CamTraceTargetPos + TargetOffsetPos;
            return _GetTargetPosInner( CamerActionInfo.CamTraceTargetCamPosDir, targetPos, ignorCameraFollowType );
        }

        public Vector3 GetTargetPosInRotateCameraType()
        {
            Vector3 targetPos = CamerActionInfo.CamTraceTargetPos + TargetOffsetPos;
            // The direction comes from the transform's current rotation, not the goal. While
            // Update is still turning a Rotate camera, its position goal follows the actual
            // rotation.
            return _GetTargetPosInner( ControlTf.rotation * -Vector3.forward, targetPos );
        }

        /// <summary>
        /// Wants pivot + direction·CamTraceTargetDistTo. A layer 16 hit along the way back to the
        /// pivot returns the hit point. Otherwise an unbounded layer 22 ray returns its hit if that
        /// lies closer to the pivot than the wanted distance, or the unchanged wanted position if
        /// farther. FollowX reaches the wall clamp only when neither layer is hit. Example: pivot
        /// (0,2,0), direction (0,0,-1) and distance 10 want (0,2,-10).
        /// </summary>
        public Vector3 _GetTargetPosInner(Vector3 camPosDir, Vector3 targetPos, bool ignorCameraFollowType = false )
        {
            Vector3 targetPosParam = targetPos + camPosDir * CamerActionInfo.CamTraceTargetDistTo;
            if( CamerActionInfo.CamerType == NormalCameraType.FollowX && !ignorCameraFollowType )
            {
                targetPosParam.z = this.initCameraZ;
            }

            // 考虑targetpos 和 campos 间的障碍  -》 along to targetpos，考虑树、地形（地面高度）...
            Vector3 objPosBegin = targetPos;
            Vector3 objPosDirToCam = targetPosParam - objPosBegin;
            // The ray starts 0.1 behind the pivot, so adding 0.101 makes it end 0.001 past the
            // wanted point; in the example it runs from z 0.1 to z -10.001.
            float dist = objPosDirToCam.magnitude + 0.101f;
            objPosDirToCam.Normalize();

            // when we need get y, y may move id 0.001f or 0.001f, it will cause direction change, so we move objPosBegin by 0.001f 
            Ray ray = new Ray( objPosBegin - objPosDirToCam * 0.1f, objPosDirToCam ); 
            RaycastHit objHitInfo;
            float rayMaxDist = dist; 

            if( Physics.Raycast( ray, out objHitInfo, rayMaxDist, 1 << 16 ) )
            {
                return objHitInfo.point;
            }
            else
            {
                // 获取表面碰撞的地面位置，无需考虑maxdistance. just adjust terrain
                if( Physics.Raycast( ray, out objHitInfo, float.PositiveInfinity, 1 << 22 ) )
                {
                    // Obstacles must be nearer than terrain
                    if( Vector3.Distance( objHitInfo.point, targetPos ) < CamerActionInfo.CamTraceTargetDistTo)
                    {
                        // stop move directily， do not update display decoration 
                        return objHitInfo.point;
                    }
                    else
                    {
                        // Any layer 22 hit returns from one of these branches, so the FollowX wall
                        // checks below never run when that ray hits something.
                        return targetPosParam;
                    }
                }
            }

            // 取最近的碰撞点 碰撞点位于中心点和相机位置之间的一条通道上
            if( CamerActionInfo.CamerType == NormalCameraType.FollowX )
            {
                // 跟随型，相机一直处于和地面垂直的平面上，如果左右两边有墙壁的话就在获取基础上再检查方向
                // 需要注意的是射线不能穿透平面，所以需要检查向左或向右有没有超过一定距离的东西，作出判断

                // 检查是否有右边的墙面
                objPosDirToCam = targetPosParam - ControlTf.position;
                // Both wall rays use the direction from the camera's current position to the
                // wanted position; only their origin is moved out in x.
                objPosBegin = ControlTf.position;
                // The wall rays start from far x positions, 500 and -500, so they can reach walls
                // on layers 24 and 25 from outside. A wall only clamps x if the wanted position
                // lies beyond it.
                objPosBegin.x = 500;
                ray = new Ray( objPosBegin, objPosDirToCam);
                if( Physics.Raycast( ray, out objHitInfo, float.PositiveInfinity, 1 << 24 ) )
                {
                    // The limit is the hit object's transform x, not the hit point.
                    if( objHitInfo.transform.position.x < targetPosParam.x )
                    {
                        targetPosParam.x = objHitInfo.transform.position.x ;
                    }
                }

                // 检查是否有左边的墙面
                objPosBegin.x = -500;
                ray = new Ray( objPosBegin, objPosDirToCam );
                if( Physics.Raycast( ray, out objHitInfo, float.PositiveInfinity, 1 << 25 ) )
                {
                    if( objHitInfo.transform.position.x > targetPosParam.x )
                    {
                        targetPosParam.x = objHitInfo.transform.position.x ;
                    }
                }
            }

            return targetPosParam;
        }

        /// <summary>
        /// Projects the camera's forward onto the ground plane. Looking straight up or down gives a
        /// zero vector that LookRotation cannot use, so it logs and falls back to world forward.
        /// </summary>
        public void AdjustPaddleDirQuad( )
        {
            Vector3 adjustDir = ControlTf.rotation * Vector3.forward;
            adjustDir.y = 0;
            adjustDir = adjustDir.normalized;
            if( adjustDir.magnitude == 0 )
            {
                Log.LogE("OnCameraTrigger adjustDir is err, {0}", adjustDir);
                adjustDir = Vector3.forward;
            }

            SendMsgAdjustPaddleDirQuad(ref adjustDir);
        }

        /// <summary>
        /// Per-frame driver; deltaTime is divided by 1000 below, so it is read as milliseconds. The
        /// trigger path, the distance lerp and the circle rotation update the goals first. The
        /// trace step decides whether those goals reach CamTrace*. Rotation and then position are
        /// eased, and CamToTargetDis is stored last for the next frame.
        /// </summary>
        public void Update(UInt32 deltaTime)
        {
            // camtraceedpos to gettargetpos

            if (!this.Enable)
            {
                // Enable starts false, so nothing moves until a caller sets it.
                return;
            }

            // get deltaTime -> Filter To Smooth
            if (TotalDelta.Count < CollectDeltaNum)
            {
                // Keeps the last CollectDeltaNum frame times and uses their integer average to
                // damp spikes; for example, 16, 17 and 16 ms average to 16. A sample is always
                // added before dividing, so Count is never zero there.
                TotalDelta.Add(deltaTime);
            }
            else
            {
                TotalDelta.RemoveAt(0);
                TotalDelta.Add(deltaTime);
            }

            UInt32 smoothDeltaTime = 0;
            for (int i = 0; i < TotalDelta.Count; i++)
            {
                smoothDeltaTime += TotalDelta[i];
            }
            smoothDeltaTime /= (UInt32)TotalDelta.Count;

            // The path and circle updates write only goal values. They reach the camera when
            // RefreshCamTraceTarget runs, either in the trace step below or in a method that
            // refreshes on its own.
            this.UpdateCameraActionIfNeed();

            this.UpdateTargetDistanceIfNeed();

            this.UpdateCameraActionInCircleTrigger();

            // 镜头运动方向和跟踪目标是相反的
            Quaternion invControlQuad = Quaternion.Inverse(this.ControlTf.rotation);
            // While the target moves with tracing on, the trace point follows TargetPos every
            // frame. With tracing off, the gap between the old trace point and TargetPos is taken
            // in camera space, and tracing starts only once it leaves the CamTraceBound box on
            // some axis. When movement stops, tracing turns off after one last refresh.
            if (this._isTargetMoving)
            {
                if (this.CamerActionInfo.EnableTrace)
                {
                    this.RefreshCamTraceTarget();
                }
                else
                {
                    Vector3 objPosSub = invControlQuad * this.CamerActionInfo.CamTraceTargetPos - invControlQuad * this.TargetPos;
                    if (Mathf.Abs(objPosSub.x) > this.CamerActionInfo.CamTraceBound.x ||
                        Mathf.Abs(objPosSub.y) > this.CamerActionInfo.CamTraceBound.y ||
                        Mathf.Abs(objPosSub.z) > this.CamerActionInfo.CamTraceBound.z)
                    {
                        this.CamerActionInfo.EnableTrace = true;
                        this.RefreshCamTraceTarget();
                    }
                }
            }
            else if (this.CamerActionInfo.EnableTrace)
            {
                this.CamerActionInfo.EnableTrace = false;
                this.RefreshCamTraceTarget();
            }

            var controlPos = this.ControlTf.position;

            //旋转
            if (this.CamerActionInfo.CamTraceTargetQuad != this.ControlTf.rotation)
            {
                float curProc = Quaternion.Angle(this.ControlTf.rotation, this.CamerActionInfo.CamTraceTargetQuad);
                if (curProc > 0)
                {
                    curProc = -curProc;
                }
                // attenFactor is near 0 for a small remaining angle and near 1 for a large one;
                // the step is CamRotAngleSpeed·ms·attenFactor/1000 degrees. Example: speed 90, 16
                // ms, 10 degrees left and factor 1 give 1 − e^−2 ≈ 0.86 and a step of about 1.25
                // degrees. Steps of 0.1 or less are skipped, so with those values a gap under
                // about 0.36 degrees stays.
                var attenFactor = 1 - 1 * Math.Exp(0.2f * curProc * this.CamerActionInfo.CamRotAngleFactor);

                var angleSpeed = this.CamerActionInfo.CamRotAngleSpeed;

                var slerpDeltaProc = (float)(angleSpeed * (float)smoothDeltaTime * attenFactor / 1000.0);
                if (slerpDeltaProc > 0.1)   // 滤掉差值较小的情况
                {
                    if (this.CamerActionInfo.CamerType == NormalCameraType.Rotate)
                    {
                        // Rotate orbits while turning and needs last frame's distance. On the
                        // first frame CamToTargetDis still holds InvalidValue, so no rotation
                        // happens.
                        if (this.CamToTargetDis != InvalidValue)
                        {
                            Vector3 objPosDirToCam = this.ControlTf.rotation * -Vector3.forward;
                            this.ControlTf.rotation = Quaternion.RotateTowards(this.ControlTf.rotation, this.CamerActionInfo.CamTraceTargetQuad, slerpDeltaProc);

                            // clip Z
                            Vector3 objEulerAngle = this.ControlTf.rotation.eulerAngles;
                            // Rebuilding from Euler angles with z set to 0 removes any roll that
                            // RotateTowards introduced.
                            objEulerAngle.z = 0;
                            this.ControlTf.rotation = Quaternion.Euler(objEulerAngle);

                            // The old back direction times CamToTargetDis, subtracted from the
                            // position, recovers the point being orbited. The camera is then
                            // placed from it along the new back direction at CamTraceTargetDistTo,
                            // and that result becomes the start for position easing.
                            controlPos = this._GetTargetPosInner(this.ControlTf.rotation * -Vector3.forward, controlPos - objPosDirToCam * this.CamToTargetDis);
                            this.AdjustPaddleDirQuad();
                        }
                    }
                    else
                    {
                        this.ControlTf.rotation = Quaternion.RotateTowards(this.ControlTf.rotation, this.CamerActionInfo.CamTraceTargetQuad, slerpDeltaProc);
                        this.AdjustPaddleDirQuad();
                    }
                }
            }

            // RefreshCamTraceTarget saves the previous direction, so a mismatch means the goal
            // direction changed. Only a Follow camera inside a circle trigger jumps around the
            // pivot to it. In every case the two directions are then made equal, so a change is
            // handled once.
            if (this.CamerActionInfo.LastCamTraceTargetCamPosDir != this.CamerActionInfo.CamTraceTargetCamPosDir)
            {
                if( this.CamerActionInfo.CamerType == NormalCameraType.Follow && CamerActionInfo.InCircleTrigger )
                {
                    controlPos = this._GetTargetPosInner( CamerActionInfo.CamTraceTargetCamPosDir, controlPos - this.CamerActionInfo.LastCamTraceTargetCamPosDir * this.CamToTargetDis );
                }
                this.CamerActionInfo.LastCamTraceTargetCamPosDir = this.CamerActionInfo.CamTraceTargetCamPosDir;
            }

            //位移
            var cameraTargetPos = this.GetTargetPos();
            var endPos = cameraTargetPos;
            var distDeltaPos = (cameraTargetPos - controlPos);
            var distDeltaProc = distDeltaPos.magnitude;
            // Position easing. The gap is taken in camera space, and each axis gets an attenuation
            // that grows with its distance. The squared components of the unit direction sum to 1
            // and weight those attenuations into one speed of TargetSpeed·CamTracePosSpeed/4 times
            // the blend. A TargetSpeed of 0 means no movement here.
            if (distDeltaProc > 0.001f)
            {
                var controlTargetDeltaPos = invControlQuad * cameraTargetPos - invControlQuad * controlPos;
                var attenXFactor = (float)(1 - 1 * Math.Exp(0.2f * -Math.Abs(controlTargetDeltaPos.x) * this.CamerActionInfo.CamTracePosSpeedFactor.x));
                var attenYFactor = (float)(1 - 1 * Math.Exp(0.2f * -Math.Abs(controlTargetDeltaPos.y) * this.CamerActionInfo.CamTracePosSpeedFactor.y));
                var attenZFactor = (float)(1 - 1 * Math.Exp(0.2f * -Math.Abs(controlTargetDeltaPos.z) * this.CamerActionInfo.CamTracePosSpeedFactor.z));

                var posSpeed = this.TargetSpeed * this.CamerActionInfo.CamTracePosSpeed / 4;

                var dir = controlTargetDeltaPos.normalized;
                var deltaProcX = posSpeed * attenXFactor * dir.x * dir.x;
                var deltaProcY = posSpeed * attenYFactor * dir.y * dir.y;
                var deltaProcZ = posSpeed * attenZFactor * dir.z * dir.z;

                var deltaProc = (float)(deltaProcX + deltaProcY + deltaProcZ);

                var slerpProc = deltaProc * (float)smoothDeltaTime / 1000.0f;
                // Capping the step at the remaining distance keeps the Slerp factor at or below 1.
                if (slerpProc >= distDeltaProc)
                {
                    slerpProc = distDeltaProc;
                }

                // Slerp works on offsets from the tracked point, so the camera swings around the
                // target, blending direction and length, instead of cutting straight across.
                // Example: a gap of 2 and a step of 0.5 give t = 0.25.
                var objPosTempConvert = endPos - this.CamerActionInfo.CamTraceTargetPos;
                var contrldPosTempConvert = controlPos - this.CamerActionInfo.CamTraceTargetPos;
                var slerpPos = Vector3.Slerp(contrldPosTempConvert, objPosTempConvert, (float)(slerpProc / distDeltaProc));
                endPos = this.CamerActionInfo.CamTraceTargetPos + slerpPos;
            }
            this.ControlTf.position = endPos;


            Vector3 objPosConvert = this.CamerActionInfo.CamTraceTargetPos + this.TargetOffsetPos;
            // Measured to the tracked point plus offset; next frame the Rotate orbit and the
            // circle correction use it to recover their pivot.
            this.CamToTargetDis = Vector3.Distance(endPos, objPosConvert);
        }

        /// <summary>
        /// Copies each goal into its CamTrace* value. The old direction has to be saved before it
        /// is overwritten, or Update could not detect the change.
        /// </summary>
        public void RefreshCamTraceTarget()
        {
            this.CamerActionInfo.CamTraceTargetPos = this.TargetPos;
            this.CamerActionInfo.CamTraceTargetQuad = this.CamerActionInfo.TargetQuad;
            this.CamerActionInfo.CamTraceTargetDistTo = this.CamerActionInfo.TargetDistTo;

            this.CamerActionInfo.LastCamTraceTargetCamPosDir = this.CamerActionInfo.CamTraceTargetCamPosDir;
            this.CamerActionInfo.CamTraceTargetCamPosDir = this.CamerActionInfo.TargetCamPosDir;
        }

        /// <summary>
        /// Places the camera dist behind lookPos along lookDir and facing it. No goal or trace
        /// value changes, so an enabled Update keeps easing toward the tracked pose.
        /// </summary>
        public void LookAtPosition(Vector3 lookPos, Vector3 lookDir, float dist)
        {
            ControlTf.position = lookPos - lookDir * dist;
            ControlTf.rotation = Quaternion.LookRotation(lookDir);
        }

        /// <summary>
        /// Snaps to the current trace pose without easing; goals are not refreshed first.
        /// </summary>
        public void SetCamToTargetImmediate( bool ignorCameraFollowType )
        {
            this.ControlTf.rotation = this.GetTargetQuad();
            this.ControlTf.position = this.GetTargetPos( ignorCameraFollowType );
        }

        /// <summary>
        /// Returns where TargetPos falls along the begin-to-end anchor segment on the ground plane:
        /// the projected length over the segment length, clamped to 0..1 and saved as LastFactor.
        /// Example: anchors at x 0 and 10 with the target at (4,3,7) give 0.4.
        /// </summary>
        public float UpdateCamActionFactorByProj()
        {
            Vector3 objPosTP = this.TargetPos;
            Vector3 objDirSE = CamerActionInfo.EndLookInfo.AnchorPoint - CamerActionInfo.BeginLookInfo.AnchorPoint;
            objDirSE.y = 0;

            float segLen = objDirSE.magnitude;
            objDirSE.Normalize();

            Vector3 objDirSP = objPosTP - CamerActionInfo.BeginLookInfo.AnchorPoint;
            objDirSP.y = 0;

            float projLen = MMGame_Math.Dot3( objDirSP, objDirSE );

            float projFactor = projLen / segLen;

            projFactor = Mathf.Clamp( projFactor, 0, 1 );
            CamerActionInfo.LastFactor = projFactor;
            return projFactor;
        }

        // Box Clockwise, left down
        //    
        // U - R
        // |    |
        // L - D 
        public float UpdateCamActionFactorBySegment()
        {
            // Measures how far the target has crossed the trigger box along the anchor direction.
            // A line through the target in that direction, long enough to span the box, is cut
            // against the four edges. Exactly two hits are required; otherwise the previous factor
            // is kept. Example: hits 10 apart with the target 3 past the entry side give 0.3.
            Vector3 objPosTarget = this.TargetPos;
            Vector3 objPosAnchor = CamerActionInfo.EndLookInfo.AnchorPoint - CamerActionInfo.BeginLookInfo.AnchorPoint;
            objPosTarget.y = 0;
            objPosAnchor.y = 0;
            objPosAnchor.Normalize();

            BoxInfo boxInfo = CamerActionInfo.Box;

            // val it a bit to make intersection count more than 2, dont get !!
            Vector3 disCRU = boxInfo.LeftD - boxInfo.RightU;
            // Each half of the line is longer than the box diagonal, so from any target inside the
            // box it reaches past every edge.
            float delta = disCRU.magnitude + 1.0f;

            Vector3 objPosAnchorEx = objPosTarget - objPosAnchor * delta;
            Vector3 objPosAnchorExEx = objPosTarget + objPosAnchor * delta;

            int intersectCount = 0;

            Vector3 intsPos = Vector3.zero;
            // Hits are stored in edge order, so index 0 is not necessarily the entry side.
            if( Pathfinding.Polygon.Intersects( objPosAnchorEx, objPosAnchorExEx, boxInfo.LeftD, boxInfo.LeftU, ref intsPos ) )
            {
                CamerActionInfo.intersectPoint[intersectCount] = intsPos;
                ++intersectCount;
            }
            if( Pathfinding.Polygon.Intersects( objPosAnchorEx, objPosAnchorExEx, boxInfo.LeftU, boxInfo.RightU, ref intsPos ) )
            {
                CamerActionInfo.intersectPoint[intersectCount] = intsPos;
                ++intersectCount;
            }
            if( Pathfinding.Polygon.Intersects( objPosAnchorEx, objPosAnchorExEx, boxInfo.RightU, boxInfo.RightD, ref intsPos ) )
            {
                CamerActionInfo.intersectPoint[intersectCount] = intsPos;
                ++intersectCount;
            }
            if( Pathfinding.Polygon.Intersects( objPosAnchorEx, objPosAnchorExEx, boxInfo.RightD, boxInfo.LeftD, ref intsPos ) )
            {
                CamerActionInfo.intersectPoint[intersectCount] = intsPos;
                ++intersectCount;
            }

            float factor = 0.0f;
            if( intersectCount > 2 )
            {
                Log.LogE( "UpdateCamActionFactorBySegment : intersectCount : {0} greater than 2", intersectCount );
                factor = CamerActionInfo.LastFactor;
            }
            else if( intersectCount < 2 )
            {
                Log.LogE( "UpdateCamActionFactorBySegment : intersectCount : {0} less than 2", intersectCount );
                factor = CamerActionInfo.LastFactor;
            }
            else
            {
                Vector3 objPosBegin = CamerActionInfo.intersectPoint[0];
                Vector3 objPosEnd = CamerActionInfo.intersectPoint[1];
                Vector3 anchorSeg = objPosEnd - objPosBegin;
                float anchorLen = anchorSeg.magnitude;
                anchorSeg.Normalize();

                float anchorSegDot = MMGame_Math.DotXZ( anchorSeg, objPosAnchor );

                // The hit segment must lie along the anchor direction, within about 8 degrees
                // either way; otherwise the method logs and keeps the previous factor.
                if( anchorSegDot > -0.99f &&
                    anchorSegDot < 0.99f )
                {
                    Log.LogE( "UpdateCamActionFactorBySegment anchorSeg is error Begin : {0}, End : {1}, Dir : {2}, anchorDir",
                        objPosBegin, objPosEnd, anchorSeg, objPosAnchor );
                    factor = CamerActionInfo.LastFactor;
                }
                else
                {
                    // When the hits run against the anchor direction, the end hit becomes the
                    // start, so the factor is measured from the entry side.
                    if( MMGame_Math.DotXZ( anchorSeg, objPosAnchor ) < -0.99f )
                    {
                        objPosBegin = objPosEnd;
                        anchorSeg = -anchorSeg;
                    }

                    Vector3 objSeg = objPosTarget - objPosBegin;
                    float objDot = MMGame_Math.DotXZ( objSeg, anchorSeg );

                    // A target behind the entry point gives 0; past the exit the ratio exceeds 1
                    // and the clamp brings it back.
                    if( objDot < 0 )
                    {
                        factor = 0;
                    }
                    else
                    {
                        factor = objSeg.magnitude / anchorLen;
                    }
                }
            }
            factor = Mathf.Clamp( factor, 0, 1 );
            CamerActionInfo.LastFactor = factor;

            return factor;
        }

        /// <summary>
        /// Turns the goal rotation and back direction about world up by the yaw the tracked point
        /// has swept around a center since the last call, so the view keeps its relation to the
        /// target. Inside a circle trigger the trigger center is used; otherwise, for RotateFollow,
        /// the follow center is used. Reads CamTraceTargetPos, so only refreshed target motion
        /// counts.
        /// </summary>
        public void UpdateCameraActionInCircleTrigger()
        {
            if( CamerActionInfo.InCircleTrigger ||
                CamerActionInfo.CamerType == NormalCameraType.RotateFollow )
            {
                var tmpCenter = CamerActionInfo.RotateFollowCenter;
                var tmpCenterToTargetLastDir = CamerActionInfo.RotateFollowCenterToTargetLastDir;

                if ( CamerActionInfo.InCircleTrigger )
                {
                    tmpCenter = CamerActionInfo.CircleTriggerCenter;
                    tmpCenterToTargetLastDir = CamerActionInfo.CenterToTargetBeginDir;
                }

                Vector3 centerToTargetCurDir = CamerActionInfo.CamTraceTargetPos - tmpCenter;
                centerToTargetCurDir.y = 0;

                // A target on the center has no direction, so the stored one is reused, giving a
                // zero angle and an early return.
                if( centerToTargetCurDir.sqrMagnitude < 0.00001 )
                {
                    Log.LogE( "UpdateCameraActionInCircleTrigger centerToTargetCurDir less than zero" );
                    centerToTargetCurDir = tmpCenterToTargetLastDir;
                }
                centerToTargetCurDir.Normalize();

                float ang = Vector3.Angle( centerToTargetCurDir, tmpCenterToTargetLastDir );

                // EPS Value
                if( ang < 0.001f && ang > -0.001f )
                {
                    return;
                }

                // Vector3.Angle is unsigned, so the cross product supplies the sign. Example:
                // stored direction +x and current +z give cross.y = 1 and an angle of -90.
                // Rotating +x by -90 about up yields +z, so the same rotation carries the camera
                // goal along.
                Vector3 cross = Vector3.Cross( centerToTargetCurDir, tmpCenterToTargetLastDir );
                float signAngle = cross.y;
                if( signAngle > 0 )
                {
                    ang = -ang;
                }

                Quaternion quad = Quaternion.AngleAxis( ang, Vector3.up );

                // adjust target quad
                CamerActionInfo.TargetQuad = quad * CamerActionInfo.TargetQuad;
                // adjust campos dir
                CamerActionInfo.TargetCamPosDir = quad * CamerActionInfo.TargetCamPosDir;

                // Storing the current direction means the next call measures only new movement.
                if ( CamerActionInfo.InCircleTrigger )
                {
                    CamerActionInfo.CenterToTargetBeginDir = centerToTargetCurDir;
                }
                else
                {
                    CamerActionInfo.RotateFollowCenterToTargetLastDir = centerToTargetCurDir;
                }
            }
        }

        /// <summary>
        /// Blends the two look infos by the box factor. Slerp(endQ, beginQ, factor) gives
        /// BeginLookInfo's rotation at 0 and EndLookInfo's at 1, distance lerps, and the back
        /// direction slerps. Example: distances 8 and 12 at factor 0.25 give 9. Only goal values
        /// change; no refresh happens here.
        /// </summary>
        public void UpdateCameraAction()
        {
            float factor = this.UpdateCamActionFactorBySegment();

            Quaternion beginQ = Quaternion.LookRotation( CamerActionInfo.EndLookInfo.CamLookDir, CamerActionInfo.EndLookInfo.CamUpDir );
            Quaternion endQ = Quaternion.LookRotation( CamerActionInfo.BeginLookInfo.CamLookDir, CamerActionInfo.BeginLookInfo.CamUpDir );
            Quaternion newQ = Quaternion.Slerp( endQ, beginQ, factor );

            float dist = CamerActionInfo.BeginLookInfo.DisToTarget * ( 1 - factor ) + CamerActionInfo.EndLookInfo.DisToTarget * factor;

            Vector3 camPosDir = Vector3.Slerp( CamerActionInfo.BeginLookInfo.TargetToCamDir, CamerActionInfo.EndLookInfo.TargetToCamDir, factor );

            CamerActionInfo.TargetQuad = newQ;
            CamerActionInfo.TargetDistTo = dist;
            CamerActionInfo.TargetCamPosDir = camPosDir;
        }

        /// <summary>
        /// Blends the path only while at least one camera trigger is active.
        /// </summary>
        public void UpdateCameraActionIfNeed()
        {
            if( this.CamerActionInfo.ActiveTriggerCount > 0 )
            {
                UpdateCameraAction();
            }
        }

        /// <summary>
        /// Marks CamToTargetDis as not yet measured by any Update.
        /// </summary>
        public const float InvalidValue = -99999f;

        public bool Enable;

        /// <summary>
        /// Shared state: goals written by input and triggers, CamTrace* values read by Update.
        /// </summary>
        public CameraActionInfo CamerActionInfo;

        public Transform ControlTf;
        
        /// <summary>
        /// Goal, progress fraction and active flag for ChangeTargetDist's gradual approach.
        /// </summary>
        public float _targetDistance;
        public bool _bSetTargetDistance;
        public float _targetDistanceAmount;


        // other
        public Vector3 TargetOffsetPos;
        /// <summary>
        /// The tracked point, zero after construction; TargetOffsetPos is added to it to get the
        /// point the camera frames.
        /// </summary>
        public Vector3 TargetPos;
        /// <summary>
        /// Camera-to-framed-point distance at the end of the last Update.
        /// </summary>
        public float CamToTargetDis;
        /// <summary>
        /// Scales position easing; 0 after construction, which leaves the position still.
        /// </summary>
        public float TargetSpeed;

        public bool _isTargetMoving;
        public float initCameraZ;


        /// <summary>
        /// Window size for frame-time smoothing; the list below drops its oldest sample once it
        /// holds this many.
        /// </summary>
        public int CollectDeltaNum = 20;
        public List<UInt32> TotalDelta = new List<UInt32>();
    }
}
