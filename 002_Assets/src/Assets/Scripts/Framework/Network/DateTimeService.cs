/*
 * Estimates server time from the last server-reported second plus the Unity realtimeSinceStartup
 * seconds elapsed since that report. Initialize records the client clock, starts a repeating timer
 * at the heartbeat interval and registers the heartbeat response handler. Each timer tick sends a
 * heartbeat, and the response (or LoginSvrTime) resets the server-second and client-time pair that
 * every CurrentServer getter reads. Static helpers convert between seconds since 1970 and
 * DateTime, and split a duration into days, hours, minutes and seconds.
 */
using System;
using UnityEngine;


namespace Assets.Scripts.Framework.Network
{
    public class DateTimeService : Assets.Plugins.Common.Singleton<DateTimeService>, ScheduleService.IScheduleHandler
    {
        /// <summary>
        /// Eight hours in seconds, 28800, the same offset that _localOrgTime adds to the epoch.
        /// </summary>
        public const int TimeZoneOffSetSecs = 8 * 3600; 

        public const UInt64 SecsPerDay = 3600 * 24;
        public const UInt64 SecsPerHour = 3600;
        public const UInt64 SecsPerMin = 60;
        public static readonly DateTime _localOrgTimeUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// The epoch moved eight hours forward while still marked Utc, so adding server seconds
        /// gives a UTC+8 wall-clock reading.
        /// </summary>
        public static readonly DateTime _localOrgTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + new TimeSpan(8 * TimeSpan.TicksPerHour);

        /// <summary>
        /// Seconds between heartbeats, turned into milliseconds for the timer (90 becomes 90000).
        /// </summary>
        public float _heartBeatInterval = 90;
        /// <summary>
        /// This field and the next form one pair: the server second at the last sync, and
        /// realtimeSinceStartup at that moment.
        /// </summary>
        public UInt64 _lastHeartBeatSvrSec = 0;
        public float _lastHeartBeatClientTime = 0.0f;
        /// <summary>
        /// Sent in every heartbeat request as llLastMsgIndex.
        /// </summary>
        public Int64 _lastChatMsgIndex = 0;

        public Int64 LastChatMsgIndex
        {
            get
            {
                return _lastChatMsgIndex;
            }
            set
            {
                _lastChatMsgIndex = value;
            }
        }

        public int GetTimeZoneOffSetSecs()
        {
            return TimeZoneOffSetSecs;
        }

        public double CurrentServerTime 
        { 
            get {
                // Example: a sync at server second 1000 when the client time was 50.0, read at
                // realtime 52.5, gives 1002.5.
                return ((Time.realtimeSinceStartup - this._lastHeartBeatClientTime) + (double)(this._lastHeartBeatSvrSec)); 
            }
        }

        public UInt64 CurrentServerSec
        {
            get
            {
                // The elapsed float is cast before adding, so the fraction is dropped and the same
                // example gives 1002.
                return (UInt64)((Time.realtimeSinceStartup - this._lastHeartBeatClientTime)) + this._lastHeartBeatSvrSec;
            }
        }

        public UInt32 CurrentServerSecUInt
        {
            get
            {
                // Each operand is cast to 32 bits separately before the addition.
                return (UInt32)((Time.realtimeSinceStartup - this._lastHeartBeatClientTime)) + (UInt32)this._lastHeartBeatSvrSec;
            }
        }

        public System.DateTime CurrentServerDateTime
        {
            get
            {
                    // A CurrentServerSec of 0 gives 1970-01-01 08:00.
                    return _localOrgTime + new TimeSpan((long)(this.CurrentServerSec * (ulong)TimeSpan.TicksPerSecond));
            }
        }

        public DateTime GetCurrentSvrDateTimeByTimeZone(int timeZone)
        {
                // Adds timeZone hours to the true UTC epoch, so a timeZone of 8 matches
                // CurrentServerDateTime.
                return _localOrgTimeUtc + new TimeSpan(timeZone * TimeSpan.TicksPerHour) + new TimeSpan((long)(this.CurrentServerSec * (ulong)TimeSpan.TicksPerSecond));
        }

        public DateTime GetDateTimeByTimeZone(uint sec, int timeZone)
        {
                // Same as above for a given second count; sec times TicksPerSecond is computed as
                // long.
                return _localOrgTimeUtc + new TimeSpan(timeZone*TimeSpan.TicksPerHour) + new TimeSpan(sec * TimeSpan.TicksPerSecond);
        }

        public System.DateTime CurrentLocalDateTime
        {
            get
            {
                return DateTime.Now;
            }
        }

        public long CurrentLocalUTCTime
        {
            get
            {
                return GetTimeTicksSecond(DateTime.Now);
            }
        }

        public float HeartBeatInterval
        {
            get
            {
                return _heartBeatInterval;
            }
            set
            {
                // Clearing this handler's schedules first leaves a single repeating timer at the
                // new interval.
                _heartBeatInterval = value;
                ScheduleService.ExtIScheduleHandler.RemoveAllSchedule(this);
                ScheduleService.ExtIScheduleHandler.AddTimer(this, (int)(_heartBeatInterval * 1000), true);
            }
        }
        /// <summary>
        /// 距离本地时间 1970年1月1日 已经过的秒数
        /// </summary>
        public UInt64 DiffLocalTimeSec
        {
            get
            {
                // DateTime subtraction ignores Kind, so this counts wall-clock seconds since local
                // 1970-01-01 00:00.
                DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
                System.DateTime now = CurrentLocalDateTime;
                System.TimeSpan ts = now - dt;
                UInt64 sendSec = (UInt64)Math.Floor(ts.TotalSeconds); //创角提交的都是本地时间,需要换算成距离 1970年1月1日多少秒
                return sendSec;
            }
        }

