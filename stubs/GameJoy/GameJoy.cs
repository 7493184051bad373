// Stand-in for the GameJoy recording SDK: its entry point. The notifications from the native recorder (On*, which
// GameJoyUnityNotify and GameJoyAndroid call) go to the game's handlers through EventRouter.
using GameJoyAPI;

public class GameJoy : Singleton<GameJoy>
{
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
