/*
 * Applies timeScale through ExtTime.SetTimeScale when the tick fires; this event never restores
 * the earlier value.
 */
using System;
using Assets.Plugins.Common;

namespace AGE
{
	[EventCategory("Alpha/Skill")]
	public class SetTimeScaleTick : TickEvent
	{
		public float timeScale;

		public SetTimeScaleTick()
		{
		}

		public override void Process(Action _action, Track _track)
		{
			ExtTime.SetTimeScale(this.timeScale);
		}

		protected override void CopyData(BaseEvent src)
		{
			SetTimeScaleTick setTimeScaleTick = src as SetTimeScaleTick;
			this.timeScale = setTimeScaleTick.timeScale;
		}

		protected override void ClearData()
		{
			// A cleared instance holds a time scale of 0.
			this.timeScale = 0f;
		}

		protected override uint GetPoolInitCount()
		{
			return 1U;
		}
	}
}
