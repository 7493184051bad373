/*
 * A hidden tap area that raises a cheat event once enough taps land in its corner regions. Each
 * click on the top-left or bottom-left trigger raises that corner's counter and then checks the
 * threshold again. The Appollo type needs at least three taps in each corner, in any order, and
 * raises CheatTrigger. The Version type needs only three top-left taps and raises
 * VersionCheatTrigger.
 */
using System;
using Assets.Scripts.Framework.UI;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;

public class UICheatTrigger : Assets.Scripts.Framework.UI.UIPrefabClass
{
    public enum TRIGGER_TYPE
    {
        Appollo,
        Version,
    }

    const int TopLeftIndex = 0;
    const int BottomLeftIndex = 2;
    /// <summary>
    /// The number of taps needed per corner.
    /// </summary>
    const int TRIGGER_THRESHOLD_NUMBER = 3;

    /// <summary>
    /// The counters are never reset here, so once the threshold is met, every further counted tap
    /// sends the event again.
    /// </summary>
    int _topLeftTriggerNumber = 0;
    int _bottomLeftTriggerNumber = 0;
    
    UIEventTrigger _topLeftTrigger;
    UIEventTrigger _bottomLeftTrigger;

    TRIGGER_TYPE _mTriggerType;

    public override string GetPath()
    {
        return "UIFixed/Cheat/CheatTrigger";
    }

    protected override void OnInitialize(object parameter)
    {
        base.OnInitialize(parameter);
        if (_topLeftTrigger != null)
        {
            EventDelegate.Add(_topLeftTrigger.onClick, OnTopLeftClick);
        }
        if(_bottomLeftTrigger != null)
        {
            EventDelegate.Add(_bottomLeftTrigger.onClick, OnBottomLeftClick);
        }
    }

    protected override void OnUninitialize()
    {
        if (_topLeftTrigger != null)
        {
            EventDelegate.Remove(_topLeftTrigger.onClick, OnTopLeftClick);
        }
        if (_bottomLeftTrigger != null)
        {
            EventDelegate.Remove(_bottomLeftTrigger.onClick, OnBottomLeftClick);
        }
        base.OnUninitialize();
    }

    protected override void OnResourceLoaded()
    {
        base.OnResourceLoaded();
        _topLeftTrigger = GetComponent<UIEventTrigger>(TopLeftIndex);
        _bottomLeftTrigger = GetComponent<UIEventTrigger>(BottomLeftIndex);
    }

    protected override void OnResourceUnLoaded()
    {
        _topLeftTrigger = null;
        _bottomLeftTrigger = null;
        base.OnResourceUnLoaded();
    }
    
    void OnTopLeftClick()
    {
        _topLeftTriggerNumber++;
        DeterminTriggerState();
    }

    void OnBottomLeftClick()
    {
        _bottomLeftTriggerNumber++;
        DeterminTriggerState();
    }

    public void SetTrigerType(TRIGGER_TYPE type)
    {
        _mTriggerType = type;
    }


    void DeterminTriggerState()
    {
        // Example with Appollo: three top-left taps and two bottom-left taps do nothing, and the
        // next bottom-left tap makes both counts 3 and sends the event. With Version, bottom-left
        // taps never count toward the threshold.
        if ((_topLeftTriggerNumber >= TRIGGER_THRESHOLD_NUMBER && _bottomLeftTriggerNumber >= TRIGGER_THRESHOLD_NUMBER && _mTriggerType == TRIGGER_TYPE.Appollo)
        || _topLeftTriggerNumber >= TRIGGER_THRESHOLD_NUMBER && _mTriggerType == TRIGGER_TYPE.Version)
        {
            if (_mTriggerType == TRIGGER_TYPE.Appollo)
            {
                Singleton<EventService>.GetInstance().SendEvent(EventId.CheatTrigger);
            }
            else if (_mTriggerType == TRIGGER_TYPE.Version)
            {
                Singleton<EventService>.GetInstance().SendEvent(EventId.VersionCheatTrigger);
            }

        }
    }
}
