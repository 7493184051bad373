/*
 * Lays out the direct children of this transform as a vertical list and animates one growing and
 * one shrinking child with scale tweens. Reposition stacks the children downward and offsets each
 * horizontally by half the width it gained or lost through scaling. It runs every frame while a
 * tween plays and once more when a tween ends. Focus records an index that LateUpdate then applies
 * by moving the parent UIPanel and its clip offset. SetVisibleEvent registers callbacks that
 * Update calls every frame with whether any widget of the first or last child is visible.
 */
using Assets.Plugins.Common;
using UnityEngine;

public class UITableSpring : MonoBehaviour {
    #region 属性
    /// <summary>
    /// True from Play until the first TweenerFinished; while it is set, Update reruns Reposition
    /// every frame.
    /// </summary>
    private bool              _isReposition = default(bool);
    private CMTweener   _scaleUp        = default(CMTweener);
    private CMTweener   _scaleDown      = default(CMTweener);
    public  float       CellHeight      = 0;    // 每个单元格的高度
    public  float       CellWidth       = 200;    // 每个单元格的宽度
    public  float       PaddingY        = 0;    // 单元格纵向间隔
    public  bool        RepositionNow   = default(bool);    // 立即整编
    public  bool        FocusNow        = default(bool);    // 立即聚焦
    /// <summary>
    /// -1 means no focus; ExcuteFocus acts only on 0 or more.
    /// </summary>
    private int         _focusIndex     = -1;   // 聚焦单元格的下标
    #endregion

    #region Method
    public delegate void VisibleEvent(bool visible);

    private VisibleEvent    _firstVisibleEvent      = default(VisibleEvent);
    private VisibleEvent    _lastVisibleEvent       = default(VisibleEvent);
    private UIPanel         _panel                  = default(UIPanel);
    #endregion

    #region 属性
    /// <summary>
    /// Public index that is applied on each RepositionNow request. It is separate from _focusIndex,
    /// which Focus sets.
    /// </summary>
    public int FocusIndex;
    #endregion

    #region 字段
    /// <summary>
    /// The first and last children and their widgets are looked up lazily by Update and reset only
    /// when their callback is cleared, so reordering children while a callback stays set keeps the
    /// old choice.
    /// </summary>
    private Transform       _firstOne               = default(Transform);
    private ListView< UIWidget > _firstOneWidgets   = new ListView< UIWidget >();
    private Transform       _lastOne                = default(Transform);
    private ListView< UIWidget > _lastOneWidgets    = new ListView< UIWidget >();
    #endregion

    private void Start()
    {
        _isReposition = false;
        // _panel stays null when no parent UIPanel exists, and ExcuteFocus then does nothing.
        _panel = NGUITools.FindInParents<UIPanel>(transform);
        // The tweeners exist only after Start, so Play called earlier finds them null and skips
        // the animation.
        CreateCMTweener();
    }

    private void Update()
    {
        if (_isReposition)
        {
            Reposition();
        }


        // Reports true if any widget on the first child or beneath it is visible, and false
        // otherwise, including when no widgets were found.
        if (_firstVisibleEvent != null && transform.childCount > 0)
        {
            if (_firstOne == null)
            {
                SetFirstOne();
            }
            if (_firstOne != null)
            {
                bool result = false;
                for(int i = 0; i < _firstOneWidgets.Count; ++i)
                {
                    if(_firstOneWidgets[i].isVisible)
                    {
                        result = true;
                        break;
                    }
                }
                _firstVisibleEvent(result);
            }

        }
        if (_lastVisibleEvent != null && transform.childCount > 0)
        {
            if (_lastOne == null)
            {
                SetLastOne();
            }
            if (_lastOne != null)
            {
                bool result = false;
                for (int i = 0; i < _lastOneWidgets.Count; ++i)
                {
                    if (_lastOneWidgets[i].isVisible)
                    {
                        result = true;
                        break;
                    }
                }
                _lastVisibleEvent(result);
            }            
        }
    }


