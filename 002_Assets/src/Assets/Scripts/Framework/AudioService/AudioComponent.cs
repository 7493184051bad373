/*
 * Posts the named audio event through AudioService on OnClick, but only when the trigger type is
 * UIClick and EventName is not empty.
 */
using Assets.Plugins.Common;

using UnityEngine;

namespace Assets.Scripts.Framework.AudioService
{
	public class AudioComponent : MonoBehaviour
	{
		public EventType TriggerEventType;

		public string EventName;

		protected void OnClick()
		{
			if (TriggerEventType != EventType.UIClick)
			{
				return;
			}
			if (!string.IsNullOrEmpty(EventName))
			{
				MonoSingleton<AudioService>.GetInstance().PostEvent(EventName);
			}
		}

		public enum EventType
		{
			UIClick,
		}
	}
}
