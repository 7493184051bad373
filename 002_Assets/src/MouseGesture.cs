/*
 * Treats each mouse button as a finger for FingerGesture, reading phase and position from Unity's
 * Input mouse API. The finger count is MaxMouseButton, and every method defers to its
 * DelegateBridge when one is set.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix]
public class MouseGesture : FingerGesture
{
	/// <summary>
	/// The default of 3 maps mouse buttons 0 to 2 (left, right, middle) onto finger indices 0 to 2.
	/// </summary>
	public int MaxMouseButton = 3;

	private static DelegateBridge _c__Hotfix0_ctor;

	private static DelegateBridge __Hotfix0_get_MaxFingers;

	private static DelegateBridge __Hotfix0_GetPhase;

	private static DelegateBridge __Hotfix0_GetPosition;

	public MouseGesture()
	{
		DelegateBridge _Hotfix0_ctor = _c__Hotfix0_ctor;
		if (_Hotfix0_ctor != null)
		{
			_Hotfix0_ctor.__Gen_Delegate_Imp37(this);
		}
	}

	public override int MaxFingers
	{
		get
		{
			DelegateBridge _Hotfix0_get_MaxFingers = __Hotfix0_get_MaxFingers;
			if (_Hotfix0_get_MaxFingers != null)
			{
				return _Hotfix0_get_MaxFingers.__Gen_Delegate_Imp131(this);
			}
			return this.MaxMouseButton;
		}
	}

	protected override FingerGesture.FingerPhase GetPhase(Finger finger)
	{
		DelegateBridge _Hotfix0_GetPhase = __Hotfix0_GetPhase;
		if (_Hotfix0_GetPhase != null)
		{
			return _Hotfix0_GetPhase.__Gen_Delegate_Imp279(this, finger);
		}
		// The finger index is used directly as the mouse button number.
		int index = finger.Index;
		if (Input.GetMouseButton(index))
		{
			if (Input.GetMouseButtonDown(index))
			{
				return FingerGesture.FingerPhase.Began;
			}
			// Compares the live cursor with the finger's stored Position. A squared distance under
			// 1 counts as Stationary, so a 0.5-pixel drift (0.25) is Stationary and a 2-pixel move
			// (4) is Moved.
			Vector3 vector = this.GetPosition(finger) - finger.Position;
			if (vector.sqrMagnitude < 1f)
			{
				return FingerGesture.FingerPhase.Stationary;
			}
			return FingerGesture.FingerPhase.Moved;
		}
		// GetMouseButtonUp is true only in the frame of release, so Ended is reported once and
		// None follows.
		if (Input.GetMouseButtonUp(index))
		{
			return FingerGesture.FingerPhase.Ended;
		}
		return FingerGesture.FingerPhase.None;
	}

	protected override Vector2 GetPosition(Finger finger)
	{
		DelegateBridge _Hotfix0_GetPosition = __Hotfix0_GetPosition;
		if (_Hotfix0_GetPosition != null)
		{
			return _Hotfix0_GetPosition.__Gen_Delegate_Imp277(this, finger);
		}
		// All fingers share the one cursor position, and the Vector3 is narrowed to Vector2, which
		// drops z.
		return Input.mousePosition;
	}
}
