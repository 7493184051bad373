/*
 * Keeps an entity's view in step with Lua by polling per-frame state. A ViewBehaviorHost registers
 * itself with the HostUpdator in Initialize and removes itself in UnInitialize. Each
 * Update(deltaTime) advances a rotation tween and checks the view position, the main object's
 * playing animation, a watched transform, a sound cue point and an awaited animation end,
 * reporting changes to Lua through NotifySlaveScript, SendMessageToRegister or
 * SendMessageToRegisterUsrData. Each check is switched on and off by its own Enable/Disable pair
 * or field. WarChessControlBehaviorHost builds a two-point move event and announces it to
 * registered listeners.
 */
using UnityEngine;
using XLua;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Logic.MoveSync;

namespace Assets.Scripts.Logic.EntityBehaviorHost
{
    public class ViewBehaviorHost : BehaviorHost
    {
        /// <summary>
        /// Position last reported to Lua; the view transform's position is compared against it to
        /// detect movement.
        /// </summary>
        public Vector3 LogicPosition;
        public Transform ViewTrans;
        public bool CheckViewPosChanged;
        public Animation ViewAnim;
        /// <summary>
        /// Name of an animation whose end is awaited; Update clears it once ViewAnim stops playing
        /// it, or at once if ViewAnim is null.
        /// </summary>
        public string CheckAnimName;

        public bool UpdateMainGOAnimNameSwitch;
        public string LastMainGOAnim;
        public float LastMainGOAnimTime;
        public Animation ViewMainGoAnim;

        /// <summary>
        /// Holds the tween's current rotation, which Update steps toward TargetRotation.
        /// </summary>
        public Quaternion OrignRotation;
        public Quaternion TargetRotation;
        public bool RotationUpdating;
        /// <summary>
        /// Update multiplies this by deltaTime/1000 to get the degrees passed to
        /// Quaternion.RotateTowards for one step.
        /// </summary>
        public float TweenAngleSpeed;

        public bool WatchGoPosChanged;
        public Transform WatchGO;
        public Vector3 LastWatchGoPos;

        public bool EnableSoundAnim;
        public string SoundAnimName;
        public float SoundPlayPos;
        public string SoundEvent;
        /// <summary>
        /// Animation time seen on the previous Update; the cue fires when SoundPlayPos falls
        /// between this and the current time.
        /// </summary>
        public float LastAnimPos;

        public ViewBehaviorHost(LuaTable msgSender) : base(msgSender)
        {
            LastMainGOAnim = string.Empty;
        }

        public override void Initialize()
        {
            Singleton<HostUpdator>.GetInstance().AddViewBehaviorHost(this);
        }

        public override void UnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().RemoveViewBehaviorHost(this);
        }

        public void EnableUpdateMainGOAnimName(Animation anim)
        {
            if (anim != null)
            {
                UpdateMainGOAnimNameSwitch = true;
                ViewMainGoAnim = anim;
            }
            else
            {
                Log.LogE("EnableUpdateMainGOAnimName Anim Null");
            }
        }

        public void DisableUpdateMainGOAnimName()
        {
            UpdateMainGOAnimNameSwitch = false;
            LastMainGOAnim = string.Empty;
            ViewMainGoAnim = null;
            LastMainGOAnimTime = 0;
        }

        public void EnableSoundAnimFunc(string soundAnim, float pos, string soundEvent)
        {
            EnableSoundAnim = true;
            SoundAnimName = soundAnim;
            SoundPlayPos = pos;
            SoundEvent = soundEvent;
            LastAnimPos = 0;
        }

        public void DisableSoundAnimFunc()
        {
            EnableSoundAnim = false;
        }

        public void EnableWatchGOPosChanged(Transform watchGO)
        {
            WatchGoPosChanged = true;
            WatchGO = watchGO;
            LastWatchGoPos = watchGO.position;
            // Moving the stored copy one unit off on z makes it differ from the live position, so
            // the first Update after enabling reports the current position, e.g. (2,0,5) is stored
            // as (2,0,4).
            LastWatchGoPos.z -= 1;
        }

