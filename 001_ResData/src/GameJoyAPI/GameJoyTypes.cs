/*
 * Declares the contract of a recording and video service for Unity, together with its option
 * enums. The interface covers SDK setup and feature or permission checks. It also covers a plain
 * recorder that can be started, stopped and positioned on screen with a Vector2, and moments
 * recording that later turns lists of TimeStamp marks into a titled video. A separate judgement
 * recording ends with a user name and extra info. SDKConfig and SDKFeature are bit flags, while
 * the remaining enums are plain choices for login platform, start status, time-stamp priority,
 * quality and share target.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameJoyAPI
{
    public interface GameJoyInterface
    {
        void InitGameJoy();
        void CheckSDKFeature();
        long getSystemCurrentTimeMillis { get; }
        void CheckSDKPermission();
        bool isShowed { get; }
        bool isRecording { get; }
        void StartRecorder();
        void StopRecorder();
        void SetCurrentRecorderPosition(float x, float y);
        Vector2 currentRecorderPosition { get; }
        void LockRecorderPosition();
        void UnLockRecorderPosition();
        void ShowVideoListDialog();
        void CloseVideoListDialog();
        void SetVideoQuality(VideoQuality quality);
        void SetDefaultUploadShareDialogPosition(float x, float y);
        void StartMomentsRecording();
        void EndMomentsRecording();
        void GenerateMomentsVideo(List<TimeStamp> timeStampList, string title, Dictionary<string, string> extraInfo);
        /// <summary>
        /// This overload takes two timestamp lists, one for short videos and one for large videos,
        /// instead of a single list.
        /// </summary>
        void GenerateMomentsVideo(List<TimeStamp> shortVideosTimeStampList, List<TimeStamp> largeVideosTimeStampList, string title, Dictionary<string, string> extraInfo);
        bool isRecordingMoments { get; }
        void StartJudgementRecording();
        void StopJudgementRecording(string userName, Dictionary<string, string> extraInfo);
        bool isJudgementRecording { get; }
        void ConfigSDK(int config);
        /// <summary>
        /// Takes a LoginPlatform value, whose None is 0.
        /// </summary>
        void RefreshMSDKTicket(string appId, string openId, LoginPlatform platform, string accessToken);
        void CloseGenerateMomentsVideoDialog();
    }

    public enum LoginPlatform
    {
        None = 0,
        WeiXin = 1,
        QQ = 2
    }

    public enum RecordingStartStatus
    {
        Fail = 0,
        Starting = 1,
        Recording = 2,
        Success = 3
    }

    /// <summary>
    /// Flags passed as an int through ConfigSDK; EnableWXMiniAppShare is bit 1.
    /// </summary>
    [Flags]
    public enum SDKConfig
    {
        None = 0,
        EnableWXMiniAppShare = 1
    }

    /// <summary>
    /// Feature bits from 1 to 16 combine: Moment | InGameAudio = 5.
    /// </summary>
    [Flags]
    public enum SDKFeature
    {
        None = 0,
        Moment = 1,
        Manual = 2,
        InGameAudio = 4,
        Maintaining = 8,
        Report = 16
    }

    /// <summary>
    /// Levels are numbered 1 to 5, with None at 0.
    /// </summary>
    public enum TimeStampPriority
    {
        None = 0,
        Level_1 = 1,
        Level_2 = 2,
        Level_3 = 3,
        Level_4 = 4,
        Level_5 = 5
    }

    public enum VideoQuality
    {
        High = 0,
        Low = 1
    }

    public enum VideoShareType
    {
        QQ = 1,
        QZONE = 2,
        WXFRIEND = 3,
        WXCIRCLE = 4,
        WXG = 5,
        QQGC = 6,
        COPY_LINK = 7
    }
}
