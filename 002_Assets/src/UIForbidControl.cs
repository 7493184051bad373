/*
 * Blocks NGUI input while at least one string key is held, and gives each key a timer that revives
 * it automatically. Adding the first key zeroes the event mask of every UICamera, saving the
 * original masks, and starts logging finger touches. Removing the last key, or calling
 * ReviveAllUIEvent, restores the masks and stops the logging. Timer callbacks come back through
 * OnScheduleHandle and are matched to keys by timer id.
 */
using System.Collections.Generic;
using Assets.Scripts.Framework.ScheduleService;
using UnityEngine;
using Assets.Plugins.Common;
using CSProtocol;

/// <summary>
/// Links a forbid key to the id of the timer that will revive it.
/// </summary>
public class ForbidControlData
{
    public string forbidKey;
    public uint scheduleID;
}

public class UIForbidControl : IScheduleHandler
{
    /// <summary>
    /// Original event masks, keyed by camera, that are written back when input is revived.
    /// </summary>
    private DictionaryView<UICamera, int> _uiSceneCameraMask;
    
    private ListView<ForbidControlData> _forbidKeys;

    public UIForbidControl()
    {
        _uiSceneCameraMask = new DictionaryView<UICamera, int>();
        _forbidKeys = new ListView<ForbidControlData>();
    }

    public bool IsForbidUIEvent()
    {
        return _forbidKeys.Count > 0;
    }

    public void OnScheduleHandle(ScheduleType type, uint id)
    {
        // A timer whose key has already been revived finds no entry and does nothing.
        if (type == ScheduleType.Timer)
        {
            for (int i = 0; i < _forbidKeys.Count; i++)
            {
                if (_forbidKeys[i] != null && _forbidKeys[i].scheduleID == id)
                {
                    ReviveUIEvent(_forbidKeys[i].forbidKey);
                }
            }
        }
    }

    public void ForbidUIEvent(string key, int autoReviveTime = 5 * 1000)
    {
        Log.LogD(string.Format("ForbidUIEvent: {0},{1}s Revive Time", key, autoReviveTime));
        ForbidControlData forbidData = GetForbidUIEventData(key);
        // A key that is already held is ignored, so its first timer still decides when it revives.
        if (forbidData != null)
        {
            return;
        }

        uint scheduleID = MonoSingleton<ScheduleService>.GetInstance().AddTimer(autoReviveTime, false, this);

        forbidData = new ForbidControlData();
        forbidData.forbidKey = key;
        forbidData.scheduleID = scheduleID;
        _forbidKeys.Add(forbidData);
        // Only the transition from zero keys to one touches the cameras and the finger hook.
        if (_forbidKeys.Count > 1)
        {
            return;
        }

        //UICamera control
        ForbidCameraControl();

        //Finger input
        FingerInputManager.OnFingerDown += HandleFingerDown;
    }

    public void ReviveUIEvent(string key)
    {
        Log.LogD(string.Format("ReviveUIEvent: {0}", key));
        ForbidControlData forbidData = GetForbidUIEventData(key);
        if (forbidData != null)
        {
            _forbidKeys.Remove(forbidData);
        }
        // A key that is not held still falls through to this count check, so when no keys remain
        // the cameras are restored again.
        if (_forbidKeys.Count > 0)
        {
            return;
        }
        //Finger input
        FingerInputManager.OnFingerDown -= HandleFingerDown;

        //UICamera control
        ReviveCameraControl();
    }

    public void ReviveAllUIEvent()
    {
        Log.LogD("ReviveAllUIEvent");
        _forbidKeys.Clear();
        //Finger input
        FingerInputManager.OnFingerDown -= HandleFingerDown;

        //UICamera control
        ReviveCameraControl();
    }

    private ForbidControlData GetForbidUIEventData(string key)
    {
        for (int i = 0; i < _forbidKeys.Count; i++)
        {
            if (_forbidKeys[i] != null && _forbidKeys[i].forbidKey == key)
            {
                return _forbidKeys[i];
            }
        }
        return null;
    }

    private void ForbidCameraControl()
    {
        UICamera[] uiCameras = Object.FindObjectsOfType<UICamera>();
        foreach (var uicamera in uiCameras)
        {
            // Stores a camera's mask only the first time it is seen, so a repeat call never
            // replaces the saved value with 0.
            if ((_uiSceneCameraMask.ContainsKey(uicamera) == false))
            {
                _uiSceneCameraMask[uicamera] = (int)uicamera.eventReceiverMask;
            }
            uicamera.eventReceiverMask = 0;
        }
    }

    private void ReviveCameraControl()
    {
        var enumerator = _uiSceneCameraMask.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var valPair = enumerator.Current;
            // Unity's overloaded null check skips cameras destroyed while input was blocked.
            if (valPair.Key != null)
            {
                valPair = enumerator.Current;
                valPair.Key.eventReceiverMask = (LayerMask) valPair.Value;
            }
        }
        _uiSceneCameraMask.Clear();
    }

    /// <summary>
    /// Logs every key currently held whenever a finger touches down during a block, so the log
    /// shows what is keeping input disabled.
    /// </summary>
    private void HandleFingerDown(int fingerindex, Vector2 fingerpos)
    {
        string forbidKeys = "Finger Touch out log ForbidUIEvent Keys: ";
        for (int i = 0; i < _forbidKeys.Count; i++)
        {
            ForbidControlData data = _forbidKeys[i];
            forbidKeys += data.forbidKey + ",";
        }
        Log.LogD(forbidKeys);
    }
}
