/*
 * Keeps a waiting overlay visible while any caller holds a string key. PlayWaitingUI with isPlay
 * true adds the key, shows the overlay and restarts a one-minute one-shot timer. With isPlay false
 * it removes one entry for the key, and once no keys remain it hides the overlay and cancels the
 * timer. When the timer fires, OnScheduleHandle only logs the keys still held.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Framework.UI;

public class UIWaitingControl : IScheduleHandler
{
    private UIWaiting _waitingUI;
    /// <summary>
    /// Duplicate keys are kept, so each add needs its own matching remove, because each remove
    /// drops a single entry.
    /// </summary>
    private ListView<string> _curKeyList = new ListView<string>();
    public void Initialize()
    {
        _curKeyList.Clear();
    }

    public void Uninitialize()
    {
        if(_waitingUI != null)
        {
            UIResourceService.DisposePrefabClass(ref _waitingUI);
            _waitingUI = null;
        }

        _curKeyList.Clear();
    }

    public bool IsPlayWaitingUI()
    {
        return _curKeyList.Count > 0;
    }

    public void PrintWaitingUIKeys()
    {
        if (_curKeyList == null)
            return;
        for(int i=0; i<_curKeyList.Count; i++)
        {
            Log.LogE("Showing Waiting UI Key = " + _curKeyList[i]);
        }
    }

    /// <summary>
    /// 强制清除所有UI遮挡
    /// </summary>
    public void ForceCloseWaitingUI()
    {
        if (_waitingUI != null)
        {
            _waitingUI.RootGo.ExtSetActive(false);
        }
        _curKeyList.Clear();
        
        ScheduleService.GetInstance().RemoveTimer(this);
    }

    /// <summary>
    /// 播放Loading UI
    /// </summary>
    /// <param name="key">string key</param>
    /// <param name="isPlay">bool</param>
    public void PlayWaitingUI(string key, bool isPlay, string msg = "", int delayTime = 0, bool showMask = true)
    {
        if (isPlay)
        {
            _curKeyList.Add(key);
            ShowWaitingUI(msg,delayTime,showMask);
            //增加保护机制
            ScheduleService.GetInstance().RemoveTimer(this);
            // Removing the timer first makes repeated plays restart the countdown instead of
            // adding more timers.
            ScheduleService.GetInstance().AddTimer(60000, false, this);//一分钟的保护计时器
        }
        else
        {
            int pos = _curKeyList.IndexOf(key);
            if ( pos >= 0 && pos < _curKeyList.Count)
            {
                _curKeyList.RemoveAt(pos);
            }
            // This check runs even when the key was not found, so removing an unknown key while
            // the list is empty still hides the overlay.
            if (_curKeyList.Count == 0)
            {
                CloseWaitingUI();
                ScheduleService.GetInstance().RemoveTimer(this);//确保没有计时器在运行
            }
        }
    }

    private void ShowWaitingUI(string msg, int delayTime, bool showMask)
    {
        if (_waitingUI == null)
        {
            // The overlay is created on first show and reused afterwards; hiding only deactivates
            // its root.
            _waitingUI = UIResourceService.CreatePrefabClass<UIWaiting>(false, null, 0, null);
        }
        
        if (_waitingUI != null)
        {
            _waitingUI.RootGo.ExtSetActive(true);
            _waitingUI.SetMsg(msg, delayTime,showMask);
        }
    }

    private void CloseWaitingUI()
    {
        if (_waitingUI != null)
        {
            _waitingUI.RootGo.ExtSetActive(false);
        }
    }
    /// <summary>
    /// ScheduleHander
    /// </summary>
    public void OnScheduleHandle(ScheduleType type, uint id)
    {
        // Still-held keys are logged as errors, but the overlay stays shown.
        PrintWaitingUIKeys();
    }
}
