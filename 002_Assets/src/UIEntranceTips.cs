/*
 * Shows a tip bubble with localized text and a blinking animation node that stays hidden for the
 * repeat time, then shows for the show time, looping while the tip is visible. Its four widgets
 * are fetched from the loaded prefab by fixed index and cleared on unload. SetTime is meant to run
 * before the tip becomes visible; otherwise both times stay zero from OnInitialize and the node
 * toggles on every update.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Framework.UI;
using UnityEngine;

public class UIEntranceTips : UIRedPointPrefabClass, IScheduleHandler
{
    /// <summary>
    /// Indices into the prefab's component list, read in OnResourceLoaded.
    /// </summary>
    private const int EntranceNodeIndex = 0;
    private const int BgSpriteIndex = 1;
    private const int TextLabelIndex = 2;
    private const int AniNodeIndex = 3;

    // 宿主节点
    private UIWidget _entranceNode;

    // 背景
    private UISprite _entranceTipsBg;

    // 文本
    private UILabel _entranceText;

    // 播放动画
    private GameObject _aniNode;

    // 重复时间
    private float _mRepeatTime;

    // 每次持续时间
    private float _mShowTime;

    // 计时
    private float _mTimeCounter;

    #region override method

    public override string GetPath()
    {
        return "UIPrefab/Hall/Base/EntranceTips";
    }

    protected override UIWidget WidgetParent
    {
        get { return _entranceNode; }
    }

    protected override void OnResourceLoaded()
    {
        _entranceNode = this.GetComponent<UIWidget>(EntranceNodeIndex);
        _entranceTipsBg = this.GetComponent<UISprite>(BgSpriteIndex);
        _entranceText = this.GetComponent<UILabel>(TextLabelIndex);
        _aniNode = this.GetGameObject(AniNodeIndex);
    }

    protected override void OnResourceUnLoaded()
    {
        _entranceNode = null;
        _entranceTipsBg = null;
        _entranceText = null;
        _aniNode = null;
    }

    protected override void OnInitialize(object parameter)
    {
        _mRepeatTime = 0;
        _mShowTime = 0;
        _mTimeCounter = 0;
    }

    protected override void OnUninitialize()
    {
        this.RemoveUpdate();
    }

    #endregion override method

    #region public method

    public void SetContent(string localKey, bool isFlip)
    {
        if (_entranceText != null)
        {
            _entranceText.text = Localize.GetString(localKey);
        }

        // Flipping mirrors only the bubble background; the label is not flipped.
        _entranceTipsBg.flip = isFlip ? UIBasicSprite.Flip.Horizontally : UIBasicSprite.Flip.Nothing;
    }

    public void SetTime(int repeatTime, int showTime)
    {
        // Both times are divided by StringOperator.Thousand and then compared against the
        // accumulated Time.deltaTime, which is in seconds.
        _mRepeatTime = repeatTime / StringOperator.Thousand;
        _mShowTime = showTime / StringOperator.Thousand;
    }

    #endregion public method

    protected override void OnVisible()
    {
        if (!((Mathf.Abs(_mRepeatTime) < 0f)   
              || (Mathf.Abs(_mShowTime) < 0f)
              || (Mathf.Abs(_mRepeatTime - _mShowTime) < 0f)))
        {
            // Each show restarts the cycle with the node hidden, so the first animation appears
            // after one full repeat time.
            _mTimeCounter = 0;
            _aniNode.ExtSetActive(false);
            this.AddUpdate(false);
        }
    }

    protected override void OnInVisible()
    {
        this.RemoveUpdate();
    }

    /// <summary>
    /// Per-update step: for example, repeat 3 and show 1 give 3 s hidden and 1 s shown, 4 s per
    /// cycle. The counter resets at every switch, so overshoot from a long frame is dropped rather
    /// than carried over.
    /// </summary>
    public void OnScheduleHandle(ScheduleType type, uint id)
    {
        _mTimeCounter += Time.deltaTime;
        if (_aniNode.activeSelf)
        {
            if (_mTimeCounter >= _mShowTime)
            {
                _aniNode.ExtSetActive(false);
                _mTimeCounter = 0;
            }
        }
        else
        {
            if (_mTimeCounter >= _mRepeatTime)
            {
                _aniNode.ExtSetActive(true);
                _mTimeCounter = 0;
            }
        }
    }
}
