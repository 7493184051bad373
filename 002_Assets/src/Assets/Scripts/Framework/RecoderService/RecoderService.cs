/*
 * Wraps the GameJoy recording SDK and reports its results back to game logic as EventService
 * events. CheckCanRecord runs a chain of checks: free cache space first, then the SDK feature
 * check, then the permission check. Each SDK step registers a handler on the GameJoy EventRouter,
 * and that handler removes itself when it is called. The first failing step, or the final success,
 * is sent as VideoRecord_RspCheckCanRecord together with the stored feature. Starting and ending a
 * moments recording use the same self-removing handler pattern, and GenerateMomentsVideo parses
 * slash- and colon-delimited strings into SDK timestamps and extra info.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using static Assets.Scripts.Logic.Declare.EventDeclare;
using GameJoyAPI;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.RecoderService
{
    public class RecoderService : Assets.Plugins.Common.Singleton<RecoderService>
    {
        /// <summary>
        /// Sent to listeners as a byte in rsp.result, so Success is 0 and the failures are 1 to 3
        /// in declaration order.
        /// </summary>
        public enum CheckResult : int
        {
            Success = 0,
            NoEnoughSpaceFree,
            NoAnyFeature,
            PermissonDenined,
        }

        /// <summary>
        /// Holds the feature from the last OnCheckSDKFeature; it keeps its earlier value (or the
        /// default) when a check fails on space before reaching the SDK, yet is still sent with
        /// that response.
        /// </summary>
        private GameJoyAPI.SDKFeature _sdkFeature;

        /// <summary>
        /// Records the last permission result received in OnCheckSDKPermission.
        /// </summary>
        private bool _isPermissionOK;

        /// <summary>
        /// Minimum free cache space for CheckCanRecord, in KB: 102400 KB is 100 MB.
        /// </summary>
        private long _needSpaceFreeSizeKB = 102400;

        public override bool Initialize()
        {
            return true;
        }
        /// <summary>
        /// Detaches from the game EventService any handlers registered for this instance.
        /// </summary>
        public override void Uninitialize()
        {
            EventService.EventService eventService = Assets.Plugins.Common.Singleton<EventService.EventService>.GetInstance();
            eventService.RemoveEventHandler(this);
        }

        /// <summary>
        /// 设置录制质量
        /// speed<medium<quality
        /// </summary>
        public void SetVideoQuality(byte quality)
        {
            // The byte is cast straight to VideoQuality, so callers must pass the numeric value of
            // an enum member.
            GameJoyAPI.Singleton<GameJoy>.instance.SetVideoQuality((VideoQuality)quality);
        }

        public void StartRecorder()
        {
            GameJoyAPI.Singleton<GameJoy>.instance.StartRecorder();
        }

        public void StopRecorder()
        {
            GameJoyAPI.Singleton<GameJoy>.instance.StopRecorder();
        }

        public long systemCurrentTimeMillis
        {
            get
            {
                // Read from a static member of GameJoy rather than from the singleton instance.
                return GameJoy.getSystemCurrentTimeMillis;
            }
        }

        public bool isRecording
        {
            get
            {
                return GameJoyAPI.Singleton<GameJoy>.instance.isRecording;
            }
        }

        public bool isRecordingMoments
        {
            get
            {
                return GameJoyAPI.Singleton<GameJoy>.instance.isRecordingMoments;
            }
        }

        public GameJoyAPI.SDKFeature SdkFeature { get { return _sdkFeature; } set { _sdkFeature = value; } }

        /// <summary>
        /// 刷新MSDK从逻辑服获取的票据,使录屏横竖屏时分享准确
        /// </summary>
        public void RefreshMSDKTicket(VideoRecord_RefreshMSDKTicketArg arg)
        {
            // The access token is passed to the SDK but left out of the log line.
            Debug.Log(string.Format("RecoderService -> RefreshMSDKTicket appId:{0}, openId:{1}, platform:{2}", arg.appId, arg.openId, (LoginPlatform)arg.platform));
            GameJoy.RefreshMSDKTicket(arg.appId, arg.openId, (LoginPlatform)arg.platform, arg.accessToken);
        }

        /// <summary>
        /// Packs the check outcome and the current feature as an int into one response event, used
        /// for both failure and success.
        /// </summary>
        private void RspCanRecordResult(CheckResult result)
        {
            VideoRecord_CheckCanRecordRsp rsp = new VideoRecord_CheckCanRecordRsp();
            rsp.result = (byte)result;
            rsp.sdkfeature = (int)_sdkFeature;
            EventService.EventService service = Assets.Plugins.Common.Singleton<EventService.EventService>.GetInstance();
            service.SendEvent(EventId.VideoRecord_RspCheckCanRecord, rsp, true);
        }

        /// <summary>
        /// 使用前调用检查可否录制权限&是否有SDK
        /// </summary>
        public void CheckCanRecord()
        {
            // The space check comes first and answers at once, so on failure no SDK handler is
            // registered and none is left behind.
            if (!IsEnoughCacheSpaceFree(_needSpaceFreeSizeKB))
            {
                RspCanRecordResult(CheckResult.NoEnoughSpaceFree);
                return;
            }
            // The handler is registered before the check is triggered so a listener is present
            // when the result event fires.
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.AddEventHandler<GameJoyAPI.SDKFeature>(GameJoyAPI.EventID.GAMEJOY_SDK_FEATURE_CHECK_RESULT, OnCheckSDKFeature);
            GameJoy.CheckSDKFeature();
        }

        /// <summary>
        /// 返回当前自定义路径剩余容量是否足够
        /// </summary>
        /// <param name="needSizeKB"></param>
        /// <returns></returns>
        public bool IsEnoughCacheSpaceFree(long needSizeKB)
        {
            //存储到缓存路径下应该不需要系统权限
            long freeSizeKB = NativeHelper.GetFreeSizeKbForPath(Application.temporaryCachePath);
            // Equal counts as enough: 102400 KB free against 102400 needed passes.
            return (freeSizeKB >= needSizeKB);
        }

        private void OnCheckSDKFeature(GameJoyAPI.SDKFeature feature)
        {
            Log.LogD("OnCheckSDKFeature. Feature:" + feature);
            // Removing the handler on arrival keeps it to one call per check, so a later
            // CheckCanRecord can add it again without duplicates.
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.RemoveEventHandler<GameJoyAPI.SDKFeature>(GameJoyAPI.EventID.GAMEJOY_SDK_FEATURE_CHECK_RESULT, OnCheckSDKFeature);
            _sdkFeature = feature;
            // With no feature the chain stops here and permission is never requested.
            if (feature == SDKFeature.None)
            {
                RspCanRecordResult(CheckResult.NoAnyFeature);
                return;
            }
            // Same pattern as the feature step: register a one-shot handler, then trigger the
            // check.
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.AddEventHandler<bool>(GameJoyAPI.EventID.GAMEJOY_SDK_PERMISSION_CHECK_RESULT, OnCheckSDKPermission);
            GameJoy.CheckSDKPermission();
        }

        private void OnCheckSDKPermission(bool isSuccess)
        {
            Log.LogD("OnCheckSDKPermission. Result:" + isSuccess);
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.RemoveEventHandler<bool>(GameJoyAPI.EventID.GAMEJOY_SDK_PERMISSION_CHECK_RESULT, OnCheckSDKPermission);
            _isPermissionOK = isSuccess;
            if (!isSuccess)
            {
                RspCanRecordResult(CheckResult.PermissonDenined);
                return;
            }
            // Success is reported only after the space, feature and permission steps have all
            // passed.
            RspCanRecordResult(CheckResult.Success);
        }

        /// <summary>
        /// 开始秒录
        /// </summary>
        /// <param name="arg"></param>
        public void StartMomentsRecording(EventArg arg)
        {
            // The arg parameter is not read; the result arrives later through
            // OnStartMomentsRecording.
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.AddEventHandler<GameJoyAPI.RecordingStartStatus>(GameJoyAPI.EventID.GAMEJOY_STARTRECORDING_RESULT, OnStartMomentsRecording);
            GameJoyAPI.Singleton<GameJoy>.instance.StartMomentsRecording();
        }

        /// <summary>
        /// 结束秒录
        /// </summary>
        /// <param name="arg"></param>
        public void EndMomentsRecording(EventArg arg)
        {
            // The stop result arrives through OnEndMomentsRecording as a long, which is forwarded
            // as the recording duration.
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.AddEventHandler<long>(GameJoyAPI.EventID.GAMEJOY_STOPRECORDING_RESULT, OnEndMomentsRecording);
            GameJoyAPI.Singleton<GameJoy>.instance.EndMomentsRecording();
        }

        private void OnStartMomentsRecording(GameJoyAPI.RecordingStartStatus status)
        {
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.RemoveEventHandler<GameJoyAPI.RecordingStartStatus>(GameJoyAPI.EventID.GAMEJOY_STARTRECORDING_RESULT, OnStartMomentsRecording);

            Logic.Declare.EventDeclare.VideoRecord_ByteArg arg = new Logic.Declare.EventDeclare.VideoRecord_ByteArg();
            // The SDK status enum is narrowed to a byte for the event payload.
            arg.result = (byte)status;

            EventService.EventService service = Assets.Plugins.Common.Singleton<EventService.EventService>.GetInstance();
            service.SendEvent(EventId.VideoRecord_RspStartMomentsRecord, arg, true);
        }

        private void OnEndMomentsRecording(long duration)
        {
            GameJoyAPI.Singleton<GameJoyAPI.EventRouter>.instance.RemoveEventHandler<long>(GameJoyAPI.EventID.GAMEJOY_STOPRECORDING_RESULT, OnEndMomentsRecording);

            Logic.Declare.EventDeclare.VideoRecord_LongArg arg = new Logic.Declare.EventDeclare.VideoRecord_LongArg();
            arg.result = duration;

            EventService.EventService service = Assets.Plugins.Common.Singleton<EventService.EventService>.GetInstance();
            service.SendEvent(EventId.VideoRecord_RspEndMomentsRecord, arg, true);
        }

        public void GenerateMomentsVideo(VideoRecord_GenerateVideoArg arg)
        {
            // When bGenerate is false, the three-argument overload is called with every argument
            // null instead of the four-argument call used when generating.
            if(arg.bGenerate == false)
            {
                GameJoyAPI.Singleton<GameJoy>.instance.GenerateMomentsVideo((List<GameJoyAPI.TimeStamp>)null, (string)null, (Dictionary<string, string>)null);
                return;
            }

            //短时间戳
            List<GameJoyAPI.TimeStamp> shortTimeStamps = ParseTimeStamps(arg.shortTimeStamps);
            //长时间戳
            List<GameJoyAPI.TimeStamp> longTimeStamps = ParseTimeStamps(arg.largeTimeStamps);
            //额外显示信息
            Dictionary<string, string> extraInfo = ParseExtraInfo(arg.extraInfo);
            // Either timestamp list or the extra info may be null here when the matching argument
            // string was null.
            GameJoyAPI.Singleton<GameJoy>.instance.GenerateMomentsVideo(shortTimeStamps, longTimeStamps, arg.title, extraInfo);
        }

        /// <summary>
        /// 解析时间戳
        /// </summary>
        /// <param name="timeStampString"></param>
        /// <returns></returns>
        private List<GameJoyAPI.TimeStamp> ParseTimeStamps(string timeStampString)
        {
            // A null string yields null rather than an empty list.
            if(timeStampString == null)
                return null;

            //1.分割时间戳
            string[] splits = timeStampString.Split('/');
            if (splits.Length == 0)
                return null;
            List<GameJoyAPI.TimeStamp> timeStamps = new List<GameJoyAPI.TimeStamp>();

            //2.填充时间戳
            for (int i = 0; i < splits.Length; i++)
            {
                string[] items = splits[i].Split(':');
                // Entries with fewer than two fields, such as "kill" or an empty piece from
                // "a//b", are skipped, so every kept timestamp has a title and a priority.
                if(items.Length < 2) 
                    continue;

                GameJoyAPI.TimeStamp ts = new GameJoyAPI.TimeStamp();

                int index = 0;
                if (index < items.Length)
                {
                    ts.title = items[index];
                    index++;
                }

                if (index < items.Length)
                {
                    int value = 0;
                    // A non-numeric priority leaves value at 0, which is cast to priority 0.
                    int.TryParse(items[index], out value);
                    ts.priority = (GameJoyAPI.TimeStampPriority)value;
                    index++;
                }

                if (index < items.Length)
                {
                    // A failed parse leaves startTime at 0; fields after the fourth are ignored.
                    long.TryParse(items[index], out ts.startTime);
                    index++;
                }

                if (index < items.Length)
                {
                    long.TryParse(items[index], out ts.endTime);
                    index++;
                }
                timeStamps.Add(ts);
            }

            // The list is empty, not null, when every entry was skipped.
            return timeStamps;
        }

        private Dictionary<string, string> ParseExtraInfo(string extraInfoString)
        {
            // A null string yields null rather than an empty dictionary.
            if(extraInfoString == null)
                return null;

            //1.分割额外信息
            string[] splits = extraInfoString.Split('/');
            if (splits.Length == 0)
                return null;
            Dictionary<string, string> info = new Dictionary<string, string>();

            //2.填充额外信息
            for (int i = 0; i < splits.Length; i++)
            {
                string[] items = splits[i].Split(':');
                // Only exactly two fields are kept, so "a:b:c" is dropped and values can never
                // contain ':'.
                if (items.Length != 2)
                    continue;

                // The first occurrence of a key wins: "k:1/k:2" yields k = 1.
                if (info.ContainsKey(items[0]))
                    continue;

                info[items[0]] = items[1];
            }

            return info;
        }

        /// <summary>
        /// 设置默认上传对话框位置
        /// </summary>
        /// <param name="x">x[-1.0,1.0]</param>
        /// <param name="y">y[1.0,-1.0]</param>
        public void SetDefaultDialogPosition(float x, float y)
        {
            // Coordinates go to the SDK unchanged, with the ranges given in the summary above.
            GameJoyAPI.Singleton<GameJoy>.instance.SetDefaultUploadShareDialogPosition(x, y);
        }
        public void ShowVideoListDialog()
        {
            GameJoyAPI.Singleton<GameJoy>.instance.ShowVideoListDialog();
        }
        public void CloseVideoListDialog()
        {
            GameJoyAPI.Singleton<GameJoy>.instance.CloseVideoListDialog();
        }
    }
}
