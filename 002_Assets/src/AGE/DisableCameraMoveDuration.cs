/*
 * Locks TALDANEXFixedCamera movement while the event runs. Enter saves CanMove and forces it
 * false, and Leave puts the saved value back, so a lock that was already set still holds
 * afterwards.
 */
using System;

namespace AGE
{
	public class DisableCameraMoveDuration : DurationEvent
	{
		private bool canMove;

		public DisableCameraMoveDuration()
		{
		}

		public override bool SupportEditMode()
		{
			return false;
		}

		public override void Enter(Action _action, Track _track)
		{
			this.canMove = TALDANEXFixedCamera.CanMove;
			TALDANEXFixedCamera.CanMove = false;
		}

		public override void Leave(Action _action, Track _track)
		{
			TALDANEXFixedCamera.CanMove = this.canMove;
		}

		protected override void CopyData(BaseEvent src)
		{
			base.CopyData(src);
		}

		protected override void ClearData()
		{
			base.ClearData();
		}

		protected override uint GetPoolInitCount()
		{
			return 3U;
		}
	}
}