        public void DisableWatchGOPosChanged()
        {
            WatchGoPosChanged = false;
            WatchGO = null;
        }

        public void TweenRotation(Quaternion orignRotation, Quaternion targetRotation, float angleSpeed, bool force)
        {
            // A running tween is not replaced unless force is set.
            if (RotationUpdating && !force)
                return;
            // Rotations less than 0.1 degrees apart start nothing, leaving any earlier tween state
            // as it was.
            if (Quaternion.Angle(orignRotation, targetRotation) < 0.1)
                return;
            RotationUpdating = true;
            OrignRotation = orignRotation;
            TargetRotation = targetRotation;

            // Speeds inside (-0.01, 0.01), including 0, become 0.01 so the tween still moves
            // toward the target.
            if (angleSpeed < 0.01 && angleSpeed > -0.01)
            {
                TweenAngleSpeed = 0.01f;
            }
            else
            {
                TweenAngleSpeed = angleSpeed;
            }
        }

        public void StopTweenRotation()
        {
            RotationUpdating = false;
        }

        public void UpdateViewPosChange(Vector3 logicPosition, Transform viewTrans)
        {
            // LogicPosition is overwritten first, so UpdateLogicPos notifies only if the transform
            // is not already at the given logic position.
            ViewTrans = viewTrans;
            LogicPosition = logicPosition;
            UpdateLogicPos();
        }

        public void EnableViewPosChangedCheck(Vector3 logicPosition, Transform viewTrans)
        {
            CheckViewPosChanged = true;
            LogicPosition = logicPosition;
            ViewTrans = viewTrans;
        }

        public void DisableViewPosChangedCheck()
        {
            CheckViewPosChanged = false;
            ViewTrans = null;
        }

        public void Update(uint deltaTime)
        {
            if (RotationUpdating)
            {
                // Example: speed 90 with deltaTime 500 gives a 45 degree step.
                var actualDeltaAngle = TweenAngleSpeed * deltaTime / 1000;
                OrignRotation = Quaternion.RotateTowards(OrignRotation, TargetRotation, actualDeltaAngle);
                // If no parameter table is available, the tween still advances but this step is
                // not reported.
                var param = LuaService.CreateLuaTableParam();
                if (param != null)
                {
                    param.ParamTable.Add("Rot", OrignRotation);
                    NotifySlaveScript("RotChange", ref param);
                }

                // RotateTowards returns the target itself once the step covers the remaining
                // angle, which ends the tween here.
                if (OrignRotation == TargetRotation)
                {
                    RotationUpdating = false;
                }
            }

            if (CheckViewPosChanged)
            {
                UpdateLogicPos();
            }

            if (UpdateMainGOAnimNameSwitch)
            {
                UpdateMainGOAnimName();
            }

            // Testing WatchGO as a bool also skips Unity objects that have been destroyed; a
            // message goes out only when the position has changed.
            if (WatchGoPosChanged && WatchGO && (LastWatchGoPos != WatchGO.position))
            {
                LastWatchGoPos = WatchGO.position;
                SendMessageToRegisterUsrData("ViewWatchGOPosChange", new BehaviorWatchGOPosChangeMessage
                {
                    WatGOPos = LastWatchGoPos
                });
            }

            if (EnableSoundAnim && !string.IsNullOrEmpty(SoundAnimName) && ViewAnim != null && ViewAnim.IsPlaying(SoundAnimName))
            {
                AnimationState state = ViewAnim[SoundAnimName];
                if (state != null)
                {
                    // Example: LastAnimPos 0.4, current time 0.6 and SoundPlayPos 0.5 post the
                    // event on this frame.
                    if (SoundPlayPos >= LastAnimPos && SoundPlayPos <= state.time)
                    {
                        MonoSingleton<Assets.Scripts.Framework.AudioService.AudioService>.GetInstance().PostEvent(SoundEvent, 0U);
                    }
                    LastAnimPos = state.time;
                }
            }

            if (!string.IsNullOrEmpty(CheckAnimName))
            {
                if (ViewAnim != null)
                {
                    if (!ViewAnim.IsPlaying(CheckAnimName))
                    {
                        // The name is copied before the fields are cleared so the finished message
                        // can still carry it.
                        var finishedAnimName = CheckAnimName;
                        ViewAnim = null;
                        CheckAnimName = string.Empty;
                        var param = LuaService.CreateLuaTableParam();
                        if (param != null)
                        {
                            param.ParamTable.Add("AnimName", finishedAnimName);
                            SendMessageToRegister("ViewAnimationFinished", ref param);
                        }
                    }
                }
                else
                {
                    // With no Animation to poll, the wait is dropped and no finished message is
                    // sent.
                    CheckAnimName = string.Empty;
                }
            }
        }