    private void Destroy()
    {
        _scaleDown          = null;
        _scaleUp            = null;
        _firstVisibleEvent  = null;
        _lastVisibleEvent   = null;
    }

    #region Factory
    // 动画组件

    private void CreateCMTweener()
    {

        // Two tweeners let the growing and shrinking cells animate at the same time, and Play
        // restarts each one independently.
        _scaleDown      = gameObject.AddComponent< CMTweener >();
        _scaleUp        = gameObject.AddComponent< CMTweener >();
    }
    #endregion

    private void SetFirstOne()
    {
        if (transform.childCount > 0)
        {
            _firstOne = transform.GetChild(0);
            _firstOneWidgets.Clear();
            _firstOneWidgets = new ListView<UIWidget>(_firstOne.GetComponents<UIWidget>());
            // Widgets on the child itself come from GetComponents; this adds the ones found by
            // GetComponentsInChildren.
            var widgets = _firstOne.GetComponentsInChildren<UIWidget>();
            for(int i = 0; i < widgets.Length; ++i)
            {
                _firstOneWidgets.Add(widgets[i]);
            }
        }
    }

    private void SetLastOne()
    {
        // Update calls this only when childCount is above zero, which keeps the index at 0 or
        // more.
        _lastOne = transform.GetChild(transform.childCount - 1);
        _lastOneWidgets.Clear();
        _lastOneWidgets = new ListView<UIWidget>(_lastOne.GetComponents<UIWidget>());
        var widgets = _lastOne.GetComponentsInChildren<UIWidget>();
        for (int i = 0; i < widgets.Length; ++i)
        {
            _lastOneWidgets.Add(widgets[i]);
        }
    }

    /// <summary>
    /// 可视某个单元格
    /// </summary>
    /// <param name="firstVisibleEvent"> 第一个单元格的可视回调 </param>
    /// <param name="lastVisiableEvent"> 最后一个单元格的可视回调 </param>
    public void SetVisibleEvent(VisibleEvent firstVisibleEvent, VisibleEvent lastVisiableEvent)
    {
        _firstVisibleEvent = firstVisibleEvent;
        _lastVisibleEvent  = lastVisiableEvent;

        // Clearing a callback also drops the cached child, so a later registration looks it up
        // again.
        if (_firstVisibleEvent == null)
        {
            _firstOneWidgets.Clear();
            _firstOne = null;


        }
        if(_lastVisibleEvent == null)
        {
            _lastOneWidgets.Clear();
            _lastOne = null;
        }
    }

    /// <summary>
    /// 整体动画
    /// </summary>
    /// <param name="scaleUptf"> 变大的单元格 </param>
    /// <param name="scaleDowntf"> 变小的单元格 </param>
    public void Play(
        Transform scaleUptf, Transform scaleDowntf
        , float upScale = 1f, float downScale = 0.9f, float during = 0.2f)
    {
        
        // 让第一个变大

        if (scaleUptf != null && _scaleUp != null)
        {
            // The curve ends at upScale / downScale, which is 1 / 0.9 with the defaults, the
            // factor that takes a cell from downScale to upScale.
            scaleUptf.localScale = new Vector3(downScale, downScale, downScale);
            AnimationCurve animationCurve = AnimationCurve.Linear(0f, 1f, during, upScale/ downScale);

            // Neighbouring cells follow the size change because Update relayouts every frame while
            // this flag is set.
            _isReposition = true;
            // Stopping and clearing first discards any earlier tween on this tweener before the
            // new one is added.
            _scaleUp.Stop(true);
            _scaleUp.Clear();
            _scaleUp.AddScale(scaleUptf, 0f, 100, null, animationCurve, CMTweener.FunctionTypeNoRestoreOnEndPlay, 0f);
            _scaleUp.Play(TweenerFinished, null, -1, 0f);
        }
        // 让最后一个变小
        if (scaleDowntf != null && _scaleDown != null)
        {
            // Mirror of the growing case: the cell starts at upScale and the curve ends at
            // downScale / upScale.
            scaleDowntf.localScale = new Vector3(upScale, upScale, upScale);
            AnimationCurve animationCurve = AnimationCurve.Linear(0f, 1f, during, downScale / upScale);

            _isReposition = true;
            _scaleDown.Stop(true);
            _scaleDown.Clear();
            _scaleDown.AddScale(scaleDowntf, 0f, 100, null, animationCurve, CMTweener.FunctionTypeNoRestoreOnEndPlay, 0f);
            _scaleDown.Play(TweenerFinished, null, -1, 0f);
        }
        
    }

