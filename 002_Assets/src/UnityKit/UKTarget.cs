/*
 * Identifies a target by an id and an integer type and serializes both as a JCE struct under tags
 * 0 and 1, with Display writing them as labelled text.
 */
using System;
using Wup.Jce;
using System.Text;
namespace UnityKit
{
	[Serializable]
	public sealed class UKTarget : JceStruct
	{
		UKInt _targetID = null;
		int _targetType = 0;

		public UKTarget()
		{
		}

		public UKInt targetID {
			get {
				return _targetID;
			}
			set {
				_targetID = (UKInt)value;
			}
		}


		public int targetType {
			get {
				return _targetType;
			}
			set {
				_targetType = (int)value;
			}
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(targetID, 0);
			_os.Write(targetType, 1);
		}
		
		public override void ReadFrom(JceInputStream _is)
		{
			// Both tags are read as required and must stay in step with the tags WriteTo uses.
			targetID = (UKInt)_is.Read(targetID, 0, true);
			targetType = (int)_is.Read(targetType, 1, true);
		}
		
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(targetID, "targetID");
			_ds.Display(targetType, "targetType");
		}
	}
}
