/*
 * Receives string callbacks on a Unity GameObject, converts each payload to an int, long or bool,
 * logs it, and forwards it to the matching static method of GameJoy. Most integer payloads go
 * through changeStrToInt, so a null or unparsable string becomes a default value instead of
 * throwing.
 */
using System;
using UnityEngine;
public class GameJoyUnityNotify : MonoBehaviour
{
    public void OnCheckSupportedSDKFeatureCompletion(string InResult)
    {
        var result = 0;
        result = changeStrToInt(InResult, 0);
        Debug.Log("GameJoyUnityNotify:OnCheckSupportedSDKFeatureCompletion: " + InResult);
        GameJoy.OnCheckSDKFeature(result);
    }

    public void OnFinishCheckSDKPremission(string IsPermissionStr)
    {
        bool result = false;
        // Only the exact, case-sensitive string "true" gives true, while "True", null or anything
        // else gives false.
        if (IsPermissionStr != null && IsPermissionStr.Equals("true"))
        {
            result = true;
        }
        Debug.Log("GameJoyUnityNotify:OnFinishCheckSDKPremission: " + IsPermissionStr);
        GameJoy.OnFinishCheckSDKPremission(result);
    }

    /// <summary>
    /// int.Parse failures from bad format or overflow are swallowed and def is returned, so with
    /// def 0, "7" gives 7 while "abc" or "9999999999" gives 0.
    /// </summary>
    private int changeStrToInt(string str, int def)
    {
        int result = def;
        try
        {
            if (str != null)
            {
                result = int.Parse(str);
            }
        }
        catch (System.Exception)
        {

        }
        return result;
    }

    public void onStartMomentRecordingStatus(string status)
    {
        var result = 0;
        result = changeStrToInt(status, 0);
        Debug.Log("GameJoyUnityNotify:onStartMomentRecordingStatus: " + status);
        GameJoy.OnStartMomentsRecording(result);
    }

    public void StopMomentRecordingDuration(string duration)
    {
        // A null duration is forwarded as -1, but this path skips changeStrToInt, so a non-numeric
        // string makes Convert.ToInt64 throw.
        long result = -1;
        if (duration != null)
        {
            result = System.Convert.ToInt64(duration);
        }
        Debug.Log("GameJoyUnityNotify:StopMomentRecordingDuration: " + duration);
        GameJoy.OnStopMomentsRecording(result);
    }

    public void onStartJudgementRecordingStatus(string status)
    {
        var result = 0;
        result = changeStrToInt(status, 0);
        Debug.Log("GameJoyUnityNotify:onStartJudgementRecordingStatus: " + status);
        GameJoy.OnStartJudgementRecording(result);
    }

    public void ClosedJudgementRecording(string jsonstr)
    {
        Debug.Log("GameJoyUnityNotify:ClosedJudgementRecording is called ：" + jsonstr);
        GameJoy.OnClosedJudgementRecording(jsonstr);
    }

    public void OnShowVideoPlayer(string status)
    {
        // The default here is -1 rather than 0, so an unparsable status is forwarded as -1, and
        // the log shows the parsed number rather than the raw string.
        var result = changeStrToInt(status, -1);
        Debug.Log("GameJoyUnityNotify:OnShowVideoPlayer is called ：" + result);
        GameJoy.OnShowVideoPlayer(result);
    }

    public void OnVideoShareNotify(string channel)
    {
        int result = changeStrToInt(channel, 0);
        Debug.Log("GameJoyUnityNotify:OnVideoShareNotify is called ：" + result);
        GameJoy.OnVideoShareNotify(result);
    }
}