        public void UpdateLogicPos()
        {
            // A notification is sent only when the transform has moved since the last report.
            if (ViewTrans != null && LogicPosition != ViewTrans.position)
            {
                LogicPosition = ViewTrans.position;
                var param = LuaService.CreateLuaTableParam();
                if (param != null)
                {
                    param.ParamTable.Add("Pos", ViewTrans.position);
                    NotifySlaveScript("ViewPosChange", ref param);
                }
            }
        }

        public void UpdateMainGOAnimName()
        {
            if (UpdateMainGOAnimNameSwitch && ViewMainGoAnim != null)
            {
                // The first playing state in enumeration order is recorded; if none is playing,
                // the previous name and time are kept.
                var etor = ViewMainGoAnim.GetEnumerator();
                while (etor.MoveNext())
                {
                    if (etor.Current == null)
                    {
                        continue;
                    }

                    AnimationState state = etor.Current as AnimationState;
                    if (state == null || state.clip == null)
                    {
                        continue;
                    }

                    if (ViewMainGoAnim.IsPlaying(state.name))
                    {
                        LastMainGOAnim = state.name;
                        LastMainGOAnimTime = state.time;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Starts local moves by handing listeners a move event built from just a start and an end
    /// point.
    /// </summary>
    public class WarChessControlBehaviorHost : BehaviorHost
    {
        public WarChessControlBehaviorHost(LuaTable msgSender) : base(msgSender)
        {
        }

        public void SendMovePath(Vector3 scrPos, Vector3 destPos)
        {
            // The event comes from a shared pool; if none is returned, nothing is sent.
            var toEvent = Singleton<DataService.DataService>.GetInstance().MoveSyncData.MoveToEventPool.CreateObject();
            if (toEvent != null)
            {
                var SpeedFactor = 1.0f;
                toEvent.MovePaths.Add(scrPos);
                toEvent.MovePaths.Add(destPos);
                toEvent.MoveSpeedFactors.Add(SpeedFactor);
                toEvent.MilliSecond = Singleton<MoveSyncTime>.GetInstance().GetServerMilliSecond();
                // Stores the heading's yaw in degrees, taken from the direction from start to
                // destination.
                toEvent.MoveRotates.Add(Quaternion.LookRotation(destPos - scrPos).eulerAngles.y);
                toEvent.Speed = 2;

                var luaTableParam = LuaService.CreateLuaTableParam();
                if (luaTableParam != null)
                {
                    luaTableParam.ParamTable.Add("MoveToEvent", toEvent);
                    // Listeners are told not to forward this move to the server.
                    luaTableParam.ParamTable.Add("SendServer", false);
                    luaTableParam.ParamTable.Add("SpeedFactor", SpeedFactor);
                    SendMessageToRegister("MoveEventStart", ref luaTableParam);
                }
            }
        }
    }
}
