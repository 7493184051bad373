/*
 * Holds a name and callbacks for a popup show case. vStart and vEnd run the start and end
 * callbacks given to Init, ignoring their argument, and End runs the finish callback.
 */
using System;
using MarkTool;
using Framework.UI;
using XLua;

[CustomLuaClass]
public class UIPopupShowCase : IPopupShowCase
{
	string _mName;
	Action _mOnFinish;
	Action _mOnStart;
	Action _mOnEnd;

	[Hotfix]
	public UIPopupShowCase ()
	{
		_mName = string.Empty;
	}

	[Hotfix]
	public void Init(string name, Action onStart, Action onEnd)
	{
		_mName = name;
		_mOnStart = onStart;
		_mOnEnd = onEnd;
	}

	[Hotfix]
	public string GetName()
	{
		return _mName;
	}

	[Hotfix]
	public void SetOnFinish(Action func)
	{
		_mOnFinish = func;
	}

	[Hotfix]
	public void vStart(object obj)
	{
		if (_mOnStart != null)
			_mOnStart ();
	}

	[Hotfix]
	public void vEnd(object obj)
	{
		if (_mOnEnd != null)
			_mOnEnd ();
	}

	[Hotfix]
	public void End()
	{
		if (_mOnFinish != null)
			_mOnFinish ();
        // Cleared after the call, so a second End does nothing until SetOnFinish is called again.
        _mOnFinish = null;
    }
}
