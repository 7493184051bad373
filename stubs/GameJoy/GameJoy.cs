// Stand-in for the GameJoy recording SDK: its entry point. This machine has no recorder: a feature check answers that
// there is no feature (SDKFeature.None) and a permission check that there is no permission, at once; a moments
// recording fails to start (RecordingStartStatus.Fail) and its end reports no recorded time, at once; the other
// recording calls do nothing and nothing is ever recording. The notifications from the native recorder (On*, which GameJoyUnityNotify and
// GameJoyAndroid call) go to the game's handlers through EventRouter.
using System;
using System.Collections.Generic;
using GameJoyAPI;

public class GameJoy : Singleton<GameJoy>
{
    public static long getSystemCurrentTimeMillis
    {
        get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
    }

    public static void CheckSDKFeature()
    {
        OnCheckSDKFeature((int)SDKFeature.None);
    }

    public static void CheckSDKPermission()
    {
        OnFinishCheckSDKPremission(false);
    }

    public static void RefreshMSDKTicket(string appId, string openId, LoginPlatform platform, string accessToken)
    {
    }

    public bool isRecording { get { return false; } }

    public bool isRecordingMoments { get { return false; } }

    public void SetVideoQuality(VideoQuality quality)
    {
    }

    public void StartRecorder()
    {
    }

    public void StopRecorder()
    {
    }

    public void StartMomentsRecording()
    {
        OnStartMomentsRecording((int)RecordingStartStatus.Fail);
    }

    public void EndMomentsRecording()
    {
        OnStopMomentsRecording(0);
    }

    public void GenerateMomentsVideo(List<TimeStamp> timeStampList, string title, Dictionary<string, string> extraInfo)
    {
    }

    public void GenerateMomentsVideo(List<TimeStamp> shortVideosTimeStampList, List<TimeStamp> largeVideosTimeStampList, string title, Dictionary<string, string> extraInfo)
    {
    }

    public void SetDefaultUploadShareDialogPosition(float x, float y)
    {
    }

    public void ShowVideoListDialog()
    {
    }

    public void CloseVideoListDialog()
    {
    }

    public static void OnCheckSDKFeature(int feature)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<SDKFeature>(EventID.GAMEJOY_SDK_FEATURE_CHECK_RESULT, (SDKFeature)feature);
    }

    public static void OnFinishCheckSDKPremission(bool isPermissionOk)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<bool>(EventID.GAMEJOY_SDK_PERMISSION_CHECK_RESULT, isPermissionOk);
    }

    public static void OnStartMomentsRecording(int status)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<RecordingStartStatus>(EventID.GAMEJOY_STARTRECORDING_RESULT, (RecordingStartStatus)status);
    }

    public static void OnStopMomentsRecording(long duration)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<long>(EventID.GAMEJOY_STOPRECORDING_RESULT, duration);
    }

    public static void OnStartJudgementRecording(int status)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<RecordingStartStatus>(EventID.GAMEJOY_START_JUDGEMENT_RECORDING_RESULT, (RecordingStartStatus)status);
    }

    public static void OnClosedJudgementRecording(string json)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<string>(EventID.GAMEJOY_SDK_CLOSED_JUDGEMENT_NOTIFICATION, json);
    }

    public static void OnShowVideoPlayer(int status)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<int>(EventID.GAMEJOY_SHOW_VIDEO_PLAYER_NOTIFICATION, status);
    }

    public static void OnVideoShareNotify(int channel)
    {
        Singleton<EventRouter>.instance.BroadCastEvent<VideoShareType>(EventID.GAMEJOY_VIDEO_SHARE_NOTIFICATION, (VideoShareType)channel);
    }
}
