/*
 * Raises EventId.AGEOpenBossShowUI through EventService each time the tick fires, with no
 * argument; the event holds no data, so copying and clearing do nothing.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;

namespace AGE
{
	[EventCategory("Alpha/Skill")]
	public class OpenBossShowUITick : TickEvent
	{
		public OpenBossShowUITick()
		{
		}

		public override void Process(Action _action, Track _track)
		{
			Singleton<EventService>.GetInstance().SendEvent(EventId.AGEOpenBossShowUI);
		}

		protected override void CopyData(BaseEvent src)
		{
		}

		protected override void ClearData()
		{
		}
	}
}
