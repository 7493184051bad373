/*
 * Polls the UIWidget on the same GameObject and reports changes of its isVisible flag through
 * OnVisibleChg. The last value it saw is kept for IsVisible.
 */
using UnityEngine;
using XLua;

/// <summary>
/// UIWidget显隐状态侦听器
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class UIWidgetVisibleListener : MonoBehaviour
{

    public delegate void VisibleChgEvent(bool visible);

    public VisibleChgEvent OnVisibleChg;

    private bool _lastVisible = false;

    /// <summary>
    /// 获取当前显隐状态
    /// </summary>
    public bool IsVisible
    {
        get
        {
            return _lastVisible;
        }
    }

    /// <summary>
    /// 设置显隐状态变化回调
    /// </summary>
    /// <param name="callback"></param>
    public void SetVisibleChangeCallback(VisibleChgEvent callback) {
        OnVisibleChg = callback;
    }

    void Start()
    {
        _widget = GetComponent<UIWidget>();
        // Runs one check at start. Because _lastVisible starts false, the callback fires here only
        // if the widget is already visible.
        if(_widget != null) Update();
    }

    //这里之所以用Update是为了解决对象被反激活后无法获取状态变更回调问题
    //如果直通过isVisible属性直接与是否激活关联就没问题了，但如果直接关联
    //并且在对象脚本里释放资源代码里没考虑isVisible属性的话，可能在某些步骤
    //会误触发到释放代码而导致异常
    void Update()
    {
        if (null == _widget) return;
        if (_widget.isVisible != _lastVisible)
        {
            // The callback runs before _lastVisible is updated, so IsVisible read inside it still
            // returns the previous state.
            if (OnVisibleChg != null) OnVisibleChg(_widget.isVisible);
            _lastVisible = _widget.isVisible;
        }
    }

    #region private fields

    private UIWidget _widget;
    #endregion
}
