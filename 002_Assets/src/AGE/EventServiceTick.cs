/*
 * Sends an EventService event when the tick fires, choosing the EventId member whose name equals
 * eventName.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;

namespace AGE
{
	public class EventServiceTick : TickEvent
	{
		public string eventName;

		public EventServiceTick()
		{
		}

		public override void Process(Action _action, Track _track)
		{
			// The enum values are searched one by one, with names compared case-sensitively; if no
			// name matches, nothing is sent.
			Array values = Enum.GetValues(typeof(EventId));
			for (int i = 0; i < values.Length; i++)
			{
				EventId eventId = (EventId)((int)values.GetValue(i));
				if (eventId.ToString().Equals(this.eventName))
				{
					if (eventId == EventId.BattleCutSceneAGEComplete)
					{
						// A parent ID stored under this key must be a boxed int, because it is
						// unboxed below; when the key is missing, the action's own instance ID is
						// reported.
						object refParamValue = _action.refParams.GetRefParamValue("S_ParentActionInstanceID");
						EventDeclare.BattleCutSceneAGECompleteArg battleCutSceneAGECompleteArg = new EventDeclare.BattleCutSceneAGECompleteArg();
						battleCutSceneAGECompleteArg.CompleteActionInstanceID = ((refParamValue != null) ? ((int)refParamValue) : _action.GetInstanceID());
						Singleton<EventService>.GetInstance().SendEvent(eventId, battleCutSceneAGECompleteArg, true);
					}
					else
					{
						// Every other event carries the running action itself.
						EventDeclare.ActionEventArg actionEventArg = new EventDeclare.ActionEventArg();
						actionEventArg.action = _action;
						Singleton<EventService>.GetInstance().SendEvent(eventId, actionEventArg, true);
					}
					break;
				}
			}
		}

		protected override void CopyData(BaseEvent src)
		{
			EventServiceTick eventServiceTick = src as EventServiceTick;
			this.eventName = eventServiceTick.eventName;
		}

		protected override void ClearData()
		{
			this.eventName = string.Empty;
		}
	}
}
