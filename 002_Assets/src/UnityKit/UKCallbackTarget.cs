/*
 * Holds a target reference (an id plus an integer type) and a callback type, and serializes them
 * as a JCE struct. WriteTo and ReadFrom must use the same tag numbers, and Display renders the
 * same fields as labelled text.
 */
using System;
using Wup.Jce;
using System.Text;
namespace UnityKit
{
	[Serializable]
	public sealed class UKCallbackTarget : JceStruct
	{
		UKInt _targetID = null;
		int _targetType = 0;
		int _callbackType = 0;

		public UKCallbackTarget()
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

		public int callbackType {
			get {
				return _callbackType;
			}
			set {
				_callbackType = (int)value;
			}
		}

		public override void WriteTo(JceOutputStream _os)
		{
			// Tags 0 to 2 identify each field in the encoded data, so renumbering them breaks
			// ReadFrom and any data already encoded.
			_os.Write(targetID, 0);
			_os.Write(targetType, 1);
			_os.Write(callbackType, 2);
		}
		
		public override void ReadFrom(JceInputStream _is)
		{
			targetID = (UKInt)_is.Read(targetID, 0, true);
			targetType = (int)_is.Read(targetType, 1, true);
			callbackType = (int)_is.Read(callbackType, 2, true);
		}
		
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(targetID, "targetID");
			_ds.Display(targetType, "targetType");
			_ds.Display(callbackType, "callbackType");
		}
	}
}