        public override bool Initialize()
        {
            // Until the first sync _lastHeartBeatSvrSec is 0, so the server getters return only
            // the seconds elapsed since this point.
            _lastHeartBeatClientTime = Time.realtimeSinceStartup;
            ScheduleService.ExtIScheduleHandler.AddTimer(this, (int)(_heartBeatInterval*1000),true);         
            Assets.Plugins.Common.Singleton<NetworkService>.GetInstance().RegisterMsgHandler(CSProtocol.MGROUP_CS_MSGID.SCMSG_HEART_BEAT_RSP, Handle_HEART_BEAT_RSP);
            return true;
        }

        public override void Uninitialize()
        {
            ScheduleService.ExtIScheduleHandler.RemoveAllSchedule(this);
        }

        public void LoginSvrTime(UInt32 dwSvrTime)
        {
            // Resets the same pair that a heartbeat response resets.
            _lastHeartBeatSvrSec = dwSvrTime;
            _lastHeartBeatClientTime = Time.realtimeSinceStartup;
        }

        private void Handle_HEART_BEAT_RSP(CSProtocol.CSSvrPkg msg)
        {
            CSProtocol.SCPKG_HEART_BEAT_RSP rsq = msg.stPkgBody.stHeartBeatRsp;
            // dwSvrTime is copied out before rsq.Release below gives the protocol object back.
            _lastHeartBeatSvrSec = rsq.dwSvrTime;
            _lastHeartBeatClientTime = Time.realtimeSinceStartup;

            //Prepare to release protocol
            rsq.Release();
        }

        public void SendHeartBeat(bool force = false)
        {
            // force skips the CanSendHeartBeat check; scheduled ticks never pass force.
            if (force || NetworkService.GetInstance().CanSendHeartBeat())
            {
                CSProtocol.CSCltPkg reqPkg = NetworkService.CreateDefaultCSPKG((UInt16)CSProtocol.MGROUP_CS_MSGID.CSMSG_HEART_BEAT_REQ);
                reqPkg.stPkgBody.stHeartBeatReq.llLastMsgIndex = _lastChatMsgIndex;
                Assets.Plugins.Common.Singleton<NetworkService>.GetInstance().SendLobbyMsgBlock(reqPkg);
            }
        }

        public void OnScheduleHandle(ScheduleService.ScheduleType type, UInt32 id)
        {
            // The schedule type and id are ignored; every tick tries a heartbeat.
            SendHeartBeat();
        }

        public static void CalculateLeftTime(UInt64 leftTime, ref int leftDay, ref int leftHour, ref int leftMinute, ref int leftSec)
        {
            // Zeroing first means a leftTime of 0 leaves every output at 0.
            leftSec = leftMinute = leftHour = leftDay = 0;
            if (leftTime > 0)
            {
                // Example: 90061 gives 1 day with 3661 left, then 1 hour with 61 left, then 1
                // minute and 1 second.
                leftDay = (int)(leftTime / DateTimeService.SecsPerDay);
                leftTime = leftTime % DateTimeService.SecsPerDay;
                leftHour = (int)(leftTime / DateTimeService.SecsPerHour);
                leftTime = leftTime % DateTimeService.SecsPerHour;
                leftMinute = (int)(leftTime / DateTimeService.SecsPerMin);
                leftSec = (int)(leftTime % DateTimeService.SecsPerMin);
            }
        }
        public static void CalculateLeftTimeLua(long leftTime, out int leftDay, out int  leftHour, out int leftMinute,out int leftSec)
        { 
            // Out parameters are unassigned on entry and cannot be passed by ref, so temporaries
            // receive the results and are then copied out.
            int tmpLeftDay=0,
                tmpLeftHour=0,
                tmpLeftMinute=0,
                tmpLeftSec=0;
            CalculateLeftTime((ulong)leftTime, ref tmpLeftDay, ref tmpLeftHour, ref tmpLeftMinute, ref tmpLeftSec);

            leftDay = tmpLeftDay;
            leftHour= tmpLeftHour;
            leftMinute= tmpLeftMinute;
            leftSec = tmpLeftSec;
        }
        public static long GetTimeTicksSecond(System.DateTime time)
        {
            // The epoch is converted with the current zone, so in a UTC+8 zone orgTime is
            // 1970-01-01 08:00.
            DateTime orgTime = TimeZone.CurrentTimeZone.ToLocalTime(_localOrgTimeUtc);
            TimeSpan val = time.Subtract(orgTime);
            return (long)val.TotalSeconds;
        }
        public static DateTime GetDateTimeBySecondTicks(long timeTicks)
        {
            DateTime orgTime = TimeZone.CurrentTimeZone.ToLocalTime(_localOrgTimeUtc);
            // The inverse of GetTimeTicksSecond, with the same locally converted epoch.
            DateTime retTime = orgTime.AddSeconds((double)timeTicks);
            return retTime;
        }
    }
}
