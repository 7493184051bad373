/*
 * Carries the changes for a table view (a new rect, an invisibility flag and a background colour)
 * as a JCE struct. The fields are written and read under tags 0 to 2, and Display renders them as
 * labelled text.
 */
using System;
using Wup.Jce;
using System.Text;
namespace UnityKit
{
	[Serializable]
	public sealed class UKTableViewMethod : JceStruct
	{
		UKRect _setRect = null;
		UKBool _setInvisible = null;
		UKColor _setBackgroundColor = null;

		public UKTableViewMethod()
		{
		}

		public UKRect setRect {
			get {
				return _setRect;
			}
			set {
				_setRect = (UKRect)value;
			}
		}

		public UKBool setInvisible {
			get {
				return _setInvisible;
			}
			set {
				_setInvisible = (UKBool)value;
			}
		}

		public UKColor setBackgroundColor {
			get {
				return _setBackgroundColor;
			}
			set {
				_setBackgroundColor = (UKColor)value;
			}
		}

		public override void WriteTo(JceOutputStream _os)
		{
			_os.Write(setRect, 0);
			_os.Write(setInvisible, 1);
			_os.Write(setBackgroundColor, 2);
		}
		
		public override void ReadFrom(JceInputStream _is)
		{
			// Each field is read with the required flag false, so a message may carry any subset
			// of the three changes without the read being treated as a decoding error.
			setRect = (UKRect)_is.Read(setRect, 0, false);
			setInvisible = (UKBool)_is.Read(setInvisible, 1, false);
			setBackgroundColor = (UKColor)_is.Read(setBackgroundColor, 2, false);
		}
		
		public override void Display(StringBuilder _os, int _level)
		{
			JceDisplayer _ds = new JceDisplayer(_os, _level);
			_ds.Display(setRect, "setRect");
			_ds.Display(setInvisible, "setInvisible");
			_ds.Display(setBackgroundColor, "setBackgroundColor");
		}
	}
}
