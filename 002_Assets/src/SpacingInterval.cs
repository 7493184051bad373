using UnityEngine;
using XLua;

/// <summary>
/// 用于控制按时间间隔执行的代码段
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class SpacingInterval : MonoBehaviour 
{
	/// <summary>
	/// 执行代码段结构
	/// </summary>
	public delegate void VoidDelegate(float durningTime);
	
	private VoidDelegate _callback;
	
	/// <summary>
	/// 用于控制停止用的变量
	/// </summary>
	private bool _isWorking;
	/// <summary>
	/// 间隔时间
	/// </summary>
	private float _spacingTime;
	/// <summary>
	/// 流曾历时
	/// </summary>
	private float _duringTime;
	
	/// <summary>
	/// Update
	/// </summary>
	void Update () 
	{
		// With spacingTime of zero or less, the callback runs every frame and receives that
		// frame's delta time.
		if (_isWorking && _callback != null) 
		{
			if (_spacingTime <= 0) 
			{
				_callback(Time.deltaTime);
			}
			else 
			{
				_duringTime += Time.deltaTime;
				if (_duringTime >= _spacingTime) 
				{
					// The interval is subtracted instead of resetting to zero, so leftover time
					// carries over. For example, with a 1s interval and an accumulated 1.3s, the
					// callback gets 0.3 and the next call comes after 0.7s more. At most one call
					// happens per frame, even after a long frame.
					_duringTime -= _spacingTime;
					_callback(_duringTime);
				}
			}
		}		
	}
	
	/// <summary>
	/// 开始执行间隔式任务
	/// </summary>
	/// <param name='callback'>
	/// 任务主体
	/// </param>
	/// <param name='spacingTime'>
	/// 间隔时间(秒)
	/// </param>
	public void StartSpacing(VoidDelegate callback, float spacingTime = 1)
	{
		_callback = callback;
		_spacingTime = spacingTime;
		_duringTime = 0;
		_isWorking = true;
		// Re-enables the component in case Stop turned off its Update.
		enabled = true;
	}
	
	
	/// <summary>
	/// 停止获取间隔式任务
	/// </summary>
	public void Stop()
	{
		_isWorking = false;
		// Dropping the callback releases the delegate, and disabling the component stops the
		// Update calls.
		_callback = null;
		enabled = false;
	}
}