    /// <summary>
    /// index：播放结束的对象由哪一个产生
    /// </summary>
    /// <param name="index"></param>
    private void TweenerFinished(int index)
    {
        // Either tweener finishing clears the flag, so when both play, per-frame relayout stops at
        // whichever ends first. This final Reposition places the cells at their end positions.
        _isReposition = false;
        
        Reposition();
    }

    /// <summary>
    /// 重新整编
    /// </summary>
    public void Reposition()
    {
        // Example: CellHeight 100, PaddingY 10, CellWidth 200 and scales 1, 1.1, 0.9 give y = 0,
        // -110, -230 and x = 0, 10, -10.
        float positionY = 0;

        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform tf    = transform.GetChild(i);

            var v           = tf.localPosition;
            float posX      = v.x;
            posX            = ( CellWidth * tf.localScale.x - CellWidth ) / 2;
            tf.localPosition = new Vector3( posX, positionY, tf.localPosition.z );

            positionY -= ( CellHeight * tf.localScale.y + PaddingY );
        }
    }

    /// <summary>
    /// 聚焦到某个单元格，并将"index"的单元，放置在可视界面的最上方
    /// </summary>
    /// <param name="index"></param>
    public void Focus( int index )
    {
        // Only records the request; the scroll happens in the next LateUpdate, after any layout
        // change made this frame.
        FocusNow    = true;
        _focusIndex = index;
    }

    /// <summary>
    /// 立即执行聚焦，由LateUpdate()调用
    /// </summary>
    public void ExcuteFocus()
    {
        if ( _panel != null && _focusIndex >= 0 )
        {
            float heightMax = _panel.finalClipRegion.w;
            float heightNow = 0;

            // heightNow sums the scaled heights of children 0 through _focusIndex, plus one
            // PaddingY for each gap before the focused cell. Example: heights 100, PaddingY 10 and
            // index 4 give 540.
            for (int i = 0; i < transform.childCount && i <= _focusIndex; ++i)
            {
                Transform tf = transform.GetChild(i);
                heightNow += CellHeight * tf.localScale.y;
            }
            heightNow += ( _focusIndex * PaddingY );

            // With that 540 and a clip height of 300, distance is -240, so clipOffset.y becomes
            // -240 and the panel moves to y 240. If the cell fits, both reset to 0.
            if (heightMax < heightNow)
            {
                float distance      = heightMax - heightNow;
                _panel.clipOffset   = new Vector2( _panel.clipOffset.x, distance );

                // 根节点移动
                Transform tf = _panel.transform;
                Vector3 v   = tf.localPosition;
                v.y         = -distance;
                tf.localPosition = v;
            }
            else
            {
                _panel.clipOffset = new Vector2(_panel.clipOffset.x, 0);

                // 根节点移动
                Transform tf = _panel.transform;
                Vector3 v = tf.localPosition;
                v.y       = 0;
                tf.localPosition = v;
            }
        }
        
    }
    #region Messafe & Call-back Method
    private void LateUpdate()
    {
        // Reposition runs before the focus request it may issue, and FocusNow is checked
        // afterwards, so a RepositionNow with FocusIndex of 0 or more also scrolls in the same
        // frame.
        if ( RepositionNow )
        {
            RepositionNow = false;
            Reposition();

            if ( FocusIndex >= 0 )
            {
                Focus( FocusIndex );
            }
        }

        if ( FocusNow )
        {
            FocusNow = false;
            ExcuteFocus();
        }
    }
    #endregion
}
