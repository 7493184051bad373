/*
 * Base component that, while enabled, listens to the shared FingerInputManager gesture and hands
 * its current touch list to the subclass through OnUpdate. OnEnable subscribes to the gesture's
 * OnFingersUpdated event and OnDisable removes that subscription, so updates only arrive between
 * the two. Every method first reads its static DelegateBridge field: when that field is set, the
 * delegate runs in place of the C# body, including the subscribe and unsubscribe steps.
 */
using Assets.Plugins.Common;
using UnityEngine;
using XLua;

[Hotfix]
public abstract class FgComponent : MonoBehaviour
{
	/// <summary>
	/// Handler signature taking the component that raised it; the in modifier lets a handler
	/// written for a base component type be used for a derived one.
	/// </summary>
	public delegate void EventDelegate<in T>(T source) where T : FgComponent;

	/// <summary>
	/// Each static DelegateBridge field below matches one method here; a null field means that
	/// method runs its own body.
	/// </summary>
	private static DelegateBridge _c__Hotfix0_ctor;

	private static DelegateBridge __Hotfix0_Awake;

	private static DelegateBridge __Hotfix0_Start;

	private static DelegateBridge __Hotfix0_OnEnable;

	private static DelegateBridge __Hotfix0_OnDisable;

	private static DelegateBridge __Hotfix0_FingerGesture_OnFingersUpdated;

	protected FgComponent()
	{
		DelegateBridge _Hotfix0_ctor = _c__Hotfix0_ctor;
		if (_Hotfix0_ctor != null)
		{
			_Hotfix0_ctor.__Gen_Delegate_Imp37(this);
		}
	}

	protected virtual void Awake()
	{
		DelegateBridge _Hotfix0_Awake = __Hotfix0_Awake;
		if (_Hotfix0_Awake != null)
		{
			_Hotfix0_Awake.__Gen_Delegate_Imp37(this);
		}
	}

	protected virtual void Start()
	{
		DelegateBridge _Hotfix0_Start = __Hotfix0_Start;
		if (_Hotfix0_Start != null)
		{
			_Hotfix0_Start.__Gen_Delegate_Imp37(this);
		}
	}

	protected virtual void OnEnable()
	{
		DelegateBridge _Hotfix0_OnEnable = __Hotfix0_OnEnable;
		if (_Hotfix0_OnEnable != null)
		{
			_Hotfix0_OnEnable.__Gen_Delegate_Imp37(this);
		}
		else
		{
			// The subscription is made only if the gesture exists when the component is enabled; a
			// gesture created later is not picked up until the next enable.
			if (null != Singleton<FingerInputManager>.GetInstance().Gesture)
			{
				Singleton<FingerInputManager>.GetInstance().Gesture.OnFingersUpdated += FingerGesture_OnFingersUpdated;
			}
		}
	}

	protected virtual void OnDisable()
	{
		DelegateBridge _Hotfix0_OnDisable = __Hotfix0_OnDisable;
		if (_Hotfix0_OnDisable != null)
		{
			_Hotfix0_OnDisable.__Gen_Delegate_Imp37(this);
		}
		else if (null != Singleton<FingerInputManager>.GetInstance().Gesture)
		{
			// Mirrors the OnEnable subscription; subclasses that override OnEnable or OnDisable
			// must call the base version to keep this pairing.
			Singleton<FingerInputManager>.GetInstance().Gesture.OnFingersUpdated -= FingerGesture_OnFingersUpdated;
		}
	}

	private void FingerGesture_OnFingersUpdated()
	{
		DelegateBridge _Hotfix0_FingerGesture_OnFingersUpdated = __Hotfix0_FingerGesture_OnFingersUpdated;
		if (_Hotfix0_FingerGesture_OnFingersUpdated != null)
		{
			_Hotfix0_FingerGesture_OnFingersUpdated.__Gen_Delegate_Imp37(this);
		}
		else if (null != Singleton<FingerInputManager>.GetInstance().Gesture)
		{
			// Touches is read from the gesture when the event fires, so OnUpdate gets the list as
			// it stands at that moment.
			OnUpdate(Singleton<FingerInputManager>.GetInstance().Gesture.Touches);
		}
	}

	/// <summary>
	/// Subclasses react to each gesture update here.
	/// </summary>
	protected abstract void OnUpdate(IFingerList touches);
}
