using UnityEngine;

namespace Assets.Plugins.Resource.WeakRef
{
	/// <summary>
	/// The asset paths taken out of a prefab's components when it was built, one record per component slot of
	/// its GameObject; RepaireMachine loads them back.
	/// </summary>
	public class WeakReference : MonoBehaviour
	{
		[SerializeField]
		private string[] _records;

		/// <summary>
		/// Null for a slot without a record.
		/// </summary>
		public string GetRecord(int index)
		{
			return _records != null && index >= 0 && index < _records.Length ? _records[index] : null;
		}
	}
}
