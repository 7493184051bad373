/*
 * A timeline tick event that makes sure a component, named by the string in componentType, is
 * present or absent on the action object at slot targetId. When enabled is true it adds the
 * component if none is found, and when false it destroys the one that is found. CopyData and
 * ClearData copy or reset the three settings between pooled event instances. Every method first
 * checks its static hotfix delegate, and when that delegate is set it runs in place of the body.
 */
using base_action;
namespace AGE
{
	[EventCategory("Utility")]
	public class ComponentAddRemove : TickEvent
	{
		public string componentType;
		public bool enabled;
		[ObjectTemplate]
		public int targetId;

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge __Hotfix0_SupportEditMode;
		private static XLua.DelegateBridge __Hotfix0_Process;
		private static XLua.DelegateBridge __Hotfix0_CopyData;
		private static XLua.DelegateBridge __Hotfix0_ClearData;

		public ComponentAddRemove()
		{
			componentType = string.Empty;
			enabled = true;

			///-------------------Hotfix----------------------
			if(_c__Hotfix0_ctor != null) _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
			///-------------------Hotfix----------------------

		}


		public override bool SupportEditMode()
		{
			///-------------------Hotfix----------------------
			if(__Hotfix0_SupportEditMode != null) return __Hotfix0_SupportEditMode.__Gen_Delegate_Imp107(this);
			///-------------------Hotfix----------------------

			return true;
		}

		public override void Process(Action _action, Track _track)
		{
			///-------------------Hotfix----------------------
			if(__Hotfix0_Process != null) { __Hotfix0_Process.__Gen_Delegate_Imp121(this, _action, _track); return; }
			///-------------------Hotfix----------------------
			UnityEngine.GameObject go = _action.GetGameObject(targetId);

			// A slot with no object makes the event do nothing.
			if (go == null)
			{
				return;
			}

			UnityEngine.Component comp = go.GetComponent(componentType);

			// Check if add or remove
			if (enabled)
			{
				// Adding only when GetComponent finds nothing keeps repeated ticks from stacking a
				// second component of the same type.
				if (comp == null)
				{
						go.AddComponent(componentType);
				}
			}
			else
			{
				if (comp != null)
				{
					// Only the first matching component returned by GetComponent is destroyed, so
					// any others of that type stay on the object.
					UnityEngine.Object.DestroyObject(comp);
				}
			}
		}

		protected override void CopyData(BaseEvent src)
		{
			///-------------------Hotfix----------------------
			if(__Hotfix0_CopyData != null) { __Hotfix0_CopyData.__Gen_Delegate_Imp92(this, src); return; }
			///-------------------Hotfix----------------------
			var evt = src as ComponentAddRemove;

			// src must be a ComponentAddRemove, because the as-cast yields null otherwise and
			// these reads would throw.
			componentType = evt.componentType;
			enabled = evt.enabled;
			targetId = evt.targetId;
		}

		protected override void ClearData()
		{
			///-------------------Hotfix----------------------
			if(__Hotfix0_ClearData != null) { __Hotfix0_ClearData.__Gen_Delegate_Imp37(this); return; }
			///-------------------Hotfix----------------------

			componentType = string.Empty;
			enabled = true;
			// After clearing, targetId is -1, not the 0 that a fresh instance starts with.
			targetId = -1;

		}
	}
}
