/*
 * Gives each view object an id from a shared static counter and lets it remove any callbacks
 * stored under that id in AViewManager's three tables.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Brivanix.Map{
	public class AViewObject : IAViewObject
	{
	    /// <summary>
	    /// Shared by all instances and post-incremented, so the first object gets 0, the next gets
	    /// 1, and so on.
	    /// </summary>
	    private static ulong s_objectId = 0;
        private ulong objcetId;

		protected AViewObject() {
			objcetId = s_objectId++;
			Debug.Log(this + ",id:"+ objcetId);
        }

        public ulong ObjectId 
		{ 
			get { return objcetId; }
			// The setter can overwrite the generated id, and RemoveCallback uses whatever value is
			// current.
			set { objcetId = value;}
		}
		
		/// <summary>
		/// Removes this id from each of AViewManager's three tables, skipping tables that lack the
		/// key.
		/// </summary>
		public void RemoveCallback() {
			
			if (AViewManager.Instance.ClickedCallbacks.ContainsKey(ObjectId))
			{
				AViewManager.Instance.ClickedCallbacks.Remove(ObjectId);
			}

			if (AViewManager.Instance.ValueChangedCallbacks.ContainsKey(ObjectId))
			{
				AViewManager.Instance.ValueChangedCallbacks.Remove(ObjectId);
				
			}
			if (AViewManager.Instance.ScreenShotedCallbacks.ContainsKey(ObjectId))
			{
				AViewManager.Instance.ScreenShotedCallbacks.Remove(ObjectId);
				
			}
			
		}
	}
	
}
